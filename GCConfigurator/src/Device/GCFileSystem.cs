namespace GC_Configurator.Device
{
    /// <summary>
    /// Byte addresses of the regions in the device flash. Every region starts on a 4096-byte sector
    /// boundary, so a region can be erased without touching its neighbours.
    /// </summary>
    class GCFileSystem
    {
        //--------------------------------------------------------------------------
        #region Constructor and Destructor
        //--------------------------------------------------------------------------
        public GCFileSystem()
        {
        }
        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region Data Attributes
        //--------------------------------------------------------------------------
        internal const uint FLASH_SECTOR_4KB_SIZE = 4096;                   // [Bytes]       Size of a flash memory sector

                                                                                             // One 4Kbyte sector for the telephone list

        internal const uint PHONE_LIST_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 0);                 // [Bytes]      Start address for the GSM telephone list part in Flash  
        /// <summary>
        /// 150 phone-book entries of 23 bytes (GCUser.STRUCTURE_SIZE) give 3450 bytes, which fits
        /// in the single 4096-byte sector at address 0.
        /// </summary>
        internal const uint PHONE_LIST_SIZE_BYTES = 3450;                                           // [Bytes]      Size of the telephone list 

        // Ten sectors (40Kbytes) for each audio message

        internal const uint AUDIO_MSG_IN1_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 1);           // [Bytes] Audio message associated to input IO1 On 
        /// <summary>
        /// Each audio slot is 10 sectors (40960 bytes), so slot n starts at sector 1 + 10n. For
        /// example, IN1 down is at 11 × 4096 = 45056. Raising AUDIO_MSG_MAX_SIZE without widening
        /// this spacing makes neighbouring slots overlap.
        /// </summary>
        internal const uint AUDIO_MSG_IN1_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 11);         // [Bytes] Audio message associated to input IO1 Off 
        internal const uint AUDIO_MSG_IN2_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 21);          // [Bytes] Audio message associated to input IO2 On 
        internal const uint AUDIO_MSG_IN2_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 31);          // [Bytes] Audio message associated to input IO2 Off 
        internal const uint AUDIO_MSG_IN3_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 41);          // [Bytes] Audio message associated to input IO3 On 
        internal const uint AUDIO_MSG_IN3_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 51);         // [Bytes] Audio message associated to input IO3 Off
        internal const uint AUDIO_MSG_IN4_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 61);          // [Bytes] Audio message associated to input IO4 On 
        internal const uint AUDIO_MSG_IN4_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 71);         // [Bytes] Audio message associated to input IO4 Off
        internal const uint AUDIO_MSG_IN5_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 81);          // [Bytes] Audio message associated to input IO5 On 
        internal const uint AUDIO_MSG_IN5_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 91);         // [Bytes] Audio message associated to input IO5 Off
        internal const uint AUDIO_MSG_IN6_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 101);         // [Bytes] Audio message associated to input IO6 On 
        internal const uint AUDIO_MSG_IN6_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 111);        // [Bytes] Audio message associated to input IO6 Off
        internal const uint AUDIO_MSG_TAMPER_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 121);      // [Bytes] Audio message associated to tamper On
        internal const uint AUDIO_MSG_TAMPER_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 131);     // [Bytes] Audio message associated to tamper Off
        internal const uint AUDIO_MSG_POWER_UP_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 141);       // [Bytes] Audio message associated to input PowerUp On 
        internal const uint AUDIO_MSG_POWER_DWN_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 151);      // [Bytes] Audio message associated to input PowerUp Off
        /// <summary>
        /// The test-call slot covers sectors 161 to 170 and ends at 171 × 4096 = 700416. That is
        /// below the input configuration at sector 200 (819200).
        /// </summary>
        internal const uint AUDIO_MSG_TESTCALL_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 161);       // [Bytes] Audio message associated to test call 
        /// <summary>
        /// The size setters store any size above this as 0. Exactly 40960 is still accepted.
        /// </summary>
        internal const uint AUDIO_MSG_MAX_SIZE = (FLASH_SECTOR_4KB_SIZE * 10);                      // [Bytes] Max Size for the audio messages

        // One sector for the allarm outputs actuations

        internal const uint IO_CFG_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 200);                   // [Bytes] Address for the input configuration
        /// <summary>
        /// 1057 bytes fit in the one sector reserved at sector 200.
        /// </summary>
        internal const uint IO_CFG_SIZE_BYTES = 1057;                                               // [Bytes] Size for the input configuration

        // One sector for the other configurations

        internal const uint OTHER_CFG_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 201);               // [Bytes] Address for the other configurations 
        internal const uint OTHER_CFG_SIZE_BYTES = 64;                                              // [Bytes] Size for the other configurations (economia de espaço, ficaram logo à frente)

        // Sectors for the fw update

        internal const uint FS_BL_SECTORS = 33;

        /// <summary>
        /// The status sector is at 350 (1433600). The 33 firmware sectors then run from 351 to 383,
        /// ending before the log at sector 400.
        /// </summary>
        internal const uint FS_BL_STATUS_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * 350);
        internal const uint FS_BL_FIRMWARE_ADDRESS_START = (FLASH_SECTOR_4KB_SIZE * (350 + 1));
        internal const uint FS_BL_STATUS_SIZE_BYTES = 7;

        // Sectors for the log
        internal const uint FS_LOG_SECTORS = 79;
        /// <summary>
        /// 79 sectors are 323584 bytes. At 32 bytes each that holds 10112 records, which covers
        /// GCDevice.LOG_MAX of 10000.
        /// </summary>
        internal const uint FS_LOG_ADDRESS_START = FLASH_SECTOR_4KB_SIZE * 400;
        internal const uint FS_LOG_SIZE_BYTES = 32;

        #endregion
        //--------------------------------------------------------------------------
    }
}

/*
 * Checks the serial-link framing and the flash block encoders and decoders through their static
 * entry points. One frame is built from a six-character ASCII field, the STATUS frame type and a
 * three-byte payload. The transport tests pass that frame to processTransportLayer whole, cut
 * short, split or corrupted, then read its decoded flag and bytesRead count. The round-trip tests
 * set values on the static GCDevice state, build a block and overwrite the values. They then run
 * the matching Process method and expect the first values back. GCDevice is static, so the class
 * joins the "Configurator" collection and xUnit does not run it in parallel with other classes in
 * that collection.
 */
using System.Linq;
using System.Text;
using GC_Configurator;
using GC_Configurator.Device;
using GC_Configurator.Protocol;
using Xunit;

namespace GCTests
{
    /// <summary>
    /// Frames on the serial link, and each flash block through its build and Process methods.
    /// </summary>
    [Collection("Configurator")]
    public class ProtocolTests
    {
        /// <summary>
        /// Built once for the whole class and shared. Each test copies or slices it rather than
        /// changing it in place, so no test sees another's edits.
        /// </summary>
        private static readonly byte[] Packet = GCProtocol.buildOutgoingPacket(Encoding.ASCII.GetBytes("123456"), GCProtocol.FT.STATUS, new byte[] { 1, 2, 3 });

        private readonly ConfiguratorFixture fx;

        public ProtocolTests(ConfiguratorFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void Crc16_IsCcittFalse()
        {
            // The check value for CRC-16/CCITT-FALSE over the ASCII digits 1 to 9 is 0x29B1.
            // Matching it over all nine bytes pins the algorithm to that variant.
            Assert.Equal(0x29B1, Utils.CalculateCRC16(Encoding.ASCII.GetBytes("123456789"), 9));
        }

        [Fact]
        public void Frame_AfterJunk_IsDecodedWhole()
        {
            // Three stray bytes come before a valid frame. bytesRead equal to the whole buffer
            // length shows the leading junk was consumed along with the frame.
            byte[] buffer = new byte[] { 0x00, 0x2B, 0x11 }.Concat(Packet).ToArray();
            GCProtocol.Packet packet = GCProtocol.processTransportLayer(buffer);
            Assert.True(packet.decoded);
            Assert.Equal(buffer.Length, packet.bytesRead);
            // The decoded payload holds eight bytes ahead of the data passed to
            // buildOutgoingPacket, so only what follows them is compared with 1, 2, 3.
            Assert.Equal(new byte[] { 1, 2, 3 }, packet.payload.Skip(8));
        }

        [Fact]
        public void Frame_CutShort_WaitsForMore()
        {
            // Without its last byte the frame is incomplete. bytesRead of 0 tells the caller to
            // keep the whole buffer and append the next chunk to it.
            GCProtocol.Packet packet = GCProtocol.processTransportLayer(Packet.Take(Packet.Length - 1).ToArray());
            Assert.False(packet.decoded);
            Assert.Equal(0, packet.bytesRead);
        }

        [Fact]
        public void Frame_WithItsHeaderSplit_KeepsTheFirstHeaderByteForTheNextChunk()
        {
            // The buffer ends on the frame's first byte. bytesRead of 1 consumes only the leading
            // 0x00, so that header byte stays buffered and can start a frame once more bytes
            // arrive.
            GCProtocol.Packet packet = GCProtocol.processTransportLayer(new byte[] { 0x00, Packet[0] });
            Assert.False(packet.decoded);
            Assert.Equal(1, packet.bytesRead);
        }

        [Fact]
        public void Frame_WithABadCrc_IsDropped()
        {
            byte[] buffer = Packet.ToArray();
            // Flipping all bits of the final byte breaks the frame's check. The frame is still
            // counted as read in full, so the caller discards it instead of waiting for more.
            buffer[buffer.Length - 1] ^= 0xFF;
            GCProtocol.Packet packet = GCProtocol.processTransportLayer(buffer);
            Assert.False(packet.decoded);
            Assert.Equal(buffer.Length, packet.bytesRead);
        }

        [Fact]
        public void OtherConfigurations_RoundTrip()
        {
            // On the UI thread: each setter also sets its control, whose handler stores the value back,
            // so values queued from another thread could land after the block is read.
            fx.Ui(() =>
            {
                // ISO-8859-8 encodes the © sign as a single byte. The value is read back with the
                // same code page, and trailing NULs are trimmed because the restored field can
                // come back padded.
                GCDevice.CompanyName = Encoding.GetEncoding("iso-8859-8").GetBytes("Firm ©");
                GCDevice.VoiceMsgAttempt = 3;
                GCDevice.DisarmCode = Encoding.ASCII.GetBytes("4321");
                byte[] block = GCProtocol.buildFlashOtherConfigurations();
                // Overwriting each value before the block is processed shows that the asserted
                // values come from the block, not from the earlier setters.
                GCDevice.CompanyName = new byte[0];
                GCDevice.VoiceMsgAttempt = 1;
                GCDevice.DisarmCode = Encoding.ASCII.GetBytes("1111");

                GCProtocol.ProcessOtherConfigurations(block);
                Assert.Equal("Firm ©", Encoding.GetEncoding("iso-8859-8").GetString(GCDevice.CompanyName).Trim('\0'));
                Assert.Equal(3, GCDevice.VoiceMsgAttempt);
                Assert.Equal(Encoding.ASCII.GetBytes("4321"), GCDevice.DisarmCode);
            });
        }

        [Fact]
        public void IoConfigurations_RoundTrip()
        {
            GCDevice.IOs[1].IoName = "Pump";
            GCDevice.IOs[1].TextIoUp = "Flood";
            // The ° sign checks that a non-ASCII character survives the block's text encoding and
            // decoding.
            GCDevice.IOs[1].TextIoDn = "Below 5°";
            GCDevice.IOs[1].PulseDuration = 25;
            byte[] block = GCProtocol.buildFlashIoConfigurations();
            GCDevice.IOs[1].IoName = "";

            GCProtocol.ProcessIoConfigurations(block);
            Assert.Equal("Pump", GCDevice.IOs[1].IoName);
            Assert.Equal("Flood", GCDevice.IOs[1].TextIoUp);
            Assert.Equal("Below 5°", GCDevice.IOs[1].TextIoDn);
            Assert.Equal(25u, GCDevice.IOs[1].PulseDuration);
        }

        [Fact]
        public void Phonebook_RoundTrip()
        {
            byte[] sms = { 1, 2, 3, 1, 2, 3 };
            // Slot 7 gets a number and three different six-byte arrays for output action, SMS and
            // audio. A mix-up between those fields on the way through the block would fail an
            // assertion.
            GCDevice.Users[7] = new GCUser("9876", new byte[] { 1, 0, 2, 0, 3, 0 }, sms, new byte[] { 4, 4, 4, 4, 4, 4 });
            byte[] block = GCProtocol.buildFlashPhonebookConfigurations();
            // Replaced with an empty user, so whatever slot 7 holds afterwards can only come from
            // the block.
            GCDevice.Users[7] = new GCUser("", new byte[6], new byte[6], new byte[6]);

            GCProtocol.ProcessPhonebook(block);
            Assert.Equal("9876", GCDevice.Users[7].Number);
            Assert.Equal(new byte[] { 1, 0, 2, 0, 3, 0 }, GCDevice.Users[7].OutputAction);
            Assert.Equal(sms, GCDevice.Users[7].InputSMS);
            Assert.Equal(new byte[] { 4, 4, 4, 4, 4, 4 }, GCDevice.Users[7].InputAudio);
        }
    }
}

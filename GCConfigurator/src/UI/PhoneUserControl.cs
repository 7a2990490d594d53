/*
 * Shows and edits one phone entry of the device's user list. A one-row grid holds the entry's
 * number, and a three-row grid holds, for each of six I/O columns, a combo choice for SMS, audio
 * and output actions. UpdateUI with six flags fills every combo with the option list that fits its
 * column and resets it to the first item; the parameterless UpdateUI then selects the items whose
 * positions match the stored GCUser at Users[PhoneIndex - 1]. ProcessContents goes the other way:
 * it turns each combo's shown item back into its list position, maps position 0 to the device's
 * disable constants, and stores a new GCUser in the same slot. Because positions rather than text
 * are saved, the order in which UpdateUI adds items is the contract between both directions.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GC_Configurator.Device;
using GC_Configurator.Common;

namespace GC_Configurator.UI
{
    public partial class PhoneUserControl : UserControl
    {
        /// <summary>
        /// Row positions in the settings grid. The constructor creates exactly three rows and
        /// labels them in this order, and both UpdateUI overloads and ProcessContents walk each row
        /// by these indices, so they must stay 0, 1 and 2 in step with RowCount.
        /// </summary>
        private readonly int ROW_INDEX_SMS = 0;
        private readonly int ROW_INDEX_AUDIO = 1;
        private readonly int ROW_INDEX_OUTPUTS = 2;

        /// <summary>
        /// Entry number shown in the No. column, used one-based to pick the slot in GCDevice.Users:
        /// 1 reads and writes Users[0]. ProcessContents and the parameterless UpdateUI need it to
        /// be at least 1 and no more than the length of Users.
        /// </summary>
        private int PhoneIndex = 0;

        /// <summary>
        /// Translated labels for the SMS and audio options. UpdateUI reloads them right before it
        /// refills the combos, and ProcessContents compares each combo's shown text against the
        /// items built from them, so the items must come from the latest UpdateUI call.
        /// </summary>
        private String key_sendNone;
        private String key_sendUp;
        private String key_sendDown;
        private String key_sendBoth;
        private String key_sendBackup;

        /// <summary>
        /// Translated labels for the output-row options. UpdateUI adds them in the declared order,
        /// which makes them positions 0 through 5 in each output combo.
        /// </summary>
        private String key_noAction;
        private String key_turnOn;
        private String key_turnOff;
        private String key_toggle;
        private String key_pulseOn;
        private String key_pulseOff;

        /// <summary>
        /// The single entry put in a combo when its column does not take that row's actions. It
        /// sits at position 0, so ProcessContents turns it into the row's disable constant.
        /// </summary>
        private String key_notApplicable;

        /// <summary>
        /// Builds an entry numbered 0 with a placeholder number. ProcessContents and the
        /// parameterless UpdateUI need an index of at least 1, so a saved or loaded entry needs the
        /// two-argument constructor.
        /// </summary>
        public PhoneUserControl() : this(0, "9xxxxxxxx") { }

        /// <summary>
        /// Builds both grids, fills the combos with the all-false option lists, writes the index
        /// and number into the number grid, clears selection and translates the headers. A null
        /// phoneNumber is shown as an empty string.
        /// </summary>
        public PhoneUserControl(int phoneIndex, String phoneNumber)
        {
            // Set first; the No. cell below shows it, and the later Users lookups subtract 1 from
            // it.
            this.PhoneIndex = phoneIndex;

            // Creates the grids and columns; every grid access below depends on this having run.
            InitializeComponent();

            this.dataGridView_phoneNumber.DoubleBuffered(true);
            this.dataGridView_phoneSettings.DoubleBuffered(true);

            // The add-row is turned off before RowCount is set, so the grid holds exactly the
            // three setting rows and no blank new row at the end.
            this.dataGridView_phoneSettings.AllowUserToAddRows = false;
            this.dataGridView_phoneSettings.RowCount = 3;

            // The SMS label is fixed text, while the audio and output labels come from the
            // translator.
            this.dataGridView_phoneSettings.Rows[ROW_INDEX_SMS].Cells[this.Column_function.Name].Value = "SMS";
            this.dataGridView_phoneSettings.Rows[ROW_INDEX_AUDIO].Cells[this.Column_function.Name].Value = Translator.GetTranslation("keyAudio", this);
            this.dataGridView_phoneSettings.Rows[ROW_INDEX_OUTPUTS].Cells[this.Column_function.Name].Value = Translator.GetTranslation("keyOutputs", this);

            // Column widths stay at the designer's fixed values, such as 115 for each I/O column,
            // instead of being changed by auto-size rules.
            for (int i = 0; i < this.dataGridView_phoneNumber.Columns.Count; ++i)
            {
                this.dataGridView_phoneNumber.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            // Same for the settings grid, so its seven columns keep their set widths inside the
            // horizontally scrolling grid.
            for (int i = 0; i < this.dataGridView_phoneSettings.Columns.Count; ++i)
            {
                this.dataGridView_phoneSettings.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            // All-false flags give the SMS and audio rows only the not-applicable entry and the
            // output row its six actions; a later call with the real flags rebuilds them. It must
            // come after RowCount is set, because it indexes all three rows.
            UpdateUI(false, false, false, false, false, false);

            // One row only: ProcessContents and the parameterless UpdateUI read and write Rows[0]
            // of this grid.
            this.dataGridView_phoneNumber.AllowUserToAddRows = false;
            this.dataGridView_phoneNumber.RowCount = 1;

            this.dataGridView_phoneSettings.Rows[0].Cells[Column_function.Name].Value = "SMS";
            // The No. column is read-only, so this text is display only; nothing reads it back.
            this.dataGridView_phoneNumber.Rows[0].Cells[Column_Index.Name].Value = PhoneIndex.ToString();
            // A null number becomes an empty cell, so ProcessContents later reads an empty string
            // rather than null.
            this.dataGridView_phoneNumber.Rows[0].Cells[Column_number.Name].Value = phoneNumber != null ? phoneNumber : "";

            // Selection and current cell are both cleared, so no cell appears highlighted or
            // active when the control first shows.
            this.dataGridView_phoneSettings.ClearSelection();
            this.dataGridView_phoneNumber.ClearSelection();
            this.dataGridView_phoneSettings.CurrentCell = null;
            this.dataGridView_phoneNumber.CurrentCell = null;

            // Translate
            this.dataGridView_phoneNumber.Columns[Column_number.Name].HeaderText = Translator.GetTranslation(Column_number.Name, this);
            this.dataGridView_phoneNumber.Columns[Column_Index.Name].HeaderText = Translator.GetTranslation(Column_Index.Name, this);

            // Column names double as translation keys, so renaming a column in the designer
            // changes which text is looked up for its header.
            this.dataGridView_phoneSettings.Columns[Column_function.Name].HeaderText = Translator.GetTranslation(Column_function.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io1.Name].HeaderText = Translator.GetTranslation(Column_io1.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io2.Name].HeaderText = Translator.GetTranslation(Column_io2.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io3.Name].HeaderText = Translator.GetTranslation(Column_io3.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io4.Name].HeaderText = Translator.GetTranslation(Column_io4.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io5.Name].HeaderText = Translator.GetTranslation(Column_io5.Name, this);
            this.dataGridView_phoneSettings.Columns[Column_io6.Name].HeaderText = Translator.GetTranslation(Column_io6.Name, this);

            Translator.Translate(this, null);
        }

        /// <summary>
        /// Rebuilds the option list of each I/O combo in all three rows from six flags, one per
        /// column, and resets every combo to position 0. A true flag gives that column's SMS and
        /// audio cells their send options and its output cell only the not-applicable entry; a
        /// false flag does the reverse. All earlier selections are lost, so the parameterless
        /// UpdateUI has to run afterwards to show stored settings again.
        /// </summary>
        internal void UpdateUI(bool io1, bool io2, bool io3, bool io4, bool io5, bool io6)
        {
            // Labels are fetched again on each call, so a change of language shows up the next
            // time the combos are rebuilt, and the items always match these fields.
            this.key_sendNone = Translator.GetTranslation("key_sendNone", this);
            this.key_sendUp = Translator.GetTranslation("key_sendUp", this);
            this.key_sendDown = Translator.GetTranslation("key_sendDown", this);
            this.key_sendBoth = Translator.GetTranslation("key_sendBoth", this);
            this.key_sendBackup = Translator.GetTranslation("key_sendBackup", this);

            this.key_noAction = Translator.GetTranslation("key_noAction", this);
            this.key_turnOn = Translator.GetTranslation("key_turnOn", this);
            this.key_turnOff = Translator.GetTranslation("key_turnOff", this);
            this.key_toggle = Translator.GetTranslation("key_toggle", this);
            this.key_pulseOn = Translator.GetTranslation("key_pulseOn", this);
            this.key_pulseOff = Translator.GetTranslation("key_pulseOff", this);

            this.key_notApplicable = Translator.GetTranslation("key_notApplicable", this);

            // Refill DataGridView Combo Boxes to properly match enabled/disabled input/output pins
            foreach (DataGridViewCell cell_sms in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_SMS].Cells)
            {
                // Only combo cells are rebuilt; the Action text cell at the start of the row is
                // skipped.
                if (cell_sms is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_sms as DataGridViewComboBoxCell;
                    // Cleared before adding, so repeated calls never stack duplicate entries in a
                    // cell.
                    comboCell.Items.Clear();
                    if (cell_sms.OwningColumn == this.Column_io1)
                    {
                        // A true flag for I/O 1 gives this SMS cell the full send list; a false
                        // flag leaves only not-applicable.
                        if (io1)
                        {
                            // This order fixes the stored SMS values: none 0, up 1, down 2, both
                            // 3, backup 4.
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            // Single item at position 0, which ProcessContents saves as
                            // SMSALARM_DISABLE.
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        // Each combo starts on its first item, none or not-applicable. Using an
                        // element of Items keeps the cell value among the cell's choices.
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_sms.OwningColumn == this.Column_io2)
                    {
                        if (io2)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        // Same reset for I/O 2; every branch adds at least one item first, so
                        // Items[0] always exists here.
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_sms.OwningColumn == this.Column_io3)
                    {
                        if (io3)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_sms.OwningColumn == this.Column_io4)
                    {
                        if (io4)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_sms.OwningColumn == this.Column_io5)
                    {
                        if (io5)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_sms.OwningColumn == this.Column_io6)
                    {
                        if (io6)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                            comboCell.Items.Add(this.key_sendBackup);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                }
            }

            // Same pattern as the SMS row, but the audio list stops at sendBoth, so audio
            // positions run 0 to 3 and there is no backup option.
            foreach (DataGridViewCell cell_audio in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_AUDIO].Cells)
            {
                if (cell_audio is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_audio as DataGridViewComboBoxCell;
                    comboCell.Items.Clear();
                    if (cell_audio.OwningColumn == this.Column_io1)
                    {
                        if (io1)
                        {
                            // Audio positions: none 0, up 1, down 2, both 3.
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            // Not-applicable at position 0 is later saved as AUDIOALARM_DISABLE.
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        // Resetting to item 0 discards any earlier audio choice for this column.
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_audio.OwningColumn == this.Column_io2)
                    {
                        if (io2)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_audio.OwningColumn == this.Column_io3)
                    {
                        if (io3)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_audio.OwningColumn == this.Column_io4)
                    {
                        if (io4)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_audio.OwningColumn == this.Column_io5)
                    {
                        if (io5)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_audio.OwningColumn == this.Column_io6)
                    {
                        if (io6)
                        {
                            comboCell.Items.Add(this.key_sendNone);
                            comboCell.Items.Add(this.key_sendUp);
                            comboCell.Items.Add(this.key_sendDown);
                            comboCell.Items.Add(this.key_sendBoth);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                }
            }

            // The output row uses the opposite test: a column gets the six output actions only
            // when its flag is false, and only not-applicable when it is true.
            foreach (DataGridViewCell cell_output in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_OUTPUTS].Cells)
            {
                if (cell_output is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_output as DataGridViewComboBoxCell;
                    comboCell.Items.Clear();
                    if (cell_output.OwningColumn == this.Column_io1)
                    {
                        // Negated flag: I/O 1 gets output actions only when its flag is false.
                        if (! io1)
                        {
                            // Output positions: no action 0, on 1, off 2, toggle 3, pulse on 4,
                            // pulse off 5.
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        // Starts on no action or not-applicable, both at position 0 and both saved
                        // as OUTACTION_DISABLE.
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_output.OwningColumn == this.Column_io2)
                    {
                        if (! io2)
                        {
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_output.OwningColumn == this.Column_io3)
                    {
                        if (! io3)
                        {
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_output.OwningColumn == this.Column_io4)
                    {
                        if (! io4)
                        {
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_output.OwningColumn == this.Column_io5)
                    {
                        if (! io5)
                        {
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        comboCell.Value = comboCell.Items[0];
                    }
                    else if (cell_output.OwningColumn == this.Column_io6)
                    {
                        if (! io6)
                        {
                            comboCell.Items.Add(this.key_noAction);
                            comboCell.Items.Add(this.key_turnOn);
                            comboCell.Items.Add(this.key_turnOff);
                            comboCell.Items.Add(this.key_toggle);
                            comboCell.Items.Add(this.key_pulseOn);
                            comboCell.Items.Add(this.key_pulseOff);
                        }
                        else
                        {
                            comboCell.Items.Add(this.key_notApplicable);
                        }
                        // Last column of the output row; after this every combo in all three rows
                        // has a fresh list and a value at position 0.
                        comboCell.Value = comboCell.Items[0];
                    }
                }
            }
        }

        /// <summary>
        /// Clears any selection as soon as one appears, so rows of the number grid never stay
        /// highlighted despite full-row selection.
        /// </summary>
        private void dataGridView_phoneNumber_SelectionChanged(object sender, EventArgs e)
        {
            this.dataGridView_phoneNumber.ClearSelection();
        }

        /// <summary>
        /// Same for the settings grid, which also uses full-row selection.
        /// </summary>
        private void dataGridView_phoneSettings_SelectionChanged(object sender, EventArgs e)
        {
            this.dataGridView_phoneSettings.ClearSelection();
        }

        /// <summary>
        /// Reads the number and every combo choice from the grids and stores them as a new GCUser
        /// at Users[PhoneIndex - 1], replacing the object in that slot. Each combo's shown text is
        /// matched against its items to recover a position, and position 0 or no match becomes the
        /// row's disable constant. Example: SMS I/O 2 showing the sendUp label stores inputSMS[1] =
        /// 1, while audio I/O 1 showing not-applicable stores AUDIOALARM_DISABLE.
        /// </summary>
        internal void ProcessContents()
        {
            this.dataGridView_phoneSettings.ClearSelection();
            this.dataGridView_phoneNumber.ClearSelection();

            // Starting an edit is wrapped so that any exception from it does not stop the save.
            // The values are then read through EditedFormattedValue, which gives what the cell or
            // its open editor shows, including text not yet committed.
            try
            {
                this.dataGridView_phoneSettings.BeginEdit(false);
                this.dataGridView_phoneNumber.BeginEdit(false);
            }
            catch (Exception)
            {
                // Allow catching out of range exception when checking for cells being editted
            }

            // Read from UI
            String phoneNumber = this.dataGridView_phoneNumber.Rows[0].Cells[Column_number.Name].EditedFormattedValue != null ? this.dataGridView_phoneNumber.Rows[0].Cells[Column_number.Name].EditedFormattedValue.ToString() : "";

            // One byte per I/O pin for each row. The six columns write entries 0 to 5; any entry
            // left unwritten stays 0 and is turned into a disable value below.
            byte[] inputOutputs = new byte[GCDevice.IO_COUNT];
            byte[] inputSMS = new byte[GCDevice.IO_COUNT];
            byte[] inputAudio = new byte[GCDevice.IO_COUNT];
            Array.Clear(inputOutputs, 0, GCDevice.IO_COUNT);
            Array.Clear(inputSMS, 0, GCDevice.IO_COUNT);
            Array.Clear(inputAudio, 0, GCDevice.IO_COUNT);

            // Columns are told apart by OwningColumn rather than by position in the row, so the
            // result does not depend on column order in the grid.
            foreach (DataGridViewCell cell_sms in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_SMS].Cells)
            {
                if (cell_sms is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_sms as DataGridViewComboBoxCell;
                    if (cell_sms.OwningColumn == this.Column_io1)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            // Text comparison against each item: the first equal item's index
                            // becomes the stored value, so two items with identical text would
                            // both save as the earlier position.
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                // The cast to byte is exact, as the SMS list has at most five
                                // items.
                                inputSMS[0] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io2)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputSMS[1] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io3)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputSMS[2] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io4)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputSMS[3] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io5)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputSMS[4] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io6)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputSMS[5] = (byte)i;
                                break;
                            }
                        }
                    }
                }
            }

            // Audio row, read the same way into inputAudio, with positions 0 to 3.
            foreach (DataGridViewCell cell_audio in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_AUDIO].Cells)
            {
                if (cell_audio is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_audio as DataGridViewComboBoxCell;
                    if (cell_audio.OwningColumn == this.Column_io1)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            // A shown value that equals no item leaves inputAudio[0] at 0, which
                            // becomes the audio disable value.
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[0] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io2)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[1] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io3)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[2] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io4)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[3] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io5)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[4] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io6)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputAudio[5] = (byte)i;
                                break;
                            }
                        }
                    }
                }
            }

            // Output row, read into inputOutputs with positions 0 to 5.
            foreach (DataGridViewCell cell_output in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_OUTPUTS].Cells)
            {
                if (cell_output is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_output as DataGridViewComboBoxCell;
                    if (cell_output.OwningColumn == this.Column_io1)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                // Example: I/O 1 showing the toggle label stores 3 here.
                                inputOutputs[0] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io2)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputOutputs[1] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io3)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputOutputs[2] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io4)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputOutputs[3] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io5)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputOutputs[4] = (byte)i;
                                break;
                            }
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io6)
                    {
                        for (int i = 0; i < comboCell.Items.Count; ++i)
                        {
                            if (comboCell.EditedFormattedValue.Equals(comboCell.Items[i]))
                            {
                                inputOutputs[5] = (byte)i;
                                break;
                            }
                        }
                    }
                }
            }

            // Check for disabled combo index 0 values and set them to their disabled action
            for (int i = 0; i < GCDevice.IO_COUNT; ++i)
            {
                // A 0 here stands for the first list item (none, no action, or not-applicable) or
                // for a column whose text matched nothing. Each becomes its row's disable
                // constant, so a stored 0 arises only if that constant is 0.
                if (inputSMS[i] == 0)
                {
                    // SMS disable value for pin i.
                    inputSMS[i] = GCDevice.SMSALARM_DISABLE;
                }
                if (inputAudio[i] == 0)
                {
                    // Audio disable value for pin i.
                    inputAudio[i] = GCDevice.AUDIOALARM_DISABLE;
                }
                if (inputOutputs[i] == 0)
                {
                    // Output disable value for pin i.
                    inputOutputs[i] = GCDevice.OUTACTION_DISABLE;
                }
            }

            // Replaces the whole slot with a new GCUser built from the number and the three
            // arrays; the slot index must already exist, with PhoneIndex 1 writing Users[0].
            GCDevice.Users[this.PhoneIndex - 1] = new GCUser(phoneNumber, inputOutputs, inputSMS, inputAudio);
        }

        private void dataGridView_phoneSettings_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// Shows the stored GCUser at Users[PhoneIndex - 1] in the grids: the number goes into the
        /// number cell, and each stored byte selects the combo item at that position. It only picks
        /// among existing items, so the combos must first be filled by UpdateUI with flags.
        /// </summary>
        internal void UpdateUI()
        {
            this.dataGridView_phoneSettings.ClearSelection();
            this.dataGridView_phoneNumber.ClearSelection();

            // Same guarded edit start as in ProcessContents, so an exception here does not stop
            // the refresh.
            try
            {
                this.dataGridView_phoneSettings.BeginEdit(false);
                this.dataGridView_phoneNumber.BeginEdit(false);
            }
            catch (Exception)
            {
                // Allow catching out of range exception when checking for cells being editted
            }

            // Written to Value rather than to the editor, so any uncommitted text is replaced by
            // the stored number.
            this.dataGridView_phoneNumber.Rows[0].Cells[Column_number.Name].Value = GCDevice.Users[this.PhoneIndex - 1].Number;

            foreach (DataGridViewCell cell_sms in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_SMS].Cells)
            {
                if (cell_sms is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_sms as DataGridViewComboBoxCell;
                    if (cell_sms.OwningColumn == this.Column_io1)
                    {
                        // A stored byte is used as a list position only when it is below the item
                        // count; otherwise item 0 is shown. Example: a stored 3 in a column
                        // holding only not-applicable (one item) shows not-applicable, while a
                        // stored 3 in a column with the five SMS options shows the sendBoth label.
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[0] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[0]];
                        }
                        else
                        {
                            // Fallback to the first item, which exists because UpdateUI adds at
                            // least one item to every I/O combo.
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io2)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[1] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[1]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io3)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[2] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[2]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io4)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[3] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[3]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io5)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[4] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[4]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_sms.OwningColumn == this.Column_io6)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputSMS[5] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputSMS[5]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                }
            }

            // Audio row, the same check against InputAudio; values 0 to 3 select audio options in
            // columns that have them.
            foreach (DataGridViewCell cell_audio in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_AUDIO].Cells)
            {
                if (cell_audio is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_audio as DataGridViewComboBoxCell;
                    if (cell_audio.OwningColumn == this.Column_io1)
                    {
                        // A value of 4 or more in an audio column with the four send options falls
                        // back to item 0, since that list has only four items.
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[0] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[0]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io2)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[1] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[1]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io3)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[2] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[2]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io4)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[3] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[3]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io5)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[4] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[4]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_audio.OwningColumn == this.Column_io6)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].InputAudio[5] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].InputAudio[5]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                }
            }

            // Output row, reading OutputAction; values 0 to 5 select actions in columns whose flag
            // was false.
            foreach (DataGridViewCell cell_output in this.dataGridView_phoneSettings.Rows[this.ROW_INDEX_OUTPUTS].Cells)
            {
                if (cell_output is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell comboCell = cell_output as DataGridViewComboBoxCell;
                    if (cell_output.OwningColumn == this.Column_io1)
                    {
                        // In a column showing only not-applicable, every stored value other than 0
                        // is out of range and shows item 0.
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[0] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[0]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io2)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[1] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[1]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io3)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[2] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[2]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io4)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[3] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[3]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io5)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[4] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[4]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                    else if (cell_output.OwningColumn == this.Column_io6)
                    {
                        if (GCDevice.Users[this.PhoneIndex - 1].OutputAction[5] < comboCell.Items.Count)
                        {
                            comboCell.Value = comboCell.Items[GCDevice.Users[this.PhoneIndex - 1].OutputAction[5]];
                        }
                        else
                        {
                            comboCell.Value = comboCell.Items[0];
                        }
                    }
                }
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a combo's list as soon as its cell becomes current, so a single click shows the
        /// options. Header positions report -1 indices, which isValid rules out before editing
        /// starts.
        /// </summary>
        private void dataGridView_phoneSettings_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Boolean isValid = (e.RowIndex != -1 && e.ColumnIndex != -1);
            // The sender is the grid that raised the event, so this handler works for whichever
            // grid it is attached to.
            DataGridView dataGridView = sender as DataGridView;

            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && isValid)
            {
                // BeginEdit(true) creates the ComboBox editing control and selects its contents;
                // setting DroppedDown on it then opens the list. The cast relies on the
                // combo-column check above.
                dataGridView.BeginEdit(true);
                ((ComboBox)dataGridView.EditingControl).DroppedDown = true;
            }
        }

        private void dataGridView_phoneNumber_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Every column added to the number grid is made not sortable, so clicking a header
            // never tries to sort its single row.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}

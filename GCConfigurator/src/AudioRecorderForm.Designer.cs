namespace GC_Configurator
{
    partial class AudioRecorderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioRecorderForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_maximum = new System.Windows.Forms.GroupBox();
            this.audioMaximumTextBox = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.audioOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioTrackBar = new System.Windows.Forms.TrackBar();
            this.audioPlayButton = new System.Windows.Forms.Button();
            this.audioImageList = new System.Windows.Forms.ImageList(this.components);
            this.audioPauseButton = new System.Windows.Forms.Button();
            this.audioRecordButton = new System.Windows.Forms.Button();
            this.groupBox_position = new System.Windows.Forms.GroupBox();
            this.audioPositionTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.audioStatusStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.audioCancelButton = new System.Windows.Forms.Button();
            this.audioOkButton = new System.Windows.Forms.Button();
            this.groupBox_duration = new System.Windows.Forms.GroupBox();
            this.audioDurationTextBox = new System.Windows.Forms.TextBox();
            this.openAudioFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAudioFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_maximum.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audioTrackBar)).BeginInit();
            this.groupBox_position.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox_duration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox_maximum, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.menuStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.audioTrackBar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.audioPlayButton, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.audioPauseButton, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.audioRecordButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_position, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.audioCancelButton, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.audioOkButton, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_duration, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(292, 179);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // groupBox_maximum
            // 
            this.groupBox_maximum.Controls.Add(this.audioMaximumTextBox);
            this.groupBox_maximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_maximum.Location = new System.Drawing.Point(197, 64);
            this.groupBox_maximum.Name = "groupBox_maximum";
            this.groupBox_maximum.Size = new System.Drawing.Size(92, 38);
            this.groupBox_maximum.TabIndex = 14;
            this.groupBox_maximum.TabStop = false;
            this.groupBox_maximum.Text = "Maximum";
            // 
            // audioMaximumTextBox
            // 
            this.audioMaximumTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.audioMaximumTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.audioMaximumTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioMaximumTextBox.Location = new System.Drawing.Point(3, 16);
            this.audioMaximumTextBox.Name = "audioMaximumTextBox";
            this.audioMaximumTextBox.ReadOnly = true;
            this.audioMaximumTextBox.Size = new System.Drawing.Size(86, 13);
            this.audioMaximumTextBox.TabIndex = 11;
            this.audioMaximumTextBox.Text = "Duration";
            this.audioMaximumTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // menuStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.menuStrip1, 3);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioOpenToolStripMenuItem,
            this.audioSaveToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(292, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // audioOpenToolStripMenuItem
            // 
            this.audioOpenToolStripMenuItem.Name = "audioOpenToolStripMenuItem";
            this.audioOpenToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.audioOpenToolStripMenuItem.Text = "Open";
            this.audioOpenToolStripMenuItem.Click += new System.EventHandler(this.audioOpenToolStripMenuItem_Click);
            // 
            // audioSaveToolStripMenuItem
            // 
            this.audioSaveToolStripMenuItem.Name = "audioSaveToolStripMenuItem";
            this.audioSaveToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.audioSaveToolStripMenuItem.Text = "Save";
            this.audioSaveToolStripMenuItem.Click += new System.EventHandler(this.audioSaveToolStripMenuItem_Click);
            // 
            // audioTrackBar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.audioTrackBar, 4);
            this.audioTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioTrackBar.Location = new System.Drawing.Point(3, 27);
            this.audioTrackBar.Name = "audioTrackBar";
            this.audioTrackBar.Size = new System.Drawing.Size(286, 31);
            this.audioTrackBar.TabIndex = 5;
            this.audioTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.audioTrackBar.ValueChanged += new System.EventHandler(this.audioTrackBar_ValueChanged);
            // 
            // audioPlayButton
            // 
            this.audioPlayButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioPlayButton.FlatAppearance.BorderSize = 0;
            this.audioPlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.audioPlayButton.ImageKey = "play-arrow-128.png";
            this.audioPlayButton.ImageList = this.audioImageList;
            this.audioPlayButton.Location = new System.Drawing.Point(3, 108);
            this.audioPlayButton.Name = "audioPlayButton";
            this.audioPlayButton.Size = new System.Drawing.Size(91, 18);
            this.audioPlayButton.TabIndex = 6;
            this.audioPlayButton.UseVisualStyleBackColor = true;
            this.audioPlayButton.Click += new System.EventHandler(this.audioPlayButton_Click);
            // 
            // audioImageList
            // 
            this.audioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("audioImageList.ImageStream")));
            this.audioImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.audioImageList.Images.SetKeyName(0, "player_record.png");
            this.audioImageList.Images.SetKeyName(1, "pause-128.png");
            this.audioImageList.Images.SetKeyName(2, "play-arrow-128.png");
            // 
            // audioPauseButton
            // 
            this.audioPauseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioPauseButton.FlatAppearance.BorderSize = 0;
            this.audioPauseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.audioPauseButton.ImageKey = "pause-128.png";
            this.audioPauseButton.ImageList = this.audioImageList;
            this.audioPauseButton.Location = new System.Drawing.Point(100, 108);
            this.audioPauseButton.Name = "audioPauseButton";
            this.audioPauseButton.Size = new System.Drawing.Size(91, 18);
            this.audioPauseButton.TabIndex = 7;
            this.audioPauseButton.UseVisualStyleBackColor = true;
            this.audioPauseButton.Click += new System.EventHandler(this.audioPauseButton_Click);
            // 
            // audioRecordButton
            // 
            this.audioRecordButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioRecordButton.FlatAppearance.BorderSize = 0;
            this.audioRecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.audioRecordButton.ImageKey = "player_record.png";
            this.audioRecordButton.ImageList = this.audioImageList;
            this.audioRecordButton.Location = new System.Drawing.Point(197, 108);
            this.audioRecordButton.Name = "audioRecordButton";
            this.audioRecordButton.Size = new System.Drawing.Size(92, 18);
            this.audioRecordButton.TabIndex = 8;
            this.audioRecordButton.UseVisualStyleBackColor = true;
            this.audioRecordButton.Click += new System.EventHandler(this.audioRecordButton_Click);
            // 
            // groupBox_position
            // 
            this.groupBox_position.Controls.Add(this.audioPositionTextBox);
            this.groupBox_position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_position.Location = new System.Drawing.Point(3, 64);
            this.groupBox_position.Name = "groupBox_position";
            this.groupBox_position.Size = new System.Drawing.Size(91, 38);
            this.groupBox_position.TabIndex = 9;
            this.groupBox_position.TabStop = false;
            this.groupBox_position.Text = "Position";
            // 
            // audioPositionTextBox
            // 
            this.audioPositionTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.audioPositionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.audioPositionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioPositionTextBox.Location = new System.Drawing.Point(3, 16);
            this.audioPositionTextBox.Name = "audioPositionTextBox";
            this.audioPositionTextBox.ReadOnly = true;
            this.audioPositionTextBox.Size = new System.Drawing.Size(85, 13);
            this.audioPositionTextBox.TabIndex = 0;
            this.audioPositionTextBox.Text = "Position";
            this.audioPositionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 3);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioStatusStripLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 159);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(292, 20);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // audioStatusStripLabel
            // 
            this.audioStatusStripLabel.Name = "audioStatusStripLabel";
            this.audioStatusStripLabel.Size = new System.Drawing.Size(0, 15);
            // 
            // audioCancelButton
            // 
            this.audioCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.audioCancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioCancelButton.Location = new System.Drawing.Point(197, 132);
            this.audioCancelButton.Name = "audioCancelButton";
            this.audioCancelButton.Size = new System.Drawing.Size(92, 24);
            this.audioCancelButton.TabIndex = 12;
            this.audioCancelButton.Text = "Cancel";
            this.audioCancelButton.UseVisualStyleBackColor = true;
            this.audioCancelButton.Click += new System.EventHandler(this.audioCancelButton_Click);
            // 
            // audioOkButton
            // 
            this.audioOkButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioOkButton.Location = new System.Drawing.Point(100, 132);
            this.audioOkButton.Name = "audioOkButton";
            this.audioOkButton.Size = new System.Drawing.Size(91, 24);
            this.audioOkButton.TabIndex = 13;
            this.audioOkButton.Text = "OK";
            this.audioOkButton.UseVisualStyleBackColor = true;
            this.audioOkButton.Click += new System.EventHandler(this.audioOkButton_Click);
            // 
            // groupBox_duration
            // 
            this.groupBox_duration.Controls.Add(this.audioDurationTextBox);
            this.groupBox_duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_duration.Location = new System.Drawing.Point(100, 64);
            this.groupBox_duration.Name = "groupBox_duration";
            this.groupBox_duration.Size = new System.Drawing.Size(91, 38);
            this.groupBox_duration.TabIndex = 10;
            this.groupBox_duration.TabStop = false;
            this.groupBox_duration.Text = "Duration";
            // 
            // audioDurationTextBox
            // 
            this.audioDurationTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.audioDurationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.audioDurationTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioDurationTextBox.Location = new System.Drawing.Point(3, 16);
            this.audioDurationTextBox.Name = "audioDurationTextBox";
            this.audioDurationTextBox.ReadOnly = true;
            this.audioDurationTextBox.Size = new System.Drawing.Size(85, 13);
            this.audioDurationTextBox.TabIndex = 11;
            this.audioDurationTextBox.Text = "Duration";
            this.audioDurationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AudioRecorderForm
            // 
            this.AcceptButton = this.audioOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.audioCancelButton;
            this.ClientSize = new System.Drawing.Size(292, 179);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AudioRecorderForm";
            this.Text = "Audio Recorder";
            this.Load += new System.EventHandler(this.AudioRecorderForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_maximum.ResumeLayout(false);
            this.groupBox_maximum.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audioTrackBar)).EndInit();
            this.groupBox_position.ResumeLayout(false);
            this.groupBox_position.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox_duration.ResumeLayout(false);
            this.groupBox_duration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ImageList audioImageList;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem audioOpenToolStripMenuItem;
        private System.Windows.Forms.TrackBar audioTrackBar;
        private System.Windows.Forms.OpenFileDialog openAudioFileDialog;
        private System.Windows.Forms.SaveFileDialog saveAudioFileDialog;
        private System.Windows.Forms.Button audioPlayButton;
        private System.Windows.Forms.Button audioPauseButton;
        private System.Windows.Forms.Button audioRecordButton;
        private System.Windows.Forms.GroupBox groupBox_position;
        private System.Windows.Forms.GroupBox groupBox_duration;
        private System.Windows.Forms.TextBox audioPositionTextBox;
        private System.Windows.Forms.TextBox audioDurationTextBox;
        private System.Windows.Forms.ToolStripMenuItem audioSaveToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel audioStatusStripLabel;
        private System.Windows.Forms.Button audioCancelButton;
        private System.Windows.Forms.Button audioOkButton;
        private System.Windows.Forms.GroupBox groupBox_maximum;
        private System.Windows.Forms.TextBox audioMaximumTextBox;
    }
}

namespace GC_Configurator.UI
{
    partial class AudioRecorderUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioRecorderUserControl));
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.button_AudioRecord = new System.Windows.Forms.Button();
            this.audioImageList = new System.Windows.Forms.ImageList(this.components);
            this.button_AudioPlay = new System.Windows.Forms.Button();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox_voice = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.9805F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.9805F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.039F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.button_AudioRecord, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.button_AudioPlay, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBox_voice, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.button_browse, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(463, 47);
            this.tableLayoutPanel5.TabIndex = 10;
            // 
            // button_AudioRecord
            // 
            this.button_AudioRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_AudioRecord.FlatAppearance.BorderSize = 0;
            this.button_AudioRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AudioRecord.ImageIndex = 0;
            this.button_AudioRecord.ImageList = this.audioImageList;
            this.button_AudioRecord.Location = new System.Drawing.Point(52, 3);
            this.button_AudioRecord.Name = "button_AudioRecord";
            this.button_AudioRecord.Size = new System.Drawing.Size(43, 41);
            this.button_AudioRecord.TabIndex = 11;
            this.button_AudioRecord.UseVisualStyleBackColor = true;
            this.button_AudioRecord.Click += new System.EventHandler(this.button_AudioRecord_Click);
            // 
            // audioImageList
            // 
            this.audioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("audioImageList.ImageStream")));
            this.audioImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.audioImageList.Images.SetKeyName(0, "player_record.png");
            this.audioImageList.Images.SetKeyName(1, "pause-128.png");
            this.audioImageList.Images.SetKeyName(2, "play-arrow-128.png");
            // 
            // button_AudioPlay
            // 
            this.button_AudioPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_AudioPlay.Enabled = false;
            this.button_AudioPlay.FlatAppearance.BorderSize = 0;
            this.button_AudioPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AudioPlay.ImageIndex = 2;
            this.button_AudioPlay.ImageList = this.audioImageList;
            this.button_AudioPlay.Location = new System.Drawing.Point(3, 3);
            this.button_AudioPlay.Name = "button_AudioPlay";
            this.button_AudioPlay.Size = new System.Drawing.Size(43, 41);
            this.button_AudioPlay.TabIndex = 7;
            this.button_AudioPlay.UseVisualStyleBackColor = true;
            this.button_AudioPlay.Click += new System.EventHandler(this.button_AudioPlay_Click);
            // 
            // button_browse
            // 
            this.button_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.button_browse.Location = new System.Drawing.Point(382, 12);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(78, 23);
            this.button_browse.TabIndex = 10;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // textBox_voice
            // 
            this.textBox_voice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_voice.Location = new System.Drawing.Point(101, 13);
            this.textBox_voice.Name = "textBox_voice";
            this.textBox_voice.Size = new System.Drawing.Size(275, 20);
            this.textBox_voice.TabIndex = 0;
            this.textBox_voice.TextChanged += new System.EventHandler(this.textBox_voice_TextChanged);
            // 
            // AudioRecorderUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Name = "AudioRecorderUserControl";
            this.Size = new System.Drawing.Size(463, 47);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button button_AudioRecord;
        private System.Windows.Forms.Button button_AudioPlay;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.TextBox textBox_voice;
        private System.Windows.Forms.ImageList audioImageList;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}

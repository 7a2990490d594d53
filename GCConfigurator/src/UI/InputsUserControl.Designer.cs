namespace GC_Configurator.UI
{
    partial class InputsUserControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_voiceMessage = new System.Windows.Forms.GroupBox();
            this.audioRecorderUserControl = new GC_Configurator.UI.AudioRecorderUserControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_o5 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput5 = new System.Windows.Forms.ComboBox();
            this.groupBox_o6 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput6 = new System.Windows.Forms.ComboBox();
            this.groupBox_o1 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput1 = new System.Windows.Forms.ComboBox();
            this.groupBox_o2 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput2 = new System.Windows.Forms.ComboBox();
            this.groupBox_o3 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput3 = new System.Windows.Forms.ComboBox();
            this.groupBox_o4 = new System.Windows.Forms.GroupBox();
            this.comboBox_actionOutput4 = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox_sms = new System.Windows.Forms.GroupBox();
            this.textBox_sms = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_voiceMessage.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox_o5.SuspendLayout();
            this.groupBox_o6.SuspendLayout();
            this.groupBox_o1.SuspendLayout();
            this.groupBox_o2.SuspendLayout();
            this.groupBox_o3.SuspendLayout();
            this.groupBox_o4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox_sms.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox_voiceMessage, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(599, 386);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox_voiceMessage
            // 
            this.groupBox_voiceMessage.Controls.Add(this.audioRecorderUserControl);
            this.groupBox_voiceMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_voiceMessage.Location = new System.Drawing.Point(3, 220);
            this.groupBox_voiceMessage.Name = "groupBox_voiceMessage";
            this.groupBox_voiceMessage.Size = new System.Drawing.Size(593, 53);
            this.groupBox_voiceMessage.TabIndex = 25;
            this.groupBox_voiceMessage.TabStop = false;
            this.groupBox_voiceMessage.Text = "Voice Message";
            // 
            // audioRecorderUserControl
            // 
            this.audioRecorderUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioRecorderUserControl.Location = new System.Drawing.Point(3, 16);
            this.audioRecorderUserControl.Name = "audioRecorderUserControl";
            this.audioRecorderUserControl.Size = new System.Drawing.Size(587, 34);
            this.audioRecorderUserControl.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o5, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o6, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_o4, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(593, 159);
            this.tableLayoutPanel4.TabIndex = 22;
            // 
            // groupBox_o5
            // 
            this.groupBox_o5.Controls.Add(this.comboBox_actionOutput5);
            this.groupBox_o5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o5.Location = new System.Drawing.Point(3, 107);
            this.groupBox_o5.Name = "groupBox_o5";
            this.groupBox_o5.Size = new System.Drawing.Size(290, 46);
            this.groupBox_o5.TabIndex = 4;
            this.groupBox_o5.TabStop = false;
            this.groupBox_o5.Text = "Output 5";
            // 
            // comboBox_actionOutput5
            // 
            this.comboBox_actionOutput5.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput5.FormattingEnabled = true;
            this.comboBox_actionOutput5.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput5.Name = "comboBox_actionOutput5";
            this.comboBox_actionOutput5.Size = new System.Drawing.Size(284, 21);
            this.comboBox_actionOutput5.TabIndex = 4;
            this.comboBox_actionOutput5.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput5_SelectedIndexChanged);
            // 
            // groupBox_o6
            // 
            this.groupBox_o6.Controls.Add(this.comboBox_actionOutput6);
            this.groupBox_o6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o6.Location = new System.Drawing.Point(299, 107);
            this.groupBox_o6.Name = "groupBox_o6";
            this.groupBox_o6.Size = new System.Drawing.Size(291, 46);
            this.groupBox_o6.TabIndex = 1;
            this.groupBox_o6.TabStop = false;
            this.groupBox_o6.Text = "Output 6";
            // 
            // comboBox_actionOutput6
            // 
            this.comboBox_actionOutput6.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput6.FormattingEnabled = true;
            this.comboBox_actionOutput6.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput6.Name = "comboBox_actionOutput6";
            this.comboBox_actionOutput6.Size = new System.Drawing.Size(285, 21);
            this.comboBox_actionOutput6.TabIndex = 4;
            this.comboBox_actionOutput6.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput6_SelectedIndexChanged);
            // 
            // groupBox_o1
            // 
            this.groupBox_o1.Controls.Add(this.comboBox_actionOutput1);
            this.groupBox_o1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o1.Location = new System.Drawing.Point(3, 3);
            this.groupBox_o1.Name = "groupBox_o1";
            this.groupBox_o1.Size = new System.Drawing.Size(290, 46);
            this.groupBox_o1.TabIndex = 0;
            this.groupBox_o1.TabStop = false;
            this.groupBox_o1.Text = "Output 1";
            // 
            // comboBox_actionOutput1
            // 
            this.comboBox_actionOutput1.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput1.FormattingEnabled = true;
            this.comboBox_actionOutput1.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput1.Name = "comboBox_actionOutput1";
            this.comboBox_actionOutput1.Size = new System.Drawing.Size(284, 21);
            this.comboBox_actionOutput1.TabIndex = 3;
            this.comboBox_actionOutput1.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput1_SelectedIndexChanged);
            // 
            // groupBox_o2
            // 
            this.groupBox_o2.Controls.Add(this.comboBox_actionOutput2);
            this.groupBox_o2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o2.Location = new System.Drawing.Point(299, 3);
            this.groupBox_o2.Name = "groupBox_o2";
            this.groupBox_o2.Size = new System.Drawing.Size(291, 46);
            this.groupBox_o2.TabIndex = 1;
            this.groupBox_o2.TabStop = false;
            this.groupBox_o2.Text = "Output 2";
            // 
            // comboBox_actionOutput2
            // 
            this.comboBox_actionOutput2.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput2.FormattingEnabled = true;
            this.comboBox_actionOutput2.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput2.Name = "comboBox_actionOutput2";
            this.comboBox_actionOutput2.Size = new System.Drawing.Size(285, 21);
            this.comboBox_actionOutput2.TabIndex = 4;
            this.comboBox_actionOutput2.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput2_SelectedIndexChanged);
            // 
            // groupBox_o3
            // 
            this.groupBox_o3.Controls.Add(this.comboBox_actionOutput3);
            this.groupBox_o3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o3.Location = new System.Drawing.Point(3, 55);
            this.groupBox_o3.Name = "groupBox_o3";
            this.groupBox_o3.Size = new System.Drawing.Size(290, 46);
            this.groupBox_o3.TabIndex = 1;
            this.groupBox_o3.TabStop = false;
            this.groupBox_o3.Text = "Output 3";
            // 
            // comboBox_actionOutput3
            // 
            this.comboBox_actionOutput3.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput3.FormattingEnabled = true;
            this.comboBox_actionOutput3.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput3.Name = "comboBox_actionOutput3";
            this.comboBox_actionOutput3.Size = new System.Drawing.Size(284, 21);
            this.comboBox_actionOutput3.TabIndex = 4;
            this.comboBox_actionOutput3.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput3_SelectedIndexChanged);
            // 
            // groupBox_o4
            // 
            this.groupBox_o4.Controls.Add(this.comboBox_actionOutput4);
            this.groupBox_o4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_o4.Location = new System.Drawing.Point(299, 55);
            this.groupBox_o4.Name = "groupBox_o4";
            this.groupBox_o4.Size = new System.Drawing.Size(291, 46);
            this.groupBox_o4.TabIndex = 3;
            this.groupBox_o4.TabStop = false;
            this.groupBox_o4.Text = "Output 4";
            // 
            // comboBox_actionOutput4
            // 
            this.comboBox_actionOutput4.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_actionOutput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_actionOutput4.FormattingEnabled = true;
            this.comboBox_actionOutput4.Location = new System.Drawing.Point(3, 16);
            this.comboBox_actionOutput4.Name = "comboBox_actionOutput4";
            this.comboBox_actionOutput4.Size = new System.Drawing.Size(285, 21);
            this.comboBox_actionOutput4.TabIndex = 4;
            this.comboBox_actionOutput4.SelectedIndexChanged += new System.EventHandler(this.comboBox_onSetOutput4_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox_sms);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 168);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(593, 46);
            this.panel5.TabIndex = 24;
            // 
            // groupBox_sms
            // 
            this.groupBox_sms.Controls.Add(this.textBox_sms);
            this.groupBox_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_sms.Location = new System.Drawing.Point(0, 0);
            this.groupBox_sms.Name = "groupBox_sms";
            this.groupBox_sms.Size = new System.Drawing.Size(593, 46);
            this.groupBox_sms.TabIndex = 2;
            this.groupBox_sms.TabStop = false;
            this.groupBox_sms.Text = "SMS";
            // 
            // textBox_sms
            // 
            this.textBox_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_sms.Location = new System.Drawing.Point(3, 16);
            this.textBox_sms.MaxLength = 40;
            this.textBox_sms.Name = "textBox_sms";
            this.textBox_sms.Size = new System.Drawing.Size(587, 20);
            this.textBox_sms.TabIndex = 2;
            this.textBox_sms.TextChanged += new System.EventHandler(this.textBox_outputSms_TextChanged);
            // 
            // InputsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "InputsUserControl";
            this.Size = new System.Drawing.Size(599, 386);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox_voiceMessage.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox_o5.ResumeLayout(false);
            this.groupBox_o6.ResumeLayout(false);
            this.groupBox_o1.ResumeLayout(false);
            this.groupBox_o2.ResumeLayout(false);
            this.groupBox_o3.ResumeLayout(false);
            this.groupBox_o4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox_sms.ResumeLayout(false);
            this.groupBox_sms.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox_o5;
        private System.Windows.Forms.GroupBox groupBox_o6;
        private System.Windows.Forms.GroupBox groupBox_o1;
        private System.Windows.Forms.GroupBox groupBox_o2;
        private System.Windows.Forms.GroupBox groupBox_o3;
        private System.Windows.Forms.GroupBox groupBox_o4;
        private System.Windows.Forms.GroupBox groupBox_voiceMessage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox_sms;
        private System.Windows.Forms.TextBox textBox_sms;
        private AudioRecorderUserControl audioRecorderUserControl;
        private System.Windows.Forms.ComboBox comboBox_actionOutput1;
        private System.Windows.Forms.ComboBox comboBox_actionOutput5;
        private System.Windows.Forms.ComboBox comboBox_actionOutput6;
        private System.Windows.Forms.ComboBox comboBox_actionOutput2;
        private System.Windows.Forms.ComboBox comboBox_actionOutput3;
        private System.Windows.Forms.ComboBox comboBox_actionOutput4;
    }
}

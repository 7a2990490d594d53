namespace GC_Configurator.IO
{
    partial class IOConfigUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_input = new System.Windows.Forms.RadioButton();
            this.radioButton_output = new System.Windows.Forms.RadioButton();
            this.label_ioName = new System.Windows.Forms.Label();
            this.textBox_ioName = new System.Windows.Forms.TextBox();
            this.label_outputPulseDuration = new System.Windows.Forms.Label();
            this.numericUpDown_pulseDuration = new System.Windows.Forms.NumericUpDown();
            this.label_pulse_ms = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pulseDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton_input, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_output, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_ioName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_ioName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_outputPulseDuration, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_pulseDuration, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_pulse_ms, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 90);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radioButton_input
            // 
            this.radioButton_input.Checked = true;
            this.radioButton_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_input.Location = new System.Drawing.Point(3, 3);
            this.radioButton_input.Name = "radioButton_input";
            this.radioButton_input.Size = new System.Drawing.Size(104, 24);
            this.radioButton_input.TabIndex = 0;
            this.radioButton_input.TabStop = true;
            this.radioButton_input.Text = "Input";
            this.radioButton_input.UseVisualStyleBackColor = true;
            this.radioButton_input.CheckedChanged += new System.EventHandler(this.radioButton_input_CheckedChanged);
            // 
            // radioButton_output
            // 
            this.radioButton_output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_output.Location = new System.Drawing.Point(113, 3);
            this.radioButton_output.Name = "radioButton_output";
            this.radioButton_output.Size = new System.Drawing.Size(144, 24);
            this.radioButton_output.TabIndex = 1;
            this.radioButton_output.Text = "Output";
            this.radioButton_output.UseVisualStyleBackColor = true;
            // 
            // label_ioName
            // 
            this.label_ioName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ioName.Location = new System.Drawing.Point(3, 30);
            this.label_ioName.Name = "label_ioName";
            this.label_ioName.Size = new System.Drawing.Size(104, 30);
            this.label_ioName.TabIndex = 2;
            this.label_ioName.Text = "Name:";
            this.label_ioName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_ioName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textBox_ioName, 2);
            this.textBox_ioName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ioName.Location = new System.Drawing.Point(113, 35);
            this.textBox_ioName.MaxLength = 40;
            this.textBox_ioName.Name = "textBox_ioName";
            this.textBox_ioName.Size = new System.Drawing.Size(184, 20);
            this.textBox_ioName.TabIndex = 3;
            this.textBox_ioName.TextChanged += new System.EventHandler(this.textBox_ioName_TextChanged);
            // 
            // label_outputPulseDuration
            // 
            this.label_outputPulseDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_outputPulseDuration.Location = new System.Drawing.Point(3, 60);
            this.label_outputPulseDuration.Name = "label_outputPulseDuration";
            this.label_outputPulseDuration.Size = new System.Drawing.Size(104, 30);
            this.label_outputPulseDuration.TabIndex = 4;
            this.label_outputPulseDuration.Text = "Pulse Duration:";
            this.label_outputPulseDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_pulseDuration
            // 
            this.numericUpDown_pulseDuration.DecimalPlaces = 1;
            this.numericUpDown_pulseDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_pulseDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_pulseDuration.Location = new System.Drawing.Point(113, 65);
            this.numericUpDown_pulseDuration.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_pulseDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_pulseDuration.Name = "numericUpDown_pulseDuration";
            this.numericUpDown_pulseDuration.Size = new System.Drawing.Size(144, 20);
            this.numericUpDown_pulseDuration.TabIndex = 5;
            this.numericUpDown_pulseDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_pulseDuration.ValueChanged += new System.EventHandler(this.numericUpDown_pulseDuration_ValueChanged);
            // 
            // label_pulse_ms
            // 
            this.label_pulse_ms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_pulse_ms.Location = new System.Drawing.Point(263, 60);
            this.label_pulse_ms.Name = "label_pulse_ms";
            this.label_pulse_ms.Size = new System.Drawing.Size(34, 30);
            this.label_pulse_ms.TabIndex = 6;
            this.label_pulse_ms.Text = "ms";
            this.label_pulse_ms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IOConfigUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "IOConfigUserControl";
            this.Size = new System.Drawing.Size(300, 90);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pulseDuration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButton_input;
        private System.Windows.Forms.RadioButton radioButton_output;
        private System.Windows.Forms.Label label_ioName;
        private System.Windows.Forms.TextBox textBox_ioName;
        private System.Windows.Forms.Label label_outputPulseDuration;
        private System.Windows.Forms.NumericUpDown numericUpDown_pulseDuration;
        private System.Windows.Forms.Label label_pulse_ms;
    }
}

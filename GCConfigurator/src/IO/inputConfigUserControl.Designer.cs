namespace GC_Configurator.IO
{
    partial class InputConfigUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputConfigUserControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_onReset = new System.Windows.Forms.Panel();
            this.label_onInputReset = new System.Windows.Forms.Label();
            this.panel_onSet = new System.Windows.Forms.Panel();
            this.label_onInputSet = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.inputsUserControl_onInputSet = new GC_Configurator.UI.InputsUserControl();
            this.inputsUserControl_onInputReset = new GC_Configurator.UI.InputsUserControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel_onReset.SuspendLayout();
            this.panel_onSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 475F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 475);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.panel_onReset, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel_onSet, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(647, 469);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel_onReset
            // 
            this.panel_onReset.Controls.Add(this.inputsUserControl_onInputReset);
            this.panel_onReset.Controls.Add(this.label_onInputReset);
            this.panel_onReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_onReset.Location = new System.Drawing.Point(326, 3);
            this.panel_onReset.Name = "panel_onReset";
            this.panel_onReset.Size = new System.Drawing.Size(318, 463);
            this.panel_onReset.TabIndex = 22;
            // 
            // label_onInputReset
            // 
            this.label_onInputReset.BackColor = System.Drawing.SystemColors.Highlight;
            this.label_onInputReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_onInputReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_onInputReset.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_onInputReset.Location = new System.Drawing.Point(0, 0);
            this.label_onInputReset.Name = "label_onInputReset";
            this.label_onInputReset.Size = new System.Drawing.Size(318, 20);
            this.label_onInputReset.TabIndex = 19;
            this.label_onInputReset.Text = "On Input Down";
            this.label_onInputReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_onSet
            // 
            this.panel_onSet.Controls.Add(this.inputsUserControl_onInputSet);
            this.panel_onSet.Controls.Add(this.label_onInputSet);
            this.panel_onSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_onSet.Location = new System.Drawing.Point(3, 3);
            this.panel_onSet.Name = "panel_onSet";
            this.panel_onSet.Size = new System.Drawing.Size(317, 463);
            this.panel_onSet.TabIndex = 21;
            // 
            // label_onInputSet
            // 
            this.label_onInputSet.BackColor = System.Drawing.SystemColors.Highlight;
            this.label_onInputSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_onInputSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_onInputSet.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_onInputSet.Location = new System.Drawing.Point(0, 0);
            this.label_onInputSet.Name = "label_onInputSet";
            this.label_onInputSet.Size = new System.Drawing.Size(317, 20);
            this.label_onInputSet.TabIndex = 19;
            this.label_onInputSet.Text = "On Input Up";
            this.label_onInputSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // inputsUserControl_onInputSet
            // 
            this.inputsUserControl_onInputSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputsUserControl_onInputSet.Location = new System.Drawing.Point(0, 20);
            this.inputsUserControl_onInputSet.Name = "outputsUserControl_onInputSet";
            this.inputsUserControl_onInputSet.Size = new System.Drawing.Size(317, 443);
            this.inputsUserControl_onInputSet.TabIndex = 20;
            // 
            // inputsUserControl_onInputReset
            // 
            this.inputsUserControl_onInputReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputsUserControl_onInputReset.Location = new System.Drawing.Point(0, 20);
            this.inputsUserControl_onInputReset.Name = "outputsUserControl_onInputReset";
            this.inputsUserControl_onInputReset.Size = new System.Drawing.Size(318, 443);
            this.inputsUserControl_onInputReset.TabIndex = 21;
            // 
            // InputConfigUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "InputConfigUserControl";
            this.Size = new System.Drawing.Size(653, 475);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel_onReset.ResumeLayout(false);
            this.panel_onSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Panel panel_onSet;
        private System.Windows.Forms.Label label_onInputSet;
        private System.Windows.Forms.Panel panel_onReset;
        private System.Windows.Forms.Label label_onInputReset;
        private GC_Configurator.UI.InputsUserControl inputsUserControl_onInputSet;
        private GC_Configurator.UI.InputsUserControl inputsUserControl_onInputReset;
    }
}

namespace GC_Configurator.UI
{
    partial class PhoneUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_phoneSettings = new CustomDataGridView();
            this.Column_function = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_io1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_io2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_io3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_io4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_io5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_io6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_phoneNumber = new CustomDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_phoneSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_phoneNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_phoneSettings
            // 
            this.dataGridView_phoneSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_phoneSettings.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_phoneSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_phoneSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_function,
            this.Column_io1,
            this.Column_io2,
            this.Column_io3,
            this.Column_io4,
            this.Column_io5,
            this.Column_io6});
            this.dataGridView_phoneSettings.Location = new System.Drawing.Point(141, 0);
            this.dataGridView_phoneSettings.Name = "dataGridView_phoneSettings";
            this.dataGridView_phoneSettings.RowHeadersVisible = false;
            this.dataGridView_phoneSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_phoneSettings.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dataGridView_phoneSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_phoneSettings.Size = new System.Drawing.Size(463, 138);
            this.dataGridView_phoneSettings.TabIndex = 3;
            this.dataGridView_phoneSettings.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_phoneSettings_CellEnter);
            this.dataGridView_phoneSettings.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_phoneSettings_EditingControlShowing);
            this.dataGridView_phoneSettings.SelectionChanged += new System.EventHandler(this.dataGridView_phoneSettings_SelectionChanged);
            // 
            // Column_function
            // 
            this.Column_function.HeaderText = "Action";
            this.Column_function.Name = "Column_function";
            this.Column_function.ReadOnly = true;
            this.Column_function.Width = 50;
            // 
            // Column_io1
            // 
            this.Column_io1.HeaderText = "I/O 1";
            this.Column_io1.Name = "Column_io1";
            this.Column_io1.Width = 115;
            // 
            // Column_io2
            // 
            this.Column_io2.HeaderText = "I/O 2";
            this.Column_io2.Name = "Column_io2";
            this.Column_io2.Width = 115;
            // 
            // Column_io3
            // 
            this.Column_io3.HeaderText = "I/O 3";
            this.Column_io3.Name = "Column_io3";
            this.Column_io3.Width = 115;
            // 
            // Column_io4
            // 
            this.Column_io4.HeaderText = "I/O 4";
            this.Column_io4.Name = "Column_io4";
            this.Column_io4.Width = 115;
            // 
            // Column_io5
            // 
            this.Column_io5.HeaderText = "I/O 5";
            this.Column_io5.Name = "Column_io5";
            this.Column_io5.Width = 115;
            // 
            // Column_io6
            // 
            this.Column_io6.HeaderText = "I/O 6";
            this.Column_io6.Name = "Column_io6";
            this.Column_io6.Width = 115;
            // 
            // Column_number
            // 
            this.Column_number.HeaderText = "Number";
            this.Column_number.Name = "Column_number";
            // 
            // Column_Index
            // 
            this.Column_Index.HeaderText = "No.";
            this.Column_Index.Name = "Column_Index";
            this.Column_Index.ReadOnly = true;
            this.Column_Index.Width = 37;
            // 
            // dataGridView_phoneNumber
            // 
            this.dataGridView_phoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_phoneNumber.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_phoneNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_phoneNumber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Index,
            this.Column_number});
            this.dataGridView_phoneNumber.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_phoneNumber.Name = "dataGridView_phoneNumber";
            this.dataGridView_phoneNumber.RowHeadersVisible = false;
            this.dataGridView_phoneNumber.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_phoneNumber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_phoneNumber.Size = new System.Drawing.Size(141, 138);
            this.dataGridView_phoneNumber.TabIndex = 4;
            this.dataGridView_phoneNumber.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_phoneNumber_ColumnAdded);
            this.dataGridView_phoneNumber.SelectionChanged += new System.EventHandler(this.dataGridView_phoneNumber_SelectionChanged);
            // 
            // PhoneUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView_phoneSettings);
            this.Controls.Add(this.dataGridView_phoneNumber);
            this.DoubleBuffered = true;
            this.Name = "PhoneUserControl";
            this.Size = new System.Drawing.Size(604, 138);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_phoneSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_phoneNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomDataGridView dataGridView_phoneSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_function;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io4;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io5;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_io6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Index;
        private CustomDataGridView dataGridView_phoneNumber;
    }
}

namespace IIS2CSV
{
    partial class frmStart
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            wpPages = new WizardPages();
            tpLogFiles = new System.Windows.Forms.TabPage();
            btnAddLogs = new System.Windows.Forms.Button();
            lvLogFiles = new System.Windows.Forms.ListView();
            chFileName = new System.Windows.Forms.ColumnHeader();
            chStartTime = new System.Windows.Forms.ColumnHeader();
            tpOutput = new System.Windows.Forms.TabPage();
            chkMergeLogFiles = new System.Windows.Forms.CheckBox();
            rbNone = new System.Windows.Forms.RadioButton();
            rbAppendToFile = new System.Windows.Forms.RadioButton();
            rbFactTable = new System.Windows.Forms.RadioButton();
            lblSaveFile = new System.Windows.Forms.Label();
            txtSaveFile = new System.Windows.Forms.TextBox();
            btnBrowse = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            btnFinish = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            ofdLogFiles = new System.Windows.Forms.OpenFileDialog();
            sfdSaveFile = new System.Windows.Forms.SaveFileDialog();
            wpPages.SuspendLayout();
            tpLogFiles.SuspendLayout();
            tpOutput.SuspendLayout();
            SuspendLayout();
            // 
            // wpPages
            // 
            wpPages.Controls.Add(tpLogFiles);
            wpPages.Controls.Add(tpOutput);
            wpPages.Location = new System.Drawing.Point(12, 12);
            wpPages.Name = "wpPages";
            wpPages.SelectedIndex = 0;
            wpPages.Size = new System.Drawing.Size(619, 460);
            wpPages.TabIndex = 0;
            wpPages.SelectedIndexChanged += wpPages_SelectedIndexChanged;
            // 
            // tpLogFiles
            // 
            tpLogFiles.BackColor = System.Drawing.Color.White;
            tpLogFiles.Controls.Add(lvLogFiles);
            tpLogFiles.Controls.Add(btnAddLogs);
            tpLogFiles.Location = new System.Drawing.Point(4, 34);
            tpLogFiles.Name = "tpLogFiles";
            tpLogFiles.Size = new System.Drawing.Size(611, 422);
            tpLogFiles.TabIndex = 0;
            tpLogFiles.Text = "Log Files";
            // 
            // btnAddLogs
            // 
            btnAddLogs.BackColor = System.Drawing.Color.FromArgb(10, 37, 64);
            btnAddLogs.ForeColor = System.Drawing.Color.White;
            btnAddLogs.Location = new System.Drawing.Point(6, 12);
            btnAddLogs.Name = "btnAddLogs";
            btnAddLogs.Size = new System.Drawing.Size(220, 45);
            btnAddLogs.TabIndex = 0;
            btnAddLogs.Text = "Add Log Files...";
            btnAddLogs.UseVisualStyleBackColor = false;
            btnAddLogs.Click += btnAddLogs_Click;
            // 
            // lvLogFiles
            // 
            lvLogFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { chFileName, chStartTime });
            lvLogFiles.FullRowSelect = true;
            lvLogFiles.Location = new System.Drawing.Point(6, 72);
            lvLogFiles.Name = "lvLogFiles";
            lvLogFiles.Size = new System.Drawing.Size(599, 340);
            lvLogFiles.TabIndex = 1;
            lvLogFiles.View = System.Windows.Forms.View.Details;
            // 
            // chFileName
            // 
            chFileName.Text = "Log File";
            chFileName.Width = 230;
            // 
            // chStartTime
            // 
            chStartTime.Text = "Start Time";
            chStartTime.Width = 160;
            // 
            // tpOutput
            // 
            tpOutput.BackColor = System.Drawing.Color.White;
            tpOutput.Controls.Add(btnBrowse);
            tpOutput.Controls.Add(txtSaveFile);
            tpOutput.Controls.Add(lblSaveFile);
            tpOutput.Controls.Add(rbFactTable);
            tpOutput.Controls.Add(rbAppendToFile);
            tpOutput.Controls.Add(rbNone);
            tpOutput.Controls.Add(chkMergeLogFiles);
            tpOutput.Location = new System.Drawing.Point(4, 34);
            tpOutput.Name = "tpOutput";
            tpOutput.Size = new System.Drawing.Size(611, 422);
            tpOutput.TabIndex = 1;
            tpOutput.Text = "Output";
            // 
            // chkMergeLogFiles
            // 
            chkMergeLogFiles.AutoSize = true;
            chkMergeLogFiles.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            chkMergeLogFiles.Location = new System.Drawing.Point(6, 16);
            chkMergeLogFiles.Name = "chkMergeLogFiles";
            chkMergeLogFiles.Size = new System.Drawing.Size(320, 29);
            chkMergeLogFiles.TabIndex = 0;
            chkMergeLogFiles.Text = "Merge all logs into one CSV";
            // 
            // rbNone
            // 
            rbNone.AutoSize = true;
            rbNone.Checked = true;
            rbNone.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            rbNone.Location = new System.Drawing.Point(6, 80);
            rbNone.Name = "rbNone";
            rbNone.Size = new System.Drawing.Size(180, 29);
            rbNone.TabIndex = 1;
            rbNone.TabStop = true;
            rbNone.Text = "No locations";
            // 
            // rbAppendToFile
            // 
            rbAppendToFile.AutoSize = true;
            rbAppendToFile.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            rbAppendToFile.Location = new System.Drawing.Point(6, 120);
            rbAppendToFile.Name = "rbAppendToFile";
            rbAppendToFile.Size = new System.Drawing.Size(260, 29);
            rbAppendToFile.TabIndex = 2;
            rbAppendToFile.Text = "Add location columns";
            // 
            // rbFactTable
            // 
            rbFactTable.AutoSize = true;
            rbFactTable.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            rbFactTable.Location = new System.Drawing.Point(6, 160);
            rbFactTable.Name = "rbFactTable";
            rbFactTable.Size = new System.Drawing.Size(560, 29);
            rbFactTable.TabIndex = 3;
            rbFactTable.Text = "Add location columns and write an IP location table";
            // 
            // lblSaveFile
            // 
            lblSaveFile.AutoSize = true;
            lblSaveFile.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            lblSaveFile.Location = new System.Drawing.Point(6, 230);
            lblSaveFile.Name = "lblSaveFile";
            lblSaveFile.Size = new System.Drawing.Size(180, 25);
            lblSaveFile.TabIndex = 4;
            lblSaveFile.Text = "CSV file to save:";
            // 
            // txtSaveFile
            // 
            txtSaveFile.Location = new System.Drawing.Point(6, 265);
            txtSaveFile.Name = "txtSaveFile";
            txtSaveFile.Size = new System.Drawing.Size(440, 31);
            txtSaveFile.TabIndex = 5;
            // 
            // btnBrowse
            // 
            btnBrowse.BackColor = System.Drawing.Color.FromArgb(10, 37, 64);
            btnBrowse.ForeColor = System.Drawing.Color.White;
            btnBrowse.Location = new System.Drawing.Point(455, 259);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(150, 45);
            btnBrowse.TabIndex = 6;
            btnBrowse.Text = "Browse...";
            btnBrowse.UseVisualStyleBackColor = false;
            btnBrowse.Click += btnBrowse_Click;
            // 
            // btnBack
            // 
            btnBack.Location = new System.Drawing.Point(12, 490);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(145, 55);
            btnBack.TabIndex = 1;
            btnBack.Text = "Back";
            btnBack.Click += btnBack_Click;
            // 
            // btnNext
            // 
            btnNext.Location = new System.Drawing.Point(170, 490);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(145, 55);
            btnNext.TabIndex = 2;
            btnNext.Text = "Next";
            btnNext.Click += btnNext_Click;
            // 
            // btnFinish
            // 
            btnFinish.BackColor = System.Drawing.Color.FromArgb(10, 37, 64);
            btnFinish.ForeColor = System.Drawing.Color.White;
            btnFinish.Location = new System.Drawing.Point(328, 490);
            btnFinish.Name = "btnFinish";
            btnFinish.Size = new System.Drawing.Size(145, 55);
            btnFinish.TabIndex = 3;
            btnFinish.Text = "Finish";
            btnFinish.UseVisualStyleBackColor = false;
            btnFinish.Click += btnFinish_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(486, 490);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(145, 55);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            // 
            // ofdLogFiles
            // 
            ofdLogFiles.DefaultExt = "log";
            ofdLogFiles.Filter = "Log Files|*.log";
            ofdLogFiles.Multiselect = true;
            ofdLogFiles.Title = "Select Log Files";
            // 
            // sfdSaveFile
            // 
            sfdSaveFile.DefaultExt = "csv";
            sfdSaveFile.Filter = "CSV Files|*.csv";
            // 
            // frmStart
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(643, 560);
            Controls.Add(btnCancel);
            Controls.Add(btnFinish);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            Controls.Add(wpPages);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStart";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Select Files";
            wpPages.ResumeLayout(false);
            tpLogFiles.ResumeLayout(false);
            tpOutput.ResumeLayout(false);
            tpOutput.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private WizardPages wpPages;
        private System.Windows.Forms.TabPage tpLogFiles;
        private System.Windows.Forms.Button btnAddLogs;
        private System.Windows.Forms.ListView lvLogFiles;
        private System.Windows.Forms.ColumnHeader chFileName;
        private System.Windows.Forms.ColumnHeader chStartTime;
        private System.Windows.Forms.TabPage tpOutput;
        private System.Windows.Forms.CheckBox chkMergeLogFiles;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbAppendToFile;
        private System.Windows.Forms.RadioButton rbFactTable;
        private System.Windows.Forms.Label lblSaveFile;
        private System.Windows.Forms.TextBox txtSaveFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdLogFiles;
        private System.Windows.Forms.SaveFileDialog sfdSaveFile;
    }
}

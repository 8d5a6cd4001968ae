namespace IIS2CSV
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            ssStatus = new System.Windows.Forms.StatusStrip();
            tssStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            tspbProgress = new System.Windows.Forms.ToolStripProgressBar();
            btnSelectFiles = new System.Windows.Forms.Button();
            ofdLogFiles = new System.Windows.Forms.OpenFileDialog();
            pbLogo = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            lblIntroduction = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ssStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            SuspendLayout();
            // 
            // ssStatus
            // 
            ssStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            ssStatus.ImageScalingSize = new System.Drawing.Size(24, 24);
            ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tssStatusLabel, tspbProgress });
            ssStatus.Location = new System.Drawing.Point(0, 681);
            ssStatus.Name = "ssStatus";
            ssStatus.Size = new System.Drawing.Size(643, 32);
            ssStatus.SizingGrip = false;
            ssStatus.TabIndex = 0;
            ssStatus.Text = "statusStrip1";
            // 
            // tssStatusLabel
            // 
            tssStatusLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            tssStatusLabel.Name = "tssStatusLabel";
            tssStatusLabel.Size = new System.Drawing.Size(524, 25);
            tssStatusLabel.Spring = true;
            tssStatusLabel.Text = "Press Start to Select Log Files";
            tssStatusLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tspbProgress
            // 
            tspbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tspbProgress.ForeColor = System.Drawing.Color.FromArgb(75, 169, 223);
            tspbProgress.Name = "tspbProgress";
            tspbProgress.Size = new System.Drawing.Size(100, 24);
            // 
            // btnSelectFiles
            // 
            btnSelectFiles.BackColor = System.Drawing.Color.FromArgb(10, 37, 64);
            btnSelectFiles.ForeColor = System.Drawing.Color.White;
            btnSelectFiles.Location = new System.Drawing.Point(12, 603);
            btnSelectFiles.Name = "btnSelectFiles";
            btnSelectFiles.Size = new System.Drawing.Size(619, 55);
            btnSelectFiles.TabIndex = 1;
            btnSelectFiles.Text = "Select Files";
            btnSelectFiles.UseVisualStyleBackColor = false;
            btnSelectFiles.Click += btnSelectFiles_Click;
            // 
            // ofdLogFiles
            // 
            ofdLogFiles.DefaultExt = "log";
            ofdLogFiles.Filter = "Log Files|*.log";
            ofdLogFiles.Multiselect = true;
            ofdLogFiles.Title = "Select Log Files";
            // 
            // pbLogo
            // 
            pbLogo.Image = (System.Drawing.Image)resources.GetObject("pbLogo.Image");
            pbLogo.Location = new System.Drawing.Point(21, 23);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new System.Drawing.Size(200, 40);
            pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLogo.TabIndex = 2;
            pbLogo.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label1.ForeColor = System.Drawing.Color.FromArgb(10, 37, 64);
            label1.Location = new System.Drawing.Point(12, 105);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(228, 65);
            label1.TabIndex = 3;
            label1.Text = "IIS 2 CSV";
            // 
            // lblIntroduction
            // 
            lblIntroduction.AutoSize = true;
            lblIntroduction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIntroduction.ForeColor = System.Drawing.Color.FromArgb(66, 84, 102);
            lblIntroduction.Location = new System.Drawing.Point(23, 181);
            lblIntroduction.MaximumSize = new System.Drawing.Size(600, 0);
            lblIntroduction.Name = "lblIntroduction";
            lblIntroduction.Size = new System.Drawing.Size(591, 288);
            lblIntroduction.TabIndex = 4;
            lblIntroduction.Text = resources.GetString("lblIntroduction.Text");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(16, 527);
            label2.MaximumSize = new System.Drawing.Size(600, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(585, 50);
            label2.TabIndex = 5;
            label2.Text = "This product includes GeoLite2 data created by MaxMind, available from https://www.maxmind.com.";
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(643, 713);
            Controls.Add(label2);
            Controls.Add(lblIntroduction);
            Controls.Add(label1);
            Controls.Add(pbLogo);
            Controls.Add(btnSelectFiles);
            Controls.Add(ssStatus);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "frmMain";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Text = "IIS 2 CSV";
            ssStatus.ResumeLayout(false);
            ssStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssStatusLabel;
        private System.Windows.Forms.Button btnSelectFiles;
        private System.Windows.Forms.OpenFileDialog ofdLogFiles;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblIntroduction;
        private System.Windows.Forms.ToolStripProgressBar tspbProgress;
        private System.Windows.Forms.Label label2;
    }
}

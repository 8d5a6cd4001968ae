/*
 * Select Files wizard opened by frmMain. The first page gathers the logs with their start times,
 * the second how they are written and where. Finish stores the choices in LoggingApplication and
 * closes with OK; Cancel closes and leaves LoggingApplication as it was.
 */
using IIS2CSV.Classes;
using IIS2CSV.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IIS2CSV
{
    public partial class frmStart : Form
    {
        private readonly List<LogFile> _logFiles = new List<LogFile>();

        public frmStart()
        {
            InitializeComponent();
            ShowButtons();
        }

        private void btnAddLogs_Click(object sender, EventArgs e)
        {
            if (ofdLogFiles.ShowDialog(this) != DialogResult.OK)
                return;

            foreach (var filePath in ofdLogFiles.FileNames)
            {
                DateTime startDateTime;
                try
                {
                    startDateTime = LoggingUtilities.GetLogFileInitialDateTime(filePath);
                }
                catch (Exception)
                {
                    // The fifth line holds no date and time, so the file can't be ordered and is left out.
                    MessageBox.Show(Path.GetFileName(filePath) + " does not start with a log entry and was not added.", "Add Log Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }

                var logFile = new LogFile { FileName = Path.GetFileName(filePath), FilePath = filePath, StartDateTime = startDateTime };
                _logFiles.Add(logFile);
                lvLogFiles.Items.Add(new ListViewItem(new[] { logFile.FileName, startDateTime.ToString("yyyy-MM-dd HH:mm:ss") }));
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            wpPages.SelectedTab = tpLogFiles;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (_logFiles.Count == 0)
            {
                MessageBox.Show("Select at least one log file.", "Select Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            wpPages.SelectedTab = tpOutput;
        }

        private void wpPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowButtons();
        }

        private void ShowButtons()
        {
            btnBack.Enabled = wpPages.SelectedTab == tpOutput;
            btnNext.Enabled = wpPages.SelectedTab == tpLogFiles;
            btnFinish.Enabled = wpPages.SelectedTab == tpOutput;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (sfdSaveFile.ShowDialog(this) == DialogResult.OK)
                txtSaveFile.Text = sfdSaveFile.FileName;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (txtSaveFile.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Choose the CSV file to save.", "Select Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One CSV per log goes in the chosen file's folder; the location table is named after the file.
            var saveFileName = Path.GetFullPath(txtSaveFile.Text.Trim());
            LoggingApplication.LogFiles = _logFiles;
            LoggingApplication.MergeLogFiles = chkMergeLogFiles.Checked;
            LoggingApplication.LocationAppendType = rbFactTable.Checked ? LocationAppendType.FactTable
                : rbAppendToFile.Checked ? LocationAppendType.AppendToFile : LocationAppendType.None;
            LoggingApplication.SaveFileName = saveFileName;
            LoggingApplication.SaveFilePath = chkMergeLogFiles.Checked ? saveFileName : Path.GetDirectoryName(saveFileName);
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Main window that starts a conversion: the Select Files button opens the frmStart dialog and, if
 * it closes with OK, processes the files counted in LoggingApplication.LogFiles by calling
 * LoggingUtilities.ConvertFiles on the UI thread. The status label and progress bar are passed to
 * that call, and Application.DoEvents lets the form repaint between steps.
 */
using IIS2CSV.Classes;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IIS2CSV
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btnSelectFiles_Click(object sender, EventArgs e)
        {
            using (var strt = new frmStart())
            {
                var result = strt.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    //Enter into Processing Mode
                    btnSelectFiles.Text = "Running...";
                    Cursor.Current = Cursors.WaitCursor;

                    //Update Status and maximum
                    tssStatusLabel.Text = "Starting Converstion";
                    // One step more than the file count, e.g. 3 files give a maximum of 4; on
                    // success the bar is then set straight to the maximum.
                    tspbProgress.Maximum = LoggingApplication.LogFiles.Count() + 1;
                    tspbProgress.Value = 0;
                    Application.DoEvents();

                    //Convert all the files and update progress.
                    var error = LoggingUtilities.ConvertFiles(tssStatusLabel, tspbProgress);
                    // ConvertFiles reports failure by returning a message, so an empty string is
                    // taken as success.
                    if (error != string.Empty)
                    {
                        //Alert user of error
                        MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tssStatusLabel.Text = "Error Processing Logs";
                        Application.DoEvents();
                    }
                    else
                    {
                        tspbProgress.Value = tspbProgress.Maximum;
                        MessageBox.Show("Conversion Complete", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tssStatusLabel.Text = "Conversion Complete";
                        Application.DoEvents();
                    }

                    // Both the error and success paths restore the button text and cursor here.
                    btnSelectFiles.Text = "Select Files";
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}

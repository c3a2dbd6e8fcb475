/*
 * Builds a fixed-size dialog in code, centred on the screen and titled with the application name;
 * the caller sets the text and the percentage through Label and Value, and reads Cancel to learn
 * whether the user asked to stop.
 */
using System;
using System.Windows.Forms;

namespace RM3546Application
{
    /// <summary>
    /// Progress window of the update download: a label, a progress bar and a Cancel button.
    /// Cancel only raises the flag; the download handler polls it and stops the download.
    /// </summary>
    public class Form_Progress : Form
    {
        private readonly Label Progress_Lab_Message;
        private readonly ProgressBar Progress_Pbar;
        private readonly Button Progress_Btn_Cancel;

        public Form_Progress()
        {
            Progress_Lab_Message = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 20) };
            Progress_Pbar = new ProgressBar { Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(360, 23), Minimum = 0, Maximum = 100 };
            Progress_Btn_Cancel = new Button { Location = new System.Drawing.Point(297, 75), Size = new System.Drawing.Size(75, 25), Text = "Cancel" };
            Progress_Btn_Cancel.Click += new EventHandler(Progress_Btn_Cancel_Click);
            Controls.AddRange(new Control[] { Progress_Lab_Message, Progress_Pbar, Progress_Btn_Cancel });
            ClientSize = new System.Drawing.Size(384, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // With the control box off, the title bar has no close button, so the window is left
            // for the caller to close.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Properties.Resources.StrAppName;
        }

        public string Label
        {
            get { return Progress_Lab_Message.Text; }
            set { Progress_Lab_Message.Text = value; }
        }

        public int Value
        {
            get { return Progress_Pbar.Value; }
            // ProgressBar throws ArgumentOutOfRangeException for values outside Minimum..Maximum,
            // so callers must pass a percentage from 0 to 100.
            set { Progress_Pbar.Value = value; }
        }

        /// <summary>
        /// Only the Cancel button sets this, and nothing here clears it again.
        /// </summary>
        public bool Cancel { get; private set; }

        private void Progress_Btn_Cancel_Click(object sender, EventArgs e)
        {
            Cancel = true;
            // After one press the button stays disabled; nothing here enables it again.
            Progress_Btn_Cancel.Enabled = false;
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;

namespace RM3546Application
{
    public partial class Form_Version : Form
    {
        /// <summary>
        /// MinimizeBox and MaximizeBox are cleared before InitializeComponent, so this fixed-size
        /// dialog shows neither button.
        /// </summary>
        public Form_Version()
        {
            MinimizeBox = false;
            MaximizeBox = false;
            InitializeComponent();
        }

        #region イベント関数
        /// <summary>
        /// Handles the Load event of the Form_Version control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Form_Version_Load(object sender, EventArgs e)
        {
            Version_Ckbx_VersionCheck.Checked = RM3546Application.Properties.Settings.Default.VersionCheck;

            string[] version = Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
            Lbl_Ver.Text = "Version " + version[0] + "." + int.Parse(version[1]).ToString("00");
        }

        /// <summary>
        /// Handles the Click event of the Version_Btn_ManualCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Version_Btn_ManualCheck_Click(object sender, EventArgs e)
        {
            Update update = new Update();
            update.Execution(true);

            // Pumps the message loop so the update's download callbacks can run on this thread;
            // Update clears Flag_Setup when the download ends, fails or is cancelled.
            while (update.Flag_Setup)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Handles the FormClosing event of the Form_Version control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void Form_Version_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the checkbox back to the VersionCheck setting that Load read.
            RM3546Application.Properties.Settings.Default.VersionCheck = Version_Ckbx_VersionCheck.Checked;
        }
        #endregion
    }
}

/*
 * Runs the start-up window where the user picks a USB, RS or LAN link, tests a connection to the
 * instrument and then opens Form_Main. The constructor stops a second instance through a named
 * mutex, sets the thread UI culture from the saved language before the controls are built, fills
 * the port lists and then restores saved settings; each step needs the one before it. Connecting
 * makes a Communication object, runs a fixed query sequence and either passes the open link to
 * Form_Main or disconnects and reports the failure. The language, interface and port choices are
 * written back to the application settings when the form closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO.Ports;

namespace RM3546Application
{
    public partial class Form_Interface : Form
    {
        //วฌภภ
        private static Mutex mutex = new System.Threading.Mutex(true, "{d1b550a2-82e0-4197-a71f-09d1438dcd79}");

        /// <summary>
        /// Outcome of one connect attempt; the switch after the attempt picks the message from it,
        /// and every value except SUCCESS and FAIL_CONNECT also disconnects.
        /// </summary>
        private enum CONNECT_RESULT
        {
            SUCCESS = 0,
            FAIL_CONNECT,
            FAIL_RESPOND,
            FAIL_MODEL,
            FAIL_RUNNING,
            FAIL_FRONTCHECK
        }

        /// <summary>
        /// Link made by the last connect attempt; null until then, and it is handed to Form_Main
        /// only on success.
        /// </summary>
        private Communication comm;
        /// <summary>
        /// Port value seen by the previous ValueChanged event, used to tell which way the LAN port
        /// box was stepping when it reached 80.
        /// </summary>
        private int Last_Value_Port;

        /// <summary>
        /// The mutex was created with initial ownership, so the first instance gets it and its
        /// zero-wait WaitOne succeeds at once, while a later instance gets false, shows a message
        /// and exits.
        /// </summary>
        public Form_Interface()
        {
            //วฌภภ
            if (!mutex.WaitOne(TimeSpan.Zero, true))
            {
                //¶ฏภ๛ฯ๒ฟ๒
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Already_Running);
                //ฝแส๘พ๔ฤฃส฿
                Environment.Exit(0);
                return;
            }

            //ฏ๊ฟ๎ษ่ถจ
            Set_Language(Properties.Settings.Default.Language);

            //ณ๕ๆฏปฏ
            InitializeComponent();

            // No connection exists until IF_Btn_Connect_Click makes one.
            comm = null;

            //ฯ๎ฟฺ -> ถหฟฺ ฦๅฤป
            GetPortName();

            //ษ่ถจ ถม
            Setting_Load();
        }

        /// <summary>
        /// Language codes 0 to 4, stored as Properties.Settings.Default.Language by Setting_Save
        /// and read back at start-up, so changing these numbers changes the meaning of saved
        /// settings.
        /// </summary>
        public int LANGUAGE_AUTO = 0;
        public int LANGUAGE_ENGLISH = 1;
        public int LANGUAGE_JAPANESE = 2;
        public int LANGUAGE_CHINESE = 3;
        public int LANGUAGE_KOREAN = 4;
        /// <summary>
        /// Language code chosen last, AUTO included; Set_Language keeps it, and Show_Manual,
        /// Set_Language_Check and Setting_Save read it.
        /// </summary>
        public int SYSTEM_LANGUAGE;

        //ฐๆฑพ
        private void IF_Btn_File_Version_Click(object sender, EventArgs e)
        {
            //ฐๆฑพฯ๎
            Form_Version version = new Form_Version();
            // Modal: the interface form waits until the version window closes.
            version.ShowDialog();
        }

        //ฯ๛ทัฒแฟฏ
        private void IF_Btn_File_Manual_Click(object sender, EventArgs e)
        {
            Show_Manual();
        }
        /// <summary>
        /// Resolves AUTO to a concrete language, maps it to a two-letter folder code and opens the
        /// PDF with the program the shell associates with it.
        /// </summary>
        public void Show_Manual()
        {
            //ษ่ถจ dir
            int language = SYSTEM_LANGUAGE;
            string folderName = "";

            // In AUTO mode Set_Language has already set the thread UI culture to en, ja, zh or ko,
            // so this test reads that choice back; for example a "zh" culture gives
            // LANGUAGE_CHINESE and the folder "zh".
            if (SYSTEM_LANGUAGE == LANGUAGE_AUTO)
            {
                //ฯตอณฒ฿ืๆฯตอณฝ็รๆ
                string systemLanguage = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                //ฑพตุปฏ
                if (systemLanguage.Contains("ja"))
                {
                    language = LANGUAGE_JAPANESE;
                }
                else if (systemLanguage.Contains("zh"))
                {
                    language = LANGUAGE_CHINESE;
                }
                else if (systemLanguage.Contains("ko"))
                {
                    language = LANGUAGE_KOREAN;
                }
                else
                {
                    language = LANGUAGE_ENGLISH;
                }
            }
            if (language == LANGUAGE_ENGLISH)
            {
                folderName = "en";
            }
            else if (language == LANGUAGE_JAPANESE)
            {
                folderName = "ja";
            }
            else if (language == LANGUAGE_CHINESE)
            {
                folderName = "zh";
            }
            else if (language == LANGUAGE_KOREAN)
            {
                folderName = "ko";
            }
            // The path is built from the program's folder, as in
            // "<dir>//ja//RM3546_Application Manual_JA.pdf". If SYSTEM_LANGUAGE is not one of the
            // five codes, folderName stays empty and the file name ends "Manual_.pdf".
            String manualPath = Application.StartupPath;
            manualPath = manualPath + "//" + folderName;
            manualPath = manualPath + "//RM3546_Application Manual_" + folderName.ToUpper() + ".pdf";
            // Any failure to start the file, such as a missing PDF, ends in the no-manual message
            // rather than an exception.
            try
            {
                //start PDF
                Process.Start(manualPath);       
            }
            catch
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_No_Manual);    //error message
            }
        }

        // ฝแส๘
        private void IF_Btn_File_Exit_Click(object sender, EventArgs e)
        {
            //ฝแส๘
            Close();
        }

        //ฏ๊ฟ๎ฒหตฅ
        private void IF_Btn_File_Language_Auto_Click(object sender, EventArgs e)
        {
            // Clicking the language that is already checked does nothing, so its restart message
            // is not shown again.
            if(!IF_Btn_File_Language_Auto.Checked)
            {
                Set_Language(LANGUAGE_AUTO);
            }
        }
        private void IF_Btn_File_Language_English_Click(object sender, EventArgs e)
        {
            if (!IF_Btn_File_Language_English.Checked)
            {
                Set_Language(LANGUAGE_ENGLISH);                
            }
        }
        private void IF_Btn_File_Language_Japanese_Click(object sender, EventArgs e)
        {
            if (!IF_Btn_File_Language_Japanese.Checked)
            {
                Set_Language(LANGUAGE_JAPANESE);
            }
        }
        private void IF_Btn_File_Language_Chinese_Click(object sender, EventArgs e)
        {
            if (!IF_Btn_File_Language_Chinese.Checked)
            {
                Set_Language(LANGUAGE_CHINESE);
            }
        }
        private void IF_Btn_File_Language_Korean_Click(object sender, EventArgs e)
        {
            if (!IF_Btn_File_Language_Korean.Checked)
            {
                Set_Language(LANGUAGE_KOREAN);
            }
        }
        /// <summary>
        /// Maps a language code to a culture, "en" when the code is unknown, and sets it as the
        /// thread UI culture used by later resource lookups.
        /// </summary>
        public void Set_Language(int language)
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo("en");

            // AUTO takes the current culture name and matches it by substring in the order ja, zh,
            // ko, so "ja-JP" gives "ja" and "fr-FR" falls back to "en".
            if(language == LANGUAGE_AUTO)
            {
                //ฯตอณฒ฿ืๆฯตอณฝ็รๆ
                string systemLanguage = System.Globalization.CultureInfo.CurrentCulture.Name;

                //ฑพตุปฏ
                if (systemLanguage.Contains("ja"))
                {
                    ci = System.Globalization.CultureInfo.GetCultureInfo("ja");
                }
                else if (systemLanguage.Contains("zh"))
                {
                    ci = System.Globalization.CultureInfo.GetCultureInfo("zh");
                }
                else if (systemLanguage.Contains("ko"))
                {
                    ci = System.Globalization.CultureInfo.GetCultureInfo("ko");
                }
                else
                {
                    ci = System.Globalization.CultureInfo.GetCultureInfo("en");
                }
            }
            else if (language == LANGUAGE_ENGLISH)
            {
                ci = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else if (language == LANGUAGE_JAPANESE)
            {
                ci = System.Globalization.CultureInfo.GetCultureInfo("ja");
            }
            else if (language == LANGUAGE_CHINESE)
            {
                ci = System.Globalization.CultureInfo.GetCultureInfo("zh");
            }
            else if (language == LANGUAGE_KOREAN)
            {
                ci = System.Globalization.CultureInfo.GetCultureInfo("ko");
            }

            // Called from the constructor before InitializeComponent, this makes ApplyResources
            // load texts for the chosen culture; a later change through the menu updates the
            // culture and menu checks only, since the controls are not rebuilt here.
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            SYSTEM_LANGUAGE = language;

            // Only false during the constructor call, so start-up neither updates the menu nor
            // shows the message.
            if(Visible)
            {
                //ฏ๊ฟ๎ฒหตฅ ฝ๛
                Set_Language_Check();

                //ภ๛ฯ๎
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Language);
            }
        }

        //ฒ้ี๗ถหฟฺ
        private void GetPortName()
        {
            //ใดำ
            IF_Cbx_USB_Port.Items.Clear();
            // Both lists are rebuilt from scratch, so a refresh drops ports that have disappeared.
            IF_Cbx_RS_Port.Items.Clear();

            //ชฆฝ๙ถิฯ๓
            using (ManagementClass mymc = new ManagementClass("Win32_PNPEntity"))
            using (ManagementObjectCollection myObjects = mymc.GetInstances())
            {
                // WMI lists every Plug and Play device; only those whose DeviceID contains the
                // text "108F" are added, and they are added by their display name.
                foreach (ManagementObject myObject in myObjects)
                {
                    if (myObject.GetPropertyValue("DeviceID").ToString().Contains("108F"))
                    {
                        IF_Cbx_USB_Port.Items.Add((string)myObject.GetPropertyValue("Name"));
                    }
                }
            }

            if (IF_Cbx_USB_Port.Items.Count > 0)
            {
                IF_Cbx_USB_Port.SelectedIndex = 0;
            }

            // Serial ports already named inside a USB entry, for example COM3 inside "Device
            // (COM3)", are left out of the RS list, so with COM1 and COM3 present the RS list gets
            // only COM1.
            string[] ports = SerialPort.GetPortNames();

            bool inUsbList = false;
            foreach (string port in ports)
            {
                inUsbList = false;
                foreach(var usbEntry in IF_Cbx_USB_Port.Items)
                {
                    if(usbEntry.ToString().Contains(port))
                    {
                        inUsbList = true;
                        break;
                    }
                }
                if(!inUsbList)
                {
                    IF_Cbx_RS_Port.Items.Add(port);
                }
            }
            if (IF_Cbx_RS_Port.Items.Count > 0)
            {
                IF_Cbx_RS_Port.SelectedIndex = 0;
            }
        }

        //หขะย
        private void IF_Btn_Refresh_Click(object sender, EventArgs e)
        {
            //มฤื้วะปป
            Cursor.Current = Cursors.WaitCursor;

            //ฒ้ี๗ถหฟฺ
            IF_Btn_Refresh.Enabled = false;
            GetPortName();
            IF_Btn_Refresh.Enabled = true;

            //ถิฯ๓จ
            IF_Btn_Refresh.Focus();

            //มฤื้ฐ๚
            Cursor.Current = Cursors.Default;
        }

        //มฌฝำ
        private void IF_Btn_Connect_Click(object sender, EventArgs e)
        {
            //มฤื้วะปป
            Cursor.Current = Cursors.WaitCursor;

            //ฝแน๛
            CONNECT_RESULT cr = CONNECT_RESULT.SUCCESS;
            bool connected = false;
            
            try
            {
                // The first two branches both use RS_USB: USB pulls the COM name out of the device
                // display name and always uses speed "9600", while RS takes port and speed from
                // the combo boxes.
                if (IF_Rbtn_USB.Checked)
                {
                    comm = new RS_USB();
                    // For "Device (COM3)" the "(COM" index is 7 and the last ")" is 12, so the
                    // start is 8 and the length is 12-7-1=4, which gives "COM3"; with no USB entry
                    // selected SelectedItem is null and the catch block handles the exception.
                    if (!comm.Connect(IF_Cbx_USB_Port.SelectedItem.ToString().Substring(IF_Cbx_USB_Port.SelectedItem.ToString().IndexOf("(COM")+1, IF_Cbx_USB_Port.SelectedItem.ToString().LastIndexOf(")") - IF_Cbx_USB_Port.SelectedItem.ToString().IndexOf("(COM")-1), "9600"))
                    {
                        cr = CONNECT_RESULT.FAIL_CONNECT;
                    }
                }
                else if (IF_Rbtn_RS.Checked)
                {
                    comm = new RS_USB();
                    if (!comm.Connect(IF_Cbx_RS_Port.Text, IF_Cbx_RS_Speed.Text))
                    {
                        cr = CONNECT_RESULT.FAIL_CONNECT;
                    }
                }
                else
                {
                    // Neither USB nor RS is checked, so the LAN radio button is assumed and the
                    // address and port come from the text box and the number box.
                    comm = new LAN();
                    if (!comm.Connect(IF_Tbx_Address.Text, IF_Num_Port.Text))
                    {
                        cr = CONNECT_RESULT.FAIL_CONNECT;
                    }
                }

                //ณษนฆมห
                if (cr == CONNECT_RESULT.SUCCESS)
                {
                    // Set before any query, so that an exception from here on leads the catch
                    // block to close the open link.
                    connected = true;
                    //มชฝำา์ณฃ
                    if (!comm.SendQueryMsg("*idn?", 3000, false))
                    {
                        cr = CONNECT_RESULT.FAIL_RESPOND;
                    }
                    else if (!(comm.RcvMsg.Contains("RM3546") || comm.RcvMsg.Contains("RM3545A-2")))
                    {
                        cr = CONNECT_RESULT.FAIL_MODEL;
                    }
                    else
                    {
                        //ีๆิฺษจร่
                        comm.SendQueryMsg(":SCAN:STAT?", 3000, false);
                        // The return value of the scan query is not checked; only the received
                        // text is tested, and any reply without the character "0" counts as
                        // running.
                        if (!comm.RcvMsg.Contains("0"))
                        {
                            cr = CONNECT_RESULT.FAIL_RUNNING;
                        }
                        else
                        {
                            //ว░ปหษจร่
                            comm.SendQueryMsg(":SENS:FRON?", 3000, false);
                            // The front check uses the same test: the reply must contain "0" for
                            // the connection to be accepted.
                            if (!comm.RcvMsg.Contains("0"))
                            {
                                cr = CONNECT_RESULT.FAIL_FRONTCHECK;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception both this text and the general connect failure message
                // appear. Failure to connect does not call Disconnect; an exception after the
                // connection opened closes it here, as the later failures do.
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, ex.Message);
                if (connected)
                {
                    comm.Disconnect();
                }
                cr = CONNECT_RESULT.FAIL_CONNECT;
            }

            //มฤื้ฐ๚
            Cursor.Current = Cursors.Default;

            //ฮอฯข
            switch (cr)
            {
                // On success the link stays open and belongs to Form_Main.
                case CONNECT_RESULT.SUCCESS:
                {
                    //ึ๗ภ๛ฯ๎                
                    Show_Main(comm);
                    break;
                }
                case CONNECT_RESULT.FAIL_CONNECT:
                {
                    //ภ๛ฯ๎
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Connect);
                    break;
                }
                case CONNECT_RESULT.FAIL_RESPOND:
                {
                    //ปฺอฑ
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Respond);
                    comm.Disconnect();
                    break;
                }
                case CONNECT_RESULT.FAIL_MODEL:
                {
                    //ะอบ๐ฒปฦฅลไ
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Model);
                    comm.Disconnect();
                    break;
                }
                case CONNECT_RESULT.FAIL_RUNNING:
                {
                    //ีๆิฺา์ณฃ                
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Running_1 + "\r\n" + Properties.Resources.Msg_Fail_Running_2);
                    comm.Disconnect();
                    break;
                }
                case CONNECT_RESULT.FAIL_FRONTCHECK:
                {
                    //ว░ปหจร่์ณฃ                
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Frontcheck_1 + "\r\n" + Properties.Resources.Msg_Fail_Frontcheck_2);
                    comm.Disconnect();
                    break;
                }
            }
        }

        //ฬ๘น
        private void IF_Btn_Skip_Click(object sender, EventArgs e)
        {
            // Opens the main window with no connection, so Form_Main gets null.
            Show_Main(null);
        }

        //ึ๗ฮฤผ
        private void Show_Main(Communication com)
        {
            //ลไึร
            Visible = false;

            //ึ๗ฮฤผ
            Form_Main main = new Form_Main(this, com);
            // This form stays hidden and this handler stays blocked until the main window closes.
            main.ShowDialog();
        }

        //ศกฯ๛
        private void IF_Btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //ถหฟฺ สตสฉ 80ฑฃม๔
        private void IF_Num_Port_ValueChanged(object sender, EventArgs e)
        {
            // Port 80 is never kept: stepping up from 79 lands on 81 and stepping down from 81
            // lands on 79. The change inside this handler raises ValueChanged again with the new
            // value, which is not 80, so there is no loop.
            if(IF_Num_Port.Value == 80)
            {
                if(Last_Value_Port < 80)
                {
                    IF_Num_Port.Value++;
                }
                else
                {
                    IF_Num_Port.Value--;
                }
            }
            Last_Value_Port = (int)IF_Num_Port.Value;
        }

        //ฦ๔ถฏสฑ
        private void Form_Interface_Load(object sender, EventArgs e)
        {
            //ฐๆฑพ ฝ๘ภ;
            if (Properties.Settings.Default.VersionCheck)
            {
                // Loops while Flag_Setup is true, pumping window messages with DoEvents so the
                // form stays responsive until the update step clears the flag.
                Update u = new Update();
                u.Execution(false);
                while(u.Flag_Setup)
                {
                    Application.DoEvents();
                }
            }
        }

        //นุฑีสฑ
        private void Form_Interface_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing, the Exit button, the File menu and the window frame, goes
            // through here, so settings are saved each time.
            Setting_Save();
        }

        //ลไึร ฑฃดๆ
        private void Setting_Save()
        {
            Properties.Settings.Default.Language = SYSTEM_LANGUAGE;
            // Interface is stored as 0 for USB, 1 for RS and 2 for LAN, the same numbers
            // Setting_Load reads.
            if (IF_Rbtn_USB.Checked)
            {
                Properties.Settings.Default.Interface = 0;
            }
            else if (IF_Rbtn_RS.Checked)
            {
                Properties.Settings.Default.Interface = 1;
            }
            else if (IF_Rbtn_LAN.Checked)
            {
                Properties.Settings.Default.Interface = 2;
            }
            Properties.Settings.Default.USB_Port = IF_Cbx_USB_Port.Text;
            Properties.Settings.Default.RS_Port = IF_Cbx_RS_Port.Text;
            // The speed is stored as a list index, not as text, so reordering the speed items in
            // the resources changes which speed a saved value picks.
            Properties.Settings.Default.RS_Speed = IF_Cbx_RS_Speed.SelectedIndex;
            Properties.Settings.Default.LAN_IP = IF_Tbx_Address.Text;
            Properties.Settings.Default.LAN_Port = (int)IF_Num_Port.Value;

            Properties.Settings.Default.Save();
        }

        //ลไึร ถม
        private void Setting_Load()
        {
            //ฯ๎ฟฺ
            Set_Language_Check();

            // A stored value other than 0, 1 or 2 leaves the designer default, USB, checked.
            if (Properties.Settings.Default.Interface == 0)
            {
                IF_Rbtn_USB.Checked = true;
            }
            else if (Properties.Settings.Default.Interface == 1)
            {
                IF_Rbtn_RS.Checked = true;
            }
            else if (Properties.Settings.Default.Interface == 2)
            {
                IF_Rbtn_LAN.Checked = true;
            }

            //USB มะ
            IF_Cbx_USB_Port.Text = Properties.Settings.Default.USB_Port;

            //RS-232 มะ
            IF_Cbx_RS_Port.Text = Properties.Settings.Default.RS_Port;

            //RS-232 สยลูอ
            IF_Cbx_RS_Speed.SelectedIndex = Properties.Settings.Default.RS_Speed;

            //LAN IP
            IF_Tbx_Address.Text = Properties.Settings.Default.LAN_IP;

            //LAN า๋ฟฺ
            IF_Num_Port.Value = Properties.Settings.Default.LAN_Port;
        }
        /// <summary>
        /// Checks exactly one language menu item when SYSTEM_LANGUAGE is 0 to 4 and clears the
        /// others; any other code leaves none checked.
        /// </summary>
        private void Set_Language_Check()
        {
            bool language_auto = false;
            bool language_en = false;
            bool language_ja = false;
            bool language_zh = false;
            bool language_ko = false;

            if (SYSTEM_LANGUAGE == LANGUAGE_AUTO)
            {
                language_auto = true;
            }
            else if (SYSTEM_LANGUAGE == LANGUAGE_ENGLISH)
            {
                language_en = true;
            }
            else if (SYSTEM_LANGUAGE == LANGUAGE_JAPANESE)
            {
                language_ja = true;
            }
            else if (SYSTEM_LANGUAGE == LANGUAGE_CHINESE)
            {
                language_zh = true;
            }
            else if (SYSTEM_LANGUAGE == LANGUAGE_KOREAN)
            {
                language_ko = true;
            }

            IF_Btn_File_Language_Auto.Checked = language_auto;
            IF_Btn_File_Language_English.Checked = language_en;
            IF_Btn_File_Language_Japanese.Checked = language_ja;
            IF_Btn_File_Language_Chinese.Checked = language_zh;
            IF_Btn_File_Language_Korean.Checked = language_ko;
        }
    }
}

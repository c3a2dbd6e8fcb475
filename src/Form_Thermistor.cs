/*
 * Keeps the thermistor controls in step with the application settings. The constructor first keeps
 * the main form, then builds the controls, then attaches the mouse-wheel blocker, then copies the
 * stored settings into the controls; loading needs the controls to exist, so it comes last. When
 * the form closes, the controls are written back to the settings and saved, and only after that is
 * the main form's thermistor button refreshed, so the refresh sees the new values. R25 and RANGE
 * are stored as number-and-exponent strings such as "10E+3", while the controls show unit words
 * such as "10k ohm", so loading and saving each convert between the two.
 */
using System;
using System.Windows.Forms;


namespace RM3546Application
{
    /// -------------------------------------------------------------------------------------------
    /// 
    /// <summary>
    /// サーミスタフォーム クラス
    /// </summary>
    /// 
    /// -------------------------------------------------------------------------------------------
    public partial class Form_Thermistor : Form
    {
        //==================================================
        // 変数定義
        //==================================================

        // メインフォーム
        private Form_Main form_main;


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// 
        /// -------------------------------------------------------------------------------------------
        public Form_Thermistor(Form_Main form)
        {
            //メインフォーム
            this.form_main = form;

            //Windowsフォーム デザイナーで生成されたコード
            InitializeComponent();

            //サーミスタフォームコンテンツ追加イベント
            Thermistor_Content_Add_Event();

            //サーミスタフォーム設定読込み
            Thermistor_Load_Setting();
        }


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// サーミスタフォームコンテンツ追加イベントメソッド
        /// </summary>
        /// 
        /// -------------------------------------------------------------------------------------------
        private void Thermistor_Content_Add_Event()
        {
            //サーミスタコンテンツマウスホイールイベント追加
            THR_Cbx_STATE.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            // Like the STATE box above it, every input control in the group box gets the same
            // handler: the wheel event is marked handled, so scrolling over a control does not
            // change its selection or value. Labels are left out, and a new input control needs
            // its own line here.
            THR_Cbx_TERM_UNIT.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Num_TERM_A.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Num_TERM_B.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Num_R25.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Cbx_R25.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Num_B.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Cbx_RANGE.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Cbx_SPEED.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Cbx_AVERAGE_STATE.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
            THR_Num_AVERAGE_VALUE.MouseWheel += new MouseEventHandler(Thermistor_Disable_MouseWheel);
        }


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// サーミスタフォームマウスホイール無効イベントメソッド
        /// </summary>
        /// 
        /// -------------------------------------------------------------------------------------------
        private void Thermistor_Disable_MouseWheel(object sender, EventArgs e)
        {
            //マウスホイール無効のための処理
            (e as HandledMouseEventArgs).Handled = true;
        }


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// サーミスタフォーム設定読込みメソッド
        /// </summary>
        /// 
        /// -------------------------------------------------------------------------------------------
        private void Thermistor_Load_Setting()
        {
            //状態
            if (Properties.Settings.Default.Thermistor_STATE == true)
            {
                // The combo boxes are drop-down lists, so the text must match one of the
                // designer's items ("ON" or "OFF") exactly to select it.
                THR_Cbx_STATE.Text = "ON";
            }
            else
            {
                THR_Cbx_STATE.Text = "OFF";
            }

            //TERMのユニット
            THR_Cbx_TERM_UNIT.Text = "UNIT" + Properties.Settings.Default.Thermistor_TERM_UNIT;

            //TERM A
            THR_Num_TERM_A.Value = Properties.Settings.Default.Thermistor_TERM_A;

            //TERM B
            THR_Num_TERM_B.Value = Properties.Settings.Default.Thermistor_TERM_B;

            //R25
            string R25_VALUE = Properties.Settings.Default.Thermistor_R25;

            // R25 is stored as digits followed by a three-character exponent, e.g. "10E+3" splits
            // into R25_STRING "10" and R25_UNIT "E+3". A stored string shorter than three
            // characters makes Substring throw, and digits that do not parse make decimal.Parse
            // throw.
            string     R25_STRING  = R25_VALUE.Substring(0, R25_VALUE.Length - 3);
            string     R25_UNIT    = R25_VALUE.Substring(   R25_VALUE.Length - 3, 3);

            // The parsed number must lie in the control's range of 1 to 999, or assigning Value
            // throws; for example "470E+0" gives 470, while "4700E+0" would not fit.
            THR_Num_R25.Value      = decimal.Parse(R25_STRING);

            // Only "E+0" and "E+3" are recognised, matching the two items "ohm" and "k ohm"; the
            // number itself is shown unscaled, so "10E+3" appears as 10 with "k ohm".
            switch(R25_UNIT)
            {
                case "E+0":
                    THR_Cbx_R25.Text = "ohm";
                    break;
                case "E+3":
                    THR_Cbx_R25.Text = "k ohm";
                    break;
                // Any other suffix still keeps the parsed number but shows it in ohms.
                default:
                    THR_Cbx_R25.Text = "ohm";
                    break;
            }


            //B
            THR_Num_B.Value = Properties.Settings.Default.Thermistor_B;

            //RANGE
            switch (Properties.Settings.Default.Thermistor_RANGE)
            {
                // Each stored exponent string maps to one of the fourteen range items, using the
                // same table as the save method. There is no default branch, so a stored value
                // that matches none of them leaves the range box as the designer built it, with no
                // item chosen.
                case "AUTO":
                    THR_Cbx_RANGE.Text = "AUTO";
                    break;
                case "1000E+6":
                    THR_Cbx_RANGE.Text = "1000M ohm";
                    break;
                case "100E+6":
                    THR_Cbx_RANGE.Text = "100M ohm";
                    break;
                case "10E+6":
                    THR_Cbx_RANGE.Text = "10M ohm";
                    break;
                case "1000E+3":
                    THR_Cbx_RANGE.Text = "1000k ohm";
                    break;
                case "100E+3":
                    THR_Cbx_RANGE.Text = "100k ohm";
                    break;
                case "10E+3":
                    THR_Cbx_RANGE.Text = "10k ohm";
                    break;
                case "1000E+0":
                    THR_Cbx_RANGE.Text = "1000 ohm";
                    break;
                case "100E+0":
                    THR_Cbx_RANGE.Text = "100 ohm";
                    break;
                case "10E+0":
                    THR_Cbx_RANGE.Text = "10 ohm";
                    break;
                case "1000E-3":
                    THR_Cbx_RANGE.Text = "1000m ohm";
                    break;
                case "100E-3":
                    THR_Cbx_RANGE.Text = "100m ohm";
                    break;
                case "10E-3":
                    THR_Cbx_RANGE.Text = "10m ohm";
                    break;
                case "1000E-6":
                    THR_Cbx_RANGE.Text = "1000u ohm";
                    break;
            }

            //SPEED
            THR_Cbx_SPEED.Text = Properties.Settings.Default.Thermistor_SPEED;

            //AVERAGE状態
            if(Properties.Settings.Default.Thermistor_AVERAGE_STATE == true)
            {
                // Same true-to-"ON", false-to-"OFF" mapping as STATE, against the AVERAGE STATE
                // box's two items.
                THR_Cbx_AVERAGE_STATE.Text = "ON";
            }
            else
            {
                THR_Cbx_AVERAGE_STATE.Text = "OFF";
            }

            //AVERAGE値
            THR_Num_AVERAGE_VALUE.Value = Properties.Settings.Default.Thermistor_AVERAGE_VALUE;
        }


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// サーミスタフォーム設定保存メソッド
        /// </summary>
        /// 
        /// -------------------------------------------------------------------------------------------
        private void Thermistor_Save_Setting()
        {
            //状態
            if (THR_Cbx_STATE.Text == "ON")
            {
                // Only the exact text "ON" stores true; "OFF", and an empty text when nothing is
                // selected, both store false.
                Properties.Settings.Default.Thermistor_STATE = true;
            }
            else
            {
                Properties.Settings.Default.Thermistor_STATE = false;
            }

            //TERMのユニット
            Properties.Settings.Default.Thermistor_TERM_UNIT = THR_Cbx_TERM_UNIT.Text.Replace("UNIT", "");

            //TERM A
            Properties.Settings.Default.Thermistor_TERM_A = (int)THR_Num_TERM_A.Value;

            //TERM B
            Properties.Settings.Default.Thermistor_TERM_B = (int)THR_Num_TERM_B.Value;

            //R25
            switch (THR_Cbx_R25.Text)
            {
                // The number is cast to int and the exponent for the chosen unit is appended, e.g.
                // 10 with "k ohm" gives "10E+3". Loading splits this string back at its last three
                // characters, so the suffix must stay three characters long.
                case "ohm":
                    Properties.Settings.Default.Thermistor_R25 = ((int)THR_Num_R25.Value).ToString() + "E+0";
                    break;
                case "k ohm":
                    Properties.Settings.Default.Thermistor_R25 = ((int)THR_Num_R25.Value).ToString() + "E+3";
                    break;
                // With nothing selected the text is empty, and the value is stored as ohms, the
                // same fallback that loading uses.
                default:
                    Properties.Settings.Default.Thermistor_R25 = ((int)THR_Num_R25.Value).ToString() + "E+0";
                    break;
            }

            //B
            Properties.Settings.Default.Thermistor_B = (int)THR_Num_B.Value;

            //RANGE
            Properties.Settings.Default.Thermistor_RANGE = THR_Cbx_RANGE.Text;
        
            // The line above first stores the raw item text; this switch then overwrites it with
            // the exponent form, e.g. "100k ohm" becomes "100E+3". If the text matches none of the
            // cases, such as when nothing is selected, the raw text is what gets saved. Loading
            // uses the same table in reverse, so both lists must change together.
            switch (THR_Cbx_RANGE.Text)
            {
                case "AUTO":
                    Properties.Settings.Default.Thermistor_RANGE = "AUTO";
                    break;
                case "1000M ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "1000E+6";
                    break;
                case "100M ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "100E+6";
                    break;
                case "10M ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "10E+6";
                    break;
                case "1000k ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "1000E+3";
                    break;
                case "100k ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "100E+3";
                    break;
                case "10k ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "10E+3";
                    break;
                case "1000 ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "1000E+0";
                    break;
                case "100 ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "100E+0";
                    break;
                case "10 ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "10E+0";
                    break;
                case "1000m ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "1000E-3";
                    break;
                case "100m ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "100E-3";
                    break;
                case "10m ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "10E-3";
                    break;
                case "1000u ohm":
                    Properties.Settings.Default.Thermistor_RANGE = "1000E-6";
                    break;
            }

            //SPEED
            Properties.Settings.Default.Thermistor_SPEED = THR_Cbx_SPEED.Text;

            //AVERAGE状態
            if (THR_Cbx_AVERAGE_STATE.Text == "ON")
            {
                // As with STATE, anything other than the exact text "ON" stores false.
                Properties.Settings.Default.Thermistor_AVERAGE_STATE = true;
            }
            else
            {
                Properties.Settings.Default.Thermistor_AVERAGE_STATE = false;
            }
           
            //AVERAGE値
            Properties.Settings.Default.Thermistor_AVERAGE_VALUE = (int)THR_Num_AVERAGE_VALUE.Value;

            //設定を保存する
            Properties.Settings.Default.Save();
        }


        /// -------------------------------------------------------------------------------------------
        /// 
        /// <summary>
        /// サーミスタフォーム閉じたときのイベント処理
        /// </summary>
        /// 
        /// <param name="sender">object   (in) 送信元オブジェクト</param>
        /// <param name="e">     FormClosingEventArgs (in) FormClosingEventArgs</param>
        /// 
        /// -------------------------------------------------------------------------------------------
        private void Form_Thermistor_FormClosing(object sender, FormClosingEventArgs e)
        {
            //サーミスタフォーム設定保存メソッド
            Thermistor_Save_Setting();

            //サーミスタボタン更新メソッド
            form_main.TCR_Btn_Thermistor_Refresh();
        }
    }
}

/*
 * Drives the settings tab. The ATC handlers each send one :ATC command for the control that
 * changed, copy some values into the selected channel's grid row, and reload that channel through
 * Load_Channel_Setting. The save and load buttons write and replay a .pnl text file that both
 * sides read by fixed position: a three-line header, a "-----"-delimited block of TCR/ATC trigger
 * controls, then per channel a ":CH n" line followed by set commands built from the instrument's
 * query replies. All of it shares Loading_flg, Setting_Selected_CH and comm, whose RcvMsg holds
 * the reply to the last SendQueryMsg.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RM3546Application.Properties;
using System.IO.Compression;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        #region Setting
        /// <summary>
        /// Setting a control from code also raises this event, so nothing is sent while Loading_flg
        /// is set. Every handler in this region follows the same order: send the new value built
        /// from the control's text, optionally update the grid, then reload the selected channel
        /// with Load_Channel_Setting(…, true).
        /// </summary>
        private void Setting_Cbx_ATC_CONTACTIMPRV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Contact impedance
            comm.SendMsg($":ATC:CIMP {Setting_Cbx_ATC_CONTACTIMPRV.Text}");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// The combo text is sent unchanged as the :ATC:CONT argument, so its items have to be
        /// values the instrument accepts.
        /// </summary>
        private void Setting_Cbx_ATC_CONTACTCHECK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Contact check
            comm.SendMsg($":ATC:CONT {Setting_Cbx_ATC_CONTACTCHECK.Text}");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }
        private void Setting_Cbx_ATC_MEASCURRENT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Meas current
            comm.SendMsg($":ATC:CURR {Setting_Cbx_ATC_MEASCURRENT.Text}");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        private void Setting_Cbx_ATC_PURERESISTANCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Pure resistance
            comm.SendMsg($":ATC:PR:STAT {Setting_Cbx_ATC_PURERESISTANCE.Text}");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// Only this handler translates its text before sending; the others pass the combo text
        /// straight through.
        /// </summary>
        private void Setting_Cbx_ATC_RANGE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Range
            string range_selected = Setting_Cbx_ATC_RANGE.Text;

            // "AUTO" turns autoranging on instead of sending a value; any other entry goes through
            // Convert_Range_String_to_Exp before it is sent with :ATC:RANG.
            if (range_selected == "AUTO")
                comm.SendMsg(":ATC:RANG:AUTO ON");
            else
                comm.SendMsg($":ATC:RANG {Convert_Range_String_to_Exp(range_selected)}");

            // Grid rows are zero-based while channels start at 1, so channel 1 is row 0. The RANGE
            // column is updated only when that row's ENABLE cell reads STR_ON.
            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                Setting_Dgv_Set_Value(Setting_Selected_CH, (int)SETTING_ATC_COLUMN.RANGE, Setting_Cbx_ATC_RANGE.Text);
            }

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        private void Setting_Cbx_ATC_AVERAGE_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Average state
            comm.SendMsg($":ATC:AVER:STAT {Setting_Cbx_ATC_AVERAGE_STATE.Text}");

            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                // The grid's average column shows the count when averaging is on and STR_OFF when
                // it is off. Switching it on therefore copies the current value of
                // Setting_Num_ATC_AVERAGE_VALUE into the cell.
                if (Setting_Cbx_ATC_AVERAGE_STATE.Text == STR_ON)
                {
                    Setting_Dgv_Set_Value(Setting_Selected_CH, COLUMN_SETTING_ATC_AVERAGE, Setting_Num_ATC_AVERAGE_VALUE.Value.ToString());
                }
                else
                {
                    Setting_Dgv_Set_Value(Setting_Selected_CH, COLUMN_SETTING_ATC_AVERAGE, STR_OFF);
                }
            }

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// The count is sent even while averaging is off. The same state check as in the state
        /// handler decides the grid text, so in that case the cell keeps STR_OFF.
        /// </summary>
        private void Setting_Num_ATC_AVERAGE_VALUE_ValueChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Average value
            comm.SendMsg($":ATC:AVER:COUN {Setting_Num_ATC_AVERAGE_VALUE.Value.ToString()}");

            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                if (Setting_Cbx_ATC_AVERAGE_STATE.Text == STR_ON)
                {
                    Setting_Dgv_Set_Value(Setting_Selected_CH, COLUMN_SETTING_ATC_AVERAGE, Setting_Num_ATC_AVERAGE_VALUE.Value.ToString());
                }
                else
                {
                    Setting_Dgv_Set_Value(Setting_Selected_CH, COLUMN_SETTING_ATC_AVERAGE, STR_OFF);
                }
            }

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        private void Setting_Cbx_ATC_AOVC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // AOVC
            comm.SendMsg($":ATC:AOVC {Setting_Cbx_ATC_AOVC.Text}");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// The speed text is sent as the :ATC:RATE argument and copied into the RATE column of an
        /// enabled row.
        /// </summary>
        private void Setting_Cbx_ATC_SPEED_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Speed
            comm.SendMsg($":ATC:RATE {Setting_Cbx_ATC_SPEED.Text}");

            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                Setting_Dgv_Set_Value(Setting_Selected_CH, (int)SETTING_ATC_COLUMN.RATE, Setting_Cbx_ATC_SPEED.Text);
            }

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// Only the text "PRESET" turns automatic delay on; every other choice sends :ATC:DEL:AUTO
        /// OFF.
        /// </summary>
        private void Setting_Cbx_ATC_DELAY_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Delay state
            if (Setting_Cbx_ATC_DELAY_STATE.Text == "PRESET")
                comm.SendMsg(":ATC:DEL:AUTO ON");
            else
                comm.SendMsg(":ATC:DEL:AUTO OFF");

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        /// <summary>
        /// The numeric value is scaled by 0.001 and formatted with the invariant culture, so the
        /// decimal separator is a dot on any PC locale. For example, 500 becomes ":ATC:DEL 0.5".
        /// </summary>
        private void Setting_Num_ATC_DELAY_VALUE_ValueChanged(object sender, EventArgs e)
        {
            // ignore while loading
            if (Loading_flg) return;

            // Delay value
            comm.SendMsg(":ATC:DEL " + ((double)Setting_Num_ATC_DELAY_VALUE.Value * 0.001).ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Reload
            Load_Channel_Setting(Setting_Selected_CH, true);
        }
        #endregion

        #region Save&Load

        /// <summary>
        /// Builds a .pnl file from the trigger controls and from replies the instrument gives to
        /// queries. save_success decides in finally which message appears. A thrown exception shows
        /// its own text and then the failure message. Leaving the dialog or choosing another
        /// extension returns before try, so no result message appears.
        /// </summary>
        private void Setting_Btn_Save_Click(object sender, EventArgs e)
        {

            bool flg_all = false;
            // The channel is captured once here, then used for the file name, the header, the
            // single-channel block and restoring the instrument's channel.
            int selected_ch = Setting_Selected_CH;
            bool save_success = false;

            if (Setting_Rbtn_Save_all.Checked) flg_all = true;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "C:/";
            saveFileDialog.Title = Resources.Format_Save_Saveas;
            saveFileDialog.Filter = Resources.Format_Save_Filter_PNL;
            saveFileDialog.DefaultExt = "pnl";
            // Suggested names follow one pattern: for example, channel 3 on RM3546 gives
            // "CH03_RM3546_" plus a yyMMdd_HHmmss timestamp, and all-channel saves start with
            // "ALL_". Every model other than RM3546 is labelled RM3545A.
            if (flg_all)
            {
                switch (EQUIPMENT_MODEL)
                {
                    case MODEL.RM3546:
                        saveFileDialog.FileName = "ALL_RM3546_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                        break;
                    default:
                        saveFileDialog.FileName = "ALL_RM3545A_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                        break;
                }
            }
            else
            {
                switch (EQUIPMENT_MODEL)
                {
                    case MODEL.RM3546:
                        saveFileDialog.FileName = "CH" + selected_ch.ToString("D2") + "_RM3546_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                        break;
                    default:
                        saveFileDialog.FileName = "CH" + selected_ch.ToString("D2") + "_RM3545A_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                        break;
                }
            }      

            saveFileDialog.AddExtension = true;

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // Lowercasing first lets ".PNL" pass; any other extension is rejected before anything
            // is written.
            if (!saveFileDialog.FileName.ToLower().EndsWith(".pnl"))
            {
                MessageBox.Show(new Form() { TopMost = true },Resources.Msg_Save_Invalid + "\r\n" + Resources.Msg_Save_Invalid_PNL);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Writing an empty string creates the file or truncates an existing one, so every
                // later AppendAllText builds on an empty file.
                System.IO.File.WriteAllText(saveFileDialog.FileName, "", Encoding.Default);

                // Write header
                if (flg_all)
                {
                    Write_PNL_Header(saveFileDialog.FileName);
                }
                else
                {
                    Write_PNL_Header(saveFileDialog.FileName, selected_ch);
                }

                // Write Setting
                System.IO.File.AppendAllText(saveFileDialog.FileName, "-----", Encoding.Default);
                System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                // TCR
                switch (EQUIPMENT_MODEL)
                {
                    // On RM3546 the block holds eight lines: TCR trigger code (0 timer, 1 Enter, 2
                    // external), TCR timer, measurement count, dispersion limit and range limit,
                    // then ATC trigger code, timer and count. Setting_Btn_Load_Click reads these
                    // by index, so order and count must stay in step with it. If no trigger radio
                    // button is checked, the code line is left empty.
                    case MODEL.RM3546:
                        if (TCR_Rbtn_Trigger_Timer.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "0", Encoding.Default);
                        }
                        else if (TCR_Rbtn_Trigger_Enter.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "1", Encoding.Default);
                        }
                        else if (TCR_Rbtn_Trigger_External.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "2", Encoding.Default);
                        }
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, TCR_Num_Timer.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, TCR_Num_MeasNum.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, TCR_Num_JudgePara_Dispersion.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, TCR_Num_JudgePara_Range.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        if (ATC_Rbtn_Trigger_Timer.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "0", Encoding.Default);
                        }
                        else if (ATC_Rbtn_Trigger_Enter.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "1", Encoding.Default);
                        }
                        else if (ATC_Rbtn_Trigger_External.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "2", Encoding.Default);
                        }
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, ATC_Num_Timer.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, ATC_Num_MeasNum.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        break;
                    // Every model other than RM3546 writes only the three ATC values, at the
                    // positions the loader uses for its non-RM3546 case.
                    default:
                        if (ATC_Rbtn_Trigger_Timer.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "0", Encoding.Default);
                        }
                        else if (ATC_Rbtn_Trigger_Enter.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "1", Encoding.Default);
                        }
                        else if (ATC_Rbtn_Trigger_External.Checked)
                        {
                            System.IO.File.AppendAllText(saveFileDialog.FileName, "2", Encoding.Default);
                        }
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, ATC_Num_Timer.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, ATC_Num_MeasNum.Value.ToString(), Encoding.Default);
                        System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        break;
                }
                
                System.IO.File.AppendAllText(saveFileDialog.FileName, "-----", Encoding.Default);
                System.IO.File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                if (flg_all)
                {
                    // Each Save_CH_Setting call switches the instrument to that channel. After the
                    // loop, the instrument is sent back to the channel that was selected when
                    // saving began.
                    for (int i = 1; i <= CHANNEL_MAX; i++)
                    {
                        Save_CH_Setting(saveFileDialog.FileName, i);
                    }
                    comm.SendMsg(":CH " + selected_ch.ToString());
                }
                else
                {
                    Save_CH_Setting(saveFileDialog.FileName, selected_ch);
                }

                // The closing separator has no line break; the loader drops the file's last line
                // as this terminator.
                System.IO.File.AppendAllText(saveFileDialog.FileName, "-----", Encoding.Default);

                // Reached only after every write and query above completed without an exception.
                save_success = true;

                return;
            }
            catch (Exception err )
            {
                MessageBox.Show(err.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                if (save_success)
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Complete);
                }
                else
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Fail);
                }
            }

        }

        private void Write_PNL_Header(string fileName, int channel = 0)
        {
            System.IO.File.AppendAllText(fileName, STR_APP_NAME, Encoding.Default);
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);
            System.IO.File.AppendAllText(fileName, Main_Lab_IDN.Text, Encoding.Default);
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);
            if (channel > 0)
            {
                System.IO.File.AppendAllText(fileName, "CH" + channel.ToString("D2"), Encoding.Default);
            }
            else
            {
                System.IO.File.AppendAllText(fileName, "ALL", Encoding.Default);
            }
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);
        }

        /// <summary>
        /// Writes one channel block: a ":CH n" line, its :CH:STAT line, then one set command per
        /// query. The :CH switch is sent before the queries, which carry no channel argument.
        /// </summary>
        private void Save_CH_Setting(string fileName, int ch)
        {
            string str_ch = ch.ToString();

            // Switch CH
            comm.SendMsg($":CH {str_ch}");
            System.IO.File.AppendAllText(fileName, ":CH " + str_ch, Encoding.Default);
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);

            // CH State
            comm.SendQueryMsg($":CH:STAT? {str_ch}");
            // State is stored as ":CH:STAT <reply>,<n>"; for example, reply ON for channel 2 gives
            // ":CH:STAT ON,2". The loader keeps everything up to the first comma and replaces the
            // number to target another channel.
            System.IO.File.AppendAllText(fileName, ":CH:STAT " + comm.RcvMsg + "," + str_ch, Encoding.Default);
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);


            // Without braces, this condition governs only the next call, so the ":ATC:TCOR:STAT"
            // line is written for RM3546 alone. The common queries that follow are written for
            // every model.
            if (EQUIPMENT_MODEL == MODEL.RM3546)

            // ATC TCR
            Write_Setting_Command(fileName, ":ATC:TCOR:STAT?");

            Write_Setting_Command(fileName, ":TERM?");
            Write_Setting_Command(fileName, ":SAMP:RATE?");
            Write_Setting_Command(fileName, ":RES:RANG?");
            Write_Setting_Command(fileName, ":RES:RANG:AUTO?");
            Write_Setting_Command(fileName, ":CALC:TCOR:STAT?");
            Write_Setting_Command(fileName, ":CALC:TCOR:PAR?");
            Write_Setting_Command(fileName, ":CALC:TCON:DELT:STAT?");
            Write_Setting_Command(fileName, ":CALC:TCON:DELT:PAR?");
            Write_Setting_Command(fileName, ":TRIG:DEL:AUTO?");
            Write_Setting_Command(fileName, ":TRIG:DEL?");
            Write_Setting_Command(fileName, ":RES:AOVC?");
            Write_Setting_Command(fileName, ":CALC:AVER:STAT?");
            Write_Setting_Command(fileName, ":CALC:AVER:COUN?");
            Write_Setting_Command(fileName, ":HOLD:AUTO?");
            Write_Setting_Command(fileName, ":CALC:SCAL:STAT?");
            Write_Setting_Command(fileName, ":CALC:SCAL:PARA?");
            Write_Setting_Command(fileName, ":CALC:SCAL:PARB?");
            Write_Setting_Command(fileName, ":CALC:SCAL:UNIT?");
            Write_Setting_Command(fileName, ":RES:PR:STAT?");
            Write_Setting_Command(fileName, ":RES:CURR?");
            Write_Setting_Command(fileName, ":RES:DIG?");
            Write_Setting_Command(fileName, ":RES:ERR:CURR?");
            Write_Setting_Command(fileName, ":RES:CONT?");
            Write_Setting_Command(fileName, ":RES:CIMP?");
            Write_Setting_Command(fileName, ":RES:PREC?");
            // ATC 測定系
            if (EQUIPMENT_MODEL == MODEL.RM3546)
            {
                // These ATC lines come after the common ones and exist only in RM3546 blocks, so
                // block length differs by model; the loader finds channels by ":CH n" markers, not
                // by counting lines.
                Write_Setting_Command(fileName, ":ATC:TCOR:PAR?");
                Write_Setting_Command(fileName, ":ATC:TCON:DELT:PAR?");
                Write_Setting_Command(fileName, ":ATC:TERM?");
                Write_Setting_Command(fileName, ":ATC:RATE?");
                Write_Setting_Command(fileName, ":ATC:RANG?");
                Write_Setting_Command(fileName, ":ATC:RANG:AUTO?");
                Write_Setting_Command(fileName, ":ATC:DEL:AUTO?");
                Write_Setting_Command(fileName, ":ATC:DEL?");
                Write_Setting_Command(fileName, ":ATC:AOVC?");
                Write_Setting_Command(fileName, ":ATC:AVER:STAT?");
                Write_Setting_Command(fileName, ":ATC:AVER:COUN?");

                Write_Setting_Command(fileName, ":ATC:PR:STAT?");
                Write_Setting_Command(fileName, ":ATC:CURR?");
                Write_Setting_Command(fileName, ":ATC:CONT?");
                Write_Setting_Command(fileName, ":ATC:CIMP?");
            }

        }
        /// <summary>
        /// Turns a query into a replayable set command by replacing '?' with a space and appending
        /// the reply. For example, ":CALC:AVER:STAT?" answered with ON becomes ":CALC:AVER:STAT
        /// ON". The loader sends these lines back verbatim in file order.
        /// </summary>
        private void Write_Setting_Command(string fileName, string query)
        {
            comm.SendQueryMsg(query);
            System.IO.File.AppendAllText(fileName, query.Replace("?", " ") + comm.RcvMsg, Encoding.Default);
            System.IO.File.AppendAllText(fileName, "\r\n", Encoding.Default);
        }

        /// <summary>
        /// Reads a .pnl written by Setting_Btn_Save_Click and checks its header and model. It asks
        /// for confirmation according to load mode and file type, restores the trigger controls,
        /// then replays the stored commands. canceled silences the finally message when the user
        /// declines or the model does not match. Other returns inside try, such as a wrong first
        /// line, show the invalid-file message followed by the failure message.
        /// </summary>
        private void Setting_Btn_Load_Click(object sender, EventArgs e)
        {
            bool flg_all = false;
            string loaded_CH_str = "CH" + Setting_Selected_CH.ToString("D2");
            int loaded_ch = Setting_Selected_CH;
            string typeSetting = "";
            string fileName = "";
            bool load_success = false;
            bool canceled = false;

            if (Setting_Rbtn_Load_all.Checked) flg_all = true;

            OpenFileDialog openfiledialog = new OpenFileDialog();
            openfiledialog.InitialDirectory = @"C:/";
            openfiledialog.Title = Resources.Format_Load_Browse;
            openfiledialog.Filter = Resources.Format_Save_Filter_PNL;
            openfiledialog.DefaultExt = "pnl";
            // The dialog result is not checked. Cancelling leaves FileNames empty, and the next
            // test returns on that.
            openfiledialog.ShowDialog();

            if (openfiledialog.FileNames.Length == 0)
                return;

            if (openfiledialog.FileNames.Length != 1)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Load_OnlyOne);
                return;
            }
            // At most one name reaches this loop, which only checks the extension and keeps the
            // name.
            foreach (string strLoadFile in openfiledialog.FileNames)
            {
                if (!strLoadFile.ToLower().EndsWith(".pnl"))
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Invalid + "\r\n" + Resources.Msg_Load_Select_PNL);
                    return;
                }
                else
                {
                    fileName = strLoadFile;
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Every index used below assumes the layout Setting_Btn_Save_Click writes. A
                // shorter file throws IndexOutOfRangeException, which the catch reports.
                string[] lines = System.IO.File.ReadAllLines(fileName);

                if (lines[0] != STR_APP_NAME)
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Invalid + "\r\n" + Resources.Msg_Load_Select_PNL);
                    return;
                }

                MODEL LOAD_MODEL;

                // The model comes from the saved IDN line, and "RM3546" is tested first; an IDN
                // containing neither name is refused.
                if (lines[1].Contains("RM3546"))
                {
                    LOAD_MODEL = MODEL.RM3546;
                }
                else if (lines[1].Contains("RM3545A-2"))
                {
                    LOAD_MODEL = MODEL.RM3545A_2;
                }
                else
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Invalid + "\r\n" + Resources.Msg_Load_Select_PNL);
                    return;
                }

                // Only RM3546 versus the other models is compared, so an RM3545A-2 file loads on
                // any equipment that is not RM3546.
                if (
                    (EQUIPMENT_MODEL == MODEL.RM3546 && LOAD_MODEL != MODEL.RM3546)
                    ||
                    (EQUIPMENT_MODEL != MODEL.RM3546 && LOAD_MODEL == MODEL.RM3546)
                    )
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Load_Invalid_Model + "\r\n\r\n" + "File : " + (LOAD_MODEL == MODEL.RM3546 ? "RM3546" : "RM3545A")
                    + "\r\n" + "Equipment : " + (EQUIPMENT_MODEL == MODEL.RM3546 ? "RM3546" : "RM3545A") );
                    canceled = true;
                    return;
                }

                // Holds "ALL" or a channel tag such as "CH03". Together with the all/one radio
                // button, it selects one of the four branches below, each with its own
                // confirmation text.
                typeSetting = lines[2];

                // Confirm
                string comfirmMsg = "";
                if ((!flg_all) && (typeSetting != "ALL"))
                {
                    comfirmMsg = string.Format(Resources.Msg_Load_Type_1, typeSetting, loaded_CH_str);

                    if (MessageBox.Show(new Form() { TopMost = true }, comfirmMsg, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        canceled = true;
                        return;
                    }
                }
                else if ((!flg_all) && (typeSetting == "ALL"))
                {
                    comfirmMsg = string.Format(Resources.Msg_Load_Type_2_1 + "\r\n" + Resources.Msg_Load_Type_2_2, loaded_CH_str);

                    if (MessageBox.Show(new Form() { TopMost = true }, comfirmMsg, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        canceled = true;
                        return;
                    }
                }
                else if ((flg_all) && (typeSetting != "ALL"))
                {
                    comfirmMsg = string.Format(Resources.Msg_Load_Type_3_1 + "\r\n" + Resources.Msg_Load_Type_3_2, typeSetting);

                    if (MessageBox.Show(new Form() { TopMost = true }, comfirmMsg, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        canceled = true;
                        return;
                    }
                }
                else if ((flg_all) && (typeSetting == "ALL"))
                {
                    comfirmMsg = string.Format(Resources.Msg_Load_Type_4);

                    if (MessageBox.Show(new Form() { TopMost = true }, comfirmMsg, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        canceled = true;
                        return;
                    }
                }

                // Load Internal ATC setting

                int settingStartLine;
                // TCR
                if (LOAD_MODEL == MODEL.RM3546)
                {
                    // Indexes mirror the saved layout. A trigger code other than 0, 1 or 2 leaves
                    // the radio buttons as they were. decimal.Parse uses the current culture and
                    // throws on unreadable text. Assigning a NumericUpDown a value outside its
                    // Minimum/Maximum throws ArgumentOutOfRangeException. Either exception ends in
                    // the catch.
                    if (lines[4] == "0")
                    {
                        TCR_Rbtn_Trigger_Timer.Checked = true;
                    }
                    else if (lines[4] == "1")
                    {
                        TCR_Rbtn_Trigger_Enter.Checked = true;
                    }
                    else if (lines[4] == "2")
                    {
                        TCR_Rbtn_Trigger_External.Checked = true;
                    }
                    TCR_Num_Timer.Value = decimal.Parse(lines[5]);
                    TCR_Num_MeasNum.Value = decimal.Parse(lines[6]);
                    TCR_Num_JudgePara_Dispersion.Value = decimal.Parse(lines[7]);
                    TCR_Num_JudgePara_Range.Value = decimal.Parse(lines[8]);
                    if (lines[9] == "0")
                    {
                        ATC_Rbtn_Trigger_Timer.Checked = true;
                    }
                    else if (lines[9] == "1")
                    {
                        ATC_Rbtn_Trigger_Enter.Checked = true;
                    }
                    else if (lines[9] == "2")
                    {
                        ATC_Rbtn_Trigger_External.Checked = true;
                    }
                    ATC_Num_Timer.Value = decimal.Parse(lines[10]);
                    ATC_Num_MeasNum.Value = decimal.Parse(lines[11]);
                    // 13 = three header lines + separator + eight values + separator.
                    settingStartLine = 13;
                }
                else
                {
                    if (lines[4] == "0")
                    {
                        ATC_Rbtn_Trigger_Timer.Checked = true;
                    }
                    else if (lines[4] == "1")
                    {
                        ATC_Rbtn_Trigger_Enter.Checked = true;
                    }
                    else if (lines[4] == "2")
                    {
                        ATC_Rbtn_Trigger_External.Checked = true;
                    }
                    ATC_Num_Timer.Value = decimal.Parse(lines[5]);
                    ATC_Num_MeasNum.Value = decimal.Parse(lines[6]);
                    // 8 = three header lines + separator + three values + separator.
                    settingStartLine = 8;
                }

                string[] ch_settings = new string[lines.Length - settingStartLine -1];
                Array.Copy(lines, settingStartLine, ch_settings, 0, lines.Length - settingStartLine - 1);

                // Reading *ESR? also clears the standard event status register (IEEE 488.2), so
                // the check at the end sees only events raised during this replay.
                comm.SendQueryMsg("*ESR?");

                // A single-channel file goes into the selected channel. The loop starts at 1 to
                // skip the file's ":CH n" line, so no channel switch is sent here.
                if ((!flg_all) && (typeSetting != "ALL"))
                {
                    for (int i = 1; i < ch_settings.Length; i++)
                    {
                        if (ch_settings[i].StartsWith(":CH:STAT "))
                        {
                            // For example, ":CH:STAT ON,3" loaded into channel 5 becomes ":CH:STAT
                            // ON,5".
                            ch_settings[i] = ch_settings[i].Substring(0, ch_settings[i].IndexOf(',') + 1) + loaded_ch.ToString();
                        }
                        comm.SendMsg(ch_settings[i]);

                        // 5回に1回*OPC?でスレーブ機に処理を行わせながら送信完了信号を取る
                        if (i % 5 == 0)
                            comm.SendQueryMsg("*OPC?");
                    }

                    Setting_Dgv_Set_Row_Value(loaded_ch, false);
                }
                else if ((!flg_all) && (typeSetting == "ALL"))
                {
                    // Takes one channel out of an ALL file. Lines after the exact marker ":CH n"
                    // are sent until ":CH n+1" is reached; numbers are unpadded, as
                    // Save_CH_Setting writes them. The marker itself is skipped. For the last
                    // channel there is no next marker, so sending runs to the end. The *OPC?
                    // cadence follows the absolute index i, not the count of lines sent.
                    bool processing = false;
                    for (int i = 0; i < ch_settings.Length; i++)
                    {
                        if (ch_settings[i] == ":CH "+loaded_ch)
                        {
                            processing = true;
                            continue;
                        }
                        else if (ch_settings[i] == ":CH " + (loaded_ch + 1))
                        {
                            break;
                        }
                        if (processing)
                        {
                            comm.SendMsg(ch_settings[i]);

                            // 5回に1回*OPC?でスレーブ機に処理を行わせながら送信完了信号を取る
                            if (i % 5 == 0)
                                comm.SendQueryMsg("*OPC?");
                        }
                    }
                    Setting_Dgv_Set_Row_Value(loaded_ch, false);
                }
                else if ((flg_all) && (typeSetting != "ALL"))
                {
                    // Applies one channel's block to every channel by sending ":CH ch" before each
                    // pass. ch_settings is rewritten in place, but the prefix up to the first
                    // comma is kept, so each pass puts its own channel number into the :CH:STAT
                    // line.
                    for (int ch = 1; ch <= CHANNEL_MAX; ch++)
                    {
                        comm.SendMsg(":CH " + ch.ToString());

                        for (int i = 1; i < ch_settings.Length; i++)
                        {
                            if (ch_settings[i].StartsWith(":CH:STAT "))
                            {
                                ch_settings[i] = ch_settings[i].Substring(0, ch_settings[i].IndexOf(',') + 1) + ch.ToString();
                            }
                            comm.SendMsg(ch_settings[i]);

                            // 5回に1回*OPC?でスレーブ機に処理を行わせながら送信完了信号を取る
                            if (i % 5 == 0)
                                comm.SendQueryMsg("*OPC?");
                        }

                        Setting_Dgv_Set_Row_Value(ch, false);
                    }

                }
                else if ((flg_all) && (typeSetting == "ALL"))
                {
                    // Sends every line from 0 on, including the ":CH n" markers, so each block
                    // lands on the channel it was saved from.
                    for (int i = 0; i < ch_settings.Length; i++)
                    {
                        comm.SendMsg(ch_settings[i]);

                        // 5回に1回*OPC?でスレーブ機に処理を行わせながら送信完了信号を取る
                        if (i % 5 == 0)
                            comm.SendQueryMsg("*OPC?");
                    }

                    for (int ch = 1; ch <= CHANNEL_MAX; ch++)
                    {
                        Setting_Dgv_Set_Row_Value(ch, true);
                    }
                }

                // After the replay, the panel is refreshed from the instrument for the selected
                // channel, and the group boxes follow the ATC set state combo.
                Load_Channel_Setting(Setting_Selected_CH, true);

                // InternalATC
                Setting_Switch_Gbx_Visible(Setting_Cbx_ATC_ATCSET_STATE.Text);

                // A reply of "0" means no event bit was set during the replay. Any other reply
                // counts as a failure even though every command was sent.
                comm.SendQueryMsg("*ESR?");
                if (comm.RcvMsg == "0")
                {
                    load_success = true;
                }

                return;
            }
            catch (Exception err )
            {
                MessageBox.Show(err.Message);
                return;
            }
            finally
            {
                // load_success is checked before canceled, so a completed load always shows the
                // completion message.
                Cursor.Current = Cursors.Default;

                if (load_success)
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Load_Complete);
                }
                else if (canceled)
                {
                    // Do nothing
                }
                else
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Load_Fail);
                }
            }
        }
        #endregion
    }
}

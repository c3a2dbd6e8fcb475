/*
 * Runs the resistance-meter measurement screen over a Communication link and coordinates setup,
 * measurement runs and their cleanup. The constructor reads the instrument identity and forces
 * header, wiring and scan settings. It then allocates the per-channel state and builds the
 * Setting, TCR and A-TC grids and charts. A run starts in Btn_Start_Click, which checks the
 * trigger source, calls Prepare_Start, and then loops by trigger type through Trigger and
 * Check_Next_MEAS until Prepare_End restores the instrument and the tabs. Stopping works through
 * Abort_flg, which Btn_Stop_Click sets and IsAbort polls while it pumps window messages. Helper
 * methods at the end pick powers-of-1000 scale factors, unit labels and chart axis steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using RM3546Application.Properties;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// When com is null the constructor calls Skip_Process and returns early. In that case
        /// CH_TCR_Meas, the backup arrays and every preParameter, channelParameter and
        /// thermistorParameter array below stay unallocated, and Loading_flg is never cleared.
        /// </summary>
        public Form_Main(Form_Interface form, Communication com)
        {
            // Loading_flg stays true for the whole constructor and is cleared only on its last
            // line, once every grid, chart and event hookup below is in place.
            this.Loading_flg = true;
            this.form_interface = form;
            this.comm = com;
            this.Start_flg = false;
            this.Measuring_flg = false;
            this.Abort_flg = false;
            this.Setting_toolTip_show_flg = false;
            this.Process_toolTip_flg = false;
            this.TCR_toolTip_show_flg = false;
            this.ATC_toolTip_show_flg = false;

            this.InitializeComponent();

            this.Size = new System.Drawing.Size(1024, 768);
            this.WindowState = FormWindowState.Maximized;
            this.sw = new Stopwatch();

            // Measurement_Parameter_Load runs before the null check, so it runs even when no
            // communication object is supplied.
            Measurement_Parameter_Load();

            if (this.comm == null)
            {
                Skip_Process();

                return;
            }
            this.comm.Set_Form(this);

            // The thermistor state is written back as false and saved on every start with an
            // instrument. The thermistor button is then hidden and refreshed to match.
            Settings.Default.Thermistor_STATE = false;
            Settings.Default.Save();
            
            this.TCR_Btn_Thermistor.Visible = false;
            TCR_Btn_Thermistor_Refresh();

            // Each per-channel array has CHANNEL_MAX entries and is indexed with channel - 1. The
            // loops in Prepare_Start and Prepare_End run ch from 1 to CHANNEL_MAX and read entry
            // ch - 1.
            this.CH_TCR_Meas = new bool[CHANNEL_MAX];
            this.CH_ATC_Meas = new bool[CHANNEL_MAX];
            this.Pure_Resistance_State_Backup = new bool[CHANNEL_MAX];
            this.ATC_Pure_Resistance_State_Backup = new bool[CHANNEL_MAX];
            this.Delta_T_State_Backup = new bool[CHANNEL_MAX];

            // The *IDN? reply is shown as-is in the label. EQUIPMENT_MODEL is changed only when
            // the reply contains "RM3545A-2"; otherwise it keeps the value it already had.
            // Process_By_Model therefore runs with the detected or the existing model.
            this.comm.SendQueryMsg("*IDN?");
            this.Main_Lab_IDN.Text = this.comm.RcvMsg;
            if (this.comm.RcvMsg.Contains("RM3545A-2"))
            {
                this.EQUIPMENT_MODEL = MODEL.RM3545A_2;
            }

            Process_By_Model();

            // info collects one line for each setting that gets corrected, and the message box
            // appears only if at least one changed. For example, with headers on and 2-wire set,
            // it lists the HEADER and WIRE lines and skips SCAN MODE.
            string info = RM3546Application.Properties.Resources.Msg_Setting_Change + "\r\n";
            bool setting_change = false;
            // Channel 1 is selected before the header, wire and scan queries, so those queries and
            // corrections are sent with channel 1 active.
            this.comm.SendMsg(":CH 1");
            // Later code compares replies to exact text such as STR_OFF, "W4", "1", "IMMEDIATE"
            // and "EXTERNAL". Those checks depend on the instrument's header output being off,
            // which this step enforces.
            this.comm.SendQueryMsg(":SYST:HEAD?");
            if (this.comm.RcvMsg != STR_OFF)
            {
                this.comm.SendMsg(":SYST:HEAD " + STR_OFF);
                info += "\r\n-HEADER: ON → OFF";
                setting_change = true;
            }
            this.comm.SendQueryMsg(":WIRE?");
            if (this.comm.RcvMsg != "W4")
            {
                this.comm.SendMsg(":WIRE W4");
                info += "\r\n-WIRE: 2W → 4W";
                setting_change = true;
            }
            this.comm.SendQueryMsg(":SCAN:MODE?");
            if (this.comm.RcvMsg != STR_OFF)
            {
                this.comm.SendMsg(":SCAN:MODE " + STR_OFF);
                info += "\r\n-SCAN MODE: ON → OFF";
                setting_change = true;
            }
            // The extended factory command is sent only when the model is RM3546, not RM3545A_2.
            if (this.EQUIPMENT_MODEL == MODEL.RM3546)
            {
                this.comm.SendMsg(":FACT:CMD:EXTEND 1");
            }
            if (setting_change)
            {
                MessageBox.Show(new Form { TopMost = true }, info);
            }

            // The Setting grid is built first. Its row 0 ENABLE cell is then read as a string to
            // choose which group boxes are shown, so the grid must have at least one row here.
            Setting_DGV_Init();
            Setting_Switch_Gbx_Visible(this.Setting_Dgv.Rows[0].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString());
            Setting_Content_Add_Event();
            // The detail group box is switched visible and then hidden again, so after
            // construction it ends in the hidden state.
            Setting_Switch_Gbx_Detail_Visible(true);
            Setting_Switch_Gbx_Detail_Visible(false);
            // Channel 1 is selected in the Setting grid to match the ":CH 1" sent above.
            this.DGV_Set_Selected_Row((int)MODE.SETTING, 1);

            this.TCR_Num_MeasNum.Maximum = MAX_MEAS_NUM;
            this.TCR_Selected_CH = 1;
            this.MEAS_NUM_TCR = 0;
            // preParameter holds one value per channel. The channelParameter arrays use a second
            // dimension of 2, and zero_adj adds a third dimension of 11. delay_time,
            // real_delay_time, wait_time and integral_time add a third dimension of 2.
            this.preParameter.init_resi = new double[CHANNEL_MAX];
            this.preParameter.init_temp_temp = new double[CHANNEL_MAX];
            this.preParameter.temp_coef = new double[CHANNEL_MAX];
            this.preParameter.init_temp_welding = new double[CHANNEL_MAX];
            this.channelParameter.flg_aovc = new bool[CHANNEL_MAX, 2];
            this.channelParameter.flg_meascurr_high = new bool[CHANNEL_MAX];
            this.channelParameter.flg_100M_prec = new bool[CHANNEL_MAX];
            this.channelParameter.flg_delay_auto = new bool[CHANNEL_MAX, 2];
            this.channelParameter.flg_average = new bool[CHANNEL_MAX, 2];
            this.channelParameter.zero_adj = new long[CHANNEL_MAX, 2, 11];
            this.channelParameter.term = new string[CHANNEL_MAX, 2];
            this.channelParameter.speed = new string[CHANNEL_MAX, 2];
            this.channelParameter.range = new string[CHANNEL_MAX, 2];
            this.channelParameter.delay_time = new double[CHANNEL_MAX, 2, 2];
            this.channelParameter.real_delay_time = new double[CHANNEL_MAX, 2, 2];
            this.channelParameter.wait_time = new double[CHANNEL_MAX, 2, 2];
            this.channelParameter.integral_time = new double[CHANNEL_MAX, 2, 2];
            this.channelParameter.average_num = new int[CHANNEL_MAX, 2];
            // The thermistor timing arrays use (int)THERMISTOR.ME as the size of their second
            // dimension.
            this.thermistorParameter.delay_time = new double[CHANNEL_MAX, (int)THERMISTOR.ME];
            this.thermistorParameter.real_delay_time = new double[CHANNEL_MAX, (int)THERMISTOR.ME];
            this.thermistorParameter.wait_time = new double[CHANNEL_MAX, (int)THERMISTOR.ME];
            this.thermistorParameter.integral_time = new double[CHANNEL_MAX, (int)THERMISTOR.ME];

            TCR_DGV_Init();
            TCR_Content_Add_Event();
            // Write and Save stay disabled until a run completes. Prepare_End enables Save once
            // MEAS_NUM_TCR reaches 1 and Write once it reaches 2.
            this.TCR_Gbx_Write.Enabled = false;
            this.TCR_Gbx_Save.Enabled = false;
            this.TCR_Chart_Init();

            this.ATC_Num_MeasNum.Maximum = MAX_MEAS_NUM;
            this.ATC_Selected_CH = 1;
            this.MEAS_NUM_ATC = 0;

            ATC_DGV_Init();
            ATC_Content_Add_Event();
            // A-TC Save stays disabled until Prepare_End sees MEAS_NUM_ATC of at least 1.
            this.ATC_Gbx_Save.Enabled = false;
            this.ATC_Chart_Init();

            this.Loading_flg = false;
        }
        private readonly string STR_APP_NAME = RM3546Application.Properties.Resources.StrAppName;

        private void Main_Btn_File_Manual_Click(object sender, EventArgs e)
        {
            form_interface.Show_Manual();
        }

        private void Main_Btn_Tool_ImpactCalculation_Click(object sender, EventArgs e)
        {
            // The calculator dialog receives a copy of the current A-TC setting values and R1 unit
            // index. It is shown modally, so the main form waits until it closes.
            Form_Calculator form = new Form_Calculator(Setting_Num_ATC_T1.Value, Setting_Num_ATC_R1.Value,Setting_Cbx_ATC_R1.SelectedIndex, Setting_Num_ATC_TCR.Value,Setting_Num_ATC_ATCSET_REFTEMP.Value, Setting_Num_ATC_ATCSET_TEMPCOR.Value);
            form.ShowDialog();
        }

        private void Main_Btn_File_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Application.DoEvents lets queued clicks run before the flag is read. This is how a Stop
        /// click can set Abort_flg while a measurement loop keeps the UI thread busy. It also means
        /// other queued handlers can run in the middle of a loop.
        /// </summary>
        public bool IsAbort()
        {
            Application.DoEvents();

            return this.Abort_flg;
        }

        /// <summary>
        /// The loop spins without pumping messages. It ends only once comm.Querying becomes false
        /// through some means other than this loop.
        /// </summary>
        private void WaitUntilQueryAbort()
        {
            do
            {
                continue;
            } while (comm.Querying == true);
        }

        /// <summary>
        /// Polls *OPC? until the reply is "1" or "Error", and shows the communication-failure
        /// message on "Error". The first poll is sent at once. After that, the loop spins until
        /// 1000 ms have passed since the last poll, so an instrument that answers "1" on the third
        /// poll holds the UI for roughly 2 s. Any other reply simply causes another poll.
        /// </summary>
        private void WaitUntilCommNormal()
        {
            Stopwatch stopwatch = new Stopwatch();
            bool first = true;

            stopwatch.Start();

            while (true)
            {
                if ((stopwatch.ElapsedMilliseconds < 1000) && (first == false))
                {
                    continue;
                }
                first = false;
                stopwatch.Restart();

                this.comm.SendQueryMsg("*OPC?", 1000, true);
                if (this.comm.RcvMsg == "1")
                {
                    break;
                }
                else if (this.comm.RcvMsg == "Error")
                {
                    MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Fail_Communication);
                    break;
                }
            }

            stopwatch.Stop();
        }

        /// <summary>
        /// Data and chart refresh happen only when the mode's trigger routine succeeds. An
        /// unrecognised mode returns false without triggering.
        /// </summary>
        private bool Trigger(int mode)
        {
            bool succeeded = false;

            switch (mode)
            {
                case (int)MODE.TCR:
                    succeeded = Trigger_TCR();
                    if (succeeded)
                    {
                        this.Data_Refresh_TCR();
                        this.Chart_Refreshing_flg = false;
                    }
                    break;
                case (int)MODE.ATC:
                    succeeded = Trigger_ATC();
                    if (succeeded)
                    {
                        this.Data_Refresh_ATC();
                        this.Chart_Refreshing_flg = false;
                    }
                    break;
            }

            return succeeded;
        }

        /// <summary>
        /// Prepare_Start locks the UI for a run: it sets Start_flg, disables the menu and removes
        /// the other tabs. Prepare_End reinserts those tabs at fixed indexes, so the two methods
        /// must stay in step.
        /// </summary>
        private void Prepare_Start(int mode)
        {
            this.Start_flg = true;
            this.Main_Menu.Enabled = false;

            int trig_type = Get_Trigger_Type(mode);

            switch (mode)
            {
                case (int)MODE.TCR:
                    this.Init_TCR();
                    this.TCR_Lab_MeasStatus_MeasNum.Text = "0 / " + this.TCR_Num_MeasNum.Value.ToString();
                    this.Main_Tab.TabPages.Remove(this.Main_Tab_SETTING);
                    this.Main_Tab.TabPages.Remove(this.Main_Tab_ATC);
                    this.TCR_Gbx_MeasPara.Enabled = false;
                    this.TCR_Btn_Thermistor.Enabled = false;
                    this.TCR_Gbx_Write.Enabled = false;
                    this.TCR_Gbx_Save.Enabled = false;
                    // In Enter mode the Start button stays enabled because each later click on it
                    // is the manual trigger. In other modes only Stop is usable during the run.
                    if (trig_type == (int)TRIG.ENTER)
                    {
                        this.TCR_Btn_Start.Enabled = true;
                        this.TCR_Btn_Start.Focus();
                    }
                    else
                    {
                        this.TCR_Btn_Start.Enabled = false;
                        this.TCR_Btn_Stop.Focus();
                    }
                    // For each channel being measured, the pure-resistance, ATC pure-resistance
                    // and delta-T states are first read into the backup arrays and then switched
                    // off. Prepare_End writes these backups back. The closing *OPC? waits for the
                    // instrument before the next channel is selected.
                    for (int ch = 1; ch <= CHANNEL_MAX; ch++)
                    {
                        if (this.CH_TCR_Meas[ch - 1] == true)
                        {
                            this.comm.SendMsg(":CH " + ch.ToString());
                            this.comm.SendQueryMsg(":RES:PR:STAT?");
                            if (this.comm.RcvMsg == STR_ON)
                            {
                                this.Pure_Resistance_State_Backup[ch - 1] = true;
                            }
                            else
                            {
                                this.Pure_Resistance_State_Backup[ch - 1] = false;
                            }
                            // The ATC pure-resistance setting is read and changed only on the
                            // RM3546 model. Its backup array keeps its old contents on other
                            // models.
                            if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                            {
                                this.comm.SendQueryMsg(":ATC:PR:STAT?");
                                if (this.comm.RcvMsg == STR_ON)
                                {
                                    this.ATC_Pure_Resistance_State_Backup[ch - 1] = true;
                                }
                                else
                                {
                                    this.ATC_Pure_Resistance_State_Backup[ch - 1] = false;
                                }
                            }
                            this.comm.SendQueryMsg(":CALC:TCON:DELT:STAT?");
                            if (this.comm.RcvMsg == STR_ON)
                            {
                                this.Delta_T_State_Backup[ch - 1] = true;
                            }
                            else
                            {
                                this.Delta_T_State_Backup[ch - 1] = false;
                            }
                            this.comm.SendMsg(":RES:PR:STAT " + STR_OFF);
                            if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                            {
                                this.comm.SendMsg(":ATC:PR:STAT " + STR_OFF);
                            }
                            this.comm.SendMsg(":CALC:TCON:DELT:STAT " + STR_OFF);
                            this.comm.SendQueryMsg("*OPC?");
                        }
                    }
                    break;

                case (int)MODE.ATC:
                    this.Init_ATC();
                    this.ATC_Lab_MeasStatus_MeasNum.Text = "0 / " + this.ATC_Num_MeasNum.Value.ToString();
                    this.Main_Tab.TabPages.Remove(this.Main_Tab_SETTING);
                    if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        this.Main_Tab.TabPages.Remove(this.Main_Tab_TCR);
                    }
                    this.ATC_Gbx_MeasPara.Enabled = false;
                    this.ATC_Gbx_Save.Enabled = false;
                    if (trig_type == (int)TRIG.ENTER)
                    {
                        this.ATC_Btn_Start.Enabled = true;
                        this.ATC_Btn_Start.Focus();
                    }
                    else
                    {
                        this.ATC_Btn_Start.Enabled = false;
                        this.ATC_Btn_Stop.Focus();
                    }
                    break;
            }

            // The run stopwatch is reset and started here and stopped at the end of Prepare_End.
            this.sw.Reset();
            this.sw.Start();
        }

        /// <summary>
        /// Reports how the run ended, restores the instrument and the tabs, and re-enables the
        /// controls. IsAbort pumps messages before reading Abort_flg. After an abort, Abort_flg is
        /// cleared before WaitUntilCommNormal so the next run starts fresh, and Stop is disabled
        /// while the instrument settles.
        /// </summary>
        private void Prepare_End(int mode)
        {
            this.Start_flg = false;
            this.Main_Menu.Enabled = true;

            switch (mode)
            {
                case (int)MODE.TCR:
                    if (IsAbort())
                    {
                        WaitUntilQueryAbort();
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Abort);
                        this.Abort_flg = false;
                        this.TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Stopping;
                        Application.DoEvents();
                        this.TCR_Btn_Stop.Enabled = false;
                        WaitUntilCommNormal();
                        this.TCR_Btn_Stop.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Complete);
                    }
                    this.TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Stop;
                    Application.DoEvents();

                    // Every measured channel is switched back to its WELDING settings. The loop
                    // stops at the first channel where Switch_Setting returns false, so the
                    // remaining channels are skipped.
                    for (int ch = 1; ch <= CHANNEL_MAX; ch++)
                    {
                        if (this.CH_TCR_Meas[ch - 1])
                        {
                            if (this.Switch_Setting(ch, (int)GlobalData.MeasurePart.WELDING, true) == false)
                            {
                                break;
                            }
                        }
                    }
                    // After Prepare_Start removed Setting and A-TC, TCR is the only page at index
                    // 0. Inserting Setting at 0 moves TCR to 1, which puts A-TC at 2 and restores
                    // the order Setting, TCR, A-TC.
                    this.Main_Tab.TabPages.Insert(0, this.Main_Tab_SETTING);
                    this.Main_Tab.TabPages.Insert(2, this.Main_Tab_ATC);
                    // Mono leaves the selection on index 0 (Setting) while the TCR page stays shown.
                    this.Main_Tab.SelectedTab = this.Main_Tab_TCR;

                    this.DGV_Restore_Style((int)MODE.SETTING);
                    this.DGV_Restore_Style((int)MODE.ATC);
                    // The current channel from :CH? selects the matching Setting row. The reply
                    // must be a plain integer, because int.Parse throws on anything else.
                    this.comm.SendQueryMsg(":CH?");
                    this.DGV_Set_Selected_Row((int)MODE.SETTING, int.Parse(this.comm.RcvMsg));

                    this.TCR_Gbx_MeasPara.Enabled = true;
                    this.TCR_Btn_Thermistor.Enabled = true;
                    this.TCR_Btn_Start.Enabled = true;
                    // Save needs at least one completed measurement and Write needs at least two,
                    // since MEAS_NUM_TCR counts the completed measurements.
                    if (MEAS_NUM_TCR >= 1)
                    {
                        this.TCR_Gbx_Save.Enabled = true;
                    }
                    if (MEAS_NUM_TCR >= 2)
                    {
                        this.TCR_Gbx_Write.Enabled = true;
                    }
                    // This loop mirrors the backup loop in Prepare_Start. Each measured channel
                    // gets its three saved states back, with the ATC state written back only on
                    // RM3546, and *OPC? waits for completion before the next channel.
                    for (int ch = 1; ch <= CHANNEL_MAX; ch++)
                    {
                        if (this.CH_TCR_Meas[ch - 1] == true)
                        {
                            this.comm.SendMsg(":CH " + ch.ToString());
                            if (this.Pure_Resistance_State_Backup[ch - 1])
                            {
                                this.comm.SendMsg(":RES:PR:STAT " + STR_ON);
                            }
                            else
                            {
                                this.comm.SendMsg(":RES:PR:STAT " + STR_OFF);
                            }
                            if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                            {
                                if (this.ATC_Pure_Resistance_State_Backup[ch - 1])
                                {
                                    this.comm.SendMsg(":ATC:PR:STAT " + STR_ON);
                                }
                                else
                                {
                                    this.comm.SendMsg(":ATC:PR:STAT " + STR_OFF);
                                }
                            }
                            if (this.Delta_T_State_Backup[ch - 1])
                            {
                                this.comm.SendMsg(":CALC:TCON:DELT:STAT " + STR_ON);
                            }
                            else
                            {
                                this.comm.SendMsg(":CALC:TCON:DELT:STAT " + STR_OFF);
                            }
                            this.comm.SendQueryMsg("*OPC?");
                        }
                    }

                    // The result grid is refreshed with the thermistor layout or the plain layout,
                    // depending on thermistor state.
                    if (thermistorParameter.flg_state == true)
                    {
                        this.TCR_DGV_Result_Thermistor_Refresh_Down();
                    }
                    else
                    {
                        this.TCR_DGV_Result_Refresh();
                    }
                    break;

                // The A-TC ending follows the TCR pattern: an abort is handled the same way, and
                // there are no channel settings to restore.
                case (int)MODE.ATC:
                    if (IsAbort())
                    {
                        WaitUntilQueryAbort();
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Abort);
                        this.Abort_flg = false;
                        this.ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Stopping;
                        Application.DoEvents();
                        this.ATC_Btn_Stop.Enabled = false;
                        WaitUntilCommNormal();
                        this.ATC_Btn_Stop.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Complete);
                    }
                    this.ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Stop;
                    Application.DoEvents();

                    // The TCR tab exists only on the RM3546 model, so it is put back only
                    // there, matching its removal in Prepare_Start.
                    this.Main_Tab.TabPages.Insert(0, this.Main_Tab_SETTING);
                    this.DGV_Restore_Style((int)MODE.SETTING);
                    if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        this.Main_Tab.TabPages.Insert(1, this.Main_Tab_TCR);
                        this.DGV_Restore_Style((int)MODE.TCR);
                    }
                    // Mono leaves the selection on index 0 (Setting) while the A-TC page stays shown.
                    this.Main_Tab.SelectedTab = this.Main_Tab_ATC;
                    
                    this.comm.SendQueryMsg(":CH?");
                    this.DGV_Set_Selected_Row((int)MODE.SETTING, int.Parse(this.comm.RcvMsg));

                    this.ATC_Gbx_MeasPara.Enabled = true;
                    this.ATC_Btn_Start.Enabled = true;
                    if (MEAS_NUM_ATC >= 1)
                    {
                        this.ATC_Gbx_Save.Enabled = true;
                    }
                    break;
            }

            this.sw.Stop();
        }
        
        /// <summary>
        /// Returns false when an abort is pending or when the completed count has reached the
        /// requested count. For example, with TCR_Num_MeasNum at 5, MEAS_NUM_TCR of 5 stops the run
        /// and 4 continues. For an unrecognised mode, only an abort stops it.
        /// </summary>
        private bool Check_Next_MEAS(int mode)
        {
            if (this.IsAbort())
            {
                return false;
            }

            bool next_measurement = true;
            switch (mode)
            {
                case (int)MODE.TCR:
                    if (this.MEAS_NUM_TCR >= this.TCR_Num_MeasNum.Value)
                    {
                        next_measurement = false;
                    }
                    break;
                case (int)MODE.ATC:
                    if (this.MEAS_NUM_ATC >= this.ATC_Num_MeasNum.Value)
                    {
                        next_measurement = false;
                    }
                    break;
            }

            return next_measurement;
        }

        /// <summary>
        /// Maps the checked radio button of the mode's trigger group to a TRIG value. When no
        /// button is checked, or the mode is unrecognised, it returns 3 unchanged, which none of
        /// the callers' TRIG cases match.
        /// </summary>
        private int Get_Trigger_Type(int mode)
        {
            int trig_type = 3;
            switch (mode)
            {
                case (int)MODE.TCR:
                    if (this.TCR_Rbtn_Trigger_Timer.Checked)
                    {
                        trig_type = (int)TRIG.TIME;
                    }
                    else if (this.TCR_Rbtn_Trigger_Enter.Checked)
                    {
                        trig_type = (int)TRIG.ENTER;
                    }
                    else if (this.TCR_Rbtn_Trigger_External.Checked)
                    {
                        trig_type = (int)TRIG.EXT;
                    }
                    break;
                case (int)MODE.ATC:
                    if (this.ATC_Rbtn_Trigger_Timer.Checked)
                    {
                        trig_type = (int)TRIG.TIME;
                    }
                    else if (this.ATC_Rbtn_Trigger_Enter.Checked)
                    {
                        trig_type = (int)TRIG.ENTER;
                    }
                    else if (this.ATC_Rbtn_Trigger_External.Checked)
                    {
                        trig_type = (int)TRIG.EXT;
                    }
                    break;
            }

            return trig_type;
        }

        /// <summary>
        /// Handles both the first Start click and, in Enter mode, each later click that serves as a
        /// manual trigger. While Start_flg is false, the click checks the instrument's trigger
        /// source, asks for confirmation and calls Prepare_Start. In Enter mode it then returns, so
        /// the first measurement comes from the next click.
        /// </summary>
        private void Btn_Start_Click(int mode)
        {
            bool canBeMeasured = true;

            switch (mode)
            {
                case (int)MODE.TCR:
                    if (TCR_Dgv_Measure.Rows.Count == 0)
                    {
                        canBeMeasured = false;
                    }
                    break;

                case (int)MODE.ATC:
                    if (ATC_Dgv_Measure.Rows.Count == 0)
                    {
                        canBeMeasured = false;
                    }
                    break;
            }

            if (!canBeMeasured)
            {
                MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_No_Channel);
                return;
            }

            int trig_type = Get_Trigger_Type(mode);
            if (this.Start_flg == false)
            {
                // Timer and Enter modes need the source reported as "IMMEDIATE", and External mode
                // needs "EXTERNAL". If the user declines the change prompt, the method returns
                // before Prepare_Start, so no tab or instrument state has changed yet.
                this.comm.SendQueryMsg(":TRIG:SOUR?");
                switch (trig_type)
                {
                    case (int)TRIG.TIME:
                        if (this.comm.RcvMsg != "IMMEDIATE")
                        {
                            if (MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Trigger_Internal, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                            this.comm.SendMsg(":TRIG:SOUR IMM");
                        }
                        // Only Timer mode asks for a Yes/No confirmation before starting. Enter
                        // and External modes show an informational message and continue.
                        if (MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Ready, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                        break;

                    case (int)TRIG.ENTER:
                        if (this.comm.RcvMsg != "IMMEDIATE")
                        {
                            if (MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Trigger_Internal, "", MessageBoxButtons.YesNo) != DialogResult.Yes )
                            {
                                return;
                            }
                            this.comm.SendMsg(":TRIG:SOUR IMM");
                        }
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_Enter);
                        break;

                    case (int)TRIG.EXT:
                        if (this.comm.RcvMsg != "EXTERNAL")
                        {
                            if (MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Trigger_External, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                            this.comm.SendMsg(":TRIG:SOUR EXT");
                        }
                        MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Measure_External);
                        break;
                }
                
                if ((trig_type == (int)TRIG.ENTER) || (trig_type == (int)TRIG.EXT))
                {
                    switch (mode)
                    {
                        case (int)MODE.TCR:
                            this.TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                            Application.DoEvents();
                            break;

                        case (int)MODE.ATC:
                            this.ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                            Application.DoEvents();
                            break;
                    }
                }

                this.Prepare_Start(mode);  // まずはダイアログの表示を終了させチャートを切り替えてから

                if (trig_type == (int)TRIG.ENTER)
                {
                    return;
                }
            }

            // The timer value in seconds becomes milliseconds. For example, 2.5 gives an interval
            // of 2500.
            long interval = 0;
            switch (mode)
            {
                case (int)MODE.TCR:
                    interval = (long)((double)this.TCR_Num_Timer.Value * 1000);
                    break;
                case (int)MODE.ATC:
                    interval = (long)((double)this.ATC_Num_Timer.Value * 1000);
                    break;
            }
            bool measurement = true;

            switch (trig_type)
            {
                // Each pass measures, decides whether to continue, and then spins until the
                // interval has elapsed since the previous restart. Measurement time therefore
                // counts toward the interval: with 2000 ms and a 700 ms measurement, the wait is
                // about 1300 ms. The wait also runs after the last measurement, and only an abort
                // cuts it short. The status text is set once per wait, while IsAbort keeps pumping
                // messages.
                case (int)TRIG.TIME:
                    Stopwatch stopwatch = new Stopwatch();
                    bool interval_msg;

                    stopwatch.Start();
                    while (measurement)
                    {
                        if (this.Trigger(mode) == false)
                        {
                            // A failed trigger leaves measurement true, so after the loop the
                            // method falls through to the final Prepare_End.
                            break;
                        }
                        measurement = this.Check_Next_MEAS(mode);
                        interval_msg = false;
                        while (stopwatch.ElapsedMilliseconds < interval)
                        {
                            if (IsAbort())
                            {
                                break;
                            }

                            if (interval_msg == false)
                            {
                                switch (mode)
                                {
                                    case (int)MODE.TCR:
                                        this.TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Interval;
                                        break;
                                    case (int)MODE.ATC:
                                        this.ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Interval;
                                        break;
                                }
                                Application.DoEvents();
                                interval_msg = true;
                            }
                        }
                        stopwatch.Restart();
                    }
                    stopwatch.Stop();
                    break;

                // Exactly one measurement is taken per click. Start is disabled during it so a
                // click handled through DoEvents cannot trigger again, and it is re-enabled only
                // if more measurements remain.
                case (int)TRIG.ENTER:
                    switch (mode)
                    {
                        case (int)MODE.TCR:
                            this.TCR_Btn_Start.Enabled = false;
                            if (this.Trigger(mode))
                            {
                                measurement = this.Check_Next_MEAS(mode);

                                if (measurement)
                                {   // ここにトリガ待ちの文字を記載しておく
                                    TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                                    Application.DoEvents();
                                }
                                if (measurement)
                                {
                                    this.TCR_Btn_Start.Enabled = true;
                                    this.TCR_Btn_Start.Focus();
                                }
                            }
                            break;

                        case (int)MODE.ATC:
                            this.ATC_Btn_Start.Enabled = false;
                            if (this.Trigger(mode))
                            {
                                measurement = this.Check_Next_MEAS(mode);

                                if (measurement)
                                {   // ここにトリガ待ちの文字を記載しておく
                                    ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                                    Application.DoEvents();
                                }
                                if (measurement)
                                {
                                    this.ATC_Btn_Start.Enabled = true;
                                    this.ATC_Btn_Start.Focus();
                                }
                            }
                            break;
                    }
                    break;

                // External mode polls the instrument's input state in a tight loop, checking for
                // an abort before each poll. The reply of the first query before the loop is not
                // examined. An odd reply triggers a measurement, so "3" triggers and "2" does not.
                // A failed query shows the communication-failure message and ends the loop.
                case (int)TRIG.EXT:
                    this.comm.SendQueryMsg(":IO:INP?");
                    while (measurement)
                    {
                        if (this.IsAbort())
                        {
                            break;
                        }
                        if (!comm.SendQueryMsg(":IO:INP?"))
                        {
                            MessageBox.Show(new Form { TopMost = true }, RM3546Application.Properties.Resources.Msg_Fail_Communication);
                            break;
                        }
                        if ((int.Parse(this.comm.RcvMsg) % 2) == 1)
                        {
                            if (this.Trigger(mode) == false)
                            {
                                break;
                            }
                            measurement = this.Check_Next_MEAS(mode);

                            if (measurement)
                            {   // ここにトリガ待ちの文字を記載しておく
                                switch (mode)
                                {
                                    case (int)MODE.TCR:
                                        this.TCR_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                                        Application.DoEvents();
                                        break;

                                    case (int)MODE.ATC:
                                        this.ATC_Lab_MeasStatus_CurrStatus.Text = RM3546Application.Properties.Resources.Text_Status_Wait_Trigger;
                                        Application.DoEvents();
                                        break;
                                }
                            }
                        }
                    }
                    break;
            }

            // If Check_Next_MEAS stopped the run, or an abort ended a loop, the run is closed
            // here.
            if (measurement == false)
            {
                this.Prepare_End(mode);
                return;
            }

            // In Enter mode with measurements remaining, the method returns and leaves the run
            // open for the next click. Only an abort seen here closes it.
            if (trig_type == (int)TRIG.ENTER)
            {
                if (IsAbort())
                {
                    this.Prepare_End(mode);
                    return;
                }
                else
                {
                    return;
                }
            }
            this.Prepare_End(mode);
        }

        /// <summary>
        /// A Stop click is ignored unless a run has started. Timer and External runs notice
        /// Abort_flg through IsAbort in their loops. An Enter run has no loop while it waits for a
        /// click, so Prepare_End is called directly when Measuring_flg is false.
        /// </summary>
        private void Btn_Stop_Click(int mode)
        {
            if (this.Start_flg == false)
            {
                return;
            }

            switch (Get_Trigger_Type(mode))
            {
                case (int)TRIG.TIME:
                    this.Abort_flg = true;
                    break;

                case (int)TRIG.ENTER:
                    this.Abort_flg = true;
                    if (this.Measuring_flg == false)
                    {
                        this.Prepare_End(mode);
                    }
                    break;

                case (int)TRIG.EXT:
                    this.Abort_flg = true;
                    break;
            }
        }

        /// <summary>
        /// Finds the largest normal value in data[channel - 1, startIndex..endIndex, 0] and returns
        /// the power-of-1000 factor that scales it into the range 1 to 1000. For example, a maximum
        /// of 0.0042 gives 1000 (4.2 after scaling), and 25000 gives 0.001 (25 after scaling).
        /// Because the search starts at 0, only positive values count. If none qualify, the factor
        /// is 1.
        /// </summary>
        private double Get_Resistance_Magnification_3rd(double[,,] data, int channel, int startIndex, int endIndex)
        {
            int ch = channel - 1;
            double max_val = 0;
            double magni = 1;

            if (startIndex != endIndex)
            {
                for (int i = startIndex; i <= endIndex; i++)
                {
                    if (IsNormalValue(data[ch, i, 0]))
                    {
                        if (max_val < data[ch, i, 0])
                        {
                            max_val = data[ch, i, 0];
                        }
                    }
                }
            }
            else
            {
                if (IsNormalValue(data[ch, startIndex, 0]))
                {
                    max_val = data[ch, startIndex, 0];
                }
            }
            if (max_val <= 0)
            {
                return magni;
            }

            while (max_val < 1)
            {
                max_val *= 1000;
                magni *= 1000;
            }
            while (max_val > 1000)
            {
                max_val /= 1000;
                magni /= 1000;
            }

            return magni;
        }

        /// <summary>
        /// Works the same way as the three-dimensional version but reads data[channel - 1, i]
        /// directly. If startIndex equals endIndex, that single sample is used.
        /// </summary>
        private double Get_Resistance_Magnification_2nd(double[,] data, int channel, int startIndex, int endIndex)
        {
            int ch = channel - 1;
            double max_val = 0;
            double magni = 1;

            if (startIndex != endIndex)
            {
                for (int i = startIndex; i <= endIndex; i++)
                {
                    if (IsNormalValue(data[ch, i]))
                    {
                        if (max_val < data[ch, i])
                        {
                            max_val = data[ch, i];
                        }
                    }
                }
            }
            else
            {
                if (IsNormalValue(data[ch, startIndex]))
                {
                    max_val = data[ch, startIndex];
                }
            }
            if (max_val <= 0)
            {
                return magni;
            }

            while (max_val < 1)
            {
                max_val *= 1000;
                magni *= 1000;
            }
            while (max_val > 1000)
            {
                max_val /= 1000;
                magni /= 1000;
            }

            return magni;
        }

        /// <summary>
        /// Picks an X-axis step for the latest measurement of the selected channel, using index
        /// MEAS_NUM - 1, which needs at least one completed measurement. The end time is divided by
        /// 10 until it is at most 10, and the step grows by 10 each time. For example, 350 s
        /// becomes 35 and then 3.5, giving a step of 100.
        /// </summary>
        private void Chart_Set_X_Interval(int mode, bool welded)
        {
            int interval_sec = 1;
            double end_time;

            switch (mode)
            {
                case (int)MODE.TCR:
                    if (thermistorParameter.flg_state)
                    {
                        end_time = thermistorMeas.end_time_s[this.TCR_Selected_CH - 1, this.MEAS_NUM_TCR - 1, 3];
                    }
                    else
                    {
                        end_time = tempMeas.end_time_s[this.TCR_Selected_CH - 1, this.MEAS_NUM_TCR - 1, (int)TCR_T.Before_heating];
                    }
                    while (end_time > 10)
                    {
                        end_time /= 10;
                        interval_sec *= 10;
                    }
                    if (welded == true)
                    {
                        this.TCR_Chart_Welded.ChartAreas[0].AxisX.Interval = interval_sec;
                    }
                    else
                    {
                        this.TCR_Chart_Temperature.ChartAreas[0].AxisX.Interval = interval_sec;
                    }
                    break;

                case (int)MODE.ATC:
                    end_time = atcResult.end_time_s[this.ATC_Selected_CH - 1, this.MEAS_NUM_ATC - 1];
                    while (end_time > 10)
                    {
                        end_time /= 10;
                        interval_sec *= 10;
                    }
                    if (welded == true)
                    {
                        this.ATC_Chart_Measure.ChartAreas[0].AxisX.Interval = interval_sec;
                    }
                    else
                    {
                        this.ATC_Chart_Temperature.ChartAreas[0].AxisX.Interval = interval_sec;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns a factor from the magnification methods into a unit label by exact comparison. For
        /// example, 1000 gives "m ohm" and 0.001 gives "k ohm". Any value that matches no case,
        /// including values between the listed ones, falls back to "ohm".
        /// </summary>
        private string Convert_Magnification_to_Unit(double power)
        {
            string unit;

            if (power <= 0.001)
            {
                if (power == 0.000000001)
                {
                    unit = "G ohm";
                }
                else if (power == 0.000001)
                {
                    unit = "M ohm";
                }
                else if (power == 0.001)
                {
                    unit = "k ohm";
                }
                else
                {
                    unit = "ohm";
                }
            }
            else
            {
                if (power == 1)
                {
                    unit = "ohm";
                }
                else if (power == 1000)
                {
                    unit = "m ohm";
                }
                else if (power == 1000000)
                {
                    unit = "u ohm";
                }
                else if (power == 1000000000)
                {
                    unit = "n ohm";
                }
                else
                {
                    unit = "ohm";
                }
            }
            return unit;
        }

        /// <summary>
        /// Formats a range value as a number followed by a unit. For example, 10000 / 1000 gives
        /// "10k ohm", 10 gives "10 ohm", and 1000000000 / 1000000 gives "1000M ohm". Only the
        /// listed values match, and any other value returns an empty string.
        /// </summary>
        private string Convert_Range_Exp_to_String(double exp)
        {
            string output_string = "";

            if (exp == 0.001)
            {
                output_string = (exp/0.000001).ToString() + "u ohm";
            }
            else if ((exp == 0.01) || (exp == 0.1) || (exp == 1))
            {
                output_string = (exp / 0.001).ToString() + "m ohm";
            }
            else if ((exp == 10) || (exp == 100) || (exp == 1000))
            {
                output_string = (exp / 1).ToString() + " ohm";
            }
            else if ((exp == 10000) || (exp == 100000) || (exp == 1000000))
            {
                output_string = (exp / 1000).ToString() + "k ohm";
            }
            else if (exp == 10000000)
            {
                output_string = (exp / 1000000).ToString() + "M ohm";
            }
            else if ((exp == 100000000) || (exp == 1000000000))
            {
                output_string = (exp / 1000000).ToString() + "M ohm";
            }


            return output_string;
        }
    }
}

/*
 * Prepares and draws the ATC measurement tab. The start and stop buttons hand MODE.ATC to shared
 * handlers. Init_ATC runs once before a run: it marks which channels to measure, sizes the result
 * arrays in atcResult from the measurement count, and asks the instrument for each channel's delay
 * and averaging. ATC_Chart_Refresh redraws both charts for the channel in ATC_Selected_CH using
 * those arrays and MEAS_NUM_ATC, and Data_Refresh_ATC calls it after each new reading.
 * ATC_DGV_Measure_Refresh rebuilds the channel list from Setting_Dgv, so it must run before
 * Init_ATC reads that list.
 */
using System;
using System.Windows.Forms;

namespace RM3546Application
{
    // This partial class is to execute temperature coefficient measurement
    public partial class Form_Main
    {
        // Initialize the titles and series names of the charts
        private void ATC_Chart_Init()
        {
            // Measurement Result
            if(this.EQUIPMENT_MODEL == MODEL.RM3546)
            {
                // The RM3546 gets its own chart title, and every other model gets the one from
                // Text_DGV_Measure_Only, so the title follows EQUIPMENT_MODEL.
                this.ATC_Chart_Measure.Titles[0].Text = Properties.Resources.Text_DGV_Measure;
            }
            else
            {
                this.ATC_Chart_Measure.Titles[0].Text = Properties.Resources.Text_DGV_Measure_Only;
            }
            // Series order matters. ATC_Chart_Refresh uses index 0 for raw resistance, 1 for
            // corrected resistance, 2 for temperature and 3 for the abnormal markers.
            this.ATC_Chart_Measure.Series[0].Name = Properties.Resources.Text_Chart_MeasRes;
            this.ATC_Chart_Measure.Series[1].Name = Properties.Resources.Text_Chart_CorrRes;
            this.ATC_Chart_Measure.Series[2].Name = Properties.Resources.Text_Chart_Temperature;
            this.ATC_Chart_Measure.Series[3].Name = Properties.Resources.Text_Chart_Abnormal;
            this.ATC_Chart_Measure.ChartAreas[0].AxisX.Title = Properties.Resources.Text_Chart_Time + " [s]";
            this.ATC_Chart_Measure.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [ohm]";
            // Temperature goes on the secondary Y axis, so resistance and temperature can share
            // one time axis with separate scales.
            this.ATC_Chart_Measure.ChartAreas[0].AxisY2.Title = Properties.Resources.Text_Chart_Temperature + " [ᵒ C]";

            // Temperature Measurement Result
            this.ATC_Chart_Temperature.Titles[0].Text = Properties.Resources.Text_DGV_Temperature;
            // This chart has only three series (resistance, temperature, abnormal marker), so its
            // indexes differ from the measurement chart's.
            this.ATC_Chart_Temperature.Series[0].Name = Properties.Resources.Text_Chart_MeasRes;
            this.ATC_Chart_Temperature.Series[1].Name = Properties.Resources.Text_Chart_Temperature;
            this.ATC_Chart_Temperature.Series[2].Name = Properties.Resources.Text_Chart_Abnormal;
            this.ATC_Chart_Temperature.ChartAreas[0].AxisX.Title = Properties.Resources.Text_Chart_Time + " [s]";
            this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [ohm]";
            this.ATC_Chart_Temperature.ChartAreas[0].AxisY2.Title = Properties.Resources.Text_Chart_Temperature + " [ᵒ C]";
       }

        /// <summary>
        /// Passes the tab's mode as an int so the shared start handler knows which measurement to
        /// run.
        /// </summary>
        private void ATC_Btn_Start_Click(object sender, EventArgs e)
        {
            this.Btn_Start_Click((int)MODE.ATC);
        }

        // Make settings before start measuring
        private void Init_ATC()
        {
            // Resetting the count to 0 makes the ATC_Chart_Refresh call at the end stop after
            // clearing the charts, with no points drawn.
            this.MEAS_NUM_ATC = 0;
            // A fresh array leaves every channel false, so only the channels listed in
            // ATC_Dgv_Measure are set below.
            this.CH_ATC_Meas = new bool[CHANNEL_MAX];

            int num;
            int index;

            for (int i = 0; i < this.ATC_Dgv_Measure.Rows.Count; i++)
            {
                // Column 0 of each row holds the 1-based channel number, so channel 3 sets element
                // 2.
                this.CH_ATC_Meas[int.Parse(this.ATC_Dgv_Measure.Rows[i].Cells[0].Value.ToString()) - 1] = true;
            }

            // The measurement count sets the second dimension of every per-reading array, so a run
            // can store at most this many readings per channel.
            num = (int)this.ATC_Num_MeasNum.Value;
            this.atcResult.flg_atc = new bool[CHANNEL_MAX];
            this.atcResult.average_num = new int[CHANNEL_MAX];
            this.atcResult.atc_average_num = new int[CHANNEL_MAX];
            this.atcResult.delay_time = new double[CHANNEL_MAX];
            this.atcResult.atc_delay_time = new double[CHANNEL_MAX];
            this.atcResult.mdata_temp = new double[CHANNEL_MAX, num];
            this.atcResult.temperature_temp = new double[CHANNEL_MAX, num];
            this.atcResult.atc_resistance = new double[CHANNEL_MAX, num];
            this.atcResult.mdata_measure = new double[CHANNEL_MAX, num];
            this.atcResult.temperature_measure = new double[CHANNEL_MAX, num];
            this.atcResult.end_time_ms = new double[CHANNEL_MAX, num];
            this.atcResult.end_time_s = new double[CHANNEL_MAX, num];

            // The per-channel settings are read only for the listed channels, and each one is
            // looked up by its channel number, not by the row's position.
            for (int i = 0; i < this.ATC_Dgv_Measure.Rows.Count; i++)
            {
                index = int.Parse(this.ATC_Dgv_Measure.Rows[i].Cells[0].Value.ToString()) - 1;
                // ATC is on for a channel only when its ENABLE cell text equals STR_ON, and any
                // other text turns it off.
                if (this.Setting_Dgv.Rows[index].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
                {
                    this.atcResult.flg_atc[index] = true;
                }
                else
                {
                    this.atcResult.flg_atc[index] = false;
                }
                // Column 7 holds the averaging count. An STR_OFF value counts as one reading, and
                // any other value must parse as an integer or int.Parse throws.
                if(this.Setting_Dgv.Rows[index].Cells[7].Value.ToString() == STR_OFF)
                {
                    this.atcResult.average_num[index] = 1;
                }
                else
                {
                    this.atcResult.average_num[index] = int.Parse(this.Setting_Dgv.Rows[index].Cells[7].Value.ToString());
                }
                // ATC averaging is filled in only for RM3546. On other models the array keeps its
                // default of 0 for every channel.
                if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                {
                    if (this.atcResult.flg_atc[index] == true)
                    {
                        // When ATC is on, its averaging uses the same rule: STR_OFF gives 1, and
                        // otherwise the cell text is parsed as the count.
                        if (this.Setting_Dgv.Rows[index].Cells[COLUMN_SETTING_ATC_AVERAGE].Value.ToString() == STR_OFF)
                        {
                            this.atcResult.atc_average_num[index] = 1;
                        }
                        else
                        {
                            this.atcResult.atc_average_num[index] = int.Parse(this.Setting_Dgv.Rows[index].Cells[COLUMN_SETTING_ATC_AVERAGE].Value.ToString());
                        }
                    }
                    else
                    {
                        // A channel without ATC gets 0 here, unlike the measurement averaging
                        // above, which is never below 1.
                        this.atcResult.atc_average_num[index] = 0;
                    }
                }
            }

            // The loop runs over channel numbers 1 to CHANNEL_MAX so that the number can go
            // straight into the :CH command.
            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                index = i - 1;
                if (this.CH_ATC_Meas[index] == true)
                {
                    // The channel is selected first so that every query that follows reads this
                    // channel's settings.
                    this.comm.SendMsg(":CH " + i.ToString());

                    //  Obtain delay
                    this.comm.SendQueryMsg(":RES:AOVC?", 3000);
                    // Each RcvMsg read takes the answer to the query just sent, so it must come
                    // before the next SendQueryMsg.
                    bool aovc = (this.comm.RcvMsg == STR_ON);
                    // There are three delay cases: auto delay with auto range, auto delay with a
                    // fixed range, and a delay set by hand.
                    this.comm.SendQueryMsg(":TRIG:DEL:AUTO?", 3000);
                    if (this.comm.RcvMsg == STR_ON)
                    {
                        this.comm.SendQueryMsg(":RES:RANG?", 3000);
                        string range = this.comm.RcvMsg;
                        this.comm.SendQueryMsg(":RES:CURR?", 3000);
                        bool curr = (this.comm.RcvMsg == "HIGH");
                        this.comm.SendQueryMsg(":RES:PREC?", 3000);
                        bool precise_flg = (this.comm.RcvMsg == STR_ON);
                        this.comm.SendQueryMsg(":RES:RANG:AUTO?", 3000);
                        // With auto range the delay is a flat 500, doubled to 1000 when AOVC is
                        // on, because the range is not fixed.
                        if (this.comm.RcvMsg == STR_ON)
                        {
                            this.atcResult.delay_time[index] = 500;
                            if (aovc)
                            {
                                this.atcResult.delay_time[index] = this.atcResult.delay_time[index] * 2;
                            }
                        }
                        else
                        {
                            // For a fixed range the delay comes from Get_Preset_Delay, using the
                            // range, the current level, AOVC and the precision setting.
                            this.atcResult.delay_time[index] = this.Get_Preset_Delay(range, curr, aovc, precise_flg);
                            // The doubling applies only up to range 1000. For example, range "100"
                            // with AOVC doubles the preset delay, and "10000" leaves it as it is.
                            if (aovc && double.Parse(range) <= 1000)
                            {
                                this.atcResult.delay_time[index] = this.atcResult.delay_time[index] * 2;
                            }
                        }
                    }
                    else
                    {
                        // A delay set by hand is read back directly.
                        this.comm.SendQueryMsg(":TRIG:DEL?", 3000);
                        // The reply is multiplied by 1000, so a reply of 0.25 stores 250, or 500
                        // when AOVC doubles it.
                        this.atcResult.delay_time[index] = double.Parse(this.comm.RcvMsg) * 1000;
                        if (aovc)
                        {
                            this.atcResult.delay_time[index] = this.atcResult.delay_time[index] * 2;
                        }
                    }
                    // Only the RM3546 has the separate :ATC settings, so on other models
                    // atc_delay_time keeps its default of 0.
                    if (this.EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        if (this.atcResult.flg_atc[index])
                        {
                            // The ATC delay is worked out the same way as the main delay, but from
                            // the :ATC settings. The AOVC flag is queried again because the ATC
                            // measurement has its own setting.
                            this.comm.SendQueryMsg(":ATC:AOVC?", 3000);
                            aovc = (this.comm.RcvMsg == STR_ON);
                            this.comm.SendQueryMsg(":ATC:DEL:AUTO?", 3000);
                            if (this.comm.RcvMsg == STR_ON)
                            {
                                this.comm.SendQueryMsg(":ATC:RANG?", 3000);
                                string range = this.comm.RcvMsg;
                                this.comm.SendQueryMsg(":ATC:CURR?", 3000);
                                // Here the high-current case is the reply "1A", not "HIGH" as in
                                // the main resistance query.
                                bool curr = (this.comm.RcvMsg == "1A");
                                this.comm.SendQueryMsg(":ATC:RANG:AUTO?", 3000);
                                if (this.comm.RcvMsg == STR_ON)
                                {
                                    this.atcResult.atc_delay_time[index] = 500;
                                    if (aovc)
                                    {
                                        this.atcResult.atc_delay_time[index] = this.atcResult.atc_delay_time[index] * 2;
                                    }
                                }
                                else
                                {
                                    // Precision is always passed as false for the ATC measurement,
                                    // because no precision setting is queried for it.
                                    this.atcResult.atc_delay_time[index] = this.Get_Preset_Delay(range, curr, aovc, false);
                                    if (aovc && double.Parse(range) <= 1000)
                                    {
                                        this.atcResult.atc_delay_time[index] = this.atcResult.atc_delay_time[index] * 2;
                                    }
                                }
                            }
                            else
                            {
                                this.comm.SendQueryMsg(":ATC:DEL?", 3000);
                                this.atcResult.atc_delay_time[index] = double.Parse(this.comm.RcvMsg) * 1000;
                                if (aovc)
                                {
                                    this.atcResult.atc_delay_time[index] = this.atcResult.atc_delay_time[index] * 2;
                                }
                            }
                        }
                        else
                        {
                            // A channel without ATC gets a zero delay.
                            this.atcResult.atc_delay_time[index] = 0;
                        }
                    }
                }
            }

            // With MEAS_NUM_ATC at 0, this refresh only clears the charts, updates the channel
            // label and sets the legends.
            this.ATC_Chart_Refresh();
        }

        /// <summary>
        /// Passes the same mode value to the shared stop handler.
        /// </summary>
        private void ATC_Btn_Stop_Click(object sender, EventArgs e)
        {
            this.Btn_Stop_Click((int)MODE.ATC);
        }

        // Refresh the measurement data of temperature
        private void Data_Refresh_ATC()
        {
            // Shows progress as readings taken over readings requested, for example "3 / 10".
            this.ATC_Lab_MeasStatus_MeasNum.Text = this.MEAS_NUM_ATC.ToString() + " / " + this.ATC_Num_MeasNum.Value.ToString();
            ATC_Chart_Refresh();
        }

        // Refresh the list of channels to be measured and select the first one
        private void ATC_DGV_Measure_Refresh()
        {
            int num;

            // Remove an event
            this.ATC_Dgv_Measure.CurrentCellChanged -= new System.EventHandler(this.ATC_Dgv_Measure_CurrentCellChanged);
            // The CurrentCellChanged handler is detached above so that clearing and adding rows
            // does not fire selection events while the list is half built.
            this.ATC_Dgv_Measure.Rows.Clear();

            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                // Setting_Dgv column 1 is the flag that includes a channel. Only checked channels
                // are copied into the measurement list.
                if (Convert.ToBoolean(this.Setting_Dgv.Rows[i - 1].Cells[1].Value))
                {
                    num = this.ATC_Dgv_Measure.Rows.Add();
                    // Columns are copied with a shift: measure cells 0 to 6 take setting cells 0
                    // and 2 to 7, and cells 7 to 13 take setting cells 9 to 15, so setting columns
                    // 1 and 8 are left out.
                    this.ATC_Dgv_Measure.Rows[num].Cells[0].Value = this.Setting_Dgv.Rows[i - 1].Cells[0].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[1].Value = this.Setting_Dgv.Rows[i - 1].Cells[2].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[2].Value = this.Setting_Dgv.Rows[i - 1].Cells[3].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[3].Value = this.Setting_Dgv.Rows[i - 1].Cells[4].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[4].Value = this.Setting_Dgv.Rows[i - 1].Cells[5].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[5].Value = this.Setting_Dgv.Rows[i - 1].Cells[6].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[6].Value = this.Setting_Dgv.Rows[i - 1].Cells[7].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[7].Value = this.Setting_Dgv.Rows[i - 1].Cells[9].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[8].Value = this.Setting_Dgv.Rows[i - 1].Cells[10].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[9].Value = this.Setting_Dgv.Rows[i - 1].Cells[11].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[10].Value = this.Setting_Dgv.Rows[i - 1].Cells[12].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[11].Value = this.Setting_Dgv.Rows[i - 1].Cells[13].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[12].Value = this.Setting_Dgv.Rows[i - 1].Cells[14].Value;
                    this.ATC_Dgv_Measure.Rows[num].Cells[13].Value = this.Setting_Dgv.Rows[i - 1].Cells[15].Value;
                }
            }

            // Add an event
            this.ATC_Dgv_Measure.CurrentCellChanged += new System.EventHandler(this.ATC_Dgv_Measure_CurrentCellChanged);
            // Once the handler is attached again, the first listed channel is selected. An empty
            // list selects nothing.
            if (this.ATC_Dgv_Measure.Rows.Count > 0)
            {
                // The first row's channel number is passed, not the row index.
                this.DGV_Set_Selected_Row((int)MODE.ATC, int.Parse(this.ATC_Dgv_Measure.Rows[0].Cells[0].Value.ToString()));
            }
        }

        /// <summary>
        /// Redraws both ATC charts for ATC_Selected_CH from atcResult. Every exit path clears
        /// Chart_Refreshing_flg, so a refresh that starts while another is running simply returns.
        /// </summary>
        private void ATC_Chart_Refresh()
        {
            if (this.Chart_Refreshing_flg)
            {
                return;
            }
            this.Chart_Refreshing_flg = true;

            double magnification;
            double ref_magnification = 1.0;
            bool abnormal_flg;
            bool abnormal_flg_all;
            // ATC_Selected_CH is 1-based, so it is converted to an index into the per-channel
            // arrays.
            int index = this.ATC_Selected_CH - 1;

            // Refresh Measurement Chart
            this.ATC_Chart_Measure.Series[0].Points.Clear();
            this.ATC_Chart_Measure.Series[1].Points.Clear();
            this.ATC_Chart_Measure.Series[2].Points.Clear();
            this.ATC_Chart_Measure.Series[3].Points.Clear();

            // Refresh Temperature Chart
            this.ATC_Chart_Temperature.Series[0].Points.Clear();
            this.ATC_Chart_Temperature.Series[1].Points.Clear();
            this.ATC_Chart_Temperature.Series[2].Points.Clear();

            // The label is updated and repainted before any early return, so it always names the
            // selected channel, formatted as two digits (CH05).
            this.ATC_Lab_MeasData.Text = Properties.Resources.Text_Label_MeasData + " : CH" + this.ATC_Selected_CH.ToString("D2");
            this.ATC_Lab_MeasData.Refresh();

            // A channel that is not being measured is left with both charts empty.
            if (this.CH_ATC_Meas[index] == false)
            {
                this.Chart_Refreshing_flg = false;
                return;
            }

            // The corrected-resistance and temperature series appear in the legend only for ATC
            // channels, because they get data only then.
            if (this.atcResult.flg_atc[index] == true)
            {
                this.ATC_Chart_Measure.Series[1].IsVisibleInLegend = true;
                this.ATC_Chart_Measure.Series[2].IsVisibleInLegend = true;
                this.ATC_Chart_Temperature.Series[0].IsVisibleInLegend = true;
                this.ATC_Chart_Temperature.Series[1].IsVisibleInLegend = true;
            }
            else
            {
                this.ATC_Chart_Measure.Series[1].IsVisibleInLegend = false;
                this.ATC_Chart_Measure.Series[2].IsVisibleInLegend = false;
                this.ATC_Chart_Temperature.Series[0].IsVisibleInLegend = false;
                this.ATC_Chart_Temperature.Series[1].IsVisibleInLegend = false;
            }
            // The abnormal series is hidden from the legend at first, and the loop shows it again
            // only if some reading is abnormal.
            this.ATC_Chart_Measure.Series[0].IsVisibleInLegend = true;
            this.ATC_Chart_Measure.Series[3].IsVisibleInLegend = false;
            this.ATC_Chart_Temperature.Series[2].IsVisibleInLegend = false;

            // With no readings yet the axes are not rescaled, so empty charts keep their current
            // scales.
            if (this.MEAS_NUM_ATC == 0)
            {
                this.Chart_Refreshing_flg = false;
                return;
            }

            // MODE.ATC is this tab. True selects the measurement chart and false selects the
            // temperature chart. Resistance values are multiplied by the returned factor so they
            // match the Y title.
            magnification = this.Get_Chart_Y_Magnification((int)MODE.ATC, true);
            this.Chart_Set_X_Interval((int)MODE.ATC, true);
            this.Chart_Set_Y_Title((int)MODE.ATC, true, magnification);
            this.Chart_Set_Y_MinMax((int)MODE.ATC, true, magnification);
            this.Chart_Set_Y2_MinMax((int)MODE.ATC, true);
            // The temperature chart's axes are set only when ATC is on. Otherwise
            // ref_magnification stays 1.0, and the second chart is never filled anyway.
            if (this.atcResult.flg_atc[index] == true)
            {
                ref_magnification = this.Get_Chart_Y_Magnification((int)MODE.ATC, false);
                this.Chart_Set_X_Interval((int)MODE.ATC, false);
                this.Chart_Set_Y_Title((int)MODE.ATC, false, ref_magnification);
                this.Chart_Set_Y_MinMax((int)MODE.ATC, false, ref_magnification);
                this.Chart_Set_Y2_MinMax((int)MODE.ATC, false);
            }

            // This stays true only if no value in any plotted series passes IsNormalValue.
            abnormal_flg_all = true;

            for (int i = 0; i < this.MEAS_NUM_ATC; i++)
            {
                abnormal_flg = false;
                // X values are times rounded to two decimals, so 12.3456 is plotted at 12.35.
                if (IsNormalValue(this.atcResult.mdata_measure[index, i]))
                {
                    this.ATC_Chart_Measure.Series[0].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.atcResult.mdata_measure[index, i] * magnification);
                    abnormal_flg_all = false;
                }
                else
                {
                    // An abnormal resistance is still plotted, at -1, so every series keeps one
                    // point per reading and the points stay in line on the X axis.
                    this.ATC_Chart_Measure.Series[0].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), -1);
                    abnormal_flg = true;
                }

                // Corrected resistance and temperature are checked only on ATC channels. On other
                // channels only the raw resistance can mark a reading abnormal.
                if (this.atcResult.flg_atc[index] == true)
                {
                    if (IsNormalValue(this.atcResult.atc_resistance[index, i]))
                    {
                        this.ATC_Chart_Measure.Series[1].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.atcResult.atc_resistance[index, i] * magnification);
                        abnormal_flg_all = false;
                    }
                    else
                    {
                        this.ATC_Chart_Measure.Series[1].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), -1);
                        abnormal_flg = true;
                    }
                    if (IsNormalValue(this.atcResult.temperature_measure[index, i]))
                    {
                        this.ATC_Chart_Measure.Series[2].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.atcResult.temperature_measure[index, i]);
                        abnormal_flg_all = false;
                    }
                    else
                    {
                        // An abnormal temperature is plotted at twice the primary Y axis maximum,
                        // not at -1.
                        this.ATC_Chart_Measure.Series[2].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum * 2);
                        abnormal_flg = true;
                    }
                }

                // A reading counts as abnormal if any of its plotted values failed the check.
                if (abnormal_flg == true)
                {
                    this.ATC_Chart_Measure.Series[3].IsVisibleInLegend = true;
                    // The marker is placed at the middle of the Y axis. For example, an axis from
                    // 0 to 10 puts it at 5.
                    this.ATC_Chart_Measure.Series[3].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), (this.ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum + this.ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum) / 2);
                }
                else
                {
                    this.ATC_Chart_Measure.Series[3].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), -1);
                }
            }

            // When every value is abnormal, the data series are taken out of the legend and the
            // axes are reset by the _Abnormal functions.
            if (abnormal_flg_all == true)
            {
                this.ATC_Chart_Measure.Series[0].IsVisibleInLegend = false;
                this.ATC_Chart_Measure.Series[1].IsVisibleInLegend = false;
                this.ATC_Chart_Measure.Series[2].IsVisibleInLegend = false;
                this.Chart_Set_Y_MinMax_Abnormal((int)MODE.ATC, true);
                this.Chart_Set_Y2_MinMax_Abnormal((int)MODE.ATC, true);
                // The earlier markers were placed using the old axis range, so they are cleared
                // and placed again at the middle of the reset axis.
                this.ATC_Chart_Measure.Series[3].Points.Clear();
                for (int i = 0; i < this.MEAS_NUM_ATC; i++)
                {
                    this.ATC_Chart_Measure.Series[3].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), (this.ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum + this.ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum) / 2);
                }
            }

            // The temperature chart is filled only for RM3546 with ATC on. Otherwise it stays
            // cleared.
            if (this.EQUIPMENT_MODEL != MODEL.RM3546)
            {
                this.Chart_Refreshing_flg = false;
                return;
            }

            // Beyond this point ATC must be on, which also means ref_magnification was set for the
            // temperature chart.
            if (this.atcResult.flg_atc[index] == false)
            {
                this.Chart_Refreshing_flg = false;
                return;
            }

            // The check for all-abnormal readings starts again for the temperature chart on its
            // own.
            abnormal_flg_all = true;

            for (int i = 0; i < this.MEAS_NUM_ATC; i++)
            {
                abnormal_flg = false;
                // Resistance here uses the temperature chart's own factor, so its values match
                // that chart's Y title.
                if (IsNormalValue(this.atcResult.mdata_temp[index, i]))
                {
                    this.ATC_Chart_Temperature.Series[0].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.atcResult.mdata_temp[index, i] * ref_magnification);
                    abnormal_flg_all = false;
                }
                else
                {
                    this.ATC_Chart_Temperature.Series[0].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), -1);
                    abnormal_flg = true;
                }

                if (IsNormalValue(this.atcResult.temperature_temp[index, i]))
                {
                    this.ATC_Chart_Temperature.Series[1].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.atcResult.temperature_temp[index, i]);
                    abnormal_flg_all = false;
                }
                else
                {
                    // As on the measurement chart, an abnormal temperature is plotted at twice
                    // this chart's Y maximum.
                    this.ATC_Chart_Temperature.Series[1].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum * 2);
                    abnormal_flg = true;
                }
                if (abnormal_flg == true)
                {
                    this.ATC_Chart_Temperature.Series[2].IsVisibleInLegend = true;
                    this.ATC_Chart_Temperature.Series[2].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), (this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum + this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum) / 2);
                }
                else
                {
                    this.ATC_Chart_Temperature.Series[2].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), -1);
                }
            }

            // The same all-abnormal handling as on the measurement chart, applied to the
            // temperature chart's axes and its series 2.
            if (abnormal_flg_all == true)
            {
                this.ATC_Chart_Temperature.Series[0].IsVisibleInLegend = false;
                this.ATC_Chart_Temperature.Series[1].IsVisibleInLegend = false;
                this.Chart_Set_Y_MinMax_Abnormal((int)MODE.ATC, false);
                this.Chart_Set_Y2_MinMax_Abnormal((int)MODE.ATC, false);
                // The markers are placed again so that they sit at the middle of the Y axis range
                // set just above.
                this.ATC_Chart_Temperature.Series[2].Points.Clear();
                for (int i = 0; i < this.MEAS_NUM_ATC; i++)
                {
                    this.ATC_Chart_Temperature.Series[2].Points.AddXY(Math.Round(this.atcResult.end_time_s[index, i], 2), (this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum + this.ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum) / 2);
                }
            }

            // Clearing the flag on the normal path lets the next refresh run.
            this.Chart_Refreshing_flg = false;
        }
    }
}

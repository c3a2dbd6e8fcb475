/*
 * Builds and refreshes the TCR screen of the main form. Enabled A-TC channels are copied from
 * Setting_Dgv into a measurement grid. For each measured channel the result grid shows a
 * coefficient in ppm/ᵒ C, a 6-sigma dispersion ratio, a temperature span and a pass/fail verdict,
 * and two charts plot resistance and temperature against end time, with hover tooltips. Shared
 * state ties the methods together: CH_TCR_Meas picks the channels, MEAS_NUM_TCR counts completed
 * rounds and needs to reach 2 before results are shown, and thermistorParameter.flg_state switches
 * between calcResult and calcThermistorResult data. Trigger_TCR runs one round over all channels
 * and counts it only if every channel succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        #region Common Result Refresh
        /// <summary>
        /// Rebuilds TCR_Dgv_Measure from scratch, one row per channel that is both enabled and set
        /// to A-TC on, in channel order, and then selects the first listed channel.
        /// </summary>
        private void TCR_DGV_Measure_Refresh()
        {
            // The handler is detached while rows are cleared and added, so
            // TCR_Dgv_Measure_CurrentCellChanged does not fire for each intermediate row. It is
            // attached again before the selection below.
            TCR_Dgv_Measure.CurrentCellChanged -= TCR_Dgv_Measure_CurrentCellChanged;
            TCR_Dgv_Measure.Rows.Clear();

            // Channel numbers run from 1 to CHANNEL_MAX and map to Setting_Dgv rows 0 to
            // CHANNEL_MAX-1.
            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                // A channel is listed only when its enable checkbox (column 1) is ticked and
                // its A-TC set column holds STR_ON. That cell is read with ToString(), so a null
                // value there throws.
                if (Convert.ToBoolean(Setting_Dgv.Rows[i - 1].Cells[1].Value) && Setting_Dgv.Rows[i - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
                {
                    // Setting columns 0, 2–7 and 9–14 plus the average column map to measure
                    // columns 0–13 in order, so setting columns 1 (the checkbox) and 8 are not
                    // copied. For example, setting column 9 lands in measure column 7.
                    int j = TCR_Dgv_Measure.Rows.Add();
                    TCR_Dgv_Measure.Rows[j].Cells[0].Value = Setting_Dgv.Rows[i - 1].Cells[0].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[1].Value = Setting_Dgv.Rows[i - 1].Cells[2].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[2].Value = Setting_Dgv.Rows[i - 1].Cells[3].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[3].Value = Setting_Dgv.Rows[i - 1].Cells[4].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[4].Value = Setting_Dgv.Rows[i - 1].Cells[5].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[5].Value = Setting_Dgv.Rows[i - 1].Cells[6].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[6].Value = Setting_Dgv.Rows[i - 1].Cells[7].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[7].Value = Setting_Dgv.Rows[i - 1].Cells[9].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[8].Value = Setting_Dgv.Rows[i - 1].Cells[10].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[9].Value = Setting_Dgv.Rows[i - 1].Cells[11].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[10].Value = Setting_Dgv.Rows[i - 1].Cells[12].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[11].Value = Setting_Dgv.Rows[i - 1].Cells[13].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[12].Value = Setting_Dgv.Rows[i - 1].Cells[14].Value;
                    TCR_Dgv_Measure.Rows[j].Cells[13].Value = Setting_Dgv.Rows[i - 1].Cells[COLUMN_SETTING_ATC_AVERAGE].Value;
                }
            }

            TCR_Dgv_Measure.CurrentCellChanged += TCR_Dgv_Measure_CurrentCellChanged;

            if (TCR_Dgv_Measure.Rows.Count > 0)
            {
                // Cell 0 holds the channel number copied from setting column 0 and is parsed with
                // int.Parse, so a value that is not an integer throws. This runs after the handler
                // is attached again, so any current-cell change the selection causes reaches the
                // handler.
                DGV_Set_Selected_Row((int)MODE.TCR, int.Parse(TCR_Dgv_Measure.Rows[0].Cells[0].Value.ToString()));
            }
        }

        /// <summary>
        /// Fills cells 2–6 of TCR_Dgv_Result in the non-thermistor case. Row j is the j-th measured
        /// channel, so the grid must already hold at least as many rows as there are true entries
        /// in CH_TCR_Meas, or Rows[j] throws.
        /// </summary>
        private void TCR_DGV_Result_Refresh()
        {
            // With fewer than two rounds the grid is left untouched.
            if (MEAS_NUM_TCR < 2)
            {
                return;
            }

            TCR_Dgv_Result.CurrentCellChanged -= TCR_Dgv_Result_CurrentCellChanged;

            // j advances only for measured channels, so unmeasured channels leave no gap in the
            // rows.
            int j = 0;
            double max, minimum;
            bool resistive_pass = false, temperature_pass = false;

            for(int i = 1; i <= CHANNEL_MAX; i++)
            {
                if (CH_TCR_Meas[i - 1])
                {
                    resistive_pass = false;
                    temperature_pass = false;

                    // The coefficient is scaled to ppm and rounded to an integer. Strings of
                    // length 1 to 4 are left-padded to 7 characters, and longer ones are left as
                    // they are. Example: 0.0039 becomes "3900", which has length 4, so three
                    // spaces are added. A minus sign counts toward the length, so "-39" gets four
                    // spaces.
                    string data = (calcResult.coefficient[i - 1] * 1000000).ToString("F0");
                    switch (data.Length)
                    {
                        case 1:
                            data = "      " + data;
                            break;
                        case 2:
                            data = "     " + data;
                            break;
                        case 3:
                            data = "    " + data;
                            break;
                        case 4:
                            data = "   " + data;
                            break;
                        default:
                            break;
                    }
                    data += "  ppm/ᵒ C";
                    TCR_Dgv_Result.Rows[j].Cells[2].Value = data;

                    // max is first used as a running sum and then as the mean of the corrected
                    // resistances over all MEAS_NUM_TCR rounds.
                    max = 0;
                    for (int n = 0; n < MEAS_NUM_TCR; n++)
                    {
                        max += calcResult.corrected_resistance[i - 1, n];
                    }
                    max /= MEAS_NUM_TCR;
                    // The dispersion ratio is 6·sigma / (mean·coefficient), and it passes only
                    // when strictly below preParameter.dispersion. Example: sigma 0.001, mean 10,
                    // coefficient 0.004 gives 0.006/0.04 = 0.15. A zero mean or coefficient gives
                    // infinity or NaN, and both fail the < test.
                    if (6 * calcResult.sigma[i - 1] / (max * calcResult.coefficient[i - 1]) < preParameter.dispersion)
                    {
                        resistive_pass = true;
                    }
                    // The same ratio is computed again and shown with two decimals.
                    TCR_Dgv_Result.Rows[j].Cells[3].Value = (6 * calcResult.sigma[i - 1] / (max * calcResult.coefficient[i - 1])).ToString("F2");

                    // max and minimum are reused here for the span of temperature_temp at third
                    // index 0 across all rounds, starting from round 0.
                    max = calcResult.temperature_temp[i - 1, 0, 0];
                    minimum = calcResult.temperature_temp[i - 1, 0, 0];
                    for (int n = 1; n < MEAS_NUM_TCR; n++)
                    {
                        if (calcResult.temperature_temp[i - 1, n, 0] > max)
                        {
                            max = calcResult.temperature_temp[i - 1, n, 0];
                        }
                        if (calcResult.temperature_temp[i - 1, n, 0] < minimum)
                        {
                            minimum = calcResult.temperature_temp[i - 1, n, 0];
                        }
                    }
                    // The temperature check passes only when the span strictly exceeds
                    // preParameter.range. Example: readings from 20.00 to 35.50 give a span of
                    // 15.50, which passes with a range of 10.
                    if (max - minimum > preParameter.range)
                    {
                        temperature_pass = true;
                    }
                    TCR_Dgv_Result.Rows[j].Cells[4].Value = (max - minimum).ToString("F2") + " ᵒ C";

                    // Both flags are already computed, so the non-short-circuit & changes nothing.
                    // The row passes only when both checks passed.
                    if(resistive_pass & temperature_pass)
                    {
                        TCR_Dgv_Result.Rows[j].Cells[5].Value = STR_PASS;
                        TCR_Dgv_Result.Rows[j].Cells[5].Style.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        TCR_Dgv_Result.Rows[j].Cells[5].Value = STR_FAIL;
                        TCR_Dgv_Result.Rows[j].Cells[5].Style.BackColor = Color.Red;
                    }

                    // While Start_flg is false, cell 6 gets a fresh write button on every refresh,
                    // replacing whatever cell was there.
                    if (!Start_flg)
                    {
                        DataGridViewButtonCell buttonCell = new DataGridViewButtonCell { Value = Properties.Resources.Text_DGV_Write };
                        TCR_Dgv_Result.Rows[j].Cells[6] = buttonCell;
                    }

                    j++;
                }
            }

            // The handler is attached again only after all rows are written, so it does not fire
            // during the update.
            TCR_Dgv_Result.CurrentCellChanged += TCR_Dgv_Result_CurrentCellChanged;
        }

        /// <summary>
        /// Draws the thermistor TCRt1 results into cells 2–5 during a paint event, using
        /// DGV_Column_Cell_Merge with the given PaintEventArgs rather than setting cell values. It
        /// also stores each channel's verdict in calcThermistorResult.flg_result_temp. It runs only
        /// in thermistor mode and only after two rounds.
        /// </summary>
        private void TCR_DGV_Result_Thermistor_Refresh_Up(PaintEventArgs e)
        {
            // flg_state が true の場合のみ処理を実行
            if (!thermistorParameter.flg_state)
            {
                return; // flg_state が false の場合はこの関数を終了
            }

            // Fewer than two rounds means there is no spread to judge, so nothing is drawn.
            if (MEAS_NUM_TCR < 2)
            {
                return;
            }

            int j = 0;
            double max, minimum;
            bool resistive_pass = false, temperature_pass = false;

            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                if (CH_TCR_Meas[i - 1])
                {
                    resistive_pass = false;
                    temperature_pass = false;

                    // The same ppm rounding and 7-character padding as the non-thermistor grid,
                    // applied to coefficient_temp and prefixed with "TCRt1:".
                    string data = (calcThermistorResult.coefficient_temp[i - 1] * 1000000).ToString("F0");
                    switch (data.Length)
                    {
                        case 1:
                            data = "      " + data;
                            break;
                        case 2:
                            data = "     " + data;
                            break;
                        case 3:
                            data = "    " + data;
                            break;
                        case 4:
                            data = "   " + data;
                            break;
                        default:
                            break;
                    }
                    data = "TCRt1:" + data + "  ppm/ᵒ C";

                    // 指定した条件に基づいてセルを結合
                    DGV_Column_Cell_Merge(TCR_Dgv_Result, e, StringAlignment.Center, data, j, 2);

                    // Mean of corrected_resistance_temp over all rounds, used as the denominator
                    // term of the dispersion ratio.
                    max = 0;
                    for (int n = 0; n < MEAS_NUM_TCR; n++)
                    {
                        max += calcThermistorResult.corrected_resistance_temp[i - 1, n];
                    }
                    max /= MEAS_NUM_TCR;
                    // Same 6-sigma rule as the non-thermistor grid, using sigma_temp and
                    // coefficient_temp. It passes only when strictly below
                    // preParameter.dispersion.
                    if (6 * calcThermistorResult.sigma_temp[i - 1] / (max * calcThermistorResult.coefficient_temp[i - 1]) < preParameter.dispersion)
                    {
                        resistive_pass = true;
                    }

                    // The ratio text is drawn with two decimals. No background colour is set
                    // anywhere in this paint path.
                    data = (6 * calcThermistorResult.sigma_temp[i - 1] / (max * calcThermistorResult.coefficient_temp[i - 1])).ToString("F2");

                    // 指定した条件に基づいてセルを結合
                    DGV_Column_Cell_Merge(TCR_Dgv_Result, e, StringAlignment.Center, data, j, 3);

                    // The span is taken over temperature_thermistor at third index 0 for every
                    // round.
                    max = calcThermistorResult.temperature_thermistor[i - 1, 0, 0];
                    minimum = calcThermistorResult.temperature_thermistor[i - 1, 0, 0];

                    for (int n = 1; n < MEAS_NUM_TCR; n++)
                    {
                        if (calcThermistorResult.temperature_thermistor[i - 1, n, 0] > max)
                        {
                            max = calcThermistorResult.temperature_thermistor[i - 1, n, 0];
                        }
                        if (calcThermistorResult.temperature_thermistor[i - 1, n, 0] < minimum)
                        {
                            minimum = calcThermistorResult.temperature_thermistor[i - 1, n, 0];
                        }
                    }
                    // As elsewhere, a larger span than preParameter.range is what passes.
                    if (max - minimum > preParameter.range)
                    {
                        temperature_pass = true;
                    }

                    data = (max - minimum).ToString("F2") + " ᵒ C";
                    // 指定した条件に基づいてセルを結合
                    DGV_Column_Cell_Merge(TCR_Dgv_Result, e, StringAlignment.Center, data, j, 4);

                    // The verdict is stored per channel index (i-1), not per grid row, so other
                    // code can read it by channel.
                    if (resistive_pass & temperature_pass)
                    {
                        data = STR_PASS;
                        calcThermistorResult.flg_result_temp[i - 1] = true;
                    }
                    else
                    {
                        data = STR_FAIL;
                        calcThermistorResult.flg_result_temp[i - 1] = false;
                    }
                    DGV_Column_Cell_Merge(TCR_Dgv_Result, e, StringAlignment.Center, data, j, 5);

                    j++;
                }
            }
        }

        /// <summary>
        /// Writes the thermistor TCRt0 results as cell values, in the same row layout as
        /// TCR_DGV_Result_Refresh. It reads the welding arrays and temperature_thermistor at third
        /// index 2, sets the pass colours and, while Start_flg is false, the write button.
        /// </summary>
        private void TCR_DGV_Result_Thermistor_Refresh_Down()
        {
            if (MEAS_NUM_TCR < 2)
            {
                return;
            }

            // The handler is detached so that writing cells does not trigger
            // TCR_Dgv_Result_CurrentCellChanged. It is attached again at the end.
            TCR_Dgv_Result.CurrentCellChanged -= TCR_Dgv_Result_CurrentCellChanged;

            int j = 0;
            double max, minimum;
            bool resistive_pass = false, temperature_pass = false;

            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                if (CH_TCR_Meas[i - 1])
                {
                    resistive_pass = false;
                    temperature_pass = false;

                    string data = (calcThermistorResult.coefficient_welding[i - 1] * 1000000).ToString("F0");
                    switch (data.Length)
                    {
                        case 1:
                            data = "      " + data;
                            break;
                        case 2:
                            data = "     " + data;
                            break;
                        case 3:
                            data = "    " + data;
                            break;
                        case 4:
                            data = "   " + data;
                            break;
                        default:
                            break;
                    }
                    // The padded ppm value is labelled "TCRt0:", which sets it apart from the
                    // TCRt1 text drawn by the paint-time method.
                    data = "TCRt0:" + data + "  ppm/ᵒ C";
                    TCR_Dgv_Result.Rows[j].Cells[2].Value = data;

                    // Mean of corrected_resistance_welding over all rounds.
                    max = 0;
                    for (int n = 0; n < MEAS_NUM_TCR; n++)
                    {
                        max += calcThermistorResult.corrected_resistance_welding[i - 1, n];
                    }
                    max /= MEAS_NUM_TCR;
                    // Passes when 6·sigma_welding / (mean·coefficient_welding) is strictly below
                    // preParameter.dispersion.
                    if (6 * calcThermistorResult.sigma_welding[i - 1] / (max * calcThermistorResult.coefficient_welding[i - 1]) < preParameter.dispersion)
                    {
                        resistive_pass = true;
                    }
                    TCR_Dgv_Result.Rows[j].Cells[3].Value = (6 * calcThermistorResult.sigma_welding[i - 1] / (max * calcThermistorResult.coefficient_welding[i - 1])).ToString("F2");

                    // The span uses third index 2 of temperature_thermistor, where the Up method
                    // uses index 0.
                    max = calcThermistorResult.temperature_thermistor[i - 1, 0, 2];
                    minimum = calcThermistorResult.temperature_thermistor[i - 1, 0, 2];
                    for (int n = 1; n < MEAS_NUM_TCR; n++)
                    {
                        if (calcThermistorResult.temperature_thermistor[i - 1, n, 2] > max)
                        {
                            max = calcThermistorResult.temperature_thermistor[i - 1, n, 2];
                        }
                        if (calcThermistorResult.temperature_thermistor[i - 1, n, 2] < minimum)
                        {
                            minimum = calcThermistorResult.temperature_thermistor[i - 1, n, 2];
                        }
                    }
                    if (max - minimum > preParameter.range)
                    {
                        temperature_pass = true;
                    }
                    TCR_Dgv_Result.Rows[j].Cells[4].Value = (max - minimum).ToString("F2") + " ᵒ C";

                    // Pass paints the cell LightGreen and fail paints it Red, as in the
                    // non-thermistor grid.
                    if (resistive_pass & temperature_pass)
                    {
                        TCR_Dgv_Result.Rows[j].Cells[5].Value = STR_PASS;
                        TCR_Dgv_Result.Rows[j].Cells[5].Style.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        TCR_Dgv_Result.Rows[j].Cells[5].Value = STR_FAIL;
                        TCR_Dgv_Result.Rows[j].Cells[5].Style.BackColor = Color.Red;
                    }

                    // The button cell replaces cell 6 only while Start_flg is false. Otherwise
                    // whatever cell 6 already holds is kept.
                    if (!Start_flg)
                    {
                        DataGridViewButtonCell buttonCell = new DataGridViewButtonCell { Value = Properties.Resources.Text_DGV_Write };
                        TCR_Dgv_Result.Rows[j].Cells[6] = buttonCell;
                    }

                    j++;
                }
            }

            TCR_Dgv_Result.CurrentCellChanged += TCR_Dgv_Result_CurrentCellChanged;
        }

        /// <summary>
        /// Clears and replots both TCR charts for TCR_Selected_CH. The welded chart is filled from
        /// weldingMeas and the temperature chart from tempMeas. Corrected resistance and
        /// temperature come from the thermistor or non-thermistor results depending on flg_state.
        /// </summary>
        private void TCR_Chart_Refresh()
        {
            // Chart_Refreshing_flg blocks reentry, for example from tooltip handlers that call
            // this method. Every return path after it is set clears it again.
            if (Chart_Refreshing_flg)
            {
                return;
            }
            Chart_Refreshing_flg = true;

            // TCR_Selected_CH is 1-based, and all arrays below are indexed from 0.
            int ch_num = TCR_Selected_CH - 1;

            // グラフ初期化
            TCR_Chart_Welded.Series[0].Points.Clear();
            // Every series is emptied before any early return, so an unmeasured channel shows
            // empty charts.
            TCR_Chart_Welded.Series[1].Points.Clear();
            TCR_Chart_Welded.Series[2].Points.Clear();
            TCR_Chart_Temperature.Series[0].Points.Clear();
            TCR_Chart_Temperature.Series[1].Points.Clear();
            TCR_Chart_Temperature.Series[2].Points.Clear();

            // The temperature chart's Series[1] (corrected resistance) is shown only in thermistor
            // mode, matching the plotting below.
            if (thermistorParameter.flg_state)
            {
                TCR_Chart_Temperature.Series[1].Enabled = true;
            }
            else
            {
                TCR_Chart_Temperature.Series[1].Enabled = false;
            }

            // CH情報表示
            TCR_Lab_MeasData.Text = Properties.Resources.Text_Label_MeasData + " : CH" + TCR_Selected_CH.ToString("D2");
            // Refresh repaints the label immediately instead of waiting for the next paint cycle.
            TCR_Lab_MeasData.Refresh();


            // 以下の処理はCHの測定が無い場合スキップ
            if (!CH_TCR_Meas[ch_num])
            {
                // The flag must be cleared on this early return, or every later refresh would exit
                // at the guard.
                Chart_Refreshing_flg = false;
                return;
            }

            // 測定データがなければ以下の処理はスキップ
            if (MEAS_NUM_TCR == 0)
            {
                // Zero rounds means there are no points to plot. The axes are not configured in
                // this case.
                Chart_Refreshing_flg = false;
                return;
            }

            // The welded chart's axes are set up with the true argument and the temperature
            // chart's with false. magnification_res scales only the resistance series, not the
            // temperature Series[2].
            double magnification_res = Get_Chart_Y_Magnification((int)MODE.TCR, true);
            Chart_Set_X_Interval((int)MODE.TCR, true);
            Chart_Set_Y_Title((int)MODE.TCR, true, magnification_res);
            Chart_Set_Y_MinMax((int)MODE.TCR, true, magnification_res);
            Chart_Set_Y2_MinMax((int)MODE.TCR, true);

            double magnification_temp = Get_Chart_Y_Magnification((int)MODE.TCR, false);
            Chart_Set_X_Interval((int)MODE.TCR, false);
            Chart_Set_Y_Title((int)MODE.TCR, false, magnification_temp);
            Chart_Set_Y_MinMax((int)MODE.TCR, false, magnification_temp);
            Chart_Set_Y2_MinMax((int)MODE.TCR, false);

            // データプロット
            for (int i = 0; i < MEAS_NUM_TCR; i++)   // 溶着前
            {

                // 抵抗値
                TCR_Chart_Welded.Series[0].Points.AddXY(Math.Round(weldingMeas.end_time_s[ch_num, i, 0], 2), weldingMeas.mdata[ch_num, i, 0] * magnification_res);

                // サーミスタ処理
                if (thermistorParameter.flg_state)
                {
                    // X is the round's end time rounded to two decimals. The temperature is
                    // plotted unscaled.
                    TCR_Chart_Welded.Series[2].Points.AddXY(Math.Round(weldingMeas.end_time_s[ch_num, i, 0], 2), calcThermistorResult.temperature_welding[ch_num, i]);
                }
                else
                {
                    TCR_Chart_Welded.Series[2].Points.AddXY(Math.Round(weldingMeas.end_time_s[ch_num, i, 0], 2), calcResult.temperature_welding[ch_num, i]);
                }

                // ATC-R
                if (MEAS_NUM_TCR >= 2)
                {
                    // Corrected resistance needs at least two rounds, so with a single round
                    // Series[1] stays empty.
                    if (thermistorParameter.flg_state)
                    {
                        TCR_Chart_Welded.Series[1].Points.AddXY(Math.Round(weldingMeas.end_time_s[ch_num, i, 0], 2), calcThermistorResult.corrected_resistance_welding[ch_num, i] * magnification_res);
                    }
                    else
                    {
                        TCR_Chart_Welded.Series[1].Points.AddXY(Math.Round(weldingMeas.end_time_s[ch_num, i, 0], 2), calcResult.corrected_resistance[ch_num, i] * magnification_res);
                    }
                }
            }

            // The temperature chart uses the same loop shape. The non-thermistor temperature_temp
            // is three-dimensional and read at third index 0, while the thermistor one is
            // two-dimensional.
            for (int i = 0; i < MEAS_NUM_TCR; i++)   // 溶着後
            {
                // 抵抗値
                TCR_Chart_Temperature.Series[0].Points.AddXY(Math.Round(tempMeas.end_time_s[ch_num, i, 0], 2), tempMeas.mdata[ch_num, i, 0] * magnification_temp);

                // サーミスタ処理
                if (thermistorParameter.flg_state)
                {
                    TCR_Chart_Temperature.Series[2].Points.AddXY(Math.Round(tempMeas.end_time_s[ch_num, i, 0], 2), calcThermistorResult.temperature_temp[ch_num, i]);
                }
                else
                {
                    TCR_Chart_Temperature.Series[2].Points.AddXY(Math.Round(tempMeas.end_time_s[ch_num, i, 0], 2), calcResult.temperature_temp[ch_num, i, 0]);
                }

                // ATC-R
                if (MEAS_NUM_TCR >= 2 && thermistorParameter.flg_state)
                {
                    // Corrected resistance is added to this chart only in thermistor mode, the
                    // only case in which its series is enabled.
                    TCR_Chart_Temperature.Series[1].Points.AddXY(Math.Round(tempMeas.end_time_s[ch_num, i, 0], 2), calcThermistorResult.corrected_resistance_temp[ch_num, i] * magnification_temp);
                }

            }

            Chart_Refreshing_flg = false;
        }

        /// <summary>
        /// On mouse move over the welded chart, finds a plotted point near the pointer's X
        /// position, draws a dashed vertical line there and shows a tooltip with resistance,
        /// corrected resistance and temperature for that round.
        /// </summary>
        private void TCR_Chart_Welded_MouseMove(object sender, MouseEventArgs e)
        {
            // Process_toolTip_flg drops move events that arrive while one is still being handled,
            // for example during the chart refresh called below.
            if (Process_toolTip_flg)
            {
                return;
            }
            Process_toolTip_flg = true;

            HitTestResult result;
            bool is_hitting = false;
            int index = -1;
            int ch_num = TCR_Selected_CH - 1;

            // 測定中はチェック処理を行わない
            if (!Measuring_flg)
            {
                // マウスポイントの位置が線上のX値を求める
                for (int i = -5; i <= 5; i++)
                {
                    // Scans columns X-5 to X+5, and for each one every pixel row from 1 to Height,
                    // stopping at the first hit. The worst case is 11 × Height hit tests per move.
                    for (int j = 1; j <= TCR_Chart_Welded.Height; j++)
                    {
                        result = TCR_Chart_Welded.HitTest(e.Location.X + i, j);
                        // Hits on the temperature Series[2] are ignored, so only resistance points
                        // choose the index.
                        if (result.Series != null && result.PointIndex != -1 && result.Series.Name != TCR_Chart_Welded.Series[2].Name)
                        {
                            is_hitting = true;
                            index = result.PointIndex;
                            break;
                        }
                    }
                    if (is_hitting)
                    {
                        break;
                    }
                }
            }

            if (is_hitting)
            {
                // The line is placed at Series[0]'s X for that index. Series[0] and Series[1] are
                // filled in the same loop, so a hit on either gives the same round. y0 is the
                // pixel of the axis minimum and y1 of the maximum, so the line spans the plot
                // height.
                int x = (int)Math.Round(TCR_Chart_Welded.ChartAreas[0].AxisX.ValueToPixelPosition(TCR_Chart_Welded.Series[0].Points[index].XValue));
                int y0 = (int)Math.Ceiling(TCR_Chart_Welded.ChartAreas[0].AxisY.ValueToPixelPosition(TCR_Chart_Welded.ChartAreas[0].AxisY.Minimum));
                int y1 = (int)Math.Truncate(TCR_Chart_Welded.ChartAreas[0].AxisY.ValueToPixelPosition(TCR_Chart_Welded.ChartAreas[0].AxisY.Maximum));

                // The line is drawn straight onto the control surface and is not part of the
                // chart, so it vanishes on the next repaint, such as the replot made when the
                // tooltip hides.
                Graphics myGraphics = TCR_Chart_Welded.CreateGraphics();
                Pen myPen = new Pen(Color.Gray, 1.0f) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
                myGraphics.DrawLine(myPen, x, y0, x, y1);
                myPen.Dispose();
                myGraphics.Dispose();

                // ツールチップ表示中に本処理を行うとグラフリストが壊れる
                if (TCR_toolTip_show_flg)
                {
                    // The move lock must be released before this early return.
                    Process_toolTip_flg = false;
                    return;
                }

                // The same magnification as the plotted axis is used, so tooltip values match the
                // chart. Convert_Magnification_to_Unit supplies the matching unit suffix, and G5
                // keeps five significant digits.
                double magnification = Get_Chart_Y_Magnification((int)MODE.TCR, true);
                // The title shows a 1-based round number, so index 0 appears as "No.1".
                TCR_toolTip.ToolTipTitle = "No." + (index + 1).ToString();

                string data1 = TCR_Chart_Welded.Series[0].Name + " : " + (weldingMeas.mdata[ch_num, index, 0] * magnification).ToString("G5") + Convert_Magnification_to_Unit(magnification);
                string data2;
                // With a single round there is no corrected resistance, so a dash is shown.
                if (MEAS_NUM_TCR < 2)
                {
                    data2 = TCR_Chart_Welded.Series[1].Name + " : -";
                }
                else if (thermistorParameter.flg_state)
                {
                    data2 = TCR_Chart_Welded.Series[1].Name + " : " + (calcThermistorResult.corrected_resistance_welding[ch_num, index] * magnification).ToString("G5") + Convert_Magnification_to_Unit(magnification);
                }
                else
                {
                    data2 = TCR_Chart_Welded.Series[1].Name + " : " + (calcResult.corrected_resistance[ch_num, index] * magnification).ToString("G5") + Convert_Magnification_to_Unit(magnification);
                }
                string data3;
                if (thermistorParameter.flg_state)
                {
                    data3 = TCR_Chart_Welded.Series[2].Name + " : " + calcThermistorResult.temperature_welding[ch_num, index].ToString("F2") + " ᵒ C";

                }
                else
                {
                    data3 = TCR_Chart_Welded.Series[2].Name + " : " + calcResult.temperature_welding[ch_num, index].ToString("F2") + " ᵒ C";
                }

                TCR_toolTip.SetToolTip(TCR_Chart_Welded, data1 + "\r\n" + data2 + "\r\n" + data3);

                // Once the flag is set, later moves over a point only draw the line and return
                // early, leaving the current tooltip text in place.
                TCR_toolTip_show_flg = true;
            }
            else
            {
                // Leaving the points while a tooltip is shown replots the chart, which erases the
                // dashed lines drawn by CreateGraphics, and then removes the tooltip.
                if (TCR_toolTip_show_flg)
                {
                    TCR_Chart_Refresh();
                }
                TCR_toolTip.RemoveAll();
                TCR_toolTip_show_flg = false;
            }
            Process_toolTip_flg = false;
        }
        /// <summary>
        /// Leaving the chart replots it and clears the tooltip only if one was showing.
        /// </summary>
        private void TCR_Chart_Welded_MouseLeave(object sender, EventArgs e)
        {
            if (TCR_toolTip_show_flg)
            {
                TCR_Chart_Refresh();
                TCR_toolTip.RemoveAll();
                TCR_toolTip_show_flg = false;
            }
        }

        /// <summary>
        /// The temperature-chart counterpart of the welded hover handler. It uses the false
        /// magnification and tempMeas data. The corrected resistance line appears only in
        /// thermistor mode, so the tooltip has three lines there and two otherwise.
        /// </summary>
        private void TCR_Chart_Temperature_MouseMove(object sender, MouseEventArgs e)
        {
            if (Process_toolTip_flg)
            {
                return;
            }
            Process_toolTip_flg = true;

            HitTestResult result;
            bool is_hitting = false;
            int index = -1;
            int ch_num = TCR_Selected_CH - 1;

            // 測定中はチェック処理を行わない
            if (!Measuring_flg)
            {
                // マウスポイントの位置が線上のX値を求める
                for (int i = -5; i <= 5; i++)
                {
                    // The same scan of 11 columns by the full chart height as the welded handler.
                    for (int j = 1; j <= TCR_Chart_Temperature.Height; j++)
                    {
                        result = TCR_Chart_Temperature.HitTest(e.Location.X + i, j);
                        // The temperature Series[2] is excluded, so an index comes only from
                        // resistance points.
                        if (result.Series != null && result.PointIndex != -1 && result.Series.Name != TCR_Chart_Temperature.Series[2].Name)
                        {
                            is_hitting = true;
                            index = result.PointIndex;
                            break;
                        }
                    }
                    if (is_hitting)
                    {
                        break;
                    }
                }
            }

            if (is_hitting)
            {
                // The X position comes from Series[0] at the hit index. In thermistor mode
                // Series[1] is filled in the same loop, so the indices line up.
                int x = (int)Math.Round(TCR_Chart_Temperature.ChartAreas[0].AxisX.ValueToPixelPosition(TCR_Chart_Temperature.Series[0].Points[index].XValue));
                int y0 = (int)Math.Ceiling(TCR_Chart_Temperature.ChartAreas[0].AxisY.ValueToPixelPosition(TCR_Chart_Temperature.ChartAreas[0].AxisY.Minimum));
                int y1 = (int)Math.Truncate(TCR_Chart_Temperature.ChartAreas[0].AxisY.ValueToPixelPosition(TCR_Chart_Temperature.ChartAreas[0].AxisY.Maximum));

                Graphics myGraphics = TCR_Chart_Temperature.CreateGraphics();
                Pen myPen = new Pen(Color.Gray, 1.0f) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
                myGraphics.DrawLine(myPen, x, y0, x, y1);
                myPen.Dispose();
                myGraphics.Dispose();

                // ツールチップ表示中に本処理を行うとグラフリストが壊れる
                if (TCR_toolTip_show_flg)
                {
                    Process_toolTip_flg = false;
                    return;
                }

                // The scale matches the temperature chart's Y axis, so the shown values agree with
                // the plot.
                double magnification = Get_Chart_Y_Magnification((int)MODE.TCR, false); // Welding=true Temperature=false
                TCR_toolTip.ToolTipTitle = "No." + (index + 1).ToString();
                string data1;
                // data2 starts empty so it is assigned on every path, although it is shown only in
                // thermistor mode.
                string data2 = "";

                data1 = TCR_Chart_Temperature.Series[0].Name + " : " + (tempMeas.mdata[ch_num, index, 0] * magnification).ToString("G5") + Convert_Magnification_to_Unit(magnification);
                if (thermistorParameter.flg_state)
                {
                    if (MEAS_NUM_TCR < 2)
                    {
                        data2 = TCR_Chart_Temperature.Series[1].Name + " : -";
                    }
                    else
                    {
                        data2 = TCR_Chart_Temperature.Series[1].Name + " : " + (calcThermistorResult.corrected_resistance_temp[ch_num, index] * magnification).ToString("G5") + Convert_Magnification_to_Unit(magnification);
                    }
                }
                string data3;

                if (thermistorParameter.flg_state)
                {
                    data3 = TCR_Chart_Temperature.Series[2].Name + " : " + calcThermistorResult.temperature_temp[ch_num, index].ToString("F2") + " ᵒ C";
                }
                else
                {
                    // The non-thermistor temperature array has a third dimension and is read at
                    // index 0, as when plotting.
                    data3 = TCR_Chart_Temperature.Series[2].Name + " : " + calcResult.temperature_temp[ch_num, index, 0].ToString("F2") + " ᵒ C";
                }

                // Non-thermistor mode has no corrected-resistance series on this chart, so the
                // tooltip omits that line.
                if (thermistorParameter.flg_state)
                {
                    TCR_toolTip.SetToolTip(TCR_Chart_Temperature, data1 + "\r\n" + data2 + "\r\n" + data3);
                }
                else
                {
                    TCR_toolTip.SetToolTip(TCR_Chart_Temperature, data1 + "\r\n" + data3);
                }
                TCR_toolTip_show_flg = true;
            }
            else
            {
                // When the pointer leaves the points, a visible tooltip causes a replot that
                // clears the drawn line.
                if (TCR_toolTip_show_flg)
                {
                    TCR_Chart_Refresh();
                }
                TCR_toolTip.RemoveAll();
                TCR_toolTip_show_flg = false;
            }
            Process_toolTip_flg = false;
        }
        /// <summary>
        /// Same cleanup as the welded chart's leave handler.
        /// </summary>
        private void TCR_Chart_Temperature_MouseLeave(object sender, EventArgs e)
        {
            if (TCR_toolTip_show_flg)
            {
                TCR_Chart_Refresh();
                TCR_toolTip.RemoveAll();
                TCR_toolTip_show_flg = false;
            }
        }
        #endregion

        #region Make Measurement Constant
        /// <summary>
        /// Runs one measurement round: for each channel marked in CH_TCR_Meas, it measures and then
        /// calculates, using the thermistor or plain routines according to flg_state. It returns
        /// false at the first abort or failure.
        /// </summary>
        private bool Trigger_TCR()
        {
            // Measuring_flg stays set for the whole round. While it is set, the chart hover
            // handlers skip hit testing. Every return path clears it.
            Measuring_flg = true;
            for (int channel = 1; channel <= CHANNEL_MAX; channel++)
            {
                if (CH_TCR_Meas[channel - 1])
                {
                    // The abort check runs before each channel, so an abort stops the round before
                    // the next channel is measured.
                    if (IsAbort())
                    {
                        Measuring_flg = false;
                        return false;
                    }

                    // The calculation runs only after that channel's measurement succeeded. Either
                    // failure ends the round.
                    if (thermistorParameter.flg_state)
                    {
                        if (!Exec_Measure_Thermistor_TCR(channel))
                        {
                            Measuring_flg = false;
                            return false;
                        }
                        else if (!Exec_Calc_Thermistor_TCR(channel))
                        {
                            Measuring_flg = false;
                            return false;
                        }

                    }
                    else
                    {
                        if (!Exec_Measure_TCR(channel))
                        {
                            Measuring_flg = false;
                            return false;
                        }
                        else if (!Exec_Calc_TCR(channel))
                        {
                            Measuring_flg = false;
                            return false;
                        }
                    }
                }
            }
            // The round is counted only when every selected channel succeeded. Any data written
            // before an earlier failure is not counted in MEAS_NUM_TCR.
            MEAS_NUM_TCR++;
            Measuring_flg = false;
            return true;
        }

        /// <summary>
        /// Selects the channel on the instrument, then reads three values in order: temporary part
        /// at index 0, welded part at index 0, and temporary part at index 1. Any failed read or
        /// exception sets Abort_flg and returns false.
        /// </summary>
        private bool Exec_Measure_TCR(int channel)
        {
            try
            {
                // ch select
                comm.SendMsg(":CH " + channel);

                // temporary part
                if (!Get_Measurement_Value_TCR(channel, (int)GlobalData.MeasurePart.TEMPORARY, 0))
                {
                    // Setting Abort_flg on failure marks the run as aborted. The caller returns
                    // false without counting the round.
                    Abort_flg = true;
                    return false;
                }

                // welded part
                if (!Get_Measurement_Value_TCR(channel, (int)GlobalData.MeasurePart.WELDING, 0))
                {
                    Abort_flg = true;
                    return false;
                }

                // The second temporary read comes after the welded one, so the welded reading is
                // taken between the two temporary readings.
                if (!Get_Measurement_Value_TCR(channel, (int)GlobalData.MeasurePart.TEMPORARY, 1))
                {
                    Abort_flg = true;
                    return false;
                }

            }
            catch (Exception ex)
            {
                // The message box is owned by a temporary TopMost form, so it shows above other
                // windows. The using block disposes that form once the box closes.
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, ex.Message);
                Abort_flg = true;
                return false;
            }
            // true is returned only when the channel command and all three reads completed without
            // failure or exception.
            return true;
        }
        #endregion
    }
}

/*
 * Runs the ATC screen of the main form. It sends measurement queries to the instrument channel by
 * channel and parses the replies into `atcResult` arrays indexed `[channel - 1, round]`. Two
 * charts get a dashed cursor line and a tooltip built from those arrays, and the data can be
 * written to a two-block CSV or saved as a chart image. `Trigger_ATC` drives `Exec_Measure_ATC`,
 * which calls `Get_Measurement_Value_ATC`; `MEAS_NUM_ATC` picks the round slot being filled and is
 * advanced only after a full round. `Measuring_flg`, `Process_toolTip_flg` and
 * `ATC_toolTip_show_flg` are shared between the measuring code and the mouse handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RM3546Application.Properties;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        //
        // イベントメソッド
        //

        // Chart上でマウスを動かした時の処理
        private void ATC_Chart_Measure_MouseMove(object sender, MouseEventArgs e)
        {
            // Guards against re-entry: while an earlier call still has `Process_toolTip_flg` set,
            // this event is dropped. Both exits of the method clear the flag again.
            if (Process_toolTip_flg) return;

            Process_toolTip_flg = true;

            // カーソル位置に最も近いDataPointの検索と、DataPointの描画
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result;
            // `find_point_index` stays -1 unless the hit test below finds a data point.
            bool find_flg = false;
            int find_point_index = -1;
            // `ATC_Selected_CH` is 1-based, while the `atcResult` arrays are 0-based by channel.
            int _selected_CH = ATC_Selected_CH - 1;

            // Hit testing is skipped while a measurement runs, so `find_flg` stays false and the
            // else branch removes any tooltip.
            if (!Measuring_flg)
            {
                // Scans a band 11 pixels wide (X-5 to X+5) and every Y from 1 to the chart height,
                // so the cursor only needs to be near a point horizontally. Columns are tried from
                // left to right and the first hit wins, so with points at X-3 and X+1 the one at
                // X-3 is taken.
                for (int i = -5; i <= 5; i++)
                {
                    for (int j = 1; j <= ATC_Chart_Measure.Height; j++)
                    {
                        result = ATC_Chart_Measure.HitTest(e.Location.X + i, j);
                        // Hits on `Series[2]` are ignored. The returned `PointIndex` is then used
                        // for `Series[0]` and for the `atcResult` arrays, so the series are
                        // expected to share point indexes.
                        if (result.Series != null && result.PointIndex != -1 && result.Series.Name != ATC_Chart_Measure.Series[2].Name)
                        {
                            find_flg = true;
                            find_point_index = result.PointIndex;
                            break;
                        }
                    }
                    if (find_flg) break;
                }
            }

            // The line is placed at the X value of `Series[0]`'s point, whichever series was
            // actually hit.
            if (find_flg)
            {
                // ハイライト：Series[0].Points[i].XValueの値からグラフのX方向の座標(pixel)を算出
                int highlightX = (int)Math.Round(ATC_Chart_Measure.ChartAreas[0].AxisX.ValueToPixelPosition(ATC_Chart_Measure.Series[0].Points[find_point_index].XValue));
                // Y方向の座標(pixel)
                int highlightYTop = (int)Math.Ceiling(ATC_Chart_Measure.ChartAreas[0].AxisY.ValueToPixelPosition(ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum));
                // The two Y pixels come from the axis minimum and maximum, so the line spans the
                // whole plot height.
                int highlightYBottom = (int)Math.Truncate(ATC_Chart_Measure.ChartAreas[0].AxisY.ValueToPixelPosition(ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum));
                //チャートのグラフィックスを取得
                Graphics grap = ATC_Chart_Measure.CreateGraphics();
                //太さ1pxのグレーの破線(ダッシュ)
                System.Drawing.Pen pen = new Pen(Color.Gray, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                //ハイライト表示（縦棒）
                grap.DrawLine(pen, highlightX, highlightYTop, highlightX, highlightYBottom);
                // The line is drawn through `CreateGraphics`, so it is not kept: the next repaint
                // erases it. That is how `ATC_Chart_Refresh` removes it later.
                pen.Dispose();
                grap.Dispose();

                // ポイントデータラベルが表示されている場合は
                // 以下の処理を回避することで、表示の高速化を図る
                if (ATC_toolTip_show_flg)
                {
                    // Once a tooltip is showing, later moves only redraw the line and keep the
                    // existing tooltip text, so the flag must be cleared on this early return.
                    Process_toolTip_flg = false;
                    return;
                }

                // データ表示倍率
                double chart_magni = Get_Chart_Y_Magnification((int)MODE.ATC, true);

                // ツールチップ表示の項目設定
                ATC_toolTip.ToolTipTitle = "No." + (find_point_index + 1).ToString();
                // `Get_Chart_Y_Magnification` is called with `true` for the measure chart, and
                // resistance values are multiplied by the factor it returns. If it returned 1000,
                // a stored 0.012345 would show as "12.345" ("G5" format) followed by the unit text
                // for 1000. Temperatures are not scaled.
                string text1, text2, text3;

                // When `IsNormalValue` rejects a value, `Series[3]`'s name is shown in place of
                // the number.
                if (IsNormalValue(atcResult.mdata_measure[_selected_CH, find_point_index]))
                    text1 = ATC_Chart_Measure.Series[0].Name + " : " + (atcResult.mdata_measure[_selected_CH, find_point_index] * chart_magni).ToString("G5") + Convert_Magnification_to_Unit(chart_magni);
                else
                    text1 = ATC_Chart_Measure.Series[0].Name + " : " + ATC_Chart_Measure.Series[3].Name;

                // The ATC resistance line uses the same scaling and fallback as the measured
                // resistance line.
                if (IsNormalValue(atcResult.atc_resistance[_selected_CH, find_point_index]))
                    text2 = ATC_Chart_Measure.Series[1].Name + " : " + (atcResult.atc_resistance[_selected_CH, find_point_index] * chart_magni).ToString("G5") + Convert_Magnification_to_Unit(chart_magni);
                else
                    text2 = ATC_Chart_Measure.Series[1].Name + " : " + ATC_Chart_Measure.Series[3].Name;

                // Temperatures are shown with exactly two decimals ("F2").
                if (IsNormalValue(atcResult.temperature_measure[_selected_CH, find_point_index]))
                    text3 = ATC_Chart_Measure.Series[2].Name + " : " + atcResult.temperature_measure[_selected_CH, find_point_index].ToString("F2") + " ᵒ C";
                else
                    text3 = ATC_Chart_Measure.Series[2].Name + " : " + ATC_Chart_Measure.Series[3].Name;

                // Channels with `flg_atc` set get three lines; other channels show only the
                // measured resistance.
                if (atcResult.flg_atc[_selected_CH])
                    ATC_toolTip.SetToolTip(ATC_Chart_Measure, text1 + "\r\n" + text2 + "\r\n" + text3);
                else
                    ATC_toolTip.SetToolTip(ATC_Chart_Measure, text1);

                // Setting this makes later moves over a point take the early return above.
                ATC_toolTip_show_flg = true;
            }
            else
            {
                // ハイライト：削除（やり方がわからんので）
                if (ATC_toolTip_show_flg) ATC_Chart_Refresh();
                // Reached when no point is near the cursor or a measurement is running. The chart
                // is refreshed only if a highlight may be drawn, but the tooltip is always
                // cleared.
                ATC_toolTip.RemoveAll();

                ATC_toolTip_show_flg = false;
            }

            Process_toolTip_flg = false;
        }

        // マウスがチャートから外れた時の処理
        private void ATC_Chart_Measure_MouseLeave(object sender, EventArgs e)
        {
            // Does nothing unless a tooltip and highlight are currently shown.
            if (ATC_toolTip_show_flg)
            {
                // ハイライト：削除
                ATC_Chart_Refresh();

                ATC_toolTip.RemoveAll();
                ATC_toolTip_show_flg = false;
            }
        }

        // Chart上でマウスを動かした時の処理
        private void ATC_Chart_Temperature_MouseMove(object sender, MouseEventArgs e)
        {
            // Same guard as the measure chart handler, shared through the same flag, so the two
            // charts never build tooltips at the same time.
            if (Process_toolTip_flg) return;

            Process_toolTip_flg = true;

            // カーソル位置に最も近いDataPointの検索と、DataPointの描画
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result;
            // Hit-test state, -1 meaning no point found.
            bool find_flg = false;
            int find_point_index = -1;
            // Converts the 1-based selected channel to the array row.
            int _selected_CH = ATC_Selected_CH - 1;

            // No hit testing during measurement.
            if (!Measuring_flg)
            {
                // Same 11-pixel band search as the measure chart, taking the leftmost hit.
                for (int i = -5; i <= 5; i++)
                {
                    for (int j = 1; j <= ATC_Chart_Temperature.Height; j++)
                    {
                        result = ATC_Chart_Temperature.HitTest(e.Location.X + i, j);
                        // On this chart `Series[1]` is the excluded series.
                        if (result.Series != null && result.PointIndex != -1 && result.Series.Name != ATC_Chart_Temperature.Series[1].Name)
                        {
                            find_flg = true;
                            find_point_index = result.PointIndex;
                            break;
                        }
                    }
                    if (find_flg) break;
                }
            }

            // Highlight X comes from `Series[0]`'s point at the hit index.
            if (find_flg)
            {
                // ハイライト：Series[0].Points[i].XValueの値からグラフのX方向の座標(pixel)を算出
                int highlightX = (int)Math.Round(ATC_Chart_Temperature.ChartAreas[0].AxisX.ValueToPixelPosition(ATC_Chart_Temperature.Series[0].Points[find_point_index].XValue));
                // Y方向の座標(pixel)
                int highlightYTop = (int)Math.Ceiling(ATC_Chart_Temperature.ChartAreas[0].AxisY.ValueToPixelPosition(ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum));
                // Spans the plot from the axis minimum to the maximum.
                int highlightYBottom = (int)Math.Truncate(ATC_Chart_Temperature.ChartAreas[0].AxisY.ValueToPixelPosition(ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum));
                //チャートのグラフィックスを取得
                Graphics grap = ATC_Chart_Temperature.CreateGraphics();
                //太さ1pxのグレーの破線(ダッシュ)
                System.Drawing.Pen pen = new Pen(Color.Gray, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                //ハイライト表示（縦棒）
                grap.DrawLine(pen, highlightX, highlightYTop, highlightX, highlightYBottom);
                // Pen and graphics are released right after the single line is drawn.
                pen.Dispose();
                grap.Dispose();

                // ポイントデータラベルが表示されている場合は
                // 以下の処理を回避することで、表示の高速化を図る
                if (ATC_toolTip_show_flg)
                {
                    // The tooltip already reflects a point, so only the line is redrawn.
                    Process_toolTip_flg = false;
                    return;
                }

                // データ表示倍率
                double chart_magni = Get_Chart_Y_Magnification((int)MODE.ATC, false);

                // ツールチップ表示の項目設定
                ATC_toolTip.ToolTipTitle = "No." + (find_point_index + 1).ToString();
                // On this chart `Series[2]`'s name replaces values that `IsNormalValue` rejects.
                string text1, text2;

                // Reads the `_temp` arrays, which only the `flg_atc` branch of
                // `Get_Measurement_Value_ATC` fills.
                if (IsNormalValue(atcResult.mdata_temp[_selected_CH, find_point_index]))
                    text1 = ATC_Chart_Temperature.Series[0].Name + " : " + (atcResult.mdata_temp[_selected_CH, find_point_index] * chart_magni).ToString("G5") + Convert_Magnification_to_Unit(chart_magni);
                else
                    text1 = ATC_Chart_Temperature.Series[0].Name + " : " + ATC_Chart_Temperature.Series[2].Name;

                // Temperature is shown unscaled with two decimals.
                if (IsNormalValue(atcResult.temperature_temp[_selected_CH, find_point_index]))
                    text2 = ATC_Chart_Temperature.Series[1].Name + " : " + atcResult.temperature_temp[_selected_CH, find_point_index].ToString("F2") + " ᵒ C";
                else
                    text2 = ATC_Chart_Temperature.Series[1].Name + " : " + ATC_Chart_Temperature.Series[2].Name;

                // Always shows both lines, with no `flg_atc` check.
                ATC_toolTip.SetToolTip(ATC_Chart_Temperature, text1 + "\r\n" + text2);

                // Marks the tooltip as shown so later moves take the early return.
                ATC_toolTip_show_flg = true;
            }
            else
            {
                // ハイライト：削除（やり方がわからんので）
                if (ATC_toolTip_show_flg) ATC_Chart_Refresh();
                // Removes the tooltip after the chart refresh, if one was needed, has erased the
                // line.
                ATC_toolTip.RemoveAll();

                ATC_toolTip_show_flg = false;
            }

            Process_toolTip_flg = false;
        }

        // マウスがチャートから外れた時の処理
        private void ATC_Chart_Temperature_MouseLeave(object sender, EventArgs e)
        {
            // Only acts when a tooltip is shown. It uses the same `ATC_Chart_Refresh` as the
            // measure chart.
            if (ATC_toolTip_show_flg)
            {
                // ハイライト：削除
                ATC_Chart_Refresh();

                ATC_toolTip.RemoveAll();
                ATC_toolTip_show_flg = false;
            }
        }


        //
        // サブメソッド
        //

        // トリガ実行
        private bool Trigger_ATC()
        {
            // `Measuring_flg` is set for the whole round and disables chart hit testing. Each
            // return path clears it again.
            Measuring_flg = true;

            for (int channel = 1; channel <= CHANNEL_MAX; channel++)
            {
                // Only channels enabled in `CH_ATC_Meas` are measured, and abort is checked before
                // each one.
                if (CH_ATC_Meas[channel - 1])
                {
                    // 中止フラグ
                    if (IsAbort())
                    {
                        Measuring_flg = false;
                        // An abort leaves `MEAS_NUM_ATC` unchanged.
                        return false;
                    }

                    // 測定の実行
                    if (!Exec_Measure_ATC(channel))
                    {
                        Measuring_flg = false;
                        // A failed channel also ends the round without advancing the count.
                        return false;
                    }
                }
            }

            // Advanced only after every enabled channel succeeded, so all channels of one round
            // share the same index. After a failure, the next round writes into the same slot
            // again.
            MEAS_NUM_ATC += 1;

            Measuring_flg = false;

            return true;
        }

        // 測定の実行
        private bool Exec_Measure_ATC(int channel)
        {
            // Selects the channel with ":CH n", then reads. Both a false return and any exception
            // (timeout, parse error, short reply) set `Abort_flg`.
            try
            {
                // チャネル設定
                comm.SendMsg(":CH " + channel.ToString());

                // 測定値取得と結果の出力
                if (!Get_Measurement_Value_ATC(channel))
                {
                    // 中止フラグ
                    Abort_flg = true;
                    // Failure here means an abort was seen or the instrument replied with the
                    // abort message.
                    return false;
                }
            }
            catch (Exception e)
            {
                // A temporary `TopMost` owner keeps the box in front of other windows; `using`
                // disposes it afterwards.
                using (Form owner = new Form() { TopMost = true }) MessageBox.Show(owner, e.Message);
                Abort_flg = true;
                return false;
            }

            return true;
        }

        // 測定値取得と結果の出力
        private bool Get_Measurement_Value_ATC(int channel)
        {
            // 中止フラグ
            if (IsAbort())
            {
                // Checked again here because this method is also reached right after the channel
                // switch.
                return false;
            }

            // テキストボックスの表示
            ATC_Lab_MeasStatus_CurrStatus.Text = Resources.Text_Status_Measuring + " CH" + channel.ToString("D2") + "   ";
            // `DoEvents` lets the status label repaint before the blocking query.
            Application.DoEvents();

            // 測定値取得
            int ch = channel - 1;
            // The current count is used as the 0-based slot, so the first round writes index 0.
            int num = MEAS_NUM_ATC;

            if (atcResult.flg_atc[ch])
            {
                // The timeout adds 5000 to each delay, times its average count, with the ATC part
                // doubled. Example: ATC delay 100 with 2 averages and delay 50 with 4 averages
                // gives 5100*2*2 + 5050*4 = 40600. The first factor is cast to `long`, so the
                // multiplication is done in 64 bits.
                comm.SendQueryMsg(":ATC:READ? ALL", (long)(5000 + atcResult.atc_delay_time[ch]) * atcResult.atc_average_num[ch] * 2 + (long)(5000 + atcResult.delay_time[ch]) * atcResult.average_num[ch], false); // 最大の計測時間を算出＋5秒

                if (comm.RcvMsg == STR_MSG_TIMEOUT)
                {
                    // A timeout is raised as an exception, which `Exec_Measure_ATC` catches and
                    // shows.
                    throw new Exception(Resources.Msg_Exception_Timeout + "\r\n" + "CH" + channel.ToString("D2"));
                }
                else if (comm.RcvMsg == STR_MSG_ABORT)
                {
                    // 中止フラグ
                    return false;
                }
                // The reply is comma separated and fields 1, 2, 5, 6 and 7 are used. A reply with
                // fewer than eight fields throws, and that is caught upstream.
                var fields = comm.RcvMsg.Split(',');
                atcResult.mdata_temp[ch, num] = double.Parse(fields[1]);
                atcResult.temperature_temp[ch, num] = double.Parse( fields[2]);
                atcResult.atc_resistance[ch, num] = double.Parse( fields[5]);
                atcResult.mdata_measure[ch, num] = double.Parse( fields[6]);
                atcResult.temperature_measure[ch, num] = double.Parse( fields[7]);
            }
            else
            {
                // The external trigger appends *TRG so the query also fires the trigger; otherwise
                // only :READ? is sent.
                if (Get_Trigger_Type((int)MODE.ATC) == (int)TRIG.EXT)
                {
                    // With an external trigger, *TRG is appended so the query also fires the
                    // trigger. The timeout is 5000 plus the delay, times the average count.
                    comm.SendQueryMsg(":READ?;*TRG", (long)(5000 + atcResult.delay_time[ch]) * atcResult.average_num[ch], false);
                }
                else
                {
                    // Same timeout formula as the external trigger case.
                    comm.SendQueryMsg(":READ?", (long)(5000 + atcResult.delay_time[ch]) * atcResult.average_num[ch], false);
                }

                if (comm.RcvMsg == STR_MSG_TIMEOUT)
                {
                    // Timeout with the channel number, as in the ATC branch.
                    throw new Exception(Resources.Msg_Exception_Timeout + "\r\n" + "CH" + channel.ToString("D2"));
                }
                else if (comm.RcvMsg == STR_MSG_ABORT)
                {
                    // 中止フラグ
                    return false;
                }
                // Without ATC the whole reply is parsed as one number. The ATC-only arrays keep
                // whatever this slot held before.
                atcResult.mdata_measure[ch, num] = double.Parse(comm.RcvMsg);
            }

            // 測定完了時間の記録
            atcResult.end_time_ms[ch, num] = sw.ElapsedMilliseconds;
            atcResult.end_time_s[ch, num] = atcResult.end_time_ms[ch, num] * 0.001;

            return true;
        }


        // Btn_Save_ATCの処理（Method name from Form Designer.）
        private void ATC_Btn_Save_Click(object sender, EventArgs e)
        {
            // `MEAS_NUM_ATC` below 1 means no round has completed.
            if (MEAS_NUM_ATC < 1)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_No_Data);
                return;
            }

            bool ret = true;
            // Exactly one radio button selects the save type; `true` or `false` picks the measure
            // or the temperature chart image.
            if (ATC_Rbtn_Save_Measurement.Checked)
                ret = Measurement_Data_Save_ATC();
            else if (ATC_Rbtn_Save_Chart_Measure.Checked)
                ret = Chart_Image_Save((int)MODE.ATC, true);
            else if (ATC_Rbtn_Save_Chart_Temperature.Checked)
            {
                // A temperature chart has data only for a channel with `flg_atc` set.
                if (!atcResult.flg_atc[ATC_Selected_CH - 1])
                {
                    MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_No_Data);
                    return;
                }
                ret = Chart_Image_Save((int)MODE.ATC, false);
            }
                

            // `ret` is false after a cancel or error, so no completion message is shown then.
            if (ret)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Complete);
            }
        }

        // 測定データの保存
        private bool Measurement_Data_Save_ATC()
        {
            // SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog sfd = new SaveFileDialog();

            // はじめのファイル名
            sfd.InitialDirectory = @"C:/";

            // タイトル
            sfd.Title = Resources.Format_Save_Saveas;

            // ファイルに表示される文字列
            sfd.Filter = Resources.Format_Save_Filter_CSV;

            // デフォルトの拡張子
            sfd.DefaultExt = "csv";

            // デフォルトのファイル名
            sfd.FileName = System.DateTime.Now.ToString("yyMMdd_HHmmss");

            // 拡張子が付いていない場合は、自動で付ける
            sfd.AddExtension = true;

            //　ダイアログを表示する
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog returns false, so no completion message appears.
                return false;
            }

            // マウスカーソルを待機中カーソルにする
            Cursor.Current = Cursors.WaitCursor;

            // CSVファイルであることを、拡張子で確認する
            if (!sfd.FileName.ToLower().EndsWith(".csv"))
            {
                // Rejects a name that does not end in ".csv" (case-insensitive).
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Invalid + "\r\n" + Resources.Msg_Save_Invalid_CSV);
                return false;
            }

            // 保存
            int ch, ch_index;
            // Each `AppendAllText` below opens, appends to and closes the file, so the file must
            // stay writable throughout.
            try
            {
                // Writing empty text first truncates or creates the file before the header is
                // appended.
                File.WriteAllText(sfd.FileName, "", Encoding.Default);
                
                Write_CSV_Header(sfd.FileName, (int)MODE.ATC);

                // One block per grid row. The channel number is parsed from cell 0 and converted
                // to an array row.
                for (int i = 0; i < ATC_Dgv_Measure.Rows.Count; i++)
                {
                    ch = int.Parse(ATC_Dgv_Measure.Rows[i].Cells[0].Value.ToString());
                    ch_index = ch - 1;

                    File.AppendAllText(sfd.FileName, "CH" + "," + ch.ToString("D2"), Encoding.Default);
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // The "ATC SET" line is written only for the RM3546 model.
                    if (EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        if (atcResult.flg_atc[ch_index])
                        {
                            File.AppendAllText(sfd.FileName, "ATC SET" + "," + "ON", Encoding.Default);
                            File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                        }
                        else
                        {
                            File.AppendAllText(sfd.FileName, "ATC SET" + "," + "OFF", Encoding.Default);
                            File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                        }
                    }

                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // Each block has two side-by-side parts: the measure settings on the left and,
                    // for `flg_atc` channels, the temperature settings on the right, padded with
                    // commas.
                    File.AppendAllText(sfd.FileName, "Measure Setting", Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Temperature Setting", Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // Grid cells 1 to 6 hold the measure settings and cells 7 to 13 hold the
                    // temperature settings.
                    File.AppendAllText(sfd.FileName, "TERM" + "," + ATC_Dgv_Measure.Rows[i].Cells[1].Value.ToString(), Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "TERM" + "," + ATC_Dgv_Measure.Rows[i].Cells[7].Value.ToString(), Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    if (EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        // The degree suffix is stripped so the CSV cell holds only the number. For
                        // example "23.0 ᵒ C" becomes "23.0".
                        File.AppendAllText(sfd.FileName, "T0" + "," + ATC_Dgv_Measure.Rows[i].Cells[2].Value.ToString().Replace(" ᵒ C", ""), Encoding.Default);
                        if (atcResult.flg_atc[ch_index])
                        {
                            // "T0,value" plus five commas puts "T1" in the seventh column, the
                            // same column as "Temperature Setting".
                            File.AppendAllText(sfd.FileName, ",,,,,", Encoding.Default);
                            File.AppendAllText(sfd.FileName, "T1" + "," + ATC_Dgv_Measure.Rows[i].Cells[8].Value.ToString().Replace(" ᵒ C", ""), Encoding.Default);
                        }
                        File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                    }

                    if (EQUIPMENT_MODEL == MODEL.RM3546)
                    {
                        // The " ppm/ᵒ C" suffix is removed in the same way.
                        File.AppendAllText(sfd.FileName, "TCRt0" + "," + ATC_Dgv_Measure.Rows[i].Cells[3].Value.ToString().Replace(" ppm/ᵒ C", ""), Encoding.Default);
                        if (atcResult.flg_atc[ch_index])
                        {
                            File.AppendAllText(sfd.FileName, ",,,,,", Encoding.Default);
                            // The right part has one row more than the left (R1 has no partner),
                            // so its labels run one row lower from here on.
                            File.AppendAllText(sfd.FileName, "R1" + "," + ATC_Dgv_Measure.Rows[i].Cells[9].Value.ToString(), Encoding.Default);
                        }
                        File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                    }

                    // Left RANGE row, paired with the right part's TCRt1.
                    File.AppendAllText(sfd.FileName, "RANGE" + "," + ATC_Dgv_Measure.Rows[i].Cells[4].Value.ToString(), Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "TCRt1" + "," + ATC_Dgv_Measure.Rows[i].Cells[10].Value.ToString().Replace(" ppm/ᵒ C", ""), Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // Left SPEED row, paired with the right part's RANGE.
                    File.AppendAllText(sfd.FileName, "SPEED" + "," + ATC_Dgv_Measure.Rows[i].Cells[5].Value.ToString(), Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "RANGE" + "," + ATC_Dgv_Measure.Rows[i].Cells[11].Value.ToString(), Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // Left AVERAGE row, paired with the right part's SPEED.
                    File.AppendAllText(sfd.FileName, "AVERAGE" + "," + ATC_Dgv_Measure.Rows[i].Cells[6].Value.ToString(), Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "SPEED" + "," + ATC_Dgv_Measure.Rows[i].Cells[12].Value.ToString(), Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // The right part's last row, AVERAGE, has no left partner, so six commas leave
                    // the left columns empty.
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "AVERAGE" + "," + ATC_Dgv_Measure.Rows[i].Cells[13].Value.ToString(), Encoding.Default);
                        File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                    }


                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // The data section uses the same left/right layout, with headers "Measure
                    // Part" and "Temperature Part".
                    File.AppendAllText(sfd.FileName, "Measure Part", Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",,,,,,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Temperature Part", Encoding.Default);
                    }
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // Left header: No., Time and measured resistance, plus ATC resistance and
                    // temperature when `flg_atc` is set.
                    File.AppendAllText(sfd.FileName, "No.", Encoding.Default);
                    File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                    File.AppendAllText(sfd.FileName, "Time [s]", Encoding.Default);
                    File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                    File.AppendAllText(sfd.FileName, "Measurement resistance [ohm]", Encoding.Default);
                    if (atcResult.flg_atc[ch_index])
                    {
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "ATC resistance [ohm]", Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Temperature [celsius]", Encoding.Default);
                    }

                    if (atcResult.flg_atc[ch_index])
                    {
                        // Two commas leave one empty column between the two data tables.
                        File.AppendAllText(sfd.FileName, ",,", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "No.", Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Time [s]", Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Measurement resistance [ohm]", Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, "Temperature [celsius]", Encoding.Default);
                    }
                        
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);

                    // One row per completed round, from 0 to `MEAS_NUM_ATC` - 1. Numbers use the
                    // default `ToString()` format.
                    for (int j = 0; j < MEAS_NUM_ATC; j++)
                    {
                        File.AppendAllText(sfd.FileName, (j + 1).ToString(), Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, atcResult.end_time_s[ch_index, j].ToString(), Encoding.Default);
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        File.AppendAllText(sfd.FileName, atcResult.mdata_measure[ch_index, j].ToString(), Encoding.Default);
                        // This comma is written even without ATC, so those rows end in a trailing
                        // comma.
                        File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                        if (atcResult.flg_atc[ch_index])
                        {
                            File.AppendAllText(sfd.FileName, atcResult.atc_resistance[ch_index, j].ToString(), Encoding.Default);
                            File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                            File.AppendAllText(sfd.FileName, atcResult.temperature_measure[ch_index, j].ToString(), Encoding.Default);
                        }

                        if (atcResult.flg_atc[ch_index])
                        {
                            // Matches the ",," gap in the header so the right-hand values line up
                            // under their titles.
                            File.AppendAllText(sfd.FileName, ",,", Encoding.Default);
                            File.AppendAllText(sfd.FileName, (j + 1).ToString(), Encoding.Default);
                            File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                            File.AppendAllText(sfd.FileName, atcResult.end_time_s[ch_index, j].ToString(), Encoding.Default);
                            File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                            File.AppendAllText(sfd.FileName, atcResult.mdata_temp[ch_index, j].ToString(), Encoding.Default);
                            File.AppendAllText(sfd.FileName, ",", Encoding.Default);
                            File.AppendAllText(sfd.FileName, atcResult.temperature_temp[ch_index, j].ToString(), Encoding.Default);
                        }

                        File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                    }

                    // A blank line separates channel blocks.
                    File.AppendAllText(sfd.FileName, "\r\n", Encoding.Default);
                }
            }
            catch (Exception e)
            {
                // Any I/O or parsing error is shown and makes the method return false; `finally`
                // restores the cursor in every case.
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                // マウスカーソルを元に戻す
                Cursor.Current = Cursors.Default;
            }

            return true;
        }

        //
        // その他
        //

        // コンテンツ（Control）のイベント追加
        private void ATC_Content_Add_Event()
        {
            // NumericUpDownのマウスホイールによる値の変更を無効化する
            ATC_Num_Timer.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            // Both numeric inputs get the same handler so the mouse wheel does not change their
            // values.
            ATC_Num_MeasNum.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
        }

        // コンテンツ（Control）の描画
        private void ATC_Gbx_MeasPara_Paint(object sender, PaintEventArgs e)
        {
            // 線を引く
            System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);  //図形を描く色
            // Dashed separators are drawn at fixed pixel positions (y = 120 and 205, x from 10 to
            // 355) inside the group box, so they depend on its layout.
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; // DashStyleプロパティを設定する

            // 開始点、終点
            Point point1 = new Point(10, 120);
            Point point2 = new Point(355, 120);
            e.Graphics.DrawLine(p1, point1, point2);

            point1 = new Point(10, 205);
            point2 = new Point(355, 205);
            e.Graphics.DrawLine(p1, point1, point2);
            // The pen is created and disposed on every paint.
            p1.Dispose();
        }


        // 描画
        private void ATC_Dgv_Measure_Paint(object sender, PaintEventArgs e)
        {
            // Merged header captions are drawn over the two column groups. Models other than
            // RM3546 show "-" over the temperature group.
            if (EQUIPMENT_MODEL == MODEL.RM3546)
            {
                DGV_Column_Header_Merge(ATC_Dgv_Measure, e, StringAlignment.Center, Resources.Text_DGV_Measure, 1, 6);
                DGV_Column_Header_Merge(ATC_Dgv_Measure, e, StringAlignment.Center, Resources.Text_DGV_Temperature, 7, 7);
            }
            else
            {
                DGV_Column_Header_Merge(ATC_Dgv_Measure, e, StringAlignment.Center, Resources.Text_DGV_Measure_Only, 1, 6);
                DGV_Column_Header_Merge(ATC_Dgv_Measure, e, StringAlignment.Center, "-", 7, 7);
            }

            // Bold vertical lines are drawn at columns 0, 6 and 13, the boundaries of the groups.
            DGV_Column_Vertical_Bold(ATC_Dgv_Measure, e, 0);
            DGV_Column_Vertical_Bold(ATC_Dgv_Measure, e, 6);
            DGV_Column_Vertical_Bold(ATC_Dgv_Measure, e, 13);
        }


        // 選択変更
        private void ATC_Dgv_Measure_CurrentCellChanged(object sender, EventArgs e)
        {
            // Ignored while `Loading_flg` is set.
            if (Loading_flg) return;

            try
            {
                // Any exception here, for example a null `CurrentCell` while the grid is being
                // refilled, is swallowed.
                int selectedCH = int.Parse(ATC_Dgv_Measure.Rows[ATC_Dgv_Measure.CurrentCell.RowIndex].Cells[0].Value.ToString());

                DGV_Set_Selected_Row((int)MODE.ATC, selectedCH);
            }
            catch
            {
                // do nothing
            }
        }

        // セルのクリック時
        private void ATC_Dgv_Measure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndexはセルの行位置情報（0始まり）を表す。ヘッダーの場合は-1が返る。
            // ColumnIndexはセルの列位置情報（0始まり）を表す。ヘッダーの場合は-1が返る。
            if (e.RowIndex < 0)
            {
                // do nothing：選択できないようにしたからここへはこない
                return;
            }

            // Header clicks (`RowIndex` -1) have already returned above. The channel number comes
            // from cell 0 of the clicked row.
            int selectedCH = int.Parse(ATC_Dgv_Measure.Rows[e.RowIndex].Cells[0].Value.ToString());

            DGV_Set_Selected_Row((int)MODE.ATC, selectedCH);
        }

        // セルのダブルクリック時
        private void ATC_Dgv_Measure_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                // do nothing：選択できないようにしたからここへはこない
                return;
            }

            // A double click selects the row the same way as a single click.
            int selectedCH = int.Parse(ATC_Dgv_Measure.Rows[e.RowIndex].Cells[0].Value.ToString());

            DGV_Set_Selected_Row((int)MODE.ATC, selectedCH);
        }

    }
}

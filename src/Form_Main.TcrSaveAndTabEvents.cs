/*
 * Saves the TCR tab's results to a CSV file and handles that tab's screen events. The save routine
 * walks TCR_Dgv_Result row by row and reads the same row of TCR_Dgv_Measure. It also reads the
 * shared arrays weldingMeas and tempMeas, and it takes results from calcThermistorResult when
 * thermistorParameter.flg_state is set, otherwise from calcResult. The grid handlers turn a
 * clicked or selected row into its channel number and pass it to DGV_Set_Selected_Row. The
 * remaining handlers draw separator lines, show tooltips, round numeric inputs, cap column widths
 * and set up the ATC grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Configuration;
using System.Text;
using System.IO.Compression;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Asks for a target path, writes the header through Write_CSV_Header, then writes one
        /// block per TCR_Dgv_Result row: channel, TCR values and judgement, a settings table, and a
        /// table of measurements. Returns false on cancel, on a name not ending in .csv, or on any
        /// exception, and true otherwise. The loop index selects the same row in both grids, so
        /// TCR_Dgv_Measure must list channels in the same order as TCR_Dgv_Result.
        /// </summary>
        private bool Measurement_Data_Save_TCR()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = "C:/";
            saveFileDialog.Title = Properties.Resources.Format_Save_Saveas;
            saveFileDialog.Filter = Properties.Resources.Format_Save_Filter_CSV;
            saveFileDialog.DefaultExt = "csv";
            // The default name is the current time as yyMMdd_HHmmss: six date digits, an
            // underscore and six time digits. AddExtension with DefaultExt "csv" completes it to a
            // .csv name.
            saveFileDialog.FileName = DateTime.Now.ToString("yyMMdd_HHmmss");
            saveFileDialog.AddExtension = true;

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // The comparison runs on the lower-cased name, so "DATA.CSV" passes. Any other ending
            // shows the message with a TopMost owner form so it stays in front, and returns before
            // the file is created or touched.
            if (!saveFileDialog.FileName.ToLower().EndsWith(".csv"))
            {
                // 保存ファイル
                MessageBox.Show(new Form() { TopMost = true }, Properties.Resources.Msg_Save_Invalid + "\r\n" + Properties.Resources.Msg_Save_Invalid_CSV);
                return false;
            }

            // The wait cursor is set before the try, so the finally block restores it on success,
            // on an exception and on the early return inside the catch.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Creates or empties the file first, because every later write is an append.
                // Without this, saving over an existing file would add the new data after the old
                // contents.
                File.WriteAllText(saveFileDialog.FileName, "", Encoding.Default);

                // The header comes before the channel blocks. MODE.TCR is passed as an int to
                // select the TCR variant.
                Write_CSV_Header(saveFileDialog.FileName, (int)MODE.TCR);

                for (int row = 0; row < TCR_Dgv_Result.Rows.Count; row++)
                {
                    // The channel number is parsed from column 0. ch_index is its zero-based form
                    // and indexes every per-channel array below, so cell "3" gives index 2. A cell
                    // that isn't an integer throws, and the catch then returns false.
                    int ch = int.Parse(TCR_Dgv_Result.Rows[row].Cells[0].Value.ToString());
                    int ch_index = ch - 1;

                    string TCR_Value;
                    string TCR_Judge;
                    // A coefficient needs at least two measurements. With zero or one, "-" is
                    // written for value and judgement, and the same MEAS_NUM_TCR < 2 test blanks
                    // TCRt1 and the corrected resistances further down.
                    if (MEAS_NUM_TCR < 2)
                    {
                        TCR_Value = "-";
                        TCR_Judge = "-";
                    }
                    else
                    {
                        // Multiplying by 1,000,000 and formatting with F0 writes whole ppm; a
                        // coefficient of 0.0039 becomes "3900". The thermistor branch uses the
                        // welding coefficient, the other branch calcResult.coefficient.
                        if (thermistorParameter.flg_state)
                        {
                            TCR_Value = (calcThermistorResult.coefficient_welding[ch_index] * 1000000).ToString("F0");
                        }
                        else
                        {
                            TCR_Value = (calcResult.coefficient[ch_index] * 1000000).ToString("F0");
                        }

                        // The judgement is copied from the text of result-grid column 5, not
                        // recomputed here.
                        TCR_Judge = TCR_Dgv_Result.Rows[row].Cells[5].Value.ToString();
                    }

                    // Each key/value pair fills two cells. The comma padding below puts the
                    // temperature-part block at column G and the thermistor block at column M. For
                    // example, "TCRt0,3900" fills A and B, and ",,,,," leaves C to F empty, so
                    // TCRt1 lands in G.
                    File.AppendAllText(saveFileDialog.FileName, "CH," + ch.ToString("D2"), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "TCRt0," + TCR_Value, Encoding.Default);
                    
                    if (thermistorParameter.flg_state)
                    {
                        // With the thermistor on, the temperature-part TCR from coefficient_temp
                        // sits beside the welded value on the same line. With it off, the line
                        // holds only TCRt0.
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);

                        if (MEAS_NUM_TCR < 2)
                        {
                            File.AppendAllText(saveFileDialog.FileName, "TCRt1,-", Encoding.Default);
                        }
                        else
                        {
                            File.AppendAllText(saveFileDialog.FileName, "TCRt1," + (calcThermistorResult.coefficient_temp[ch_index] * 1000000).ToString("F0"), Encoding.Default);
                        }
                    }

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    // The Result line uses the same column layout as the TCRt0 line above it.
                    File.AppendAllText(saveFileDialog.FileName, "Result," + TCR_Judge, Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);

                        if (MEAS_NUM_TCR < 2)
                        {
                            File.AppendAllText(saveFileDialog.FileName, "Result,-", Encoding.Default);
                        }
                        else
                        {
                            // The temperature-part verdict comes from the boolean flg_result_temp,
                            // while the welded verdict is the grid's text.
                            if (calcThermistorResult.flg_result_temp[ch_index])
                            {
                                File.AppendAllText(saveFileDialog.FileName, "Result,PASS", Encoding.Default);
                            }
                            else
                            {
                                File.AppendAllText(saveFileDialog.FileName, "Result,FAIL", Encoding.Default);
                            }
                        }
                    }

                    // Two line breaks end the Result line and leave one blank line before the
                    // settings table.
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    
                    // "Welded Setting" plus six commas places "Temperature Setting" in column G,
                    // the same column the key/value lines reach with five commas after their two
                    // cells.
                    File.AppendAllText(saveFileDialog.FileName, "Welded Setting", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Temperature Setting", Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,,", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, "Thermistor Setting", Encoding.Default);
                    }

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // Measure-grid columns 1 to 6 hold the welded-part settings written in column
                    // A. Columns 7 to 13 hold the temperature-part settings written from column G.
                    File.AppendAllText(saveFileDialog.FileName, "TERM," + TCR_Dgv_Measure.Rows[row].Cells[1].Value.ToString(), Encoding.Default);
                    // Three commas, not five: a TERM value ("UNIT1, 01, 02") fills three cells, so
                    // the next TERM key lands in the same column as the keys of the rows below.
                    File.AppendAllText(saveFileDialog.FileName, ",,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "TERM," + TCR_Dgv_Measure.Rows[row].Cells[7].Value.ToString(), Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,", Encoding.Default);
                        // The thermistor terminal comes from thermistorParameter with "UNIT"
                        // prepended, not from a grid cell.
                        File.AppendAllText(saveFileDialog.FileName, "TERM,UNIT" + thermistorParameter.term, Encoding.Default);
                    }


                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // The display suffix " ᵒ C" is removed so the cell holds only the number. The
                    // same is done to T1 from column 8.
                    File.AppendAllText(saveFileDialog.FileName, "T0," + TCR_Dgv_Measure.Rows[row].Cells[2].Value.ToString().Replace(" ᵒ C", ""), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "T1," + TCR_Dgv_Measure.Rows[row].Cells[8].Value.ToString().Replace(" ᵒ C", ""), Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);

                        // Values of 1000 or more are written divided by 1000 with "k ohm"; 10000
                        // gives "R25,10k ohm". Smaller values keep " ohm".
                        if(thermistorParameter.R25 >= 1000)
                        {
                            File.AppendAllText(saveFileDialog.FileName, "R25," + (thermistorParameter.R25 / 1000).ToString() + "k ohm", Encoding.Default);
                        }
                        else
                        {
                            File.AppendAllText(saveFileDialog.FileName, "R25," + thermistorParameter.R25.ToString() + " ohm", Encoding.Default);
                        }
                    }
                    
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // The ppm unit suffix is stripped from column 3 here and from column 10 for
                    // TCRt1 below. R1 from column 9 is written as it is.
                    File.AppendAllText(saveFileDialog.FileName, "TCRt0," + TCR_Dgv_Measure.Rows[row].Cells[3].Value.ToString().Replace(" ppm/ᵒ C", ""), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "R1," + TCR_Dgv_Measure.Rows[row].Cells[9].Value.ToString(), Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, "B," + thermistorParameter.B.ToString(), Encoding.Default);
                    }
                    
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "RANGE," + TCR_Dgv_Measure.Rows[row].Cells[4].Value.ToString(), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "TCRt1," + TCR_Dgv_Measure.Rows[row].Cells[10].Value.ToString().Replace(" ppm/ᵒ C", ""), Encoding.Default);

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                        // The thermistor range is stored as text. "AUTO" is copied as it is;
                        // anything else is parsed as a double and formatted by
                        // Convert_Range_Exp_to_String. Text that doesn't parse throws, and the
                        // save returns false.
                        File.AppendAllText(saveFileDialog.FileName, "RANGE," + (thermistorParameter.range == "AUTO" ? thermistorParameter.range : Convert_Range_Exp_to_String(double.Parse(thermistorParameter.range))), Encoding.Default);
                    }
                    
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "SPEED," + TCR_Dgv_Measure.Rows[row].Cells[5].Value.ToString(), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "RANGE," + TCR_Dgv_Measure.Rows[row].Cells[11].Value.ToString(), Encoding.Default);
                    

                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                        // The thermistor speed is appended as stored; only the thermistor RANGE
                        // and AVERAGE entries are converted first.
                        File.AppendAllText(saveFileDialog.FileName, "SPEED," + thermistorParameter.speed, Encoding.Default);
                    }

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    // AVERAGE for the welded part comes from column 6, and SPEED for the
                    // temperature part from column 12, on the same line.
                    File.AppendAllText(saveFileDialog.FileName, "AVERAGE," + TCR_Dgv_Measure.Rows[row].Cells[6].Value.ToString(), Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "SPEED," + TCR_Dgv_Measure.Rows[row].Cells[12].Value.ToString(), Encoding.Default);


                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",,,,,", Encoding.Default);

                        // The thermistor average count is written only when flg_average is set;
                        // otherwise the value is "OFF".
                        if (thermistorParameter.flg_average)
                        {
                            File.AppendAllText(saveFileDialog.FileName, "AVERAGE," + thermistorParameter.average_num.ToString(), Encoding.Default);
                        }
                        else
                        {
                            File.AppendAllText(saveFileDialog.FileName, "AVERAGE,OFF", Encoding.Default);
                        }
                    }

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // The temperature part has one more setting row (column 13) than the welded
                    // part. Six leading commas leave A to F empty so the AVERAGE key lands in G.
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "AVERAGE," + TCR_Dgv_Measure.Rows[row].Cells[13].Value.ToString(), Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // Section titles for the measurement tables use the same six-comma spacing, so
                    // "Temperature Part" heads column G.
                    File.AppendAllText(saveFileDialog.FileName, "Welded Part", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",,,,,,", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Temperature Part", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "No.", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Time [s]", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Measurement resistance [ohm]", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Corrected resistance [ohm]", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Temperature [celsius]", Encoding.Default);

                    // Two commas end "Temperature [celsius]" in column E and leave F empty, so the
                    // second table starts at G.
                    File.AppendAllText(saveFileDialog.FileName, ",,", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "No.", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Time [s]", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Measurement resistance [ohm]", Encoding.Default);

                    // The temperature-part corrected-resistance column exists only with the
                    // thermistor on. Without it the temperature part has four columns, and the
                    // data rows below omit that value to match.
                    if (thermistorParameter.flg_state)
                    {
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, "Corrected resistance [ohm]", Encoding.Default);
                    }

                    File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                    File.AppendAllText(saveFileDialog.FileName, "Temperature [celsius]", Encoding.Default);

                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);

                    // One line per measurement, numbered from 1. Index 0 in the third dimension of
                    // end_time_s and mdata selects the first entry for that channel and
                    // measurement.
                    for (int meas = 0; meas < MEAS_NUM_TCR; meas++)
                    {
                        File.AppendAllText(saveFileDialog.FileName, (meas + 1).ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, weldingMeas.end_time_s[ch_index, meas, 0].ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, weldingMeas.mdata[ch_index, meas, 0].ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        // The corrected resistance is "-" when there are fewer than two
                        // measurements, but the temperature value is still written for every
                        // measurement.
                        if (thermistorParameter.flg_state)
                        {
                            if (MEAS_NUM_TCR < 2)
                            {
                                File.AppendAllText(saveFileDialog.FileName, "-", Encoding.Default);
                            }
                            else
                            { 
                                File.AppendAllText(saveFileDialog.FileName, calcThermistorResult.corrected_resistance_welding[ch_index, meas].ToString(), Encoding.Default);
                            }
                            
                            File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, calcThermistorResult.temperature_welding[ch_index, meas].ToString(), Encoding.Default);
                            // Two commas end the welded cells and skip column F, matching the
                            // header line, so the temperature-part number lands in G.
                            File.AppendAllText(saveFileDialog.FileName, ",,", Encoding.Default);
                        }
                        else
                        {
                            if (MEAS_NUM_TCR < 2)
                            {
                                File.AppendAllText(saveFileDialog.FileName, "-", Encoding.Default);
                            }
                            else
                            { 
                                File.AppendAllText(saveFileDialog.FileName, calcResult.corrected_resistance[ch_index, meas].ToString(), Encoding.Default);
                            }

                            File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, calcResult.temperature_welding[ch_index, meas].ToString(), Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, ",,", Encoding.Default);
                        }
                        

                        File.AppendAllText(saveFileDialog.FileName, (meas + 1).ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, tempMeas.end_time_s[ch_index, meas, 0].ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, tempMeas.mdata[ch_index, meas, 0].ToString(), Encoding.Default);
                        File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                        // With the thermistor on, the temperature part gets corrected resistance
                        // and temperature from calcThermistorResult. Otherwise only the
                        // temperature from calcResult.temperature_temp is written, which is
                        // indexed [ch, meas, 0].
                        if (thermistorParameter.flg_state)
                        {
                            if (MEAS_NUM_TCR < 2)
                            {
                                File.AppendAllText(saveFileDialog.FileName, "-", Encoding.Default);
                            }
                            else
                            {
                                File.AppendAllText(saveFileDialog.FileName, calcThermistorResult.corrected_resistance_temp[ch_index, meas].ToString(), Encoding.Default);
                            }

                            File.AppendAllText(saveFileDialog.FileName, ",", Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, calcThermistorResult.temperature_temp[ch_index, meas].ToString(), Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        }
                        else
                        {
                            File.AppendAllText(saveFileDialog.FileName, calcResult.temperature_temp[ch_index, meas, 0].ToString(), Encoding.Default);
                            File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                        }
                    }

                    // An extra line break leaves one blank line between channel blocks.
                    File.AppendAllText(saveFileDialog.FileName, "\r\n", Encoding.Default);
                }
            }
            catch (Exception e)
            {
                // The catch takes any exception from the parsing, array access or file writes and
                // shows only its message. The finally block still resets the cursor.
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                //カーソルを戻す
                Cursor.Current = Cursors.Default;
            }

            // Reached only after every row's block has been appended.
            return true;
        }

        /// <summary>
        /// Routes the MouseWheel event of the four TCR numeric inputs to Disable_MouseWheel. Each
        /// call adds another subscription, so this belongs in one-time setup.
        /// </summary>
        private void TCR_Content_Add_Event()
        {
            TCR_Num_Timer.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            TCR_Num_MeasNum.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            TCR_Num_JudgePara_Dispersion.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            TCR_Num_JudgePara_Range.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
        }

        /// <summary>
        /// Draws four dashed horizontal lines across the measurement-parameter group box, from x 10
        /// to 355, at the fixed y positions 120, 205, 290 and 375. Because the positions are fixed,
        /// moving controls in the box means editing these numbers. The pen is disposed after
        /// drawing.
        /// </summary>
        private void TCR_Gbx_MeasPara_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.Black, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            Point start_point = new Point(10, 120);
            Point end_point = new Point(355, 120);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(10, 205);
            end_point = new Point(355, 205);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(10, 290);
            end_point = new Point(355, 290);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(10, 375);
            end_point = new Point(355, 375);
            e.Graphics.DrawLine(pen, start_point, end_point);
            pen.Dispose();
        }
        /// <summary>
        /// TCR_toolTip_show_flg makes the tooltip text and title be set once per hover: after the
        /// first MouseMove sets them, later moves return at once until MouseLeave clears the flag.
        /// Both labels' handlers share this flag.
        /// </summary>
        private void TCR_Lab_Dispersion_MouseMove(object sender, MouseEventArgs e)
        {
            if (TCR_toolTip_show_flg)
            {
                return;
            }

            TCR_toolTip.ToolTipTitle = Properties.Resources.Text_ToolTip_Dispersion_Title;
            TCR_toolTip.SetToolTip(TCR_Lab_JudgePara_Dispersion, Properties.Resources.Text_ToolTip_Dispersion_1 + "\r\n" + Properties.Resources.Text_ToolTip_Dispersion_2);
            TCR_toolTip_show_flg = true;
        }

        private void TCR_Lab_Dispersion_MouseLeave(object sender, EventArgs e)
        {
            // RemoveAll removes the tooltip text from every control of TCR_toolTip, so the next
            // hover over either label sets it fresh.
            TCR_toolTip.RemoveAll();
            TCR_toolTip_show_flg = false;
        }

        /// <summary>
        /// Same once-per-hover pattern as the dispersion label, with the range title and text.
        /// </summary>
        private void TCR_Lab_Range_MouseMove(object sender, MouseEventArgs e)
        {
            if (TCR_toolTip_show_flg)
            {
                return;
            }

            TCR_toolTip.ToolTipTitle = Properties.Resources.Text_ToolTip_Range_Title;
            TCR_toolTip.SetToolTip(TCR_Lab_JudgePara_Range, Properties.Resources.Text_ToolTip_Range_1 + "\r\n" + Properties.Resources.Text_ToolTip_Range_2);
            TCR_toolTip_show_flg = true;
        }

        private void TCR_Lab_Range_MouseLeave(object sender, EventArgs e)
        {
            // Clears the shared flag so the next MouseMove over either label sets the tooltip
            // again.
            TCR_toolTip_show_flg = false;
        }
        /// <summary>
        /// Runs on every repaint of the measurement grid. It passes the column numbers 1, 6 and 7,
        /// 7 with the welded and temperature titles to DGV_Column_Header_Merge, then bolds the
        /// vertical lines at columns 0, 6 and 13, the edges of the channel column and the two
        /// setting groups.
        /// </summary>
        private void TCR_Dgv_Measure_Paint(object sender, PaintEventArgs e)
        {
            DGV_Column_Header_Merge(TCR_Dgv_Measure, e, StringAlignment.Center, Properties.Resources.Text_DGV_Welded, 1, 6);
            DGV_Column_Header_Merge(TCR_Dgv_Measure, e, StringAlignment.Center, Properties.Resources.Text_DGV_Temperature, 7, 7);

            DGV_Column_Vertical_Bold(TCR_Dgv_Measure, e, 0);
            DGV_Column_Vertical_Bold(TCR_Dgv_Measure, e, 6);
            DGV_Column_Vertical_Bold(TCR_Dgv_Measure, e, 13);
        }

        /// <summary>
        /// Each repaint of the result grid is handed to TCR_DGV_Result_Thermistor_Refresh_Up with
        /// the same paint arguments.
        /// </summary>
        private void TCR_Dgv_Result_Paint(object sender, PaintEventArgs e)
        {
            TCR_DGV_Result_Thermistor_Refresh_Up(e);
        }
        /// <summary>
        /// Does nothing while Loading_flg is true. Otherwise it sends the channel in column 0 of
        /// the current row to DGV_Set_Selected_Row. The empty catch ignores any exception, such as
        /// a null CurrentCell or a non-numeric cell, and leaves the selection unchanged.
        /// </summary>
        private void TCR_Dgv_Measure_CurrentCellChanged(object sender, EventArgs e)
        {
            if (Loading_flg == true)
            {
                return;
            }
            try
            {
                int ch = int.Parse(TCR_Dgv_Measure.Rows[TCR_Dgv_Measure.CurrentCell.RowIndex].Cells[0].Value.ToString());
                DGV_Set_Selected_Row((int)MODE.TCR, ch);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the measurement-grid handler, but reads the current row of TCR_Dgv_Result.
        /// </summary>
        private void TCR_Dgv_Result_CurrentCellChanged(object sender, EventArgs e)
        {
            if (Loading_flg == true)
            {
                return;
            }

            try
            {
                int ch = int.Parse(TCR_Dgv_Result.Rows[TCR_Dgv_Result.CurrentCell.RowIndex].Cells[0].Value.ToString());
                DGV_Set_Selected_Row((int)MODE.TCR, ch);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A click on the column header gives RowIndex -1 and is ignored. For other rows the
        /// channel is parsed from column 0. There is no try here, so a non-numeric cell throws out
        /// of the handler.
        /// </summary>
        private void TCR_Dgv_Measure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex < 0)
            {
                return;
            }

            int ch = int.Parse(TCR_Dgv_Measure.Rows[e.RowIndex].Cells[0].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.TCR, ch);
        }

        /// <summary>
        /// Double-clicking a measurement row selects its channel the same way a single click does.
        /// </summary>
        private void TCR_Dgv_Measure_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            int ch = int.Parse(TCR_Dgv_Measure.Rows[e.RowIndex].Cells[0].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.TCR, ch);
        }

        /// <summary>
        /// Double-clicking a result row selects the channel from that grid's column 0.
        /// </summary>
        private void TCR_Dgv_Result_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            int ch = int.Parse(TCR_Dgv_Result.Rows[e.RowIndex].Cells[0].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.TCR, ch);
        }
        /// <summary>
        /// Draws a 3-pixel frame in the system highlight colour around the measurement-data area.
        /// The top edge is 2 px above the bottom of TCR_Lab_MeasData, the right edge 20 px past
        /// TCR_Chart_Welded, and the bottom 10 px below TCR_Chart_Temperature. For a label at y 50
        /// with height 20, the top edge is at y 68. The vertical lines are moved 1 px and 2 px
        /// inward.
        /// </summary>
        private void Main_Tab_TCR_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(SystemColors.Highlight, 3);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            Point start_point = new Point(TCR_Lab_MeasData.Location.X, TCR_Lab_MeasData.Location.Y + TCR_Lab_MeasData.Height - 2);
            Point end_point = new Point(TCR_Chart_Welded.Location.X + TCR_Chart_Welded.Width + 20, TCR_Lab_MeasData.Location.Y + TCR_Lab_MeasData.Height - 2);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(TCR_Lab_MeasData.Location.X + 1, TCR_Lab_MeasData.Location.Y + TCR_Lab_MeasData.Height - 2);
            end_point = new Point(TCR_Lab_MeasData.Location.X + 1, TCR_Chart_Temperature.Location.Y + TCR_Chart_Temperature.Height + 10);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(TCR_Chart_Welded.Location.X + TCR_Chart_Welded.Width + 20 - 2, TCR_Lab_MeasData.Location.Y + TCR_Lab_MeasData.Height - 2);
            end_point = new Point(TCR_Chart_Welded.Location.X + TCR_Chart_Welded.Width + 20 - 2, TCR_Chart_Temperature.Location.Y + TCR_Chart_Temperature.Height + 10);
            e.Graphics.DrawLine(pen, start_point, end_point);

            start_point = new Point(TCR_Lab_MeasData.Location.X, TCR_Chart_Temperature.Location.Y + TCR_Chart_Temperature.Height + 10);
            end_point = new Point(TCR_Chart_Welded.Location.X + TCR_Chart_Welded.Width + 20, TCR_Chart_Temperature.Location.Y + TCR_Chart_Temperature.Height + 10);
            e.Graphics.DrawLine(pen, start_point, end_point);
            pen.Dispose();
        }
        private void TCR_Btn_Thermistor_Click(object sender, EventArgs e)
        {
            // Passes this form to Form_Thermistor and opens it modally; ShowDialog blocks until it
            // closes.
            Form_Thermistor form = new Form_Thermistor(this);
            form.ShowDialog();
        }

        /// <summary>
        /// Sets the button caption from the saved setting Thermistor_STATE, while the save routine
        /// checks thermistorParameter.flg_state.
        /// </summary>
        public void TCR_Btn_Thermistor_Refresh()
        {
            if (Properties.Settings.Default.Thermistor_STATE)
            {
                TCR_Btn_Thermistor.Text = "Thermistor setting : STATE ON";
            }
            else
            {
                TCR_Btn_Thermistor.Text = "Thermistor setting : STATE OFF";
            }
        }

        /// <summary>
        /// Rounds the value to the control's DecimalPlaces with banker's rounding; with one place,
        /// 2.35 becomes 2.4. Assigning it raises ValueChanged again, but the rounded value rounds
        /// to itself, so the second pass changes nothing.
        /// </summary>
        private void TCR_Num_Timer_ValueChanged(object sender, EventArgs e)
        {
            TCR_Num_Timer.Value = decimal.Round(TCR_Num_Timer.Value, TCR_Num_Timer.DecimalPlaces);
        }

        /// <summary>
        /// Same rounding to the displayed decimal places for the measurement count.
        /// </summary>
        private void TCR_Num_MeasNum_ValueChanged(object sender, EventArgs e)
        {
            TCR_Num_MeasNum.Value = decimal.Round(TCR_Num_MeasNum.Value, TCR_Num_MeasNum.DecimalPlaces);
        }

        /// <summary>
        /// Same rounding for the dispersion judgement parameter.
        /// </summary>
        private void TCR_Num_JudgePara_Dispersion_ValueChanged(object sender, EventArgs e)
        {
            TCR_Num_JudgePara_Dispersion.Value = decimal.Round(TCR_Num_JudgePara_Dispersion.Value, TCR_Num_JudgePara_Dispersion.DecimalPlaces);
        }

        /// <summary>
        /// Same rounding for the range judgement parameter.
        /// </summary>
        private void TCR_Num_JudgePara_Range_ValueChanged(object sender, EventArgs e)
        {
            TCR_Num_JudgePara_Range.Value = decimal.Round(TCR_Num_JudgePara_Range.Value, TCR_Num_JudgePara_Range.DecimalPlaces);
        }

        /// <summary>
        /// The cap is MinimumWidth × 1.5, truncated to an int; a minimum of 75 allows at most 112.
        /// Setting Width raises this event again, but the new width passes the check.
        /// </summary>
        private void TCR_Dgv_Measure_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // ゆっくり広げると幅がどんどん広がっていくため、フォーカス時の幅以上にはならないように最大幅を設定
            if (e.Column.Width > (int)(e.Column.MinimumWidth * 1.5))
            {
                e.Column.Width = (int)(e.Column.MinimumWidth * 1.5);
            }
        }

        /// <summary>
        /// Same 1.5 × MinimumWidth cap for the result grid's columns.
        /// </summary>
        private void TCR_Dgv_Result_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // ゆっくり広げると幅がどんどん広がっていくため、フォーカス時の幅以上にはならないように最大幅を設定
            if (e.Column.Width > (int)(e.Column.MinimumWidth * 1.5))
            {
                e.Column.Width = (int)(e.Column.MinimumWidth * 1.5);
            }
        }
        /// <summary>
        /// Refreshes the ATC measurement grid first, then applies the stored style for MODE.ATC to
        /// it.
        /// </summary>
        private void ATC_DGV_Init()
        {
            ATC_DGV_Measure_Refresh();
            DGV_Restore_Style((int)MODE.ATC);
        }
    }
}

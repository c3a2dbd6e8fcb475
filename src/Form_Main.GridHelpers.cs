/*
 * Helpers for the main form's grids, file headers and chart images. They style the setting grid
 * and the TCR and A-TC grids, select one channel's row, and custom-paint merged headers,
 * half-height merged cells and bold column borders. They also write CSV header blocks and save
 * charts as PNG files. Setting_DGV_Init adds one row per channel and calls
 * Setting_Dgv_Set_Row_Value, which queries the instrument through comm and passes each reply to
 * Setting_Dgv_Set_Value. That method formats the value, stores it in the setting grid, and can
 * copy it into the TCR and A-TC measurement grids. The paint helpers take the PaintEventArgs of
 * the caller's paint event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// DataGridView Column Header Style Set
        /// </summary>
        /// <param name="mode">DataGridView Mode</param>
        private void DGV_Restore_Style(int mode)
        {
            // Only the SETTING, TCR and ATC modes are handled; any other mode value leaves every
            // grid unchanged. Each call creates new Font objects, so it can be repeated after a
            // grid's columns or rows are rebuilt.
            switch (mode)
            {
                case (int)MODE.SETTING:
                    // Setting Tab DataGridView Style
                    Setting_Dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Columns 0, 1 and 8 of the setting grid are centred; the remaining columns
                    // keep their default alignment.
                    Setting_Dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Setting_Dgv.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Setting_Dgv.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Setting_Dgv.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
                    Setting_Dgv.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
                    Setting_Dgv.Columns[8].HeaderCell.Style.Font = new Font("MS UI Gothic", 16, FontStyle.Bold);
                    // Setting DataGridView Status Text Style Bold when ON
                    if (Setting_Dgv.Rows.Count > 0)
                    {
                        // The only guard is Rows.Count > 0, so once any row exists this loop
                        // expects at least CHANNEL_MAX rows, each with a non-null value in cell 8.
                        // Channel n is read from row n-1.
                        for (int row = 1; row <= CHANNEL_MAX; row++)
                        {
                            // Cell 8 holds the status text: a row whose text equals STR_ON gets a
                            // 14-point bold font and every other row is reset to 12-point regular.
                            if (Setting_Dgv.Rows[row - 1].Cells[8].Value.ToString() == STR_ON)
                            {
                                Setting_Dgv.Rows[row - 1].Cells[8].Style.Font = new Font("MS UI Gothic", 14, FontStyle.Bold);
                            }
                            else
                            {
                                Setting_Dgv.Rows[row - 1].Cells[8].Style.Font = new Font("MS UI Gothic", 12);
                            }
                        }
                    }

                    // Of the first 16 columns, only column 1 (the check box cell that
                    // Setting_DGV_Init puts in each row) stays editable.
                    for (int setting_index = 0; setting_index < 16; setting_index++)
                    {
                        if (setting_index != 1)
                        {
                            Setting_Dgv.Columns[setting_index].ReadOnly = true;
                        }
                    }
                    break;
                case (int)MODE.TCR:
                    // TCR Tab Measurement DataGridView Style
                    TCR_Dgv_Measure.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    TCR_Dgv_Measure.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Setting DataGridView Style
                    TCR_Dgv_Measure.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
                    TCR_Dgv_Measure.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);

                    // All 14 columns of the TCR measurement grid are read-only, so it only
                    // displays values copied in by code.
                    for (int measure_index = 0; measure_index < 14; measure_index++)
                    {
                        TCR_Dgv_Measure.Columns[measure_index].ReadOnly = true;
                    }

                    // TCR Tab Result DataGridView Style
                    TCR_Dgv_Result.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    TCR_Dgv_Result.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Setting DataGridView Style
                    TCR_Dgv_Result.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
                    TCR_Dgv_Result.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);

                    // Columns 2 through 6 are centred here. Column 0 was centred above and column
                    // 1 is centred after the read-only loop, so all seven columns end up centred.
                    for (int col = 0; col < 7; col++)
                    {
                        if (col > 1)
                        {
                            TCR_Dgv_Result.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                    }

                    // Column 1 is the only editable column of the result grid.
                    for (int result_index = 0; result_index < 7; result_index++)
                    {
                        if (result_index != 1)
                        {
                            TCR_Dgv_Result.Columns[result_index].ReadOnly = true;
                        }
                    }

                    TCR_Dgv_Result.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case (int)MODE.ATC:
                    // A-TC Tab DataGridView Style
                    // ATC Tab Measurement DataGridView Style
                    ATC_Dgv_Measure.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    ATC_Dgv_Measure.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Setting DataGridView Style
                    ATC_Dgv_Measure.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
                    ATC_Dgv_Measure.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);

                    // The A-TC measurement grid follows the same 14 read-only columns as the TCR
                    // measurement grid.
                    for (int measure_index = 0; measure_index < 14; measure_index++)
                    {
                        ATC_Dgv_Measure.Columns[measure_index].ReadOnly = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// DataGridView Row Selected
        /// </summary>
        /// <param name="mode">DataGridView Mode</param>
        /// <param name="channel">CH value</param>
        private void DGV_Set_Selected_Row(int mode, int channel)
        {
            // In every case the CurrentCellChanged handlers are detached before the selection
            // changes and reattached afterwards. This keeps the programmatic selection from
            // running those handlers again and coming back into this method.
            switch (mode)
            {
                case (int)MODE.SETTING:
                    // Setting Tab
                    this.Setting_Dgv.CurrentCellChanged -= new EventHandler(Setting_Dgv_CurrentCellChanged);
                    for (int row = 0; row < Setting_Dgv.Rows.Count; row++)
                    {
                        // The row is matched by parsing column 0 as an integer, so text like "03"
                        // matches channel 3. Every matching row is selected and all others are
                        // cleared. A null or non-numeric cell throws.
                        if (channel == Int32.Parse(Setting_Dgv.Rows[row].Cells[0].Value.ToString()))
                            Setting_Dgv.Rows[row].Selected = true;
                        else
                            Setting_Dgv.Rows[row].Selected = false;
                    }

                    // The channel's settings are loaded and the switch group box is updated while
                    // the handler is still detached.
                    Load_Channel_Setting(channel, false);

                    // This reads row channel-1 directly. It relies on the setting grid's rows
                    // being in channel order, as Setting_DGV_Init creates them, rather than on the
                    // search above.
                    Setting_Switch_Gbx_Visible(Setting_Dgv.Rows[channel - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString());
                    this.Setting_Dgv.CurrentCellChanged += new EventHandler(Setting_Dgv_CurrentCellChanged);
                    break;
                case (int)MODE.TCR:
                    // TCR Tab

                    // Disable measure dgv and result dgv CurrentCellChanged event
                    this.TCR_Dgv_Measure.CurrentCellChanged -= new EventHandler(TCR_Dgv_Measure_CurrentCellChanged);
                    this.TCR_Dgv_Result.CurrentCellChanged -= new EventHandler(TCR_Dgv_Result_CurrentCellChanged);

                    // The measurement grid may be empty before a measurement list exists, so the
                    // row search is skipped then.
                    if (TCR_Dgv_Measure.Rows.Count > 0)
                    {
                        for (int row = 0; row < TCR_Dgv_Measure.Rows.Count; row++)
                        {
                            if (channel == Int32.Parse(TCR_Dgv_Measure.Rows[row].Cells[0].Value.ToString()))
                            {
                                TCR_Dgv_Measure.Rows[row].Selected = true;
                            }
                            else
                            {
                                TCR_Dgv_Measure.Rows[row].Selected = false;
                            }
                        }
                    }

                    if (TCR_Dgv_Result.Rows.Count > 0)
                    {
                        for (int row = 0; row < TCR_Dgv_Result.Rows.Count; row++)
                        {
                            if (channel == Int32.Parse(TCR_Dgv_Result.Rows[row].Cells[0].Value.ToString()))
                            {
                                TCR_Dgv_Result.Rows[row].Selected = true;
                                // After the whole row is selected, cells 5 and 6 are taken out of
                                // the selection. These are the columns that DGV_Column_Cell_Merge
                                // paints with its own PASS/fail or highlight colours.
                                TCR_Dgv_Result.Rows[row].Cells[5].Selected = false;
                                TCR_Dgv_Result.Rows[row].Cells[6].Selected = false;
                            }
                            else
                            {
                                TCR_Dgv_Result.Rows[row].Selected = false;
                            }
                        }
                    }

                    // The chosen channel is stored before the chart refresh, which runs while both
                    // handlers are still detached.
                    TCR_Selected_CH = channel;
                    TCR_Chart_Refresh();

                    // Enable measure dgv and result dgv CurrentCellChanged event
                    this.TCR_Dgv_Measure.CurrentCellChanged += new EventHandler(TCR_Dgv_Measure_CurrentCellChanged);
                    this.TCR_Dgv_Result.CurrentCellChanged += new EventHandler(TCR_Dgv_Result_CurrentCellChanged);
                    break;
                case (int)MODE.ATC:
                    // A-TC Tab

                    // Disable measure dgv CurrentCellChanged event
                    this.ATC_Dgv_Measure.CurrentCellChanged -= new EventHandler(ATC_Dgv_Measure_CurrentCellChanged);

                    // The row search matches the TCR case, and the stored channel drives
                    // ATC_Chart_Refresh.
                    if (ATC_Dgv_Measure.Rows.Count > 0)
                    {
                        for (int row = 0; row < ATC_Dgv_Measure.Rows.Count; row++)
                        {
                            if (channel == Int32.Parse(ATC_Dgv_Measure.Rows[row].Cells[0].Value.ToString()))
                            {
                                ATC_Dgv_Measure.Rows[row].Selected = true;
                            }
                            else
                            {
                                ATC_Dgv_Measure.Rows[row].Selected = false;
                            }
                        }
                    }

                    ATC_Selected_CH = channel;
                    ATC_Chart_Refresh();

                    // Enable measure dgv CurrentCellChanged event
                    this.ATC_Dgv_Measure.CurrentCellChanged += new EventHandler(ATC_Dgv_Measure_CurrentCellChanged);
                    break;
            }
        }
        #region DataGridView

        /// <summary>
        /// Merge column header (2 header merge as one)
        /// </summary>
        /// <param name="dgv">DataGridView to be specified</param>
        /// <param name="e">Refer to PaintEventArgs</param>
        /// <param name="align">Merge cell content alignment</param>
        /// <param name="headerStr">Merge cell content</param>
        /// <param name="startColumn">Start column</param>
        /// <param name="mergeNum">Number of columns to merge</param>
        private void DGV_Column_Header_Merge(DataGridView dgv, PaintEventArgs e, StringAlignment align, String headerStr, int startColumn, int mergeNum)
        {
            // Draws one caption across the top half of mergeNum adjacent column headers. The
            // caller is expected to draw it after the grid has painted, using its PaintEventArgs.
            // With mergeNum of 1 or less nothing is drawn, because the merge condition needs at
            // least one column after startColumn. Any exception is shown in a top-most message box
            // and the drawing stops.
            try
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = align;
                    sf.LineAlignment = StringAlignment.Center;
                    int width = 0;
                    int mergedCount = 0;
                    // r1 starts as the start column's header rectangle. It is all zero when that
                    // column is scrolled out of view, because GetCellDisplayRectangle then returns
                    // an empty rectangle.
                    Rectangle r1 = dgv.GetCellDisplayRectangle(startColumn, -1, false);
                    for (int i = startColumn; i < startColumn + mergeNum; i++)
                    {
                        // Each merged header keeps its own text at the bottom, leaving the top
                        // half free for the shared caption.
                        dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                        if (startColumn != i)
                        {
                            mergedCount += 1;
                            // This is true only at the last column of the range (i equals
                            // startColumn + mergeNum - 1). So the width is summed and the caption
                            // drawn once per call.
                            if (mergeNum == mergedCount + 1)
                            {
                                for (int j = startColumn; j < startColumn + mergeNum; j++)
                                {
                                    // If the start column is hidden, the position and height are
                                    // taken from the next column and r1.Width stays 0. The later
                                    // iterations then add only the visible columns' widths.
                                    if (r1.Width == 0 && r1.X == 0 && r1.Y == 0)
                                    {
                                        r1.Height = dgv.GetCellDisplayRectangle(j + 1, -1, false).Height;
                                        r1.X = dgv.GetCellDisplayRectangle(j + 1, -1, false).X;
                                        r1.Y = dgv.GetCellDisplayRectangle(j + 1, -1, false).Y;
                                    }
                                    else
                                    {
                                        // The start column's width is already in r1.Width, so only
                                        // the later columns are added. Example: widths of 80, 60
                                        // and 60 give r1.Width = 80 + 120 - 1 = 199.
                                        if (j != startColumn)
                                            width += dgv.GetCellDisplayRectangle(j, -1, false).Width;
                                    }
                                }
                                r1.Width += width - 1;
                                // The caption box is half the header height minus one pixel and
                                // moved down one pixel. The lower half stays for the
                                // bottom-aligned column texts.
                                r1.Height = dgv.ColumnHeadersHeight / 2 - 1;
                                r1.Y += 1;
                                // The outline is drawn first and then filled. In GDI+ a fill
                                // covers one pixel less on the right and bottom than the same
                                // rectangle's outline, so those two grid-coloured edges stay
                                // visible under the caption.
                                using (Pen pen = new Pen(dgv.GridColor)) e.Graphics.DrawRectangle(pen, r1);
                                using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor)) e.Graphics.FillRectangle(brush, r1);
                                using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor)) e.Graphics.DrawString(headerStr, dgv.ColumnHeadersDefaultCellStyle.Font, brush, r1, sf);
                            }
                        }
                        else
                        {
                            // Resetting the count at the start column means each call counts only
                            // its own range.
                            mergedCount = 0;
                        }
                    }
                }
            }
            catch (Exception except)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, except.Message);
            }
        }

        /// <summary>
        /// 2 lines merge as one cell
        /// </summary>
        /// <param name="dgv">DataGridView to be specified</param>
        /// <param name="e">Refer to PaintEventArgs</param>
        /// <param name="align">Merge cell content alignment</param>
        /// <param name="cellStr">Merge cell content</param>
        /// <param name="rowindex">Row specified</param>
        /// <param name="columnindex">Column specified</param>
        private void DGV_Column_Cell_Merge(DataGridView dgv, PaintEventArgs e, StringAlignment align, String cellStr, int rowindex, int columnindex)
        {
            // Paints a caption into the top half of one body cell, with a background that reflects
            // selection and the PASS result. The cell's own content is aligned to the bottom. Any
            // exception is shown in a top-most message box.
            try
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = align;
                    sf.LineAlignment = StringAlignment.Center;
                    Rectangle r1 = TCR_Dgv_Result.GetCellDisplayRectangle(columnindex, rowindex, false);
                    // A zero height means the cell is not displayed, so nothing is painted.
                    if (r1.Height == 0)
                        return;
                    // Colour choice: a selected row gets SystemColors.Highlight. Otherwise column
                    // 5 gets LightGreen when the text equals STR_PASS and Red for anything else.
                    // Any other column keeps the cell style's SelectionForeColor.
                    bool selected_flag = dgv.Rows[rowindex].Selected;
                    dgv.Rows[rowindex].Cells[columnindex].Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                    Color temp_color = dgv.Rows[rowindex].Cells[columnindex].Style.SelectionForeColor;
                    if (selected_flag)   // If cells are selected
                    {
                        temp_color = SystemColors.Highlight;
                    }
                    else
                    {
                        if (columnindex == 5)    // Result1
                        {
                            if (cellStr == STR_PASS) // PASS
                            {
                                temp_color = Color.LightGreen;
                            }
                            else
                            {
                                temp_color = Color.Red;
                            }
                        }
                    }

                    // Worked numbers: a cell at (100, 40) sized 80x30 gets an outline at (99, 39,
                    // 80, 15). The fill then goes at (100, 40, 79, 14), inside that outline, so
                    // the grid line stays visible.
                    r1.Height = r1.Height / 2;
                    r1.X -= 1;
                    r1.Y -= 1;
                    using (Pen pen = new Pen(dgv.GridColor)) e.Graphics.DrawRectangle(pen, r1);
                    r1.X += 1;
                    r1.Y += 1;
                    r1.Width -= 1;
                    r1.Height -= 1;
                    using (SolidBrush brush = new SolidBrush(temp_color)) e.Graphics.FillRectangle(brush, r1);
                    // The cell's own font is used when it has one, otherwise the grid's default
                    // font. The text colour always comes from the column header style.
                    if (dgv.Rows[rowindex].Cells[columnindex].Style.Font == null)
                    {
                        using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor)) e.Graphics.DrawString(cellStr, dgv.DefaultCellStyle.Font, brush, r1, sf);
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor)) e.Graphics.DrawString(cellStr, dgv.Rows[rowindex].Cells[columnindex].Style.Font, brush, r1, sf);
                    }
                }
            }
            catch (Exception except)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, except.Message);
            }
        }

        /// <summary>
        /// Vertical boldface column border line
        /// </summary>
        /// <param name="dgv">DataGridView to be specified</param>
        /// <param name="e">Refer to PaintEventArgs</param>
        /// <param name="column">Specified column</param>
        private void DGV_Column_Vertical_Bold(DataGridView dgv, PaintEventArgs e, int column)
        {
            // Draws a 2-pixel black line on the right edge of the given column, first in the
            // header and then in every row. This makes the column look like a heavy divider.
            // Errors go to a top-most message box.
            try
            {
                using (Pen pen = new Pen(Color.Black, 2f))
                {
                    Rectangle r1 = dgv.GetCellDisplayRectangle(column, -1, false);
                    // Draw the boldface border line
                    e.Graphics.DrawLine(pen, r1.X + r1.Width - 1, r1.Y, r1.X + r1.Width - 1, r1.Y + r1.Height);
                    // With no rows, only the header segment is drawn.
                    if (dgv.Rows.Count == 0)
                        return;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // A row that is not displayed returns an empty rectangle, which gives a
                        // zero-length line at the grid's corner instead of a visible stroke.
                        r1 = dgv.GetCellDisplayRectangle(column, i, false);
                        e.Graphics.DrawLine(pen, r1.X + r1.Width - 1, r1.Y, r1.X + r1.Width - 1, r1.Y + r1.Height);
                    }
                }
            }
            catch (Exception except)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, except.Message);
            }
        }
        #endregion

        /// <summary>
        /// Write csv header
        /// </summary>
        /// <param name="fileName">The file location that writing</param>
        /// <param name="mode">Which mode want to write</param>
        private void Write_CSV_Header(string fileName, int mode)
        {
            // The instrument identity label is split on commas and fields 1, 2 and 3 are written.
            // Its text needs at least four comma-separated parts, or indexing throws.
            string[] idn = Main_Lab_IDN.Text.Split(',');
            // Every line is appended, so the file is created if it is missing and any existing
            // content is kept. Each call adds a full header block in the system's default ANSI
            // encoding.
            File.AppendAllText(fileName, STR_APP_NAME, Encoding.Default);
            File.AppendAllText(fileName, "\r\n", Encoding.Default);

            // AssemblyVersion
            string[] assemblyVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
            File.AppendAllText(fileName, "Application version" + "," + "V" + assemblyVer[0] + "." + int.Parse(assemblyVer[1]).ToString("00"), Encoding.Default);
            File.AppendAllText(fileName, "\r\n", Encoding.Default);

            File.AppendAllText(fileName, "Model" + "," + idn[1], Encoding.Default);
            File.AppendAllText(fileName, "\r\n", Encoding.Default);

            File.AppendAllText(fileName, "Serial No." + "," + idn[2], Encoding.Default);
            File.AppendAllText(fileName, "\r\n", Encoding.Default);

            File.AppendAllText(fileName, "Version" + "," + idn[3], Encoding.Default);
            File.AppendAllText(fileName, "\r\n", Encoding.Default);

            // A mode other than TCR or ATC writes no Mode line, but the blank separator line is
            // still added.
            switch (mode)
            {
                case (int)MODE.TCR:
                    File.AppendAllText(fileName, "Mode" + "," + "TCR MEASUREMENT", Encoding.Default);
                    File.AppendAllText(fileName, "\r\n", Encoding.Default);
                    break;
                case (int)MODE.ATC:
                    // The A-TC mode labels the file by the connected model, so the same tab can produce
                    // either of two mode names.
                    if (EQUIPMENT_MODEL == MODEL.RM3546)
                        File.AppendAllText(fileName, "Mode" + "," + "A-TC MEASUREMENT", Encoding.Default);
                    else
                        File.AppendAllText(fileName, "Mode" + "," + "RM3545A MEASUREMENT", Encoding.Default);
                    File.AppendAllText(fileName, "\r\n", Encoding.Default);
                    break;
            }
            // The blank line separates the header block from whatever the caller appends after it.
            File.AppendAllText(fileName, "\r\n", Encoding.Default);
        }

        /// <summary>
        /// Chart image saving
        /// </summary>
        /// <param name="mode">Which mode want to save</param>
        /// <param name="welded">Which chart want to save</param>
        /// <returns></returns>
        private bool Chart_Image_Save(int mode, bool welded)
        {
            // Returns false when the dialog is cancelled, the name does not end in .png, or saving
            // throws. Otherwise it returns true.
            using (SaveFileDialog save_dialog = new SaveFileDialog())
            {
                save_dialog.InitialDirectory = @"C:/";
                save_dialog.Title = Properties.Resources.Format_Save_Saveas;
                save_dialog.Filter = Properties.Resources.Format_Save_Filter_PNG;
                save_dialog.DefaultExt = "png";
                // The suggested name is the current time in yyMMdd_HHmmss form, to which the
                // dialog adds the png extension.
                save_dialog.FileName = DateTime.Now.ToString("yyMMdd_HHmmss");
                save_dialog.AddExtension = true;
                if (save_dialog.ShowDialog() != DialogResult.OK)
                    return false;
                // The extension check ignores case, so ".PNG" is accepted. A user who picks
                // another extension gets an error and nothing is written.
                if (!save_dialog.FileName.ToLower().EndsWith(".png"))
                {
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Save_Invalid + "\r\n" + Properties.Resources.Msg_Save_Invalid_PNG);
                    return false;
                }
                // The wait cursor is restored in the finally block, including when the catch block
                // returns false.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                try
                {
                    switch (mode)
                    {
                        case (int)MODE.TCR:
                            // For TCR, true saves the welded chart and false the temperature chart;
                            // for A-TC, true saves the measurement chart.
                            if (welded)
                            {
                                TCR_Chart_Welded.SaveImage(save_dialog.FileName, ChartImageFormat.Png);
                            }
                            else
                            {
                                TCR_Chart_Temperature.SaveImage(save_dialog.FileName, ChartImageFormat.Png);
                            }
                            break;
                        case (int)MODE.ATC:
                            // For A-TC, false saves the temperature chart.
                            if (welded)
                            {
                                ATC_Chart_Measure.SaveImage(save_dialog.FileName, ChartImageFormat.Png);
                            }
                            else
                            {
                                ATC_Chart_Temperature.SaveImage(save_dialog.FileName, ChartImageFormat.Png);
                            }
                            break;
                    }
                }
                catch (Exception except)
                {
                    // Two message boxes follow each other: the exception's own text, then the
                    // resource failure message.
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, except.Message);
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Save_Fail);
                    return false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                return true;
            }
        }

        /// <summary>
        /// Marks a mouse wheel event as handled so the control does not react to it. It must be
        /// attached to an event whose arguments are HandledMouseEventArgs; any other type makes the
        /// cast null and the line throw.
        /// </summary>
        private void Disable_MouseWheel(object sender, EventArgs e)
        {
            (e as HandledMouseEventArgs).Handled = true;
        }

        /// <summary>
        /// Setting dataGridView initial channels
        /// </summary>
        private void Setting_DGV_Init()
        {
            // Set Row 1 ~ Row CHANNEL_MAX Value
            for (int i = 1; i <= CHANNEL_MAX; i++)
            {
                // Rows.Add returns the new row's index, so the channel number is index + 1. This
                // equals the loop counter only when the grid starts empty.
                int channel = this.Setting_Dgv.Rows.Add() + 1;
                // Column 1 is replaced with a bool check box cell set to false.
                // Setting_Dgv_Set_Value later stores true or false there for the ON/OFF status.
                DataGridViewCheckBoxCell cell = new DataGridViewCheckBoxCell();
                cell.ValueType = typeof(bool);
                cell.Value = false;
                this.Setting_Dgv.Rows[channel - 1].Cells[1] = cell;
                // Passing true switches the instrument to this channel before its settings are
                // queried, so each row reflects its own channel.
                Setting_Dgv_Set_Row_Value(channel, true, false);
            }
            // After the loop the instrument was last switched to the final channel, so ":CH 1"
            // switches it back to channel 1.
            if (comm != null)
                comm.SendMsg(":CH 1");

            // Styles are applied only after all rows exist, because the Setting case reads cell 8 of
            // every row.
            DGV_Restore_Style((int)MODE.SETTING);
        }

        /// <summary>
        /// Setting dataGridView setting value
        /// </summary>
        /// <param name="channel">CH want to setting</param>
        /// <param name="columns">Which columns want to setting</param>
        /// <param name="value">Setting value</param>
        /// <param name="other_refresh">Other dataGridView refresh?</param>
        private void Setting_Dgv_Set_Value(int channel, int columns, string value, bool other_refresh = false)
        {
            // With no connection the method returns before touching any grid, so neither the
            // formatting nor the copy to other grids happens.
            if (comm == null)
                return;

            // Columns 2 and 9 hold temperature unit replies with at least three comma-separated
            // fields. The first gets a "UNIT" prefix if it lacks one, and one-digit fields are
            // zero-padded. For example, "1,3,12" becomes "UNIT1, 03, 12". The value "-" is passed
            // through unchanged.
            if (columns == 2 || columns == 9)
            {
                if (value != "-")
                {
                    string[] temp = value.Split(',');
                    if (!(temp[0]).StartsWith("UNIT"))
                    {
                        temp[0] = "UNIT" + temp[0];
                    }
                    if (temp[1].Length == 1)
                    {
                        temp[1] = "0" + temp[1];
                    }
                    if (temp[2].Length == 1)
                    {
                        temp[2] = "0" + temp[2];
                    }
                    value = temp[0] + ", " + temp[1] + ", " + temp[2];
                }
            }

            // Column 8 gets the same status font rule as DGV_Restore_Style: 14-point bold for
            // STR_ON and 12-point regular otherwise.
            if (columns == 8)
            {
                if (value == STR_ON)
                {
                    Setting_Dgv.Rows[channel - 1].Cells[8].Style.Font = new Font("MS UI Gothic", 14, FontStyle.Bold);
                }
                else
                {
                    Setting_Dgv.Rows[channel - 1].Cells[8].Style.Font = new Font("MS UI Gothic", 12);
                }
            }

            // Columns 3 and 10 are parsed with the current culture and shown with one decimal
            // place plus a degree unit. For example, "23" becomes "23.0 ᵒ C". Text that cannot be
            // parsed as a number throws.
            if (columns == 3 || columns == 10)
            {
                if (value != "-")
                {
                    value = Double.Parse(value).ToString("F1") + " ᵒ C";
                }
            }

            // Columns 4 and 12 are not parsed; the unit text is simply appended.
            if (columns == 4 || columns == 12)
            {
                if (value != "-")
                {
                    value = value + " ppm/ᵒ C";
                }
            }

            // Column 11 is parsed as a number, and the two Convert_R1_to_String results (false,
            // then true) are concatenated into the cell text.
            if (columns == 11)
            {
                if (value != "-")
                {
                    double resistance = Double.Parse(value);
                    value = Convert_R1_to_String(resistance, false) + Convert_R1_to_String(resistance, true);
                }
            }

            // Column 1 is a bool check box, so the ON/OFF text becomes true only for STR_ON and
            // false for anything else.
            if (columns == 1)
            {
                if (value == STR_ON)
                    Setting_Dgv.Rows[channel - 1].Cells[columns].Value = true;
                else
                    Setting_Dgv.Rows[channel - 1].Cells[columns].Value = false;
            }
            else
            {
                Setting_Dgv.Rows[channel - 1].Cells[columns].Value = value;
            }

            // When other_refresh is set, the formatted value just stored, not the raw reply, is
            // copied into the measurement grids.
            if (other_refresh)
            {
                if (columns == 1) // Status do not need to pass
                    return;

                // A status change in column 8 rebuilds the whole TCR measurement grid instead of
                // copying one cell.
                if (columns == 8)
                {
                    TCR_DGV_Measure_Refresh();
                }
                else
                {
                    // TCR_dgvMeasurement refresh
                    if (TCR_Dgv_Measure.Rows.Count > 0)
                    {
                        for (int index = 0; index < TCR_Dgv_Measure.Rows.Count; index++)
                        {
                            // Rows are matched by exact column 0 text, unlike the integer parse in
                            // DGV_Set_Selected_Row. The measurement grid must therefore use the
                            // same two-digit channel text as the setting grid.
                            if (TCR_Dgv_Measure.Rows[index].Cells[0].Value.ToString() == Setting_Dgv.Rows[channel - 1].Cells[0].Value.ToString())
                            {
                                // Mapping: setting columns 2 to 7 go to measurement columns 1 to
                                // 6, and columns 9 to 15 go to 7 to 13. Columns 0 and 1 are
                                // skipped. Each continue moves on to the next row.
                                switch (columns)
                                {
                                    case 0: // Title
                                        continue;
                                    case 1: // Status
                                        continue;
                                    case 2: // Temperature Unit 1
                                        TCR_Dgv_Measure.Rows[index].Cells[1].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 3:
                                        TCR_Dgv_Measure.Rows[index].Cells[2].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 4:
                                        TCR_Dgv_Measure.Rows[index].Cells[3].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 5: // Range
                                        TCR_Dgv_Measure.Rows[index].Cells[4].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 6: // Sample Rate
                                        TCR_Dgv_Measure.Rows[index].Cells[5].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 7: // Average
                                        TCR_Dgv_Measure.Rows[index].Cells[6].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 9: // Temperature Unit 2
                                        TCR_Dgv_Measure.Rows[index].Cells[7].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 10:
                                        TCR_Dgv_Measure.Rows[index].Cells[8].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 11:
                                        TCR_Dgv_Measure.Rows[index].Cells[9].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 12:
                                        TCR_Dgv_Measure.Rows[index].Cells[10].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 13:
                                        TCR_Dgv_Measure.Rows[index].Cells[11].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 14:
                                        TCR_Dgv_Measure.Rows[index].Cells[12].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 15:
                                        TCR_Dgv_Measure.Rows[index].Cells[13].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                }
                            }
                        }
                    }
                }

                // The A-TC grid gets the same treatment: a full refresh for column 8, otherwise
                // the same column mapping.
                if (columns == 8)
                {
                    ATC_DGV_Measure_Refresh();
                }
                else
                {
                    // ATC_dgvMeasurement refresh
                    if (ATC_Dgv_Measure.Rows.Count > 0)
                    {
                        for (int index = 0; index < ATC_Dgv_Measure.Rows.Count; index++)
                        {
                            if (ATC_Dgv_Measure.Rows[index].Cells[0].Value.ToString() == Setting_Dgv.Rows[channel - 1].Cells[0].Value.ToString())
                            {
                                switch (columns)
                                {
                                    case 0: // Title
                                        continue;
                                    case 1: // Status
                                        continue;
                                    case 2: // Temperature Unit 1
                                        ATC_Dgv_Measure.Rows[index].Cells[1].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 3:
                                        ATC_Dgv_Measure.Rows[index].Cells[2].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 4:
                                        ATC_Dgv_Measure.Rows[index].Cells[3].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 5: // Range
                                        ATC_Dgv_Measure.Rows[index].Cells[4].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 6: // Sample Rate
                                        ATC_Dgv_Measure.Rows[index].Cells[5].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 7: // Average
                                        ATC_Dgv_Measure.Rows[index].Cells[6].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 9: // Temperature Unit 2
                                        ATC_Dgv_Measure.Rows[index].Cells[7].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 10:
                                        ATC_Dgv_Measure.Rows[index].Cells[8].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 11:
                                        ATC_Dgv_Measure.Rows[index].Cells[9].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 12:
                                        ATC_Dgv_Measure.Rows[index].Cells[10].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 13:
                                        ATC_Dgv_Measure.Rows[index].Cells[11].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 14:
                                        ATC_Dgv_Measure.Rows[index].Cells[12].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                    case 15:
                                        ATC_Dgv_Measure.Rows[index].Cells[13].Value = Setting_Dgv.Rows[channel - 1].Cells[columns].Value;
                                        continue;
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Setting dataGridView one row value
        /// </summary>
        /// <param name="channel">CH want to setting</param>
        /// <param name="channel_chg">Want to change CH?</param>
        /// <param name="other_refresh">Other dataGridView refresh?</param>
        private void Setting_Dgv_Set_Row_Value(int channel, bool channel_chg, bool other_refresh = false)
        {
            // When channel_chg is false, the queries below are answered for whatever channel the
            // instrument is currently on.
            if (channel_chg)
                comm.SendMsg(":CH " + channel);

            // The channel number is shown with two digits, for example 3 as "03". Both measurement
            // grids match rows on this text.
            Setting_Dgv_Set_Value(channel, 0, channel.ToString("D2"), other_refresh);

            // The dirty-state handler is detached while the status check box is set, so this
            // programmatic change is not treated as a user edit. It is reattached right after.
            this.Setting_Dgv.CurrentCellDirtyStateChanged -= new EventHandler(Setting_Dgv_CurrentCellDirtyStateChanged);
            comm.SendQueryMsg(":CH:STAT? " + channel, 3000);
            // Each query stores the reply in comm.RcvMsg, so each value must be read before the
            // next query replaces it.
            Setting_Dgv_Set_Value(channel, 1, comm.RcvMsg, other_refresh);
            this.Setting_Dgv.CurrentCellDirtyStateChanged += new EventHandler(Setting_Dgv_CurrentCellDirtyStateChanged);

            comm.SendQueryMsg(":TERM?", 3000);
            Setting_Dgv_Set_Value(channel, 2, comm.RcvMsg, other_refresh);

            // Only the RM3546 is queried for the A-TC parameters, and the reply must hold at least
            // two comma-separated fields. Other models get "-", which the formatter leaves
            // unchanged.
            if (EQUIPMENT_MODEL == MODEL.RM3546)
            {
                comm.SendQueryMsg(":ATC:TCOR:PAR?", 3000);
                String[] atc = comm.RcvMsg.Split(',');
                Setting_Dgv_Set_Value(channel, 3, atc[0], other_refresh);
                Setting_Dgv_Set_Value(channel, 4, atc[1], other_refresh);
            }
            else
            {
                Setting_Dgv_Set_Value(channel, 3, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, 4, "-", other_refresh);
            }

            // When auto range is on the cell shows "AUTO". Otherwise a second query reads the
            // fixed range, which is parsed as a number and converted to its display text.
            comm.SendQueryMsg(":RES:RANG:AUTO?", 3000);
            if (comm.RcvMsg == STR_ON)
            {
                Setting_Dgv_Set_Value(channel, 5, "AUTO", other_refresh);
            }
            else
            {
                comm.SendQueryMsg(":RES:RANG?", 3000);
                Setting_Dgv_Set_Value(channel, 5, Convert_Range_Exp_to_String(Double.Parse(comm.RcvMsg)), other_refresh);
            }

            comm.SendQueryMsg(":SAMP:RATE?", 3000);
            Setting_Dgv_Set_Value(channel, 6, comm.RcvMsg, other_refresh);

            // Averaging shows the count when it is on, otherwise STR_OFF, so a count query is only
            // sent when averaging is on.
            comm.SendQueryMsg(":CALC:AVER:STAT?", 3000);
            if (comm.RcvMsg == STR_ON)
            {
                comm.SendQueryMsg(":CALC:AVER:COUN?", 3000);
                Setting_Dgv_Set_Value(channel, 7, comm.RcvMsg, other_refresh);
            }
            else
            {
                Setting_Dgv_Set_Value(channel, 7, STR_OFF, other_refresh);
            }

            // The final A-TC info cell is filled with an empty string for the RM3546 and STR_OFF
            // for other models.
            if (EQUIPMENT_MODEL == MODEL.RM3546)
            {
                Setting_Dgv_DrawInfo_ATC(channel, "", other_refresh);
            }
            else
            {
                Setting_Dgv_DrawInfo_ATC(channel, STR_OFF, other_refresh);
            }
        }
    }
}

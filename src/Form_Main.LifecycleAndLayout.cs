/*
 * Manages the main window's lifecycle and layout. It draws a frame on the ATC tab, keeps numeric
 * inputs and grid column widths within limits, saves measurement parameters to application
 * settings and restores them, and refuses to close while a measurement runs. It also disables
 * controls when the connection step is skipped, adapts the UI for models other than RM3546, and
 * resizes grids and charts when the window resizes. Measurement_Parameter_Save runs on every close
 * attempt, and the charts Process_By_Model hides decide which bottom edge the paint handler
 * frames.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RM3546Application.Properties;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Draws a three-sided-plus-top frame in the highlight colour around the ATC data area. The
        /// top edge sits along the bottom of ATC_Lab_MeasData and the frame extends 20 px past the
        /// right edge of the measurement chart.
        /// </summary>
        private void Main_Tab_ATC_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(SystemColors.Highlight);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            p.Width = 3;

            // The top edge is drawn 2 px above the label's bottom so the 3 px stroke overlaps the
            // label's lower border.
            Point st = new Point(ATC_Lab_MeasData.Location.X + 0, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
            Point ed = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
            e.Graphics.DrawLine(p, st, ed);

            // On RM3546 the frame closes 10 px below the temperature chart. Other models stop
            // below the measurement chart, because Process_By_Model hides the temperature chart
            // for them.
            if (EQUIPMENT_MODEL == Form_Main.MODEL.RM3546)
            {
                // The vertical sides are inset by 1 px on the left and 2 px on the right relative
                // to the horizontal edges' ends.
                st = new Point(ATC_Lab_MeasData.Location.X + 1, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
                ed = new Point(ATC_Lab_MeasData.Location.X + 1, ATC_Chart_Temperature.Location.Y + ATC_Chart_Temperature.Height + 10);
                e.Graphics.DrawLine(p, st, ed);

                st = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20 - 2, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
                ed = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20 - 2, ATC_Chart_Temperature.Location.Y + ATC_Chart_Temperature.Height + 10);
                e.Graphics.DrawLine(p, st, ed);

                st = new Point(ATC_Lab_MeasData.Location.X + 0, ATC_Chart_Temperature.Location.Y + ATC_Chart_Temperature.Height + 10);
                ed = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20, ATC_Chart_Temperature.Location.Y + ATC_Chart_Temperature.Height + 10);
                e.Graphics.DrawLine(p, st, ed);
            }
            else
            {
                st = new Point(ATC_Lab_MeasData.Location.X + 1, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
                ed = new Point(ATC_Lab_MeasData.Location.X + 1, ATC_Chart_Measure.Location.Y + ATC_Chart_Measure.Height + 10);
                e.Graphics.DrawLine(p, st, ed);

                st = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20 - 2, ATC_Lab_MeasData.Location.Y + ATC_Lab_MeasData.Height - 2);
                ed = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20 - 2, ATC_Chart_Measure.Location.Y + ATC_Chart_Measure.Height + 10);
                e.Graphics.DrawLine(p, st, ed);

                st = new Point(ATC_Lab_MeasData.Location.X + 0, ATC_Chart_Measure.Location.Y + ATC_Chart_Measure.Height + 10);
                ed = new Point(ATC_Chart_Measure.Location.X + ATC_Chart_Measure.Width + 20, ATC_Chart_Measure.Location.Y + ATC_Chart_Measure.Height + 10);
                e.Graphics.DrawLine(p, st, ed);
            }
            p.Dispose();
        }

        private void ATC_Num_Timer_ValueChanged(object sender, EventArgs e)
        {
            // Writing back the value rounded to DecimalPlaces discards extra typed digits.
            // Decimal.Round uses banker's rounding, so 2.25 with one decimal place becomes 2.2.
            // The reassignment raises ValueChanged again, but the value no longer changes, so the
            // loop stops after one pass.
            this.ATC_Num_Timer.Value = Decimal.Round(this.ATC_Num_Timer.Value, this.ATC_Num_Timer.DecimalPlaces);
        }

        private void ATC_Num_MeasNum_ValueChanged(object sender, EventArgs e)
        {
            // Same rounding as the timer input: 3.5 with zero decimal places rounds to the even
            // value 4, and 2.5 rounds to 2.
            this.ATC_Num_MeasNum.Value = Decimal.Round(this.ATC_Num_MeasNum.Value, this.ATC_Num_MeasNum.DecimalPlaces);
        }

        private void ATC_Dgv_Measure_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Caps a column at 1.5 times its minimum width. The cast truncates, so a MinimumWidth
            // of 45 gives a cap of 67. Assigning the width re-enters this handler, which then
            // finds the width within the cap.
            if (e.Column.Width > e.Column.MinimumWidth * 1.5)
            {
                e.Column.Width = (int)(e.Column.MinimumWidth * 1.5);
            }
        }

        /// <summary>
        /// While Start_flg is set, closing is refused.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Start_flg == true)
            {
                // A temporary topmost form owns the message box so the box appears above other
                // windows. The form is disposed immediately after the box is dismissed.
                Form f = new Form();
                f.TopMost = true;
                MessageBox.Show(f, Properties.Resources.Msg_Fail_Exit_1 + "\r\n" + Properties.Resources.Msg_Fail_Exit_2);
                f.Dispose();
                e.Cancel = true;
            }
            // Parameters are saved even when the close was just cancelled, so every close attempt
            // persists the current inputs.
            Measurement_Parameter_Save();
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // comm may be null here, so the disconnect is guarded.
            if (comm != null)
            {
                comm.Disconnect();
            }
            // form_interface is made visible again once this window has closed.
            form_interface.Visible = true;
        }

        /// <summary>
        /// Copies the TCR and ATC trigger choice, timer, count and judgement inputs into
        /// application settings, then writes them to disk with Save.
        /// </summary>
        private void Measurement_Parameter_Save()
        {
            // The radio buttons are checked in the order timer, Enter, external. If none is
            // checked, the stored trigger value is left as it was.
            if (this.TCR_Rbtn_Trigger_Timer.Checked == true)
            {
                Properties.Settings.Default.TCR_Trigger = (int)TRIG.TIME;
            }
            else if (this.TCR_Rbtn_Trigger_Enter.Checked == true)
            {
                Properties.Settings.Default.TCR_Trigger = (int)TRIG.ENTER;
            }
            else if (this.TCR_Rbtn_Trigger_External.Checked == true)
            {
                Properties.Settings.Default.TCR_Trigger = (int)TRIG.EXT;
            }
            Properties.Settings.Default.TCR_Timer = this.TCR_Num_Timer.Value;
            Properties.Settings.Default.TCR_MeasNum = this.TCR_Num_MeasNum.Value;
            Properties.Settings.Default.TCR_Dispersion = this.TCR_Num_JudgePara_Dispersion.Value;
            Properties.Settings.Default.TCR_Range = this.TCR_Num_JudgePara_Range.Value;
            if (this.ATC_Rbtn_Trigger_Timer.Checked == true)
            {
                Properties.Settings.Default.ATC_Trigger = (int)TRIG.TIME;
            }
            else if (this.ATC_Rbtn_Trigger_Enter.Checked == true)
            {
                Properties.Settings.Default.ATC_Trigger = (int)TRIG.ENTER;
            }
            else if (this.ATC_Rbtn_Trigger_External.Checked == true)
            {
                Properties.Settings.Default.ATC_Trigger = (int)TRIG.EXT;
            }
            Properties.Settings.Default.ATC_Timer = this.ATC_Num_Timer.Value;
            Properties.Settings.Default.ATC_MeasNum = this.ATC_Num_MeasNum.Value;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the inputs written by Measurement_Parameter_Save. If a stored trigger value
        /// matches none of the three TRIG values, the radio buttons keep their current state.
        /// </summary>
        private void Measurement_Parameter_Load()
        {
            if (Properties.Settings.Default.TCR_Trigger == (int)TRIG.TIME)
            {
                this.TCR_Rbtn_Trigger_Timer.Checked = true;
            }
            else if (Properties.Settings.Default.TCR_Trigger == (int)TRIG.ENTER)
            {
                this.TCR_Rbtn_Trigger_Enter.Checked = true;
            }
            else if (Properties.Settings.Default.TCR_Trigger == (int)TRIG.EXT)
            {
                this.TCR_Rbtn_Trigger_External.Checked = true;
            }
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored value lies
            // outside the control's Minimum and Maximum.
            this.TCR_Num_Timer.Value = Properties.Settings.Default.TCR_Timer;
            this.TCR_Num_MeasNum.Value = Properties.Settings.Default.TCR_MeasNum;
            this.TCR_Num_JudgePara_Dispersion.Value = Properties.Settings.Default.TCR_Dispersion;
            this.TCR_Num_JudgePara_Range.Value = Properties.Settings.Default.TCR_Range;
            if (Properties.Settings.Default.ATC_Trigger == (int)TRIG.TIME)
            {
                this.ATC_Rbtn_Trigger_Timer.Checked = true;
            }
            else if (Properties.Settings.Default.ATC_Trigger == (int)TRIG.ENTER)
            {
                this.ATC_Rbtn_Trigger_Enter.Checked = true;
            }
            else if (Properties.Settings.Default.ATC_Trigger == (int)TRIG.EXT)
            {
                this.ATC_Rbtn_Trigger_External.Checked = true;
            }
            // Assigning the ATC timer and count also triggers their ValueChanged handlers, which
            // round the value to the control's DecimalPlaces.
            this.ATC_Num_Timer.Value = Properties.Settings.Default.ATC_Timer;
            this.ATC_Num_MeasNum.Value = Properties.Settings.Default.ATC_MeasNum;
        }

        /// <summary>
        /// Puts the form into a disabled state: the settings grid, save/load and option group
        /// boxes, and the TCR and ATC start, stop, grid and save controls are all disabled. Each
        /// grid's style is restored through DGV_Restore_Style with its mode.
        /// </summary>
        private void Skip_Process()
        {
            /* 接続時の処理開始 */
            Main_Lab_IDN.Visible = false;

            Setting_Dgv.Enabled = false;
            /* 機種追加修正においてStyle変更が必要。 */
            DGV_Restore_Style((int)MODE.SETTING);
            Setting_Gbx_Save.Enabled = false;
            Setting_Gbx_Load.Enabled = false;
            Setting_Gbx_ATCSET.Enabled = false;
            Setting_Gbx_MUX.Enabled = false;
            Setting_Gbx_ATC.Enabled = false;
            Setting_Gbx_MUX2.Enabled = false;

            // The ATC and MUX2 group boxes are shown and MUX is hidden. SizeChanged places all
            // three at the same vertical position, so only the visible ones occupy that row.
            Setting_Gbx_ATC.Visible = true;
            Setting_Gbx_MUX2.Visible = true;

            Setting_Gbx_MUX.Visible = false;

            TCR_Btn_Thermistor.Enabled = false;
            TCR_Btn_Start.Enabled = false;
            TCR_Btn_Stop.Enabled = false;
            TCR_Dgv_Measure.Enabled = false;
            TCR_Dgv_Result.Enabled = false;
            DGV_Restore_Style((int)MODE.TCR);
            TCR_Gbx_Save.Enabled = false;
            TCR_Gbx_Write.Enabled = false;

            ATC_Btn_Start.Enabled = false;
            ATC_Btn_Stop.Enabled = false;
            ATC_Dgv_Measure.Enabled = false;
            DGV_Restore_Style((int)MODE.ATC);
            ATC_Gbx_Save.Enabled = false;
        }

        /// <summary>
        /// Only for models other than RM3546, the ATC-specific parts of the UI are hidden or
        /// neutralised. Grid columns are not removed; their headers are set to "-" so column
        /// indices used elsewhere stay valid.
        /// </summary>
        private void Process_By_Model()
        {
            if (EQUIPMENT_MODEL != Form_Main.MODEL.RM3546)
            {
                Setting_Gbx_ATCSET.Visible = false;

                Setting_Dgv.Columns[3].HeaderText = "-";
                Setting_Dgv.Columns[4].HeaderText = "-";
                Setting_Dgv.Columns[8].HeaderText = "-";
                Setting_Dgv.Columns[9].HeaderText = "-";
                Setting_Dgv.Columns[10].HeaderText = "-";
                Setting_Dgv.Columns[11].HeaderText = "-";
                Setting_Dgv.Columns[12].HeaderText = "-";
                Setting_Dgv.Columns[13].HeaderText = "-";
                Setting_Dgv.Columns[14].HeaderText = "-";
                Setting_Dgv.Columns[COLUMN_SETTING_ATC_AVERAGE].HeaderText = "-";

                Setting_Lab_AOVC.Text = "OVC";

                // Removing the TCR tab page leaves its controls alive, so SizeChanged can still
                // read Main_Tab_TCR and resize them.
                Main_Tab.TabPages.Remove(Main_Tab_TCR);

                // Only the "A-TC" substring of the tab caption is replaced, and the rest of the
                // text is kept.
                Main_Tab_ATC.Text = Main_Tab_ATC.Text.Replace("A-TC", "RM3545A");

                ATC_Dgv_Measure.Columns[2].HeaderText = "-";
                ATC_Dgv_Measure.Columns[3].HeaderText = "-";
                ATC_Dgv_Measure.Columns[7].HeaderText = "-";
                ATC_Dgv_Measure.Columns[8].HeaderText = "-";
                ATC_Dgv_Measure.Columns[9].HeaderText = "-";
                ATC_Dgv_Measure.Columns[10].HeaderText = "-";
                ATC_Dgv_Measure.Columns[11].HeaderText = "-";
                ATC_Dgv_Measure.Columns[12].HeaderText = "-";
                ATC_Dgv_Measure.Columns[13].HeaderText = "-";

                // Series 1 and 2 are removed from the legend only; they stay in the chart.
                ATC_Chart_Measure.Series[1].IsVisibleInLegend = false;
                ATC_Chart_Measure.Series[2].IsVisibleInLegend = false;

                ATC_Chart_Temperature.Visible = false;
                ATC_Rbtn_Save_Chart_Temperature.Visible = false;
            }
        }

        /// <summary>
        /// Each grid or chart width follows its tab page width minus a fixed margin, with a
        /// minimum. For example, a settings page 2000 px wide gives 1963 for Setting_Dgv, while a
        /// page 1500 px wide gives 1463, which is raised to the 1840 floor. The steps must run top
        /// to bottom, because later controls are positioned from sizes set earlier.
        /// </summary>
        private void Form_Main_SizeChanged(object sender, EventArgs e)
        {
            int w;
            int h;

            // The tab control fills the window less 35 px horizontally and 90 px vertically. The
            // tab pages' sizes then follow from it and are read below.
            w = this.Size.Width - 35;
            h = this.Size.Height - 90;
            this.Main_Tab.Width = w;
            this.Main_Tab.Height = h;

            w = this.Main_Tab_SETTING.Width - 37;
            if (w > 1840)
            {
                this.Setting_Dgv.Width = w;
            }
            else
            {
                this.Setting_Dgv.Width = 1840;
            }
            // The settings grid takes the page height minus 855 and MIN_SETTING_GBX_DETAIL_SIZE_Y,
            // but never less than 200.
            h = this.Main_Tab_SETTING.Height - 855 - MIN_SETTING_GBX_DETAIL_SIZE_Y;
            if (h > 200)
            {
                this.Setting_Dgv.Height = h;
            }
            else
            {
                this.Setting_Dgv.Height = 200;
            }

            // The channel label goes 15 px under the resized grid. The save and load boxes align
            // with it, so this must come after the grid height is set.
            this.Setting_Lab_CH.Location = new Point(this.Setting_Lab_CH.Location.X, this.Setting_Dgv.Location.Y + this.Setting_Dgv.Height + 15);
            this.Setting_Gbx_Save.Location = new Point(this.Setting_Gbx_Save.Location.X, this.Setting_Lab_CH.Location.Y);
            this.Setting_Gbx_Load.Location = new Point(this.Setting_Gbx_Load.Location.X, this.Setting_Lab_CH.Location.Y);
            // The MUX, ATC and MUX2 boxes all share one row 100 px below the ATCSET box.
            this.Setting_Gbx_ATCSET.Location = new Point(this.Setting_Gbx_ATCSET.Location.X, this.Setting_Lab_CH.Location.Y + MIN_SETTING_GBX_DETAIL_SIZE_Y);
            int y = this.Setting_Gbx_ATCSET.Location.Y + 100;
            this.Setting_Gbx_MUX.Location = new Point(this.Setting_Gbx_MUX.Location.X, y);
            this.Setting_Gbx_ATC.Location = new Point(this.Setting_Gbx_ATC.Location.X, y);
            this.Setting_Gbx_MUX2.Location = new Point(this.Setting_Gbx_MUX2.Location.X, y);

            w = this.Main_Tab_TCR.Width - 437;
            if (w > 1440)
            {
                this.TCR_Dgv_Measure.Width = w;
            }
            else
            {
                this.TCR_Dgv_Measure.Width = 1440;
            }

            w = this.Main_Tab_TCR.Width - 777;
            if (w > 1100)
            {
                this.TCR_Dgv_Result.Width = w;
            }
            else
            {
                this.TCR_Dgv_Result.Width = 1100;
            }
            // The write group box stays 20 px to the right of the result grid, whatever width that
            // grid received.
            this.TCR_Gbx_Write.Location = new Point(this.TCR_Dgv_Result.Location.X + this.TCR_Dgv_Result.Width + 20, this.TCR_Gbx_Write.Location.Y);

            w = this.Main_Tab_TCR.Width - 83;
            if (w > 1794)
            {
                this.TCR_Chart_Welded.Width = w;
                this.TCR_Chart_Temperature.Width = w;
            }
            else
            {
                this.TCR_Chart_Welded.Width = 1794;
                this.TCR_Chart_Temperature.Width = 1794;
            }
            // The two TCR charts split the remaining height equally, with integer division. A
            // remainder of 845 gives 422 each, 801 gives 400, and anything under 800 falls to the
            // 400 floor.
            h = (this.Main_Tab_TCR.Height - 655 - MIN_SETTING_GBX_DETAIL_SIZE_Y) / 2;
            if (h > 400)
            {
                this.TCR_Chart_Welded.Height = h;
                this.TCR_Chart_Temperature.Height = h;
            }
            else
            {
                this.TCR_Chart_Welded.Height = 400;
                this.TCR_Chart_Temperature.Height = 400;
            }
            // The temperature chart is stacked 10 px below the welded chart, so its position
            // depends on the height set just above.
            this.TCR_Chart_Temperature.Location = new Point(this.TCR_Chart_Temperature.Location.X, this.TCR_Chart_Welded.Location.Y + this.TCR_Chart_Welded.Height + 10);

            w = this.Main_Tab_ATC.Width - 437;
            if (w > 1440)
            {
                this.ATC_Dgv_Measure.Width = w;
            }
            else
            {
                this.ATC_Dgv_Measure.Width = 1440;
            }

            w = this.Main_Tab_ATC.Width - 83;
            if (w > 1794)
            {
                this.ATC_Chart_Measure.Width = w;
                this.ATC_Chart_Temperature.Width = w;
            }
            else
            {
                this.ATC_Chart_Measure.Width = 1794;
                this.ATC_Chart_Temperature.Width = 1794;
            }
            // The ATC charts use a smaller fixed margin of 485 because the ATC tab has less
            // content above them. They share the height the same way as the TCR charts, with the
            // same 400 floor.
            h = (this.Main_Tab_ATC.Height - 485 - MIN_SETTING_GBX_DETAIL_SIZE_Y) / 2;
            if (h > 400)
            {
                this.ATC_Chart_Measure.Height = h;
                this.ATC_Chart_Temperature.Height = h;
            }
            else
            {
                this.ATC_Chart_Measure.Height = 400;
                this.ATC_Chart_Temperature.Height = 400;
            }
            // The temperature chart is repositioned even when Process_By_Model has hidden it,
            // which keeps the layout consistent if it is shown.
            this.ATC_Chart_Temperature.Location = new Point(this.ATC_Chart_Temperature.Location.X, this.ATC_Chart_Measure.Location.Y + this.ATC_Chart_Measure.Height + 10);
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定します。その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on the explicit
            // dispose path, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

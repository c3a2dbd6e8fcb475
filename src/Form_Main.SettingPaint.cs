/*
 * Wires the settings screen's mouse handlers, custom-draws frames and dashed divider lines for its
 * group boxes, and switches which groups are visible. Setting_Content_Add_Event attaches
 * Disable_MouseWheel to the MouseWheel event of the screen's combo boxes and numeric inputs, and
 * gives both detail panels a shared cursor handler plus one click handler each. The Paint handlers
 * draw at fixed pixel coordinates or at coordinates derived from neighbouring controls' Location,
 * Width and Height, so moving those controls in the designer moves or breaks the drawn lines.
 * Setting_Switch_Gbx_Visible puts the MUX group in MUX2's place, so only one of them shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RM3546Application
{
    /****************************** Function ******************************/
    public partial class Form_Main : Form
    {
        /*======================================================================================

                                            Event

        ======================================================================================*/
        private void Setting_Content_Add_Event()
        {
            // ATCSET
            Setting_Cbx_ATC_ATCSET_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // RANGE, SPEED
            Setting_Cbx_TERM_UNIT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            // Each control in the main, MUX2 and ATC sections gets the same Disable_MouseWheel
            // handler. Every += adds another subscription, so this method must run only once per
            // form, or each wheel event reaches the handler several times.
            Setting_Num_TERM_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_TERM_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_SPEED.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_RANGE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // TCSET
            Setting_Cbx_TCSET_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_TCSET_REFTEMP.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_TCSET_TEMPCOR.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // DT
            Setting_Cbx_DT_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_DT_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_DT_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_DT_T1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_DT_k.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // AVERAGE, DELAY
            Setting_Cbx_DELAY_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_DELAY_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_AVERAGE_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_AVERAGE_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_AUTOHOLD.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // SCALING
            Setting_Cbx_SCALING_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_SCALING_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_SCALING_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_SCALING_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_SCALING_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_SCALING_UNIT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // OHM DIGITS
            Setting_Cbx_AOVC.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_PURERESISTANCE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MEASCURRENT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_OHMDIGITS.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_CURRERRORMODE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_CONTACTCHECK.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_CONTACTIMPRV.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_100MOHMPRECISION.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // MUX2
            Setting_Cbx_MUX2_TERM_UNIT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            // The MUX2 block repeats the controls of the main sections, and every control added to
            // the MUX2 group needs its own line here to get the same wheel handling.
            Setting_Num_MUX2_TERM_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_TERM_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_RANGE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_SPEED.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_AVERAGE_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_AVERAGE_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_TCSET_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_TCSET_REFTEMP.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_TCSET_TEMPCOR.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_DT_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_DT_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_DT_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_DT_T1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_DT_k.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_SCALING_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_SCALING_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_SCALING_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_SCALING_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_SCALING_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_SCALING_UNIT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_DELAY_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_MUX2_DELAY_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_AUTOHOLD.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_MUX2_AOVC.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_PURERESISTANCE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_MEASCURRENT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_OHMDIGITS.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_CURRERRORMODE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_CONTACTCHECK.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_CONTACTIMPRV.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_MUX2_100MOHMPRECISION.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // ATC
            Setting_Num_ATC_ATCSET_REFTEMP.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_ATCSET_TEMPCOR.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Num_ATC_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_R1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_T1.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_TCR.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_TERM_UNIT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_TERM_A.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_TERM_B.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_SPEED.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_RANGE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_ATC_DELAY_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_DELAY_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_AVERAGE_STATE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Num_ATC_AVERAGE_VALUE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            Setting_Cbx_ATC_AOVC.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_PURERESISTANCE.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_MEASCURRENT.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_CONTACTCHECK.MouseWheel += new MouseEventHandler(Disable_MouseWheel);
            Setting_Cbx_ATC_CONTACTIMPRV.MouseWheel += new MouseEventHandler(Disable_MouseWheel);

            // Both detail panels share one MouseMove handler for the hand cursor but have separate
            // click handlers, which differ only in the flag passed to
            // Setting_Switch_Gbx_Detail_Visible.
            Setting_Gbx_MUX2_Detail.MouseMove += new MouseEventHandler(Setting_Gbx_Detail_MouseMove);
            Setting_Gbx_MUX2_Detail.MouseClick += new MouseEventHandler(Setting_Gbx_MUX2_Detail_MouseClick);

            Setting_Gbx_ATC_Detail.MouseMove += new MouseEventHandler(Setting_Gbx_Detail_MouseMove);
            Setting_Gbx_ATC_Detail.MouseClick += new MouseEventHandler(Setting_Gbx_ATC_Detail_MouseClick);
        }

        /// <summary>
        /// Draws a 3-pixel black frame around the ATCSET group box from five separate lines, using
        /// the box's current Width and Height so it follows resizing.
        /// </summary>
        private void Setting_Gbx_ATCSET_Paint(object sender, PaintEventArgs e)
        {
            // 上部の線
            Pen pen = new Pen(Color.Black, 3);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The top edge sits at y 12 and is split in two, leaving x 7 to 108 undrawn.
            Point p1 = new Point(0, 12);
            Point p2 = new Point(7, 12);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(108, 12);
            p2 = new Point(Setting_Gbx_ATCSET.Width, 12);
            e.Graphics.DrawLine(pen, p1, p2);

            // 右線
            p1 = new Point(Setting_Gbx_ATCSET.Width - 2, 12);
            // The 3-pixel pen is centred on the line, so placing it at Width - 2 fills the columns
            // Width - 3 to Width - 1 and keeps the stroke inside the control; the left line at x 1
            // likewise covers columns 0 to 2.
            p2 = new Point(Setting_Gbx_ATCSET.Width - 2, Setting_Gbx_ATCSET.Height);
            e.Graphics.DrawLine(pen, p1, p2);

            // 左線
            p1 = new Point(1, 12);
            p2 = new Point(1, Setting_Gbx_ATCSET.Height);
            e.Graphics.DrawLine(pen, p1, p2);

            // 下線
            p1 = new Point(0, Setting_Gbx_ATCSET.Height - 2);
            // The bottom line stops at Width - 1, the last pixel column, so it meets the right
            // edge without running past it.
            p2 = new Point(Setting_Gbx_ATCSET.Width - 1, Setting_Gbx_ATCSET.Height - 2);
            e.Graphics.DrawLine(pen, p1, p2);
            // The Pen wraps a GDI resource, and paint handlers run on every repaint, so it is
            // disposed each time.
            pen.Dispose();
        }

        /// <summary>
        /// Draws a closed frame in the system highlight colour on the settings tab. It starts below
        /// Setting_Lab_CH, goes down to the bottom of the ATCSET group, runs right to 20 pixels
        /// past the ATC group's right edge, and then both sides run down to 10 pixels below the
        /// MUX2 group, where the bottom line joins them.
        /// </summary>
        private void Main_Tab_SETTING_Paint(object sender, PaintEventArgs e)
        {
            // 下,左回り
            Pen pen = new Pen(SystemColors.Highlight, 3);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The right edge of the channel label (X + Width - 2) runs down to the bottom of the
            // ATCSET group, using the same -2 inset as the horizontal line below.
            Point p1 = new Point(Setting_Lab_CH.Location.X + Setting_Lab_CH.Width - 2, Setting_Lab_CH.Location.Y + Setting_Lab_CH.Height - 2);
            Point p2 = new Point(Setting_Lab_CH.Location.X + Setting_Lab_CH.Width - 2, Setting_Gbx_ATCSET.Location.Y + Setting_Gbx_ATCSET.Height - 2);
            e.Graphics.DrawLine(pen, p1, p2);

            // This starts at Width - 3, one pixel left of the vertical line at Width - 2, so the
            // 3-pixel strokes overlap at the corner and leave no notch.
            p1 = new Point(Setting_Lab_CH.Location.X + Setting_Lab_CH.Width - 3, Setting_Gbx_ATCSET.Location.Y + Setting_Gbx_ATCSET.Height - 2);
            p2 = new Point(Setting_Gbx_ATC.Location.X + Setting_Gbx_ATC.Width + 20, Setting_Gbx_ATCSET.Location.Y + Setting_Gbx_ATCSET.Height - 2);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(Setting_Lab_CH.Location.X + 1, Setting_Lab_CH.Location.Y + Setting_Lab_CH.Height - 2);
            // The left side runs from the label's bottom-left down to 10 pixels below MUX2; for
            // example, with MUX2 at Y 300 and Height 200 the frame bottom is at y 510.
            p2 = new Point(Setting_Lab_CH.Location.X + 1, Setting_Gbx_MUX2.Location.Y + Setting_Gbx_MUX2.Height + 10);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(Setting_Gbx_ATC.Location.X + Setting_Gbx_ATC.Width + 20 - 2, Setting_Gbx_ATCSET.Location.Y + Setting_Gbx_ATCSET.Height - 2);
            // The right side is inset by 2 from the horizontal end point (ATC right edge + 20) so
            // its 3-pixel stroke stays inside the corner instead of sticking out past the line's
            // end.
            p2 = new Point(Setting_Gbx_ATC.Location.X + Setting_Gbx_ATC.Width + 20 - 2, Setting_Gbx_MUX2.Location.Y + Setting_Gbx_MUX2.Height + 10);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(Setting_Lab_CH.Location.X, Setting_Gbx_MUX2.Location.Y + Setting_Gbx_MUX2.Height + 10);
            // The bottom line spans from the label's left X to the same right end point as the
            // top-right horizontal, which closes the frame.
            p2 = new Point(Setting_Gbx_ATC.Location.X + Setting_Gbx_ATC.Width + 20, Setting_Gbx_MUX2.Location.Y + Setting_Gbx_MUX2.Height + 10);
            e.Graphics.DrawLine(pen, p1, p2);
            pen.Dispose();
        }

        /// <summary>
        /// Shared by both detail panels: shows a hand cursor while the pointer is over the title
        /// area, x 10 to 65 and y 3 to 15, and the default cursor anywhere else. The bounds must
        /// match the click handlers or the hand cursor and the clickable area drift apart.
        /// </summary>
        private void Setting_Gbx_Detail_MouseMove(object sender, EventArgs e)
        {
            // The handler takes EventArgs so that delegate variance lets it be wired to
            // MouseEventHandler; the cast recovers the coordinates, which are relative to the
            // panel that raised the event.
            MouseEventArgs me = e as MouseEventArgs;

            // 該当箇所にマウス有り
            if(10 <= me.Location.X && me.Location.X <= 65)
            {
                if(3 <= me.Location.Y && me.Location.Y <= 15)
                {
                    // 変化があった場合カーソル変更
                    if (Cursor.Current != Cursors.Hand)
                    {
                        // The comparison avoids resetting the cursor on every move while the
                        // pointer stays inside the title area.
                        Cursor.Current = Cursors.Hand;
                    }
                    return;
                }
            }
            
            // 該当箇所にマウス無し
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A click inside the title area (x 10 to 65, y 3 to 15) of the MUX2 detail panel calls
        /// Setting_Switch_Gbx_Detail_Visible with false; clicks elsewhere on the panel do nothing.
        /// </summary>
        private void Setting_Gbx_MUX2_Detail_MouseClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            // 該当箇所クリック
            if(10 <= me.Location.X && me.Location.X <= 65)
            {
                if (3 <= me.Location.Y && me.Location.Y <= 15)
                {
                    Setting_Switch_Gbx_Detail_Visible(false);
                }
            }
        }

        /// <summary>
        /// The ATC detail panel uses the same title bounds as the MUX2 one but passes true, so the
        /// flag tells the shared switch method which panel was clicked.
        /// </summary>
        private void Setting_Gbx_ATC_Detail_MouseClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            // 該当箇所クリック
            if (10 <= me.Location.X && me.Location.X <= 65)
            {
                if (3 <= me.Location.Y && me.Location.Y <= 15)
                {
                    Setting_Switch_Gbx_Detail_Visible(true);
                }
            }
        }

        /// <summary>
        /// Shows either the MUX group alone, or the MUX2 and ATC groups together, depending on
        /// whether the argument equals STR_ON.
        /// </summary>
        private void Setting_Switch_Gbx_Visible(string atcset)
        {
            // Copying MUX2's Location on every call keeps MUX in the same spot as MUX2, so the
            // swap does not shift the layout even if MUX2 has been moved.
            Setting_Gbx_MUX.Location = Setting_Gbx_MUX2.Location;
            // Only an exact match with STR_ON takes this branch; any other value, including null
            // or a different case, shows the MUX layout.
            if (atcset == STR_ON)
            {
                Setting_Gbx_MUX.Visible = false;
                Setting_Gbx_MUX2.Visible = true;
                Setting_Gbx_ATC.Visible = true;
            }
            else
            {
                Setting_Gbx_MUX.Visible = true;
                Setting_Gbx_MUX2.Visible = false;
                Setting_Gbx_ATC.Visible = false;
            }
        }

        /// <summary>
        /// Draws three dashed vertical dividers inside the MUX group at fixed x positions 400, 830
        /// and 1200, from y 20 to 550; they do not follow the group's size.
        /// </summary>
        private void Setting_Gbx_MUX_Paint(object sender, PaintEventArgs e)
        {
            // グループ内に線を引く
            Pen pen = new Pen(Color.Black, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Point p1 = new Point(400, 20);
            Point p2 = new Point(400, 550);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(830, 20);
            p2 = new Point(830, 550);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(1200, 20);
            p2 = new Point(1200, 550);
            e.Graphics.DrawLine(pen, p1, p2);
            pen.Dispose();
        }

        /// <summary>
        /// Draws two dashed dividers in the MUX2 group at x 240 and 530, and when the MUX2 detail
        /// panel's height differs from MIN_SETTING_GBX_DETAIL_SIZE_Y, two more on that panel.
        /// </summary>
        private void Setting_Gbx_MUX2_Paint(object sender, PaintEventArgs e)
        {
            // グループ内に線を引く
            Pen pen = new Pen(Color.Black, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Point p1 = new Point(240, 20);
            Point p2 = new Point(240, 190);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(530, 20);
            p2 = new Point(530, 190);
            e.Graphics.DrawLine(pen, p1, p2);

            // The height check tells the collapsed detail panel from the expanded one, so the
            // extra dividers are drawn only when its height has changed from that minimum.
            if (Setting_Gbx_MUX2_Detail.Height != MIN_SETTING_GBX_DETAIL_SIZE_Y)
            {
                // These lines go on the detail panel's own surface through CreateGraphics, so
                // their coordinates are relative to the detail panel, not to MUX2. The Graphics is
                // disposed before the pen is.
                Graphics g = this.Setting_Gbx_MUX2_Detail.CreateGraphics();
                p1 = new Point(370, 20);
                p2 = new Point(370, 420);
                g.DrawLine(pen, p1, p2);

                p1 = new Point(655, 20);
                p2 = new Point(655, 420);
                g.DrawLine(pen, p1, p2);

                g.Dispose();
            }
            // The same pen serves both surfaces, so it is disposed only after the detail-panel
            // drawing has finished.
            pen.Dispose();
        }

        /// <summary>
        /// Same pattern as the MUX2 handler, with group dividers at x 210 and 470, and one line at
        /// x 360 (y 20 to 290) on the ATC detail panel.
        /// </summary>
        private void Setting_Gbx_ATC_Paint(object sender, PaintEventArgs e)
        {
            // グループ内に線を引く
            Pen pen = new Pen(Color.Black, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            
            Point p1 = new Point(210, 20);
            Point p2 = new Point(210, 190);
            e.Graphics.DrawLine(pen, p1, p2);

            p1 = new Point(470, 20);
            p2 = new Point(470, 190);
            e.Graphics.DrawLine(pen, p1, p2);

            // As for MUX2, the extra divider is drawn only when the ATC detail panel's height
            // differs from MIN_SETTING_GBX_DETAIL_SIZE_Y.
            if (Setting_Gbx_ATC_Detail.Height != MIN_SETTING_GBX_DETAIL_SIZE_Y)
            {
                Graphics g = this.Setting_Gbx_ATC_Detail.CreateGraphics();
                p1 = new Point(360, 20);
                p2 = new Point(360, 290);
                g.DrawLine(pen, p1, p2);
                
                g.Dispose();
            }
            // Disposing the pen here covers both paths, whether or not the detail line was drawn.
            pen.Dispose();
        }
    }
}

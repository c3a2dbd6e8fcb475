/*
 * Drives the settings screen and the start of a TCR run for the main form. Detail group boxes open
 * and close by comparing their height with MIN_SETTING_GBX_DETAIL_SIZE_Y, and the same branch
 * swaps the arrow glyph in the caption. A single Setting_toolTip and the shared
 * Setting_toolTip_show_flg serve every settings label, so each hover binds its text once and each
 * leave clears it. Settings-grid events either move the selected row through DGV_Set_Selected_Row
 * or send a channel ON/OFF command through comm.SendMsg and then refresh the TCR and ATC measure
 * grids. Init_TCR reallocates every measurement and result array, reads the thermistor and
 * judgement parameters, and rebuilds the result grid; Data_Refresh_TCR later reads the count and
 * thermistor flag that it set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using RM3546Application.Properties;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        #region // 設定画面
        /******************************************************************************
        ' Function Name   : Setting_Switch_Gbx_Detail_Visible
        ' Description      : 設定画面の詳細設定の表示切替処理
        ' Return value     : なし
        ' Argument         : atc - ATC計算：True , MEAS ONLY/TEMP COR：False
        '******************************************************************************/
        private void Setting_Switch_Gbx_Detail_Visible(bool atc)
        {
            // The atc flag only chooses which group box to toggle. The open or closed state is
            // read from that box's current height, so there is no separate flag, and each call
            // flips the state whatever it was before.
            if (atc) // ATC計算
            {
                // 詳細設定オープン
                if (Setting_Gbx_ATC_Detail.Height == MIN_SETTING_GBX_DETAIL_SIZE_Y)
                {
                    // Replace swaps the down arrow for an up arrow in the caption. If the caption
                    // holds no down arrow, the text stays as it is, but the box still opens.
                    Setting_Gbx_ATC_Detail.Text = Setting_Gbx_ATC_Detail.Text.Replace('▼', '▲');
                    // The box counts as closed only when its height is exactly
                    // MIN_SETTING_GBX_DETAIL_SIZE_Y. Any other height, including this 300, is
                    // taken as open, and the next call closes it.
                    Setting_Gbx_ATC_Detail.Height = 300;

                    // Each detail control is shown one by one. A control added to this box must
                    // also be added to the matching hide list in the close branch, or it stays
                    // visible after the box collapses.
                    Setting_Lab_ATC_DELAY_STATE.Visible = true;
                    Setting_Cbx_ATC_DELAY_STATE.Visible = true;
                    Setting_Lab_ATC_DELAY_VALUE.Visible = true;
                    Setting_Num_ATC_DELAY_VALUE.Visible = true;
                    Setting_Lab_ATC_DELAY_VALUE_ms.Visible = true;
                    Setting_Lab_ATC_AOVC.Visible = true;
                    Setting_Cbx_ATC_AOVC.Visible = true;
                    Setting_Lab_ATC_PURERESISTANCE.Visible = true;
                    Setting_Cbx_ATC_PURERESISTANCE.Visible = true;
                    Setting_Lab_ATC_CONTACTCHECK.Visible = true;
                    Setting_Cbx_ATC_CONTACTCHECK.Visible = true;
                    Setting_Lab_ATC_MEASCURRENT.Visible = true;
                    Setting_Cbx_ATC_MEASCURRENT.Visible = true;
                    Setting_Lab_ATC_CONTACTIMPRV.Visible = true;
                    Setting_Cbx_ATC_CONTACTIMPRV.Visible = true;
                }
                // 詳細設定クローズ
                else
                {
                    // The close branch turns the up arrow back into a down arrow, so the caption
                    // shows whether the box will open or close on the next click.
                    Setting_Gbx_ATC_Detail.Text = Setting_Gbx_ATC_Detail.Text.Replace('▲', '▼');
                    // Setting the height back to exactly MIN_SETTING_GBX_DETAIL_SIZE_Y is what
                    // lets the equality test above see the box as closed on the next call.
                    Setting_Gbx_ATC_Detail.Height = MIN_SETTING_GBX_DETAIL_SIZE_Y;

                    // This hides the same fifteen controls that the open branch shows, in the same
                    // order.
                    Setting_Lab_ATC_DELAY_STATE.Visible = false;
                    Setting_Cbx_ATC_DELAY_STATE.Visible = false;
                    Setting_Lab_ATC_DELAY_VALUE.Visible = false;
                    Setting_Num_ATC_DELAY_VALUE.Visible = false;
                    Setting_Lab_ATC_DELAY_VALUE_ms.Visible = false;
                    Setting_Lab_ATC_AOVC.Visible = false;
                    Setting_Cbx_ATC_AOVC.Visible = false;
                    Setting_Lab_ATC_PURERESISTANCE.Visible = false;
                    Setting_Cbx_ATC_PURERESISTANCE.Visible = false;
                    Setting_Lab_ATC_CONTACTCHECK.Visible = false;
                    Setting_Cbx_ATC_CONTACTCHECK.Visible = false;
                    Setting_Lab_ATC_MEASCURRENT.Visible = false;
                    Setting_Cbx_ATC_MEASCURRENT.Visible = false;
                    Setting_Lab_ATC_CONTACTIMPRV.Visible = false;
                    Setting_Cbx_ATC_CONTACTIMPRV.Visible = false;
                }
            }
            else // MEAS ONLY、TEMP COR計算
            {
                // 詳細設定オープン
                if (Setting_Gbx_MUX2_Detail.Height == MIN_SETTING_GBX_DETAIL_SIZE_Y)
                {
                    // This branch handles the MEAS ONLY / TEMP COR box with the same glyph swap as
                    // the ATC box.
                    Setting_Gbx_MUX2_Detail.Text = Setting_Gbx_MUX2_Detail.Text.Replace('▼', '▲');
                    // The open height of 430 is taller than the ATC box's 300 because this box
                    // holds many more rows of controls. The closed height is the same shared
                    // minimum.
                    Setting_Gbx_MUX2_Detail.Height = 430;

                    // This show list must mirror the hide list in the close branch. Every label,
                    // numeric box, combo box and text box named here is hidden again there.
                    Setting_Lab_MUX2_TCSET_STATE.Visible = true;
                    Setting_Cbx_MUX2_TCSET_STATE.Visible = true;
                    Setting_Lab_MUX2_TCSET_REFTEMP.Visible = true;
                    Setting_Num_MUX2_TCSET_REFTEMP.Visible = true;
                    Setting_Lab_MUX2_TCSET_REFTEMP_C.Visible = true;
                    Setting_Lab_MUX2_TCSET_TEMPCOR.Visible = true;
                    Setting_Num_MUX2_TCSET_TEMPCOR.Visible = true;
                    Setting_Lab_MUX2_TCSET_TEMPCOR_PPM.Visible = true;
                    Setting_Lab_MUX2_DT_STATE.Visible = true;
                    Setting_Cbx_MUX2_DT_STATE.Visible = true;
                    Setting_Lab_MUX2_DT_R1.Visible = true;
                    Setting_Num_MUX2_DT_R1.Visible = true;
                    Setting_Cbx_MUX2_DT_R1.Visible = true;
                    Setting_Lab_MUX2_DT_T1.Visible = true;
                    Setting_Num_MUX2_DT_T1.Visible = true;
                    Setting_Lab_MUX2_DT_T1_C.Visible = true;
                    Setting_Lab_MUX2_DT_k.Visible = true;
                    Setting_Num_MUX2_DT_k.Visible = true;
                    Setting_Lab_MUX2_SCALING_STATE.Visible = true;
                    Setting_Cbx_MUX2_SCALING_STATE.Visible = true;
                    Setting_Lab_MUX2_SCALING_A.Visible = true;
                    Setting_Num_MUX2_SCALING_A.Visible = true;
                    Setting_Cbx_MUX2_SCALING_A.Visible = true;
                    Setting_Lab_MUX2_SCALING_B.Visible = true;
                    Setting_Num_MUX2_SCALING_B.Visible = true;
                    Setting_Cbx_MUX2_SCALING_B.Visible = true;
                    Setting_Lab_MUX2_SCALING_UNIT.Visible = true;
                    Setting_Cbx_MUX2_SCALING_UNIT.Visible = true;
                    Setting_Tbx_MUX2_SCALING_UNIT.Visible = true;
                    Setting_Lab_MUX2_DELAY_STATE.Visible = true;
                    Setting_Cbx_MUX2_DELAY_STATE.Visible = true;
                    Setting_Lab_MUX2_DELAY_VALUE.Visible = true;
                    Setting_Num_MUX2_DELAY_VALUE.Visible = true;
                    Setting_Lab_MUX2_DELAY_VALUE_ms.Visible = true;
                    Setting_Lab_MUX2_AUTOHOLD.Visible = true;
                    Setting_Cbx_MUX2_AUTOHOLD.Visible = true;
                    Setting_Lab_MUX2_AUTOHOLD_ALLCH.Visible = true;
                    Setting_Lab_MUX2_AOVC.Visible = true;
                    Setting_Cbx_MUX2_AOVC.Visible = true;
                    Setting_Lab_MUX2_PURERESISTANCE.Visible = true;
                    Setting_Cbx_MUX2_PURERESISTANCE.Visible = true;
                    Setting_Lab_MUX2_MEASCURRENT.Visible = true;
                    Setting_Cbx_MUX2_MEASCURRENT.Visible = true;
                    Setting_Lab_MUX2_OHMDIGITS.Visible = true;
                    Setting_Cbx_MUX2_OHMDIGITS.Visible = true;
                    Setting_Lab_MUX2_OHMDIGITS_ALLCH.Visible = true;
                    Setting_Lab_MUX2_CURRERRORMODE.Visible = true;
                    Setting_Cbx_MUX2_CURRERRORMODE.Visible = true;
                    Setting_Lab_MUX2_CURRERRORMODE_ALLCH.Visible = true;
                    Setting_Lab_MUX2_CONTACTCHECK.Visible = true;
                    Setting_Cbx_MUX2_CONTACTCHECK.Visible = true;
                    Setting_Lab_MUX2_CONTACTIMPRV.Visible = true;
                    Setting_Cbx_MUX2_CONTACTIMPRV.Visible = true;
                    Setting_Lab_MUX2_100MOHMPRECISION.Visible = true;
                    Setting_Cbx_MUX2_100MOHMPRECISION.Visible = true;
                }
                // 詳細設定クローズ
                else
                { 
                    // The caption arrow is reversed exactly as in the ATC close branch.
                    Setting_Gbx_MUX2_Detail.Text = Setting_Gbx_MUX2_Detail.Text.Replace('▲', '▼');
                    // Collapsing to the shared minimum height is what marks this box as closed for
                    // the next toggle.
                    Setting_Gbx_MUX2_Detail.Height = MIN_SETTING_GBX_DETAIL_SIZE_Y;

                    // Each control in the MUX2 open list is hidden here, so the box shows only its
                    // caption row when collapsed.
                    Setting_Lab_MUX2_TCSET_STATE.Visible = false;
                    Setting_Cbx_MUX2_TCSET_STATE.Visible = false;
                    Setting_Lab_MUX2_TCSET_REFTEMP.Visible = false;
                    Setting_Num_MUX2_TCSET_REFTEMP.Visible = false;
                    Setting_Lab_MUX2_TCSET_REFTEMP_C.Visible = false;
                    Setting_Lab_MUX2_TCSET_TEMPCOR.Visible = false;
                    Setting_Num_MUX2_TCSET_TEMPCOR.Visible = false;
                    Setting_Lab_MUX2_TCSET_TEMPCOR_PPM.Visible = false;
                    Setting_Lab_MUX2_DT_STATE.Visible = false;
                    Setting_Cbx_MUX2_DT_STATE.Visible = false;
                    Setting_Lab_MUX2_DT_R1.Visible = false;
                    Setting_Num_MUX2_DT_R1.Visible = false;
                    Setting_Cbx_MUX2_DT_R1.Visible = false;
                    Setting_Lab_MUX2_DT_T1.Visible = false;
                    Setting_Num_MUX2_DT_T1.Visible = false;
                    Setting_Lab_MUX2_DT_T1_C.Visible = false;
                    Setting_Lab_MUX2_DT_k.Visible = false;
                    Setting_Num_MUX2_DT_k.Visible = false;
                    Setting_Lab_MUX2_SCALING_STATE.Visible = false;
                    Setting_Cbx_MUX2_SCALING_STATE.Visible = false;
                    Setting_Lab_MUX2_SCALING_A.Visible = false;
                    Setting_Num_MUX2_SCALING_A.Visible = false;
                    Setting_Cbx_MUX2_SCALING_A.Visible = false;
                    Setting_Lab_MUX2_SCALING_B.Visible = false;
                    Setting_Num_MUX2_SCALING_B.Visible = false;
                    Setting_Cbx_MUX2_SCALING_B.Visible = false;
                    Setting_Lab_MUX2_SCALING_UNIT.Visible = false;
                    Setting_Cbx_MUX2_SCALING_UNIT.Visible = false;
                    Setting_Tbx_MUX2_SCALING_UNIT.Visible = false;
                    Setting_Lab_MUX2_DELAY_STATE.Visible = false;
                    Setting_Cbx_MUX2_DELAY_STATE.Visible = false;
                    Setting_Lab_MUX2_DELAY_VALUE.Visible = false;
                    Setting_Num_MUX2_DELAY_VALUE.Visible = false;
                    Setting_Lab_MUX2_DELAY_VALUE_ms.Visible = false;
                    Setting_Lab_MUX2_AUTOHOLD.Visible = false;
                    Setting_Cbx_MUX2_AUTOHOLD.Visible = false;
                    Setting_Lab_MUX2_AUTOHOLD_ALLCH.Visible = false;
                    Setting_Lab_MUX2_AOVC.Visible = false;
                    Setting_Cbx_MUX2_AOVC.Visible = false;
                    Setting_Lab_MUX2_PURERESISTANCE.Visible = false;
                    Setting_Cbx_MUX2_PURERESISTANCE.Visible = false;
                    Setting_Lab_MUX2_MEASCURRENT.Visible = false;
                    Setting_Cbx_MUX2_MEASCURRENT.Visible = false;
                    Setting_Lab_MUX2_OHMDIGITS.Visible = false;
                    Setting_Cbx_MUX2_OHMDIGITS.Visible = false;
                    Setting_Lab_MUX2_OHMDIGITS_ALLCH.Visible = false;
                    Setting_Lab_MUX2_CURRERRORMODE.Visible = false;
                    Setting_Cbx_MUX2_CURRERRORMODE.Visible = false;
                    Setting_Lab_MUX2_CURRERRORMODE_ALLCH.Visible = false;
                    Setting_Lab_MUX2_CONTACTCHECK.Visible = false;
                    Setting_Cbx_MUX2_CONTACTCHECK.Visible = false;
                    Setting_Lab_MUX2_CONTACTIMPRV.Visible = false;
                    Setting_Cbx_MUX2_CONTACTIMPRV.Visible = false;
                    Setting_Lab_MUX2_100MOHMPRECISION.Visible = false;
                    Setting_Cbx_MUX2_100MOHMPRECISION.Visible = false;
                }
            }
        }
        #endregion
        #region // ツールチップ
        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_ATCSET_REFTEMP_MouseMove
        ' Description      : T0：設定画面の標準温度MouseMove
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - 空
        '******************************************************************************/
        private void Setting_Lab_ATC_ATCSET_REFTEMP_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires again and again while the pointer moves over the label. The shared
            // flag lets the tooltip be bound only once per hover, and only a MouseLeave handler
            // clears it.
            if (Setting_toolTip_show_flg) { return; }
            // The title is set on the shared ToolTip before the text is bound, so the popup shows
            // this label's title and not one left over from another label.
            Setting_toolTip.ToolTipTitle = "T0";
            // SetToolTip ties the resource text to this one label on the shared Setting_toolTip
            // instance.
            Setting_toolTip.SetToolTip(Setting_Lab_ATC_ATCSET_REFTEMP, Properties.Resources.Text_ToolTip_T0);
            // Setting the flag stops the repeated MouseMove events from binding the tooltip again
            // until the pointer leaves.
            Setting_toolTip_show_flg = true;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_ATCSET_REFTEMP_MouseLeave
        ' Description      : T0：設定画面の標準温度MouseLeave
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_ATCSET_REFTEMP_MouseLeave(object sender, EventArgs e)
        {
            // RemoveAll clears every association on the shared tooltip, not just this label's. The
            // next hover over any label then binds its own text again.
            Setting_toolTip.RemoveAll();
            // Clearing the shared flag lets the next MouseMove over any settings label bind its
            // tooltip.
            Setting_toolTip_show_flg = false;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_ATCSET_TEMPCOR_MouseMove
        ' Description      : TCRt0：設定画面のTC MouseMove
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_ATCSET_TEMPCOR_MouseMove(object sender, MouseEventArgs e)
        {
            // This uses the same once-per-hover guard as the T0 label, since all settings labels
            // share one flag.
            if (Setting_toolTip_show_flg) { return; }
            Setting_toolTip.ToolTipTitle = "TCRt0";
            // The TCRt0 label shows the same resource text as the TCRt1 label below; only the
            // title differs.
            Setting_toolTip.SetToolTip(Setting_Lab_ATC_ATCSET_TEMPCOR, Properties.Resources.Text_ToolTip_TCR);
            Setting_toolTip_show_flg = true;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_ATCSET_TEMPCOR_MouseLeave
        ' Description      : TCRt0：設定画面のTC MouseLeave
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_ATCSET_TEMPCOR_MouseLeave(object sender, EventArgs e)
        {
            // The shared tooltip is cleared and the flag reset, so the next label can bind its own
            // text.
            Setting_toolTip.RemoveAll();
            Setting_toolTip_show_flg = false;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_T1_MouseMove
        ' Description      : T1：詳細設定の温度計 T1 MouseMove
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - MouseEvent
        '******************************************************************************/
        private void Setting_Lab_ATC_T1_MouseMove(object sender, MouseEventArgs e)
        {
            // The T1 tooltip follows the same guard-then-bind pattern on the shared flag.
            if (Setting_toolTip_show_flg) { return; }
            Setting_toolTip.ToolTipTitle = "T1";
            // The T1 resource text is bound to the T1 label only.
            Setting_toolTip.SetToolTip(Setting_Lab_ATC_T1, Properties.Resources.Text_ToolTip_T1);
            Setting_toolTip_show_flg = true;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_T1_MouseLeave
        ' Description      : T1：詳細設定の温度計 T1 MouseLeave。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_T1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving T1 clears every tooltip binding and releases the shared flag.
            Setting_toolTip.RemoveAll();
            Setting_toolTip_show_flg = false;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_R1_MouseMove
        ' Description      : R1：詳細設定の温度計 R1 MouseMove。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - MouseEvent
        '******************************************************************************/
        private void Setting_Lab_ATC_R1_MouseMove(object sender, MouseEventArgs e)
        {
            // The R1 tooltip is bound once per hover through the shared flag.
            if (Setting_toolTip_show_flg) { return; }
            Setting_toolTip.ToolTipTitle = "R1";
            // The R1 resource text is tied to the R1 label.
            Setting_toolTip.SetToolTip(Setting_Lab_ATC_R1, Properties.Resources.Text_ToolTip_R1);
            Setting_toolTip_show_flg = true;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_R1_MouseLeave
        ' Description      : R1：詳細設定の温度計 R1 MouseLeave。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_R1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving R1 resets the shared tooltip state for the next hover.
            Setting_toolTip.RemoveAll();
            Setting_toolTip_show_flg = false;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_TCR_MouseMove
        ' Description      : TCRt1：詳細設定の温度計 TCR MouseMove
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - MouseEvent
        '******************************************************************************/
        private void Setting_Lab_ATC_TCR_MouseMove(object sender, MouseEventArgs e)
        {
            // The TCRt1 tooltip is guarded by the same shared flag as the other labels.
            if (Setting_toolTip_show_flg) { return; }
            Setting_toolTip.ToolTipTitle = "TCRt1";
            // The text is Text_ToolTip_TCR, the same resource used for TCRt0, shown under the
            // TCRt1 title.
            Setting_toolTip.SetToolTip(Setting_Lab_ATC_TCR, Properties.Resources.Text_ToolTip_TCR);
            Setting_toolTip_show_flg = true;
        }

        /******************************************************************************
        ' Function Name   : Setting_Lab_ATC_TCR_MouseLeave
        ' Description      : TCRt1：詳細設定の温度計 TCR MouseLeave
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Lab_ATC_TCR_MouseLeave(object sender, EventArgs e)
        {
            // Leaving TCRt1 clears all bindings and the flag.
            Setting_toolTip.RemoveAll();
            Setting_toolTip_show_flg = false;
        }
        #endregion

        #region // 資源・データの取扱
        /******************************************************************************
        ' Function Name   : Setting_Dgv_Paint
        ' Description      : DGV Header Merge
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_Paint(object sender, PaintEventArgs e)
        {
            // The model decides only the captions of the two merged header groups. The column
            // positions passed to the merge helper are the same for both models.
            if (EQUIPMENT_MODEL == MODEL.RM3546)
            {
                // The same two numeric arguments, 2 and 6, are passed in both branches, so only
                // the caption differs between models.
                DGV_Column_Header_Merge(Setting_Dgv, e, StringAlignment.Center, Properties.Resources.Text_DGV_Welded, 2, 6); // 溶接
                // The second merged group uses the arguments 9 and 7 for both models.
                DGV_Column_Header_Merge(Setting_Dgv, e, StringAlignment.Center, Properties.Resources.Text_DGV_Temperature, 9, 7); // 温度計
            }
            else
            {
                // MEAS ONLY は 溶接 と 温度計 の見出しを置き換える
                DGV_Column_Header_Merge(Setting_Dgv, e, StringAlignment.Center, Properties.Resources.Text_DGV_Measure_Only, 2, 6); // 溶接
                // For the other model, the second merged header shows a literal dash in place of a
                // caption.
                DGV_Column_Header_Merge(Setting_Dgv, e, StringAlignment.Center, "-", 9, 7); // 温度計
            }
            // The bold column lines are drawn for both models, after the header merges, at columns
            // 0, 1, 7, 8 and COLUMN_SETTING_ATC_AVERAGE.
            DGV_Column_Vertical_Bold(Setting_Dgv, e, 0); // CH
            DGV_Column_Vertical_Bold(Setting_Dgv, e, 1); // ON OFF
            DGV_Column_Vertical_Bold(Setting_Dgv, e, 7);
            DGV_Column_Vertical_Bold(Setting_Dgv, e, 8);
            DGV_Column_Vertical_Bold(Setting_Dgv, e, COLUMN_SETTING_ATC_AVERAGE); // AVERAGE
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_CurrentCellChanged
        ' Description      : 選択行の更新。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selection updates are skipped while the form is loading, when CurrentCell can change
            // before the grid is ready, and when the grid is left with no current cell.
            if (Loading_flg || Setting_Dgv.CurrentCell == null) { return; }

            // The zero-based row index plus one is passed as the row number. For example, row 0
            // gives 1. CellClick instead passes the channel number parsed from column 0, so the
            // two give the same value when row i holds channel i+1.
            int rowNum = Setting_Dgv.CurrentCell.RowIndex + 1;
            // The selection is recorded under the SETTING mode, so it does not touch the TCR or
            // ATC selection.
            DGV_Set_Selected_Row((int)MODE.SETTING, rowNum);
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_CurrentCellDirtyStateChanged
        ' Description      : チェックボックスの値が変更されたときのイベント
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The handler unsubscribes itself first because CommitEdit changes the dirty state and
            // would raise this event again, re-entering this method. It resubscribes right after
            // the commit.
            Setting_Dgv.CurrentCellDirtyStateChanged -= new EventHandler(Setting_Dgv_CurrentCellDirtyStateChanged);
            // CommitEdit writes the checkbox's edited state into Cells[1].Value, so the read below
            // sees the new ON/OFF value and not the one before the click.
            Setting_Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            Setting_Dgv.CurrentCellDirtyStateChanged += new EventHandler(Setting_Dgv_CurrentCellDirtyStateChanged);

            // Column 0 holds the channel as text; for example, "03" parses to 3 and is sent as is.
            // An empty or non-numeric value makes int.Parse throw before any command is sent.
            int channel = int.Parse(Setting_Dgv.Rows[Setting_Dgv.CurrentCell.RowIndex].Cells[0].Value.ToString());
            // Convert.ToBoolean returns false for a null cell value, so an unset box sends the OFF
            // command.
            if (Convert.ToBoolean(Setting_Dgv.Rows[Setting_Dgv.CurrentCell.RowIndex].Cells[1].Value))
            {
                // ON
                comm.SendMsg(":CH:STAT ON," + channel);
            }
            else
            {
                // OFF
                comm.SendMsg(":CH:STAT OFF," + channel);
            }

            // Both measure grids are refreshed after the command, because a channel's ON/OFF state
            // affects what the TCR and ATC tabs show.
            TCR_DGV_Measure_Refresh(); // TCR計算タブのStart/Stopボタンを表示
            ATC_DGV_Measure_Refresh(); // ATC計算タブのStart/Stopボタンを表示
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_CellContentClick
        ' Description      : チェックボックスのクリック
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono toggles the ON/OFF box without raising CurrentCellDirtyStateChanged; Windows has already committed it here.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0 && !Equals(Setting_Dgv.CurrentCell.EditedFormattedValue, Setting_Dgv.CurrentCell.FormattedValue))
            {
                // The dirty-state handler is called directly, so both routes share one send path.
                // The guard above compares the edited and formatted values, so once that handler
                // has committed, the two are equal and the command is not sent a second time.
                Setting_Dgv_CurrentCellDirtyStateChanged(sender, e);
            }
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_CellClick
        ' Description      : 選択行の更新。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked. Returning here avoids indexing
            // Rows[-1].
            if (e.RowIndex < 0) { return; }

            // This passes the channel number stored in column 0, not the row position. For
            // example, "05" selects channel 5 wherever its row sits.
            int rowNum = int.Parse(Setting_Dgv.Rows[e.RowIndex].Cells[0].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.SETTING, rowNum);
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_CellDoubleClick
        ' Description      : 選択行の更新。
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has a negative RowIndex and is ignored, as for a
            // single click.
            if (e.RowIndex < 0) { return; }

            // A double-click selects the same row a single click would, using the channel number
            // from column 0.
            int rowNum = int.Parse(Setting_Dgv.Rows[e.RowIndex].Cells[0].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.SETTING, rowNum);
        }

        /******************************************************************************
        ' Function Name   : Setting_Dgv_ColumnWidthChanged
        ' Description      : 列の幅が変更されたときのイベント 
        ' Return value     : なし
        ' Argument         : sender - イベント発生元、e - イベントデータ
        '******************************************************************************/
        private void Setting_Dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // 列の幅を最小サイズの 1.5 倍に制限する
            if (e.Column.Width > (int)(e.Column.MinimumWidth * 1.5))
            { 
                // Setting Width raises this event again, but the new width then passes the check,
                // so the handler stops. The int cast truncates: MinimumWidth 33 gives 49.5, which
                // becomes 49, and a drag to 60 snaps back to 49.
                e.Column.Width = (int)(e.Column.MinimumWidth * 1.5); 
            }
        }
        #endregion
        #region // TCR計算
        /******************************************************************************
        ' Function Name  : TCR_DGV_Init
        ' Description     : 初期化DataGridView計算のGUI。
        ' Return value    : なし
        ' Argument        : なし
        '******************************************************************************/
        private void TCR_DGV_Init()
        {
            // The Start button display is refreshed before the style is restored, and both use the
            // TCR mode.
            TCR_DGV_Measure_Refresh();      // Startボタンの表示設定
            // Fonts and colours are reapplied to the TCR grid through the mode index.
            DGV_Restore_Style((int)MODE.TCR);           // DGVフォント・色設定
        }
        #endregion
        #region // 子画面・他フォーム
        /******************************************************************************
        ' Function Name  : TCR_Chart_Init
        ' Description     : 初期化チャートのタイトル・軸・色・系列
        ' Return value    : なし
        ' Argument        : なし
        '******************************************************************************/
        private void TCR_Chart_Init()
        {
            // [0]=WELDING
            TCR_Chart_Welded.Titles[0].Text = Properties.Resources.Text_DGV_Welded;
            // Series 0, 1 and 2 are renamed from resources. Both TCR charts use the same
            // index-to-meaning order, so code that reads series by index must keep it.
            TCR_Chart_Welded.Series[0].Name = Properties.Resources.Text_Chart_MeasRes;
            TCR_Chart_Welded.Series[1].Name = Properties.Resources.Text_Chart_CorrRes;
            TCR_Chart_Welded.Series[2].Name = Properties.Resources.Text_Chart_Temperature;
            // Each axis title is a resource string plus a literal unit suffix, so the unit is not
            // localised.
            TCR_Chart_Welded.ChartAreas[0].AxisX.Title = Properties.Resources.Text_Chart_Time + " [s]";
            TCR_Chart_Welded.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [ohm]";
            // The temperature series is titled on the secondary Y axis, separate from the
            // resistance axis.
            TCR_Chart_Welded.ChartAreas[0].AxisY2.Title = Properties.Resources.Text_Chart_Temperature + " [ᵒ C]";
            // [1]=TEMPERATURE
            TCR_Chart_Temperature.Titles[0].Text = Properties.Resources.Text_DGV_Temperature;
            // The temperature chart uses the same three series indices as the welding chart.
            TCR_Chart_Temperature.Series[0].Name = Properties.Resources.Text_Chart_MeasRes;
            TCR_Chart_Temperature.Series[1].Name = Properties.Resources.Text_Chart_CorrRes;
            TCR_Chart_Temperature.Series[2].Name = Properties.Resources.Text_Chart_Temperature;
            // Corrected resistance is turned off only on the temperature chart. The series still
            // exists, so indices 0 to 2 stay valid.
            TCR_Chart_Temperature.Series[1].Enabled = false; // 表示なし
            TCR_Chart_Temperature.ChartAreas[0].AxisX.Title = Properties.Resources.Text_Chart_Time + " [s]";
            TCR_Chart_Temperature.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [ohm]";
            // The temperature chart keeps the same secondary-axis layout as the welding chart.
            TCR_Chart_Temperature.ChartAreas[0].AxisY2.Title = Properties.Resources.Text_Chart_Temperature + " [ᵒ C]";
        }
        #endregion
        #region // TCR計算
        /******************************************************************************'
        ' Function       : TCR_Btn_Start_Click
        ' Description    : 測定に使ったCHの見直し → 最大測定回数と標準抵抗値。 → 測定ステータスの初期化 → 結果テーブルの初期化 → 測定の開始
        ' Return Value   : なし
        ' Parameters     : sender - イベント発生元コントロール。 e - イベントデータ。
        '*******************************************************************************/
        private void TCR_Btn_Start_Click(object sender, EventArgs e)
        {
            // The shared start routine handles the whole sequence; this handler only passes
            // MODE.TCR to choose the TCR path.
            Btn_Start_Click((int)MODE.TCR);
        }

        /******************************************************************************'
        ' Function Name   : Init_TCR
        ' Description      : 初期化 TCR
        ' Return value     : なし
        ' Argument         : なし
        '******************************************************************************/
        private void Init_TCR()
        {
            // 初期化
            MEAS_NUM_TCR = 0;   // 測定回数をゼロに設定
            // A new array marks every channel as unused before the measure grid is scanned, so
            // channels from the previous run do not carry over.
            CH_TCR_Meas = new bool[CHANNEL_MAX];

            // 測定に使ったCHの見直し
            for (int i = 0; i < TCR_Dgv_Measure.Rows.Count; i++)
            {
                // The CH cell is parsed and reduced by one to get the array index; for example,
                // "03" becomes index 2. A channel outside 1 to CHANNEL_MAX throws here, and a
                // duplicate row just sets the same entry again.
                CH_TCR_Meas[int.Parse(TCR_Dgv_Measure.Rows[i].Cells[(int)DGV_MEAS_HEADER.CH].Value.ToString()) - 1] = true;
            }

            // 最大測定回数を取得
            int maxMeasNum = (int)TCR_Num_MeasNum.Value;

            // 測定配列の再設定
            tempMeas.mdata = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.ME];
            // All five arrays of a set share one shape: channels by steps by a per-kind width
            // taken from an enum value. Reallocating throws away every value from the previous
            // run. The step count comes from the NumericUpDown by truncating cast, so 0 gives
            // empty step dimensions.
            tempMeas.start_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)STABLE.ME];
            tempMeas.end_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)STABLE.ME];
            tempMeas.start_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.ME];
            tempMeas.end_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.ME];
            // The welding set uses STABLE.WELDING as its third dimension instead of STABLE.ME.
            weldingMeas.mdata = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.WELDING];
            weldingMeas.start_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)STABLE.WELDING];
            weldingMeas.end_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)STABLE.WELDING];
            weldingMeas.start_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.WELDING];
            weldingMeas.end_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)STABLE.WELDING];
            // The thermistor set uses THERMISTOR.ME as its third dimension. The same width sizes
            // temperature_thermistor below.
            thermistorMeas.mdata = new double[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME];
            thermistorMeas.start_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME];
            thermistorMeas.end_time_ms = new long[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME];
            thermistorMeas.start_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME];
            thermistorMeas.end_time_s = new double[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME];

            // 計算結果配列の再設定（共通）
            calcResult.weighting_factor = new double[CHANNEL_MAX, maxMeasNum]; // 重み付け係数
            // The per-step results are indexed by channel and step, while gain, offset,
            // coefficient and sigma below hold one value per channel.
            calcResult.temperature_temp = new double[CHANNEL_MAX, maxMeasNum, (int)TEMP_RES.MAX]; // [step][0]：温度計平均抵抗値 [step][1]：温度計平均温度値
            calcResult.temperature_welding = new double[CHANNEL_MAX, maxMeasNum]; // 溶接平均温度値
            // The per-channel fit results have length CHANNEL_MAX and start at zero for every
            // channel, including channels not measured.
            calcResult.gain = new double[CHANNEL_MAX]; // ゲイン
            calcResult.offset = new double[CHANNEL_MAX]; // オフセット
            calcResult.coefficient = new double[CHANNEL_MAX]; // Y切片
            calcResult.corrected_resistance = new double[CHANNEL_MAX, maxMeasNum]; // 補正後溶接平均抵抗値
            calcResult.sigma = new double[CHANNEL_MAX]; // 係数 σ

            // 計算結果配列の再設定（サーミスタ）
            calcThermistorResult.weighting_factor_temp = new double[CHANNEL_MAX, maxMeasNum]; // サーミスタ温度計 重み付け係数
            // The thermistor results keep separate temperature and welding versions of each
            // weighting, fit and corrected value, all shaped like their common counterparts.
            calcThermistorResult.weighting_factor_welding = new double[CHANNEL_MAX, maxMeasNum]; // サーミスタ溶接温度 重み付け係数
            calcThermistorResult.temperature_thermistor = new double[CHANNEL_MAX, maxMeasNum, (int)THERMISTOR.ME]; // サーミスタ温度値
            calcThermistorResult.temperature_temp = new double[CHANNEL_MAX, maxMeasNum]; // 温度計平均温度値
            calcThermistorResult.temperature_welding = new double[CHANNEL_MAX, maxMeasNum]; // 溶接平均温度値
            calcThermistorResult.gain_temp = new double[CHANNEL_MAX]; // 温度計 ゲイン
            calcThermistorResult.gain_welding = new double[CHANNEL_MAX]; // 溶接温度 ゲイン
            calcThermistorResult.offset_temp = new double[CHANNEL_MAX]; // 温度計 オフセット
            calcThermistorResult.offset_welding = new double[CHANNEL_MAX]; // 溶接温度 オフセット
            calcThermistorResult.coefficient_temp = new double[CHANNEL_MAX]; // 温度計 Y切片
            calcThermistorResult.coefficient_welding = new double[CHANNEL_MAX]; // 溶接温度 Y切片
            calcThermistorResult.corrected_resistance_temp = new double[CHANNEL_MAX, maxMeasNum]; // 温度計補正後溶接平均抵抗値
            calcThermistorResult.corrected_resistance_welding = new double[CHANNEL_MAX, maxMeasNum]; // 溶接補正後溶接平均抵抗値
            calcThermistorResult.sigma_temp = new double[CHANNEL_MAX]; // 温度計 係数 σ
            calcThermistorResult.sigma_welding = new double[CHANNEL_MAX]; // 溶接温度 係数 σ
            // New bool arrays start as all false, so every channel begins with no thermistor
            // result until a calculation sets it.
            calcThermistorResult.flg_result_temp = new bool[CHANNEL_MAX]; // サーミスタ判定結果

            // サーミスタのパラメータを取得する
            thermistorParameter.flg_state = Properties.Settings.Default.Thermistor_STATE;                   // メイン画面で設定した値
            // The term string joins unit, A and B with commas. For example, the unit U with A 1
            // and B 2 gives "U,1,2".
            thermistorParameter.term = Properties.Settings.Default.Thermistor_TERM_UNIT + "," +            // メイン画面で設定した値
                Properties.Settings.Default.Thermistor_TERM_A.ToString() + "," +
                Properties.Settings.Default.Thermistor_TERM_B.ToString();
            // R25 is stored as a string setting. An empty or non-numeric value makes double.Parse
            // throw, which leaves Init_TCR before the result grid is rebuilt.
            thermistorParameter.R25 = double.Parse(Properties.Settings.Default.Thermistor_R25);             // メイン画面で設定した値
            thermistorParameter.B = Properties.Settings.Default.Thermistor_B;                               // メイン画面で設定した値
            thermistorParameter.range = Properties.Settings.Default.Thermistor_RANGE;                       // 設定画面で設定した値
            thermistorParameter.speed = Properties.Settings.Default.Thermistor_SPEED;                       // 設定画面で設定した値
            thermistorParameter.flg_average = Properties.Settings.Default.Thermistor_AVERAGE_STATE;         // 設定画面で設定した値
            thermistorParameter.average_num = Properties.Settings.Default.Thermistor_AVERAGE_VALUE;         // メイン画面で設定した値

            // 計算パラメータを取得する
            for (int ch = 1; ch <= CHANNEL_MAX; ch++) { if (CH_TCR_Meas[ch - 1]) { Get_Parameter_TCR(ch); } }

            // 判定パラメータ
            preParameter.dispersion = double.Parse(TCR_Num_JudgePara_Dispersion.Value.ToString());
            // Each judgement value goes from the decimal in the NumericUpDown to a string and then
            // to a double, so it parses under the same culture it was written in.
            preParameter.range = double.Parse(TCR_Num_JudgePara_Range.Value.ToString());

            // 結果テーブルの初期化：使用チャネルのみ結果テーブルに追加
            TCR_Dgv_Result.CurrentCellChanged -= new EventHandler(TCR_Dgv_Result_CurrentCellChanged); // 一時的に結果テーブルのCurrentCellChangedイベントを停止
            // The rows are cleared while CurrentCellChanged is unsubscribed, so removing them
            // cannot trigger selection updates against a half-built table.
            TCR_Dgv_Result.Rows.Clear(); // テーブルを初期化
            // RowTemplate applies only to rows added later, so the height must be chosen before
            // the loop below. Thermistor mode doubles the row height to 54.
            if (thermistorParameter.flg_state) { TCR_Dgv_Result.RowTemplate.Height = 54; }
            else { TCR_Dgv_Result.RowTemplate.Height = 27; }
            // Rows are added in ascending channel order and only for used channels, so the row
            // index is not channel minus one. For example, channels 2 and 5 become rows 0 and 1.
            for (int ch = 1; ch <= CHANNEL_MAX; ch++)
            {
                if (CH_TCR_Meas[ch - 1])
                {   // CHを追加
                    // Rows.Add returns the index of the new row, and the cells below are filled
                    // through that index.
                    int row = TCR_Dgv_Result.Rows.Add();

                    // The "D2" format pads to two digits: 3 becomes "03" and 12 stays "12". Code
                    // elsewhere reads this cell back with int.Parse.
                    TCR_Dgv_Result.Rows[row].Cells[(int)DGV_RESULT_HEADER.CH].Value = ch.ToString("D2");
                    // A new checkbox cell with a bool value type replaces the one in the SELECT
                    // column, so the value is a real bool from the start.
                    DataGridViewCheckBoxCell cell = new DataGridViewCheckBoxCell();
                    cell.ValueType = typeof(bool);
                    // Every result row starts with the select box checked.
                    cell.Value = true;
                    // Putting the new cell in its slot is what makes the checked value appear in
                    // the grid.
                    TCR_Dgv_Result.Rows[row].Cells[(int)DGV_RESULT_HEADER.SELECT] = cell;
                    // 14 pt: a 16 pt bold line is taller than the 27-px row, and Mono then draws nothing.
                    TCR_Dgv_Result.Rows[row].Cells[(int)DGV_RESULT_HEADER.TEMPCOEF].Style.Font = new System.Drawing.Font("MS UI Gothic", 14, System.Drawing.FontStyle.Bold);
                }
            }
            // 一時的に結果テーブルのCurrentCellChangedイベントを復活
            TCR_Dgv_Result.CurrentCellChanged += new EventHandler(TCR_Dgv_Result_CurrentCellChanged);
            // The event handler is reattached before the selection is applied, so this selection,
            // using the existing TCR_Selected_CH, goes through the normal handler path.
            DGV_Set_Selected_Row((int)MODE.TCR, TCR_Selected_CH);

            // チャートの更新
            TCR_Chart_Refresh();
        }

        #region // ボタン動作
        /******************************************************************************'
        ' Function       : TCR_Btn_Stop_Click
        ' Description    : 測定を中断させる。
        ' Return Value   : なし
        ' Parameters     : sender - イベント発生元コントロール。 e - イベントデータ。
        '*******************************************************************************/
        private void TCR_Btn_Stop_Click(object sender, EventArgs e)
        {
            // Stopping goes through the shared stop routine with MODE.TCR, matching the start
            // path.
            Btn_Stop_Click((int)MODE.TCR);
        }
        #endregion

        #region // データ処理
        /******************************************************************************
        ' Function Name   : Data_Refresh_TCR
        ' Description      : すべて表示。
        ' Return value     : なし
        ' Argument         : なし
        '******************************************************************************/
        private void Data_Refresh_TCR()
        {
            // The status shows completed steps over the requested total; for example, 3 of 10
            // displays "3 / 10".
            TCR_Lab_MeasStatus_MeasNum.Text = MEAS_NUM_TCR.ToString() + " / " + TCR_Num_MeasNum.Value.ToString();
            // The flag was set by Init_TCR together with the row height, so the thermistor layout
            // is chosen here only when the rows were built 54 px tall.
            if (thermistorParameter.flg_state)
            {
                TCR_DGV_Result_Thermistor_Refresh_Down();// サーミスタ版結果表示
            }
            else
            {
                TCR_DGV_Result_Refresh();
            }
            // The chart is refreshed on both branches, after the result table.
            TCR_Chart_Refresh();
        }
        #endregion
        #endregion
    }
}

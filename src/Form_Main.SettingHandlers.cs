/*
 * Turns edits to measurement settings on the form into commands for the connected instrument, sent
 * through comm. Most handlers return at once while Loading_flg is set. Otherwise they read values
 * from either the MUX2 control set or the plain set, chosen by whether the ATC state combo reads
 * STR_ON, and send one command. Some also mirror the value into a column of the selected channel's
 * grid row through Setting_Dgv_Set_Value, and they finish by calling Load_Channel_Setting for
 * Setting_Selected_CH. The ATC handlers always read the ATC controls, and they write grid columns
 * only when the row's ENABLE cell is on. The R1 measure button switches the instrument to fixed
 * settings, takes one reading, restores the backed-up settings and, if the user confirms, writes
 * the reading as the ATC R1 parameter.
 */
using System;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using RM3546Application.Properties;

namespace RM3546Application
{
    // Form_Main
    // This class is the main form.
    public partial class Form_Main : Form
    {
        // ========================================
        // Event Processing Functions.
        // ========================================

        // Setting_TERM_Changed
        // Change the TERM status.
        private void Setting_TERM_Changed()
        {
            // during loading
            if (Loading_flg)
            {
                // Returning here stops controls that are filled by code during a load from sending
                // commands or writing to the grid. Without it, each value set programmatically
                // would be sent back to the instrument.
                return;
            }

            // get TERM setting value.
            string set_term_unit;
            string set_term_a;
            string set_term_b;
            // The ATC state combo decides which control set is live. When it reads STR_ON the MUX2
            // controls hold the values, otherwise the plain ones do, and most handlers below make
            // the same choice.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_term_unit = Setting_Cbx_MUX2_TERM_UNIT.Text;
                // The A and B texts built here go both into the command and into grid column 2, so
                // the two always carry the same numbers.
                set_term_a = Setting_Num_MUX2_TERM_A.Value.ToString();
                set_term_b = Setting_Num_MUX2_TERM_B.Value.ToString();
            }
            else
            {
                set_term_unit = Setting_Cbx_TERM_UNIT.Text;
                set_term_a = Setting_Num_TERM_A.Value.ToString();
                set_term_b = Setting_Num_TERM_B.Value.ToString();
            }

            // send SCPI command.
            if (set_term_unit == "UNIT1")
            {
                // Only the exact text "UNIT1" selects unit 1, and any other unit text sends 2.
                // Example: UNIT2 with A=10 and B=20 sends ":TERM 2,10,20".
                comm.SendMsg(":TERM 1," + set_term_a + "," + set_term_b);
            }
            else
            {
                // The grid column keeps the unit's display text, e.g. "UNIT2,10,20", while the
                // instrument receives only the digit. The grid write follows the send, and
                // Load_Channel_Setting runs last.
                comm.SendMsg(":TERM 2," + set_term_a + "," + set_term_b);
            }

            // update
            Setting_Dgv_Set_Value(Setting_Selected_CH, 2, set_term_unit + "," + set_term_a + "," + set_term_b, true);

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_SPEED_SelectedIndexChanged
        // Change the SPEED status.
        private void Setting_Cbx_SPEED_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected speed text is passed to :SAMP:RATE unchanged, so the combo items must
            // already be spellings the instrument accepts. The same text is stored in grid column
            // 6.
            string set_rate;

            // during loading
            if (Loading_flg)
            {
                return;
            }

            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_rate = Setting_Cbx_MUX2_SPEED.Text;
            }
            else
            {
                set_rate = Setting_Cbx_SPEED.Text;
            }
            comm.SendMsg(":SAMP:RATE " + set_rate);

            // update
            Setting_Dgv_Set_Value(Setting_Selected_CH, 6, set_rate, true);

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_RANGE_SelectedIndexChanged
        // Change the RANGE status.
        private void Setting_Cbx_RANGE_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str_range;

            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                str_range = Setting_Cbx_MUX2_RANGE.Text;
            }
            else
            {
                str_range = Setting_Cbx_RANGE.Text;
            }
            // AUTO is the only range text that turns auto ranging on. Any other text is converted
            // by Convert_Range_String_to_Exp into the numeric form that :RES:RANG takes.
            if(str_range == "AUTO")
            {
                comm.SendMsg(":RES:RANG:AUTO ON");
            }
            else
            {
                // Grid column 5 keeps the display text of the range, not the converted number sent
                // here.
                comm.SendMsg(":RES:RANG " + Convert_Range_String_to_Exp(str_range));
            }

            // update
            Setting_Dgv_Set_Value(Setting_Selected_CH, 5, str_range, true);

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_TCSET_STATE_SelectedIndexChanged
        // Change the TCSET_STATE status.
        private void Setting_Cbx_TCSET_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // No grid column is written for the temperature correction state, so only the
                // instrument and Load_Channel_Setting see this change.
                comm.SendMsg(":CALC:TCOR:STAT " + Setting_Cbx_MUX2_TCSET_STATE.Text);
            }
            else
            {
                comm.SendMsg(":CALC:TCOR:STAT " + Setting_Cbx_TCSET_STATE.Text);
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_TCSET_REFTEMP_ValueChanged
        // Change the TCSET_REFTEMP_ value.
        private void Setting_Num_TCSET_REFTEMP_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The parameter command carries the reference temperature and the coefficient
                // together. Changing either field therefore resends the other's current value as
                // well.
                comm.SendMsg(":CALC:TCOR:PAR " + Setting_Num_MUX2_TCSET_REFTEMP.Value.ToString() + "," + Setting_Num_MUX2_TCSET_TEMPCOR.Value.ToString());
            }
            else
            {
                comm.SendMsg(":CALC:TCOR:PAR " + Setting_Num_TCSET_REFTEMP.Value.ToString() + "," + Setting_Num_TCSET_TEMPCOR.Value.ToString());
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_TCSET_TEMPCOR_ValueChanged
        // Change the TCSET_TEMPCOR_ value.
        private void Setting_Num_TCSET_TEMPCOR_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // This sends the same pair as the reference temperature handler, so the instrument
                // always gets both numbers in one command whichever field changed.
                comm.SendMsg(":CALC:TCOR:PAR " + Setting_Num_MUX2_TCSET_REFTEMP.Value.ToString() + "," + Setting_Num_MUX2_TCSET_TEMPCOR.Value.ToString());
            }
            else
            {
                comm.SendMsg(":CALC:TCOR:PAR " + Setting_Num_TCSET_REFTEMP.Value.ToString() + "," + Setting_Num_TCSET_TEMPCOR.Value.ToString());
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_DT_STATE_SelectedIndexChanged
        // Change the DT_STATE value.
        private void Setting_Cbx_DT_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The combo text is sent verbatim, and as with the other on/off switches here, no
                // grid column changes.
                comm.SendMsg(":CALC:TCON:DELT:STAT " + Setting_Cbx_MUX2_DT_STATE.Text);
            }
            else
            {
                comm.SendMsg(":CALC:TCON:DELT:STAT " + Setting_Cbx_DT_STATE.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_DT_R1_ValueChanged
        // Change the DT_R1 value.
        private void Setting_Num_DT_R1_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                // The four delta-T inputs (R1 value, R1 unit, T1 and k) share Setting_DT_Changed,
                // which has no loading check of its own. Each caller must therefore keep this
                // guard.
                return;
            }

            // change DT_Parameter
            Setting_DT_Changed();
        }

        // Setting_Cbx_DT_R1_SelectedIndexChanged
        // Change the DT_R1_unit.
        private void Setting_Cbx_DT_R1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                // The unit is folded into the R1 number, so a unit change resends the whole R1,
                // T1, k parameter set.
                return;
            }

            // change DT_Parameter
            Setting_DT_Changed();
        }

        // Setting_Num_DT_T1_ValueChanged
        // Change the DT_T1 value.
        private void Setting_Num_DT_T1_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // change DT_Parameter
            Setting_DT_Changed();
        }

        // Setting_Num_DT_k_ValueChanged
        // Change the DT_k value.
        private void Setting_Num_DT_k_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // change DT_Parameter
            Setting_DT_Changed();
        }

        // Setting_DT_Changed
        // Change the TempCoef status.
        private void Setting_DT_Changed()
        {
            string set_dt_r1;
            string set_dt_t1;
            string set_dt_k;
            string set_dt_r1_unit;
            // Every delta-T field is read again here, so a complete parameter set is sent
            // whichever field changed, taken from the control set the ATC combo selects.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_dt_r1 = Setting_Num_MUX2_DT_R1.Value.ToString();
                set_dt_t1 = Setting_Num_MUX2_DT_T1.Value.ToString();
                set_dt_k = Setting_Num_MUX2_DT_k.Value.ToString();
                set_dt_r1_unit = Setting_Cbx_MUX2_DT_R1.Text;
            }
            else
            {
                set_dt_r1 = Setting_Num_DT_R1.Value.ToString();
                set_dt_t1 = Setting_Num_DT_T1.Value.ToString();
                set_dt_k = Setting_Num_DT_k.Value.ToString();
                // Convert_Unit_to_Exp's result is appended straight after this number text, so R1
                // goes out as one token built from the number and the unit suffix. T1 and k follow
                // as plain decimal text, in R1, T1, k order.
                set_dt_r1_unit = Setting_Cbx_DT_R1.Text;
            }

            // change r1 value from string to exp
            set_dt_r1 += Convert_Unit_to_Exp(set_dt_r1_unit);
            
            // send SCPI Command
            comm.SendMsg(":CALC:TCON:DELT:PAR " + set_dt_r1 + "," + set_dt_t1 + "," + set_dt_k);

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_DELAY_STATE_SelectedIndexChanged
        // Change the DELAY_STATE status.
        private void Setting_Cbx_DELAY_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            string set_delay_state;

            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_delay_state = Setting_Cbx_MUX2_DELAY_STATE.Text;
            }
            else
            {
                set_delay_state = Setting_Cbx_DELAY_STATE.Text;
            }
            // Only the text "PRESET" turns automatic trigger delay on, and any other selection
            // turns it off. The numeric delay itself is sent only by the delay value handler
            // below.
            if (set_delay_state == "PRESET")
            {
                comm.SendMsg(":TRIG:DEL:AUTO ON");
            }
            else
            {
                comm.SendMsg(":TRIG:DEL:AUTO OFF");
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_DELAY_VALUE_ValueChanged
        // Change the DELAY_VALUE status.
        private void Setting_Num_DELAY_VALUE_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The control holds milliseconds but the command takes seconds, so the value is
                // scaled by 1E-3; for example, 250 is sent as "0.25". The invariant culture keeps
                // '.' as the decimal separator whatever the PC's regional settings are.
                comm.SendMsg(":TRIG:DEL " + ((Double)Setting_Num_MUX2_DELAY_VALUE.Value * 1E-3).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                comm.SendMsg(":TRIG:DEL " + ((Double)Setting_Num_DELAY_VALUE.Value * 1E-3).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        

        // Setting_Cbx_AVERAGE_STATE_SelectedIndexChanged
        // Change the AVERAGE_STATE status.
        private void Setting_Cbx_AVERAGE_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str_set_average_state;
            string str_set_average_value;

            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // This handler sends only the averaging state, never the count; the count is sent
                // by the value handler.
                str_set_average_state = Setting_Cbx_MUX2_AVERAGE_STATE.Text;
                str_set_average_value = Setting_Num_MUX2_AVERAGE_VALUE.Value.ToString();
            }
            else
            {
                str_set_average_state = Setting_Cbx_AVERAGE_STATE.Text;
                str_set_average_value = Setting_Num_AVERAGE_VALUE.Value.ToString();
            }

            // send average state
            comm.SendMsg(":CALC:AVER:STAT " + str_set_average_state);

            // Grid column 7 holds the count while averaging is on and STR_OFF otherwise, so one
            // column reflects both settings. Example: state ON with count 4 shows "4", state OFF
            // shows STR_OFF. The value handler below applies the same rule.
            if (str_set_average_state == STR_ON)
            {
                // update DataGridView average value
                Setting_Dgv_Set_Value(Setting_Selected_CH, 7, str_set_average_value, true);
            }
            else
            {
                // update DataGridView average off
                Setting_Dgv_Set_Value(Setting_Selected_CH, 7, STR_OFF, true);

            }
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_AVERAGE_VALUE_ValueChanged
        // Change the AVERAGE_VALUE status.
        private void Setting_Num_AVERAGE_VALUE_ValueChanged(object sender, EventArgs e)
        {
            string str_set_average_state;
            string str_set_average_value;

            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                str_set_average_state = Setting_Cbx_MUX2_AVERAGE_STATE.Text;
                str_set_average_value = Setting_Num_MUX2_AVERAGE_VALUE.Value.ToString();
            }
            else
            {
                str_set_average_state = Setting_Cbx_AVERAGE_STATE.Text;
                str_set_average_value = Setting_Num_AVERAGE_VALUE.Value.ToString();
            }

            // send average value
            comm.SendMsg(":CALC:AVER:COUN " + str_set_average_value);

            // The count is sent even while averaging is off. In that case the grid keeps showing
            // STR_OFF rather than the new count.
            if (str_set_average_state == STR_ON)
            {
                // update DataGridView average value
                Setting_Dgv_Set_Value(Setting_Selected_CH, 7, str_set_average_value, true);
            }
            else
            {
                // update DataGridView average off
                Setting_Dgv_Set_Value(Setting_Selected_CH, 7, STR_OFF, true);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_AUTOHOLD_SelectedIndexChanged
        // Change the AUTOHOLD_STATE status.
        private void Setting_Cbx_AUTOHOLD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The auto-hold combo text is sent unchanged, and no grid column is written.
                comm.SendMsg(":HOLD:AUTO " + Setting_Cbx_MUX2_AUTOHOLD.Text);
            }
            else
            {
                comm.SendMsg(":HOLD:AUTO " + Setting_Cbx_AUTOHOLD.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_SCALING_STATE_SelectedIndexChanged
        // Change the SCALING_STATE status
        private void Setting_Cbx_SCALING_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The scaling on/off text is sent as is. The A, B and unit parameters are sent by
                // their own handlers, not here.
                comm.SendMsg(":CALC:SCAL:STAT " + Setting_Cbx_MUX2_SCALING_STATE.Text);
            }
            else
            {
                comm.SendMsg(":CALC:SCAL:STAT " + Setting_Cbx_SCALING_STATE.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_SCALING_A_ValueChanged
        // Change the SCALING_A status.
        private void Setting_Num_SCALING_A_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            Double set_value;
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The unit combo's text is appended to the number's text and the joined string is
                // parsed, so together they must form a valid number. For example, "1.5" joined
                // with "E+3" parses as 1500. If they don't, Double.Parse throws FormatException.
                set_value = Double.Parse(Setting_Num_MUX2_SCALING_A.Value.ToString() + Setting_Cbx_MUX2_SCALING_A.Text);
            }
            else
            {
                set_value = Double.Parse(Setting_Num_SCALING_A.Value.ToString() + Setting_Cbx_SCALING_A.Text);
            }
            // set_value Upper limit.
            if (set_value > 1999.9)
            {
                // Values above 1999.9 are cut to 1999.9, and values below 0.0002, which includes
                // zero and every negative value, are raised to 0.0002. For example, 5000 sends
                // 1999.9 and 0 sends 0.0002. The control is not updated, so it can show a value
                // other than the one sent.
                set_value = 1999.9;
            }
            // set_value Lower limit.
            else if (set_value < 0.0002)
            {
                set_value = 0.0002;
            }
            comm.SendMsg(":CALC:SCAL:PARA " + set_value.ToString());

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_SCALING_A_SelectedIndexChanged
        // Change the SCALING_A unit.
        private void Setting_Cbx_SCALING_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            Double set_value;
            // A change of A's unit repeats the same parse, clamp and send as the value handler,
            // because the unit changes the joined number.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_value = Double.Parse(Setting_Num_MUX2_SCALING_A.Value.ToString() + Setting_Cbx_MUX2_SCALING_A.Text);
            }
            else
            {
                set_value = Double.Parse(Setting_Num_SCALING_A.Value.ToString() + Setting_Cbx_SCALING_A.Text);
            }
            // set_value Upper limit.
            if (set_value > 1999.9)
            {
                set_value = 1999.9;
            }
            // set_value Lower limit.
            else if (set_value < 0.0002)
            {
                set_value = 0.0002;
            }
            comm.SendMsg(":CALC:SCAL:PARA " + set_value.ToString());

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_SCALING_B_ValueChanged
        // Change the SCALING_B status.
        private void Setting_Num_SCALING_B_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            Double set_value;
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                set_value = Double.Parse(Setting_Num_MUX2_SCALING_B.Value.ToString() + Setting_Cbx_MUX2_SCALING_B.Text);
            }
            else
            {
                // Unlike A, parameter B may be zero or negative, so it is clamped symmetrically.
                set_value = Double.Parse(Setting_Num_SCALING_B.Value.ToString() + Setting_Cbx_SCALING_B.Text);
            }
            // set_value Upper limit.
            if (set_value > 9000000000)
            {
                // The bounds are ±9000000000. For example, a joined "1.2E+10" sends 9000000000 and
                // "-1.2E+10" sends -9000000000; values inside the bounds pass unchanged.
                set_value = 9000000000;
            }
            // set_value Lower limit.
            else if (set_value < -9000000000)
            {
                set_value = -9000000000;
            }
            comm.SendMsg(":CALC:SCAL:PARB " + set_value.ToString());

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_SCALING_B_SelectedIndexChanged
        // Change the SCALING_B unit.
        private void Setting_Cbx_SCALING_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            Double set_value;
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // A change of B's unit repeats the parse, clamp and send of the B value handler,
                // since the unit changes the joined number.
                set_value = Double.Parse(Setting_Num_MUX2_SCALING_B.Value.ToString() + Setting_Cbx_MUX2_SCALING_B.Text);
            }
            else
            {
                set_value = Double.Parse(Setting_Num_SCALING_B.Value.ToString() + Setting_Cbx_SCALING_B.Text);
            }
            // set_value Upper limit.
            if (set_value > 9000000000)
            {
                set_value = 9000000000;
            }
            // set_value Lower limit.
            else if (set_value < -9000000000)
            {
                set_value = -9000000000;
            }
            comm.SendMsg(":CALC:SCAL:PARB " + set_value.ToString());

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_SCALING_UNIT_SelectedIndexChanged
        // Change the SCALING_UNIT_status.
        private void Setting_Cbx_SCALING_UNIT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // There are three cases. "NONE" sends OFF, "USER" sends the free text from the
                // text box in quotes, and any other combo text is sent unquoted as a unit keyword.
                if (Setting_Cbx_MUX2_SCALING_UNIT.Text != "USER")
                {
                    // The free-text box is enabled only for USER. Its contents stay while it is
                    // disabled and are sent again if USER is chosen later.
                    Setting_Tbx_MUX2_SCALING_UNIT.Enabled = false;
                    if(Setting_Cbx_MUX2_SCALING_UNIT.Text == "NONE")
                    {
                        comm.SendMsg(":CALC:SCAL:UNIT OFF");
                    }
                    else
                    {
                        comm.SendMsg(":CALC:SCAL:UNIT " + Setting_Cbx_MUX2_SCALING_UNIT.Text);
                    }
                }
                else
                {
                    Setting_Tbx_MUX2_SCALING_UNIT.Enabled = true;
                    // The quotes mark the text as a string parameter, unlike the bare keyword sent
                    // for fixed units.
                    comm.SendMsg(":CALC:SCAL:UNIT \"" + Setting_Tbx_MUX2_SCALING_UNIT.Text + "\"");
                }
            }
            else
            {
                if (Setting_Cbx_SCALING_UNIT.Text != "USER")
                {
                    Setting_Tbx_SCALING_UNIT.Enabled = false;
                    if (Setting_Cbx_SCALING_UNIT.Text == "NONE")
                    {
                        comm.SendMsg(":CALC:SCAL:UNIT OFF");
                    }
                    else
                    {
                        comm.SendMsg(":CALC:SCAL:UNIT " + Setting_Cbx_SCALING_UNIT.Text);
                    }
                }
                else
                {
                    Setting_Tbx_SCALING_UNIT.Enabled = true;
                    comm.SendMsg(":CALC:SCAL:UNIT \"" + Setting_Tbx_SCALING_UNIT.Text + "\"");
                }
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Tbx_SCALING_UNIT_KeyPress
        // Filtering input characters.
        private void Setting_Tbx_SCALING_UNIT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is let through before the filter so that typed characters can still be
            // deleted.
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            // Only a single byte character can be input. 
            bool is_only_alphanumeric = false;
            // Only ASCII digits, ASCII letters and '_' pass. Anything else, such as spaces,
            // punctuation or non-ASCII letters, is rejected.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                is_only_alphanumeric = true;
            }
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            {
                is_only_alphanumeric = true;
            }
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
            {
                is_only_alphanumeric = true;
            }
            else if (e.KeyChar == '_')
            {
                is_only_alphanumeric = true;
            }

            if (is_only_alphanumeric == false)
            {
                // Setting Handled stops the text box from inserting the rejected character.
                e.Handled = true;
            }
        }

        // Setting_Tbx_SCALING_UNIT_TextChanged
        // Change the SCALING_UNIT.
        private void Setting_Tbx_SCALING_UNIT_TextChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            String settingString;
            // sender is not used. Which text box is read depends only on the ATC combo, as in the
            // other handlers.
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                settingString = Setting_Tbx_MUX2_SCALING_UNIT.Text;
            }
            else
            {
                settingString = Setting_Tbx_SCALING_UNIT.Text;
            }

            // max characters 3
            if (settingString.Length > 3)
            {
                // Only the first three characters are sent; for example, "ABCDE" goes out as
                // "ABC". The text box keeps all five characters.
                settingString = settingString.Substring(0, 3);
            }

            // send SCPI Command
            comm.SendMsg(":CALC:SCAL:UNIT \"" + settingString + "\"");

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_AOVC_SelectedIndexChanged
        // Change the AOVC.
        private void Setting_Cbx_AOVC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The AOVC state set here is also queried back during the R1 measurement, where it
                // is one input to Get_Preset_Delay.
                comm.SendMsg(":RES:AOVC " + Setting_Cbx_MUX2_AOVC.Text);
            }
            else
            {
                comm.SendMsg(":RES:AOVC " + Setting_Cbx_AOVC.Text);
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_PURERESISTANCE_SelectedIndexChanged
        // Change the PURERESISTANCE.
        private void Setting_Cbx_PURERESISTANCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // This handler and the measurement current, digits, current error mode, contact
                // check, contact improvement and 100MOHMPRECISION handlers below each pass the
                // combo text verbatim to one command and write no grid column. Their combo items
                // must therefore match the instrument's parameter spellings.
                comm.SendMsg(":RES:PR:STAT " + Setting_Cbx_MUX2_PURERESISTANCE.Text);
            }
            else
            {
                comm.SendMsg(":RES:PR:STAT " + Setting_Cbx_PURERESISTANCE.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_MEASCURRENT_SelectedIndexChanged
        // Change the MEASCURRENT.
        private void Setting_Cbx_MEASCURRENT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The same :RES:CURR setting is queried during the R1 measurement, where only the
                // reply HIGH selects the high-current case in Get_Preset_Delay.
                comm.SendMsg(":RES:CURR " + Setting_Cbx_MUX2_MEASCURRENT.Text);
            }
            else
            {
                comm.SendMsg(":RES:CURR " + Setting_Cbx_MEASCURRENT.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_OHMDIGITS_SelectedIndexChanged
        // Change the OHMDIGITS.
        private void Setting_Cbx_OHMDIGITS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                comm.SendMsg(":RES:DIG " + Setting_Cbx_MUX2_OHMDIGITS.Text);
            }
            else
            {
                comm.SendMsg(":RES:DIG " + Setting_Cbx_OHMDIGITS.Text);
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_CURRERRORMODE_SelectedIndexChanged
        // Change the CURRERRORMODE.
        private void Setting_Cbx_CURRERRORMODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                comm.SendMsg(":RES:ERR:CURR " + Setting_Cbx_MUX2_CURRERRORMODE.Text);
            }
            else
            {
                comm.SendMsg(":RES:ERR:CURR " + Setting_Cbx_CURRERRORMODE.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_CONTACTCHECK_SelectedIndexChanged
        // Change the CONTACTCHECK.
        private void Setting_Cbx_CONTACTCHECK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                comm.SendMsg(":RES:CONT " + Setting_Cbx_MUX2_CONTACTCHECK.Text);
            }
            else
            {
                comm.SendMsg(":RES:CONT " + Setting_Cbx_CONTACTCHECK.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_CONTACTIMPRV_SelectedIndexChanged
        // Change the CONTACTIMPRV.
        private void Setting_Cbx_CONTACTIMPRV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                comm.SendMsg(":RES:CIMP " + Setting_Cbx_MUX2_CONTACTIMPRV.Text);
            }
            else
            {
                comm.SendMsg(":RES:CIMP " + Setting_Cbx_CONTACTIMPRV.Text);
            }
            
            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Cbx_100MOHMPRECISION_SelectedIndexChanged
        // Change the 100MOHMPRECISION.
        private void Setting_Cbx_100MOHMPRECISION_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            if (Setting_Cbx_ATC_ATCSET_STATE.Text == STR_ON)
            {
                // The precision state is also queried back during the R1 measurement as an input
                // to Get_Preset_Delay.
                comm.SendMsg(":RES:PREC " + Setting_Cbx_MUX2_100MOHMPRECISION.Text);
            }
            else
            {
                comm.SendMsg(":RES:PREC " + Setting_Cbx_100MOHMPRECISION.Text);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_ATC_ATCSET_REFTEMP_ValueChanged
        // Change the ATC reference temperature.
        private void Setting_Num_ATC_ATCSET_REFTEMP_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                // The ATC handlers do not branch on the ATC combo; they always read the ATC
                // controls. Reference temperature and coefficient are always sent together as one
                // pair.
                return;
            }

            // send SCPI Command
            comm.SendMsg(":ATC:TCOR:PAR " + Setting_Num_ATC_ATCSET_REFTEMP.Value.ToString() + "," + Setting_Num_ATC_ATCSET_TEMPCOR.Value.ToString());

            // update Load_Channel_Setting
            Setting_Dgv_Set_Value(Setting_Selected_CH, 3, Setting_Num_ATC_ATCSET_REFTEMP.Value.ToString(), true);
            // Grid column 3 receives the reference temperature before Load_Channel_Setting runs,
            // and the coefficient handler below writes column 4.
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_ATC_ATCSET_TEMPCOR_ValueChanged
        // Change the ATC temperature coefficient.
        private void Setting_Num_ATC_ATCSET_TEMPCOR_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command
            comm.SendMsg(":ATC:TCOR:PAR " + Setting_Num_ATC_ATCSET_REFTEMP.Value.ToString() + "," + Setting_Num_ATC_ATCSET_TEMPCOR.Value.ToString());

            // update Load_Channel_Setting
            Setting_Dgv_Set_Value(Setting_Selected_CH, 4, Setting_Num_ATC_ATCSET_TEMPCOR.Value.ToString(), true);
            Load_Channel_Setting(Setting_Selected_CH, true);
        }

        // Setting_Num_ATC_R1_ValueChanged
        // Change the ATC_R1 value.
        private void Setting_Num_ATC_R1_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                // R1 value, R1 unit, T1 and TCR all route to Setting_ATC_DT_Changed, which has no
                // loading check of its own, so this guard must stay in each caller.
                return;
            }

            // change DT_Parameter
            Setting_ATC_DT_Changed();
        }

        // Setting_Cbx_ATC_R1_SelectedIndexChanged
        // Change the ATC_R1 unit.
        private void Setting_Cbx_ATC_R1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // change DT_Parameter
            Setting_ATC_DT_Changed();
        }

        // Setting_Num_ATC_T1_ValueChanged
        // Change the ATC_T1 value.
        private void Setting_Num_ATC_T1_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // change DT_Parameter
            Setting_ATC_DT_Changed();
        }

        // Setting_Num_ATC_TCR_ValueChanged
        // Change the ATC_TCR value.
        private void Setting_Num_ATC_TCR_ValueChanged(object sender, EventArgs e)
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // change DT_Parameter
            Setting_ATC_DT_Changed();
        }

        // Setting_ATC_DT_Changed
        // Change the TempCoef status.
        private void Setting_ATC_DT_Changed()
        {
            // Unlike Setting_DT_Changed, this reads only the ATC controls, whatever the ATC combo
            // shows, and sends to :ATC:TCON:DELT:PAR.
            string set_atc_r1;
            string set_atc_t1;
            string set_atc_tcr;
            string set_atc_r1_unit;
            set_atc_r1 = Setting_Num_ATC_R1.Value.ToString();
            set_atc_t1 = Setting_Num_ATC_T1.Value.ToString();
            set_atc_tcr = Setting_Num_ATC_TCR.Value.ToString();
            set_atc_r1_unit = Setting_Cbx_ATC_R1.Text;

            // change r1 value from string to exp
            set_atc_r1 += Convert_Unit_to_Exp(set_atc_r1_unit);

            // send SCPI Command
            comm.SendMsg(":ATC:TCON:DELT:PAR " + set_atc_r1 + "," + set_atc_t1 + "," + set_atc_tcr);

            // update Load_Channel_Setting
            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                // Grid columns 11, 10 and 12 (R1, T1, TCR) are written only when the selected
                // row's ENABLE cell reads STR_ON. Channel numbers start at 1, so CH1 is row 0. The
                // cell must hold a value because its ToString is called directly. Column 11 gets
                // R1 with the unit suffix already appended.
                Setting_Dgv_Set_Value(Setting_Selected_CH, 11, set_atc_r1, true);
                Setting_Dgv_Set_Value(Setting_Selected_CH, 10, set_atc_t1, true);
                Setting_Dgv_Set_Value(Setting_Selected_CH, 12, set_atc_tcr, true);
            }
            // Load_Channel_Setting runs whether or not the grid row was written.
            Load_Channel_Setting(Setting_Selected_CH, true);
        }


        // Setting_Btn_ATC_R1_Measure_Click
        // Measure R1 to add setting DT_R1.
        private void Setting_Btn_ATC_R1_Measure_Click(object sender, EventArgs e)
        {
            // write_success turns true only when *ESR? after the write returns "0". It gates the
            // grid update and the success message at the end.
            bool write_success = false;

            // Confirmation 
            Form tmpForm = new Form { TopMost = true };
            // The prompt lists the temporary settings the measurement will use, and any answer but
            // Yes returns before a command is sent. The owner form is TopMost so the box appears
            // above other windows.
            if (MessageBox.Show(tmpForm, Properties.Resources.Msg_Measure_R1 + "\r\n" + "\r\n" + "TERM: ATC TERM" + "\r\n" + "RANGE: AUTO" + "\r\n" + "SPEED: MEDIUM" + "\r\n" + "AVERAGE STATE: ON" + "\r\n" + "AVERAGE VALUE: 2", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // ==========Backup

            // Backup the current setting value.
            string str_current_term = Setting_Cbx_MUX2_TERM_UNIT.Text.Replace("UNIT", "") + "," + Setting_Num_MUX2_TERM_A.Value.ToString() + "," + Setting_Num_MUX2_TERM_B.Value.ToString();
            // The term backup comes from the MUX2 controls, with "UNIT" stripped so "UNIT2,5,7"
            // becomes "2,5,7". Range, speed and averaging come from the plain controls. These
            // strings are exactly what the restore step sends back.
            string str_current_range = Setting_Cbx_RANGE.Text;
            string str_current_rate = Setting_Cbx_SPEED.Text;
            string str_current_average_state = Setting_Cbx_AVERAGE_STATE.Text;
            string str_current_average_value = Setting_Num_AVERAGE_VALUE.Value.ToString();

            // ==========Measure

            // send SCPI Command
            // term unit
            comm.SendMsg(":TERM " + Setting_Cbx_ATC_TERM_UNIT.Text.Replace("UNIT", "") + "," + Setting_Num_ATC_TERM_A.Value.ToString() + "," + Setting_Num_ATC_TERM_B.Value.ToString());
            // range
            comm.SendMsg(":RES:RANG:AUTO ON");
            // speed
            comm.SendMsg(":SAMP:RATE MED");
            // average
            comm.SendMsg(":CALC:AVER:STAT ON");
            // From here the instrument measures on the ATC term settings, with auto range, MED
            // rate and an average of 2 readings. The ATC unit text also loses "UNIT", so UNIT1 is
            // sent as ":TERM 1,...".
            comm.SendMsg(":CALC:AVER:COUN 2");

            // Preset Delay acquisition start
            comm.SendQueryMsg("*OPC?", 3000, false);
            // *OPC? is queried first so the setting commands above have completed before the
            // trigger delay mode is read.
            comm.SendQueryMsg(":TRIG:DEL:AUTO?", 3000, false);

            double delayMsec_PresetResistance;
            // The reading timeout must allow for the trigger delay. With automatic delay, the
            // delay is derived by Get_Preset_Delay; otherwise the fixed delay value is queried.
            if (comm.RcvMsg == STR_ON)
            {
                // Auto ON

                // Get current setting values.
                comm.SendQueryMsg(":RES:RANG?", 3000, false);
                // The range is queried instead of taken from the form because auto ranging was
                // just turned on, so only the instrument knows the range it chose.
                string str_measure_range = comm.RcvMsg;
                comm.SendQueryMsg(":RES:AOVC?", 3000, false);
                Boolean is_aovc_on = comm.RcvMsg == STR_ON;
                comm.SendQueryMsg(":RES:CURR?", 3000, false);
                // Only an exact HIGH reply counts as high measurement current, and the AOVC and
                // precision flags count only an exact STR_ON reply.
                Boolean is_HighMeasCurrent = comm.RcvMsg == "HIGH";
                comm.SendQueryMsg(":RES:PREC?", 3000, false);
                Boolean is_100m_Precision_ON = comm.RcvMsg == STR_ON;

                // Get Preset Delay for preset range.
                delayMsec_PresetResistance = Get_Preset_Delay(str_measure_range, is_HighMeasCurrent, is_aovc_on, is_100m_Precision_ON);
            }
            else
            {
                // Auto OFF

                comm.SendQueryMsg(":TRIG:DEL?", 3000, false);
                // The instrument reports delay in seconds; this converts to milliseconds, e.g.
                // "0.015" becomes 15.0 ms. A reply that is not a number (a timeout) counts as no
                // delay, so the settings below are still restored.
                Double.TryParse(comm.RcvMsg, out delayMsec_PresetResistance);
                delayMsec_PresetResistance *= 1000.0d;
            }

            // Check Trigger state. (Hold or External or Internal)
            comm.SendQueryMsg(":TRIG:SOUR?", 3000, false);
            // With an EXTERNAL trigger source, *TRG follows :READ? in the same message so the
            // reading gets its trigger; other sources send :READ? alone. The timeout is
            // (long)(5000 + delay) * 2 ms with the cast applied before doubling, so a 15.0 ms
            // delay gives 5015 * 2 = 10030 ms and 12.7 ms gives 5012 * 2 = 10024 ms.
            if (comm.RcvMsg == "EXTERNAL")
            {
                // External trigger.

                // Measure
                comm.SendQueryMsg(":READ?;*TRG", (long)(5000.0d + delayMsec_PresetResistance) * 2, false);
            }
            else
            {
                // Internal trigger or Trigger hold.

                // Measure
                comm.SendQueryMsg(":READ?", (long)(5000.0d + delayMsec_PresetResistance) * 2, false);
            }

            // ==========Restore

            // Send SCPI Command to restore current setting values.
            comm.SendMsg(":TERM " + str_current_term);
            // The restore runs before the reply is checked, so the previous settings come back
            // even after a timeout. Auto range is already on from the measurement, so a backed-up
            // AUTO needs no command; a fixed range turns auto off and sends the converted value.
            if (str_current_range != "AUTO")
            {
                comm.SendMsg(":RES:RANG:AUTO OFF");
                comm.SendMsg(":RES:RANG " + Convert_Range_String_to_Exp(str_current_range));
            }
            comm.SendMsg(":SAMP:RATE " + str_current_rate);
            comm.SendMsg(":CALC:AVER:STAT " + str_current_average_state);
            comm.SendMsg(":CALC:AVER:COUN " + str_current_average_value);

            // Error Check. && Write Result
            if (comm.RcvMsg == STR_MSG_TIMEOUT)
            {
                // comm.RcvMsg is read here as the :READ? reply. On a timeout the method returns
                // without any message, after the restore has run.
                return;
            }
            // Any reply other than the timeout text must be numeric, or Double.Parse throws
            // FormatException. Over-range and abnormal markers are matched by absolute value
            // against VALUE_OVERRANGE and VALUE_ABNORMAL, so negative markers are caught too.
            double valueDouble = Double.Parse(comm.RcvMsg);
            if (IsNormalValue(valueDouble))
            {
                // The channel is shown as two digits, e.g. CH03, together with the raw reply text
                // before the user is asked to write it as R1.
                if (MessageBox.Show(tmpForm, "CH" + Setting_Selected_CH.ToString("D2") + " " + Properties.Resources.Text_Chart_MeasRes + "\r\n" + comm.RcvMsg + "\r\n\r\n" + Properties.Resources.Msg_Write_R1, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Reading *ESR? once before the write clears the standard event status
                    // register, so the second read reports only events raised by the write itself.
                    comm.SendQueryMsg("*ESR?", 3000, false);

                    // send SCPI Command
                    comm.SendMsg(":ATC:TCON:DELT:PAR " + valueDouble.ToString() + "," + Setting_Num_ATC_T1.Value.ToString() + "," + Setting_Num_ATC_TCR.Value.ToString());

                    // The write reuses the current ATC T1 and TCR control values, so only R1
                    // changes on the instrument.
                    comm.SendQueryMsg("*ESR?", 3000, false);

                    // Error Check..
                    if (comm.RcvMsg == "0")
                    {
                        // A reply of "0" means no event status bits were set, which is the only
                        // case counted as success. Any other reply leaves write_success false, and
                        // no message is shown.
                        write_success = true;
                    }
                }
            }
            else if (Math.Abs(Double.Parse(comm.RcvMsg)) == VALUE_OVERRANGE)
            {
                Form tmpFormTop = new Form { TopMost = true };
                MessageBox.Show(tmpFormTop, Properties.Resources.Msg_Exception_OverRange + "\r\n" + "CH" + Setting_Selected_CH.ToString("D2"));
            }
            else if (Math.Abs(Double.Parse(comm.RcvMsg)) == VALUE_ABNORMAL)
            {
                Form tmpFormTop = new Form { TopMost = true };
                MessageBox.Show(tmpFormTop, Properties.Resources.Msg_Exception_Abnormal + "\r\n" + "CH" + Setting_Selected_CH.ToString("D2"));
            }

            // Error Check.
            if (write_success)
            {
                // update
                Setting_Dgv_Set_Value(Setting_Selected_CH, 11, valueDouble.ToString(), true);

                // update Load_Channel_Setting
                Load_Channel_Setting(Setting_Selected_CH, true);
                // The grid and Load_Channel_Setting are updated only after a confirmed write, so a
                // declined or failed write leaves column 11 as it was.
                Form tmpFormTop = new Form { TopMost = true };
                MessageBox.Show(tmpFormTop, Properties.Resources.Msg_Write_Success);
            }
        }

        // Setting_Cbx_ATC_TERM_UNIT_SelectedIndexChanged
        // Change the TERM_UNIT status.
        private void Setting_Cbx_ATC_TERM_UNIT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three ATC term controls share Setting_ATC_TERM_Changed. They call it without a
            // loading check of their own because that method performs the check.
            Setting_ATC_TERM_Changed();
        }

        // Setting_Num_ATC_TERM_A_ValueChanged
        // Change the TERM_A value.
        private void Setting_Num_ATC_TERM_A_ValueChanged(object sender, EventArgs e)
        {
            Setting_ATC_TERM_Changed();
        }

        // Setting_Num_ATC_TERM_B_ValueChanged
        // Change the TERM_B value.
        private void Setting_Num_ATC_TERM_B_ValueChanged(object sender, EventArgs e)
        {
            Setting_ATC_TERM_Changed();
        }

        // Setting_ATC_TERM_Changed
        // Change the TERM status.
        private void Setting_ATC_TERM_Changed()
        {
            // during loading
            if (Loading_flg)
            {
                return;
            }

            // send SCPI Command.
            if (Setting_Cbx_ATC_TERM_UNIT.Text == "UNIT1")
            {
                // Only "UNIT1" maps to unit 1, and any other unit text sends 2. These ATC term
                // settings go to :ATC:TERM, separate from the :TERM command used by
                // Setting_TERM_Changed.
                comm.SendMsg(":ATC:TERM 1," + Setting_Num_ATC_TERM_A.Value.ToString() + "," + Setting_Num_ATC_TERM_B.Value.ToString());
            }
            else
            {
                comm.SendMsg(":ATC:TERM 2," + Setting_Num_ATC_TERM_A.Value.ToString() + "," + Setting_Num_ATC_TERM_B.Value.ToString());
            }

            // update
            if (Setting_Dgv.Rows[Setting_Selected_CH - 1].Cells[(int)SETTING_ATC_COLUMN.ENABLE].Value.ToString() == STR_ON)
            {
                // Grid column 9 stores the unit's display text with A and B, e.g. "UNIT1,3,4", and
                // is written only when the row's ENABLE cell is STR_ON. Load_Channel_Setting runs
                // in either case.
                Setting_Dgv_Set_Value(Setting_Selected_CH, 9, Setting_Cbx_ATC_TERM_UNIT.Text + "," + Setting_Num_ATC_TERM_A.Value.ToString() + "," + Setting_Num_ATC_TERM_B.Value.ToString(), true);
            }

            // update Load_Channel_Setting
            Load_Channel_Setting(Setting_Selected_CH, true);
        }
    }
}

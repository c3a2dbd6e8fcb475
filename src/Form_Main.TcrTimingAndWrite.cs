using System;
using System.Windows.Forms;
using RM3546Application.Properties;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Parses an instrument range string ("100E-3", "1000E+6"). "AUTO" or any text that is not
        /// a number counts as the highest range, since the range is not known before the reading.
        /// </summary>
        private static double Range_Value(string range)
        {
            double value;
            if (double.TryParse(range, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return 1000E+6;
        }

        /// <summary>
        /// Preset (automatic) trigger delay in ms that the instrument applies on a range. Low ranges
        /// settle longer with the high measurement current and with 100 mOhm precision; ranges
        /// above 1000 ohm settle longer with offset voltage compensation, where the callers do not
        /// double the delay themselves.
        /// </summary>
        private double Get_Preset_Delay(string range, bool meascurr_high, bool aovc, bool precision_100M)
        {
            double value = Range_Value(range);

            if (value <= 100E-3)
            {
                return (meascurr_high ? 50.0 : 30.0) + (precision_100M ? 30.0 : 0.0);
            }
            if (value <= 10)
            {
                return meascurr_high ? 10.0 : 5.0;
            }
            if (value <= 1000)
            {
                return 3.0;
            }
            if (value <= 100E+3)
            {
                return aovc ? 20.0 : 10.0;
            }
            return aovc ? 200.0 : 100.0;
        }

        /// <summary>
        /// Internal wait in ms between the two readings of an offset-voltage-compensated
        /// measurement on a range.
        /// </summary>
        private double Get_Internal_Wait(string range, bool meascurr_high, bool precision_100M)
        {
            double value = Range_Value(range);

            if (value <= 100E-3)
            {
                return (meascurr_high ? 60.0 : 40.0) + (precision_100M ? 40.0 : 0.0);
            }
            if (value <= 1000)
            {
                return 20.0;
            }
            return 50.0;
        }

        /// <summary>
        /// Integration time in ms of one reading for a speed ("FAST", "MED"/"MEDIUM", "SLOW",
        /// "SLOW2"); the ranges above 1 Mohm integrate twice as long.
        /// </summary>
        private double Get_Integral_Time(string speed, string range)
        {
            double time;

            if (speed == "FAST")
            {
                time = 2.0;
            }
            else if (speed.StartsWith("MED"))
            {
                time = 20.0;
            }
            else if (speed == "SLOW2")
            {
                time = 200.0;
            }
            else
            {
                time = 100.0;
            }

            if (Range_Value(range) > 1000E+3)
            {
                time *= 2.0;
            }
            return time;
        }

        /// <summary>
        /// Switches the channel's terminal, range, speed, averaging, delay and AOVC to those of the
        /// part about to be read: index 0 of the per-part settings holds the ":ATC" settings of the
        /// temporary part, index 1 the channel's own resistance settings, and the thermistor has
        /// its own, with the resistance-side delay and AOVC. With restore set, the channel's own
        /// settings are put back whatever the part. Returns false when the instrument does not
        /// confirm, or on abort.
        /// </summary>
        private bool Switch_Setting(int channel, int measPart, bool restore)
        {
            int ch = channel - 1;
            int part = restore ? (int)GlobalData.MeasurePart.WELDING : measPart;
            int delayPart = (part == MEAS_PART_THERMISTOR) ? (int)GlobalData.MeasurePart.WELDING : part;
            string term, range, speed;
            bool average;
            int average_num;

            if (part == MEAS_PART_THERMISTOR)
            {
                term = thermistorParameter.term;
                range = thermistorParameter.range;
                speed = thermistorParameter.speed;
                average = thermistorParameter.flg_average;
                average_num = thermistorParameter.average_num;
            }
            else
            {
                term = channelParameter.term[ch, part];
                range = channelParameter.range[ch, part];
                speed = channelParameter.speed[ch, part];
                average = channelParameter.flg_average[ch, part];
                average_num = channelParameter.average_num[ch, part];
            }

            comm.SendMsg(":CH " + channel.ToString());
            comm.SendMsg(":TERM " + term);
            if (range == "AUTO")
            {
                comm.SendMsg(":RES:RANG:AUTO " + STR_ON);
            }
            else
            {
                comm.SendMsg(":RES:RANG:AUTO " + STR_OFF);
                comm.SendMsg(":RES:RANG " + range);
            }
            comm.SendMsg(":SAMP:RATE " + speed);
            comm.SendMsg(":CALC:AVER:STAT " + (average ? STR_ON : STR_OFF));
            comm.SendMsg(":CALC:AVER:COUN " + average_num.ToString());
            if (channelParameter.flg_delay_auto[ch, delayPart])
            {
                comm.SendMsg(":TRIG:DEL:AUTO " + STR_ON);
            }
            else
            {
                comm.SendMsg(":TRIG:DEL:AUTO " + STR_OFF);
                comm.SendMsg(":TRIG:DEL " + (channelParameter.delay_time[ch, delayPart, 0] * 1E-3).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            comm.SendMsg(":RES:AOVC " + (channelParameter.flg_aovc[ch, delayPart] ? STR_ON : STR_OFF));

            // *OPC? makes the instrument finish the settings above before the reading.
            comm.SendQueryMsg("*OPC?");
            return comm.RcvMsg == "1";
        }

        private void TCR_Btn_Save_Click(object sender, EventArgs e)
        {
            // With no completed trigger there is nothing to write, for either CSV or chart images.
            if (MEAS_NUM_TCR < 1)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_No_Data);
                return;
            }

            bool ret = true;
            if (TCR_Rbtn_Save_Measurement.Checked)
                ret = Measurement_Data_Save_TCR();
            else if (TCR_Rbtn_Save_Chart_Welded.Checked)
                ret = Chart_Image_Save((int)MODE.TCR, true);
            else if (TCR_Rbtn_Save_Chart_Temperature.Checked)
                ret = Chart_Image_Save((int)MODE.TCR, false);

            if (ret)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_Save_Complete);
            }
        }

        /// <summary>
        /// Writes the computed coefficients to the instrument: the selected channel, or every
        /// result row whose select box is ticked; PASS rows only, unless a FAIL choice is set.
        /// </summary>
        private void TCR_Btn_Write_Click(object sender, EventArgs e)
        {
            bool all = TCR_Rbtn_Write_All.Checked || TCR_Rbtn_Write_All_FAIL.Checked;
            bool with_fail = TCR_Rbtn_Write_Selected_FAIL.Checked || TCR_Rbtn_Write_All_FAIL.Checked;
            bool written = false;
            bool success = true;

            foreach (DataGridViewRow row in TCR_Dgv_Result.Rows)
            {
                int ch = int.Parse(row.Cells[(int)DGV_RESULT_HEADER.CH].Value.ToString());
                if (all ? !(bool)row.Cells[(int)DGV_RESULT_HEADER.SELECT].Value : ch != TCR_Selected_CH)
                {
                    continue;
                }
                if (!with_fail && Convert.ToString(row.Cells[5].Value) != STR_PASS)
                {
                    continue;
                }
                written = true;
                success &= TCR_Write_Coefficient(ch);
            }

            TCR_Write_End(written, success);
        }

        // Writes the channel of the clicked Write cell; any other cell selects its channel.
        private void TCR_Dgv_Result_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            int ch = int.Parse(TCR_Dgv_Result.Rows[e.RowIndex].Cells[(int)DGV_RESULT_HEADER.CH].Value.ToString());
            DGV_Set_Selected_Row((int)MODE.TCR, ch);

            if (e.ColumnIndex == 6 && TCR_Dgv_Result.Rows[e.RowIndex].Cells[6] is DataGridViewButtonCell)
            {
                TCR_Write_End(true, TCR_Write_Coefficient(ch));
            }
        }

        /// <summary>
        /// Writes the welded part's coefficient of the channel (ppm) into the instrument's A-TC
        /// temperature correction, with the reference temperature read at the start. As for R1,
        /// *ESR? is read before and after, and only "0" counts as written.
        /// </summary>
        private bool TCR_Write_Coefficient(int channel)
        {
            int ch = channel - 1;
            double coefficient = thermistorParameter.flg_state ? calcThermistorResult.coefficient_welding[ch] : calcResult.coefficient[ch];
            string tcr = (coefficient * 1000000).ToString("F0");

            comm.SendMsg(":CH " + channel.ToString());
            comm.SendQueryMsg("*ESR?", 3000, false);
            comm.SendMsg(":ATC:TCOR:PAR " + preParameter.init_temp_welding[ch].ToString() + "," + tcr);
            comm.SendQueryMsg("*ESR?", 3000, false);
            if (comm.RcvMsg != "0")
            {
                return false;
            }

            Setting_Dgv_Set_Value(channel, 4, tcr, true);
            return true;
        }

        private void TCR_Write_End(bool written, bool success)
        {
            if (!written)
            {
                MessageBox.Show(new Form() { TopMost = true }, Resources.Msg_No_Data);
                return;
            }

            // The instrument is put back on the channel shown in the setting tab.
            Load_Channel_Setting(Setting_Selected_CH, true);
            MessageBox.Show(new Form() { TopMost = true }, success ? Resources.Msg_Write_Success : Resources.Msg_Fail_Communication);
        }
    }
}

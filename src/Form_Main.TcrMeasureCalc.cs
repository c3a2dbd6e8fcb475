/*
 * Runs a resistance-versus-temperature test on one instrument channel and turns the readings into
 * temperature-corrected results. Get_Parameter_TCR reads the channel's presets, flags, ranges,
 * delays, waits, integration times and averaging counts into preParameter, channelParameter and
 * thermistorParameter. Get_Measurement_Value_TCR relies on those values to take each reading,
 * storing the value and its stopwatch end time in tempMeas, weldingMeas or thermistorMeas and
 * refreshing the timing figures when a range is AUTO. Exec_Calc_TCR and Exec_Calc_Thermistor_TCR
 * back-date every reading to its start, interpolate temperatures to the moment each resistance was
 * read and, once several samples exist, fit resistance against temperature to get a coefficient,
 * corrected resistances and a standard deviation. Failures either set Abort_flg or show a top-most
 * message box and return false.
 */
using System;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Takes the six thermistor-mode readings for one channel, in the slot MEAS_NUM_TCR, and
        /// returns true only if all succeed; any false result or exception sets Abort_flg so
        /// callers can stop the run.
        /// </summary>
        private bool Exec_Measure_Thermistor_TCR(int channel)
        {
            // Timeouts, over-range and abnormal values, and unparsable replies from
            // Get_Measurement_Value_TCR all surface as exceptions and end up in the catch below.
            try
            {
                // Select channel
                comm.SendMsg(":CH " + channel.ToString());

                // Thermistor readings 0 and 1 bracket the temporary reading, so
                // Exec_Calc_Thermistor_TCR can interpolate the temporary part's temperature
                // between them.
                if (!Get_Measurement_Value_TCR(channel, MEAS_PART_THERMISTOR, 0))
                {
                    Abort_flg = true;
                    return false;
                }

                if (!Get_Measurement_Value_TCR(channel, (int)GlobalData.MeasurePart.TEMPORARY, 0))
                {
                    Abort_flg = true;
                    return false;
                }

                // Thermistor readings 2 and 3 bracket the welding reading taken between them; this
                // order must match the indices that Exec_Calc_Thermistor_TCR interpolates with.
                if (!Get_Measurement_Value_TCR(channel, MEAS_PART_THERMISTOR, 1))
                {
                    Abort_flg = true;
                    return false;
                }

                if (!Get_Measurement_Value_TCR(channel, MEAS_PART_THERMISTOR, 2))
                {
                    Abort_flg = true;
                    return false;
                }

                if (!Get_Measurement_Value_TCR(channel, (int)GlobalData.MeasurePart.WELDING, 0))
                {
                    Abort_flg = true;
                    return false;
                }

                if (!Get_Measurement_Value_TCR(channel, MEAS_PART_THERMISTOR, 3))
                {
                    Abort_flg = true;
                    return false;
                }
            }
            catch (Exception e)
            {
                // The throwaway top-most owner form keeps the message box above other windows, and
                // the using block disposes it after the box closes.
                using (Form owner = new Form() { TopMost = true }) MessageBox.Show(owner, e.Message);
                Abort_flg = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes one reading of the given part and order on a channel, then stores it with its end
        /// time. It returns false if an abort was requested, Switch_Setting fails or the reply is
        /// the abort marker. It throws on a timeout, an over-range or an abnormal value. order
        /// picks the slot for parts that are read more than once in a run.
        /// </summary>
        private bool Get_Measurement_Value_TCR(int channel, int measPart, int order = 0)
        {
            // Checking before any instrument traffic lets an abort that came in between readings
            // stop the sequence at once.
            if (IsAbort()) { return false; }

            TCR_Lab_MeasStatus_CurrStatus.Text = Properties.Resources.Text_Status_Measuring + " CH" + channel.ToString("D2") + "   ";
            // Lets the status label repaint and lets UI events such as an abort request run before
            // the blocking query.
            Application.DoEvents();

            // channel is 1-based on the instrument, while the parameter and result arrays are
            // 0-based.
            int ch = channel - 1;
            // Every reading in this run goes into the MEAS_NUM_TCR sample slot, which the
            // calculation methods later read back.
            int num = MEAS_NUM_TCR;

            if (!Switch_Setting(channel, measPart, false)) { return false; }

            // Set averaging count
            int average;
            // The averaging count only scales the query timeout below; the thermistor uses one
            // global setting, while other parts use per-channel, per-part settings.
            if (measPart == MEAS_PART_THERMISTOR)
            {
                // ザーミスタ計測設定
                if (thermistorParameter.flg_average)
                {
                    average = thermistorParameter.average_num;
                }
                else
                {
                    average = 1;
                }
            }
            else
            {
                // 抵抗計測・温度計測設定
                if (channelParameter.flg_average[ch, measPart])
                {
                    average = channelParameter.average_num[ch, measPart];
                }
                else
                {
                    average = 1;
                }
            }

            // Determine delay time
            double delay_time;
            // The thermistor has its own delays but borrows the WELDING part's AOVC and auto-delay
            // flags.
            if (measPart == MEAS_PART_THERMISTOR)
            {
                // Set delay time
                delay_time = thermistorParameter.delay_time[ch, order];

                // Calculate delay time
                if (channelParameter.flg_aovc[ch, (int)GlobalData.MeasurePart.WELDING])
                {
                    // With AOVC on, the delay doubles unless auto-delay is on and a fixed range is
                    // above 1000. For example, with auto-delay on, range "100" doubles 100 ms to
                    // 200 ms, while range "10000" keeps 100 ms.
                    if (!channelParameter.flg_delay_auto[ch, (int)GlobalData.MeasurePart.WELDING]) { delay_time *= 2.0; }
                    else if (thermistorParameter.range == "AUTO") { delay_time *= 2.0; }
                    else if (double.Parse(thermistorParameter.range) <= 1000) { delay_time *= 2.0; }
                }
                // "RES:AOVC" is OFF
                else
                {
                    // With AOVC off and range AUTO, the configured delay is replaced by a flat 500
                    // ms.
                    if (thermistorParameter.range == "AUTO") { delay_time = 500.0; }
                }
                // real_delay_time is what the calculation methods subtract to estimate when the
                // reading started, so it must hold the delay actually used.
                thermistorParameter.real_delay_time[ch, order] = delay_time;
            }
            else
            {
                // Set delay time
                delay_time = channelParameter.delay_time[ch, measPart, order];

                // Calculate delay time
                if (channelParameter.flg_aovc[ch, measPart])
                {
                    if (!channelParameter.flg_delay_auto[ch, measPart]) { delay_time *= 2.0; }
                    else if (channelParameter.range[ch, measPart] == "AUTO") { delay_time *= 2.0; }
                    else if (double.Parse(channelParameter.range[ch, measPart]) <= 1000) { delay_time *= 2.0; }
                }
                // "RES:AOVC" is OFF
                else
                {
                    if (channelParameter.range[ch, measPart] == "AUTO") { delay_time = 500.0; }
                }
                channelParameter.real_delay_time[ch, measPart, order] = delay_time;
            }

            // If the trigger type is external
            if (Get_Trigger_Type((int)MODE.TCR) == (int)TRIG.EXT)
            {
                // Fire and receive a measurement value
                comm.SendQueryMsg(":READ?;*TRG", (long)(5000.0 + delay_time) * average);
            }
            else
            {
                // Receive measurement value
                comm.SendQueryMsg(":READ?", (long)(5000.0 + delay_time) * average);
            }

            // The timeout is (5000 + delay) ms per averaged sample, with the cast applied before
            // the multiply. For example, a 200.7 ms delay and 4 averages give 5200 × 4 = 20800 ms.
            // A timeout reply becomes an exception that names the channel.
            if (comm.RcvMsg == STR_MSG_TIMEOUT) { throw new Exception(Properties.Resources.Msg_Exception_Timeout + "\r\nCH" + channel.ToString("D2")); }
            // The abort marker ends this reading quietly with false, without an exception or
            // message box.
            if (comm.RcvMsg == STR_MSG_ABORT) { return false; }

            // The end time is taken right after the reply arrives; start times are later
            // back-dated from it.
            switch (measPart)
            {
                case ((int)GlobalData.MeasurePart.TEMPORARY):
                    tempMeas.end_time_ms[ch, num, order] = sw.ElapsedMilliseconds;
                    tempMeas.mdata[ch, num, order] = double.Parse(comm.RcvMsg);
                    break;
                case ((int)GlobalData.MeasurePart.WELDING):
                    weldingMeas.end_time_ms[ch, num, order] = sw.ElapsedMilliseconds;
                    weldingMeas.mdata[ch, num, order] = double.Parse(comm.RcvMsg);
                    break;
                case (MEAS_PART_THERMISTOR):
                    thermistorMeas.end_time_ms[ch, num, order] = sw.ElapsedMilliseconds;
                    thermistorMeas.mdata[ch, num, order] = double.Parse(comm.RcvMsg);
                    break;
            }

            // The value is stored above before this check, so an over-range or abnormal reading
            // still leaves its data and end time in the slot. Math.Abs catches both signed forms
            // of each marker value.
            if (Math.Abs(double.Parse(comm.RcvMsg)) == VALUE_OVERRANGE)
            {
                throw new Exception(Properties.Resources.Msg_Exception_OverRange + "\r\nCH" + channel.ToString("D2"));
            }
            if (Math.Abs(double.Parse(comm.RcvMsg)) == VALUE_ABNORMAL)
            {
                throw new Exception(Properties.Resources.Msg_Exception_Abnormal + "\r\nCH" + channel.ToString("D2"));
            }

            // Get current RANGE value when RANGE:AUTO
            if (measPart == MEAS_PART_THERMISTOR)
            {
                // With range AUTO, the instrument's actual range is known only after the reading,
                // so the delay, wait and integration time for this slot are recomputed from the
                // queried range for use in the start-time estimate.
                if (thermistorParameter.range == "AUTO")
                {
                    comm.SendQueryMsg(":RES:RANG?", 3000L, false);
                    // Only with auto-delay on is the delay replaced by the preset for the range
                    // that was actually used; a manual delay keeps the real_delay_time set before
                    // the reading.
                    if (channelParameter.flg_delay_auto[ch, (int)GlobalData.MeasurePart.WELDING])
                    {
                        thermistorParameter.delay_time[ch, order]
                            = Get_Preset_Delay(
                                comm.RcvMsg,
                                channelParameter.flg_meascurr_high[ch],
                                channelParameter.flg_aovc[ch, (int)GlobalData.MeasurePart.WELDING],
                                channelParameter.flg_100M_prec[ch]);

                        if (channelParameter.flg_aovc[ch, (int)GlobalData.MeasurePart.WELDING])
                        {
                            // Here only AOVC decides the doubling, for example a 50 ms preset with
                            // AOVC on gives 100 ms; the range test used before the reading is not
                            // applied.
                            thermistorParameter.real_delay_time[ch, order] = thermistorParameter.delay_time[ch, order] * 2.0;
                        }
                        else
                        {
                            thermistorParameter.real_delay_time[ch, order] = thermistorParameter.delay_time[ch, order];
                        }
                    }

                    // The wait and integration time are refreshed whenever the range is AUTO,
                    // whatever the auto-delay setting.
                    thermistorParameter.wait_time[ch, order]
                        = Get_Internal_Wait(
                            comm.RcvMsg,
                            channelParameter.flg_meascurr_high[ch],
                            channelParameter.flg_100M_prec[ch]);

                    thermistorParameter.integral_time[ch, order]
                        = Get_Integral_Time(
                            thermistorParameter.speed,
                            comm.RcvMsg);
                }
            }
            else
            {
                // Same post-reading range update for the temporary and welded parts, each with
                // its own auto-delay and AOVC flags, as Switch_Setting set them for the reading.
                if (channelParameter.range[ch, measPart] == "AUTO")
                {
                    // The reply to this query stays in comm.RcvMsg and feeds all three helper
                    // calls below.
                    comm.SendQueryMsg(":RES:RANG?", 3000L, false);
                    if (channelParameter.flg_delay_auto[ch, measPart])
                    {
                        channelParameter.delay_time[ch, measPart, order]
                            = Get_Preset_Delay(
                                comm.RcvMsg,
                                channelParameter.flg_meascurr_high[ch],
                                channelParameter.flg_aovc[ch, measPart],
                                channelParameter.flg_100M_prec[ch]);

                        if (channelParameter.flg_aovc[ch, measPart])
                        {
                            channelParameter.real_delay_time[ch, measPart, order] = channelParameter.delay_time[ch, measPart, order] * 2.0;
                        }
                        else
                        {
                            channelParameter.real_delay_time[ch, measPart, order] = channelParameter.delay_time[ch, measPart, order];
                        }
                    }

                    // This overwrites the wait that Get_Parameter_TCR computed from the string
                    // "AUTO" with one based on the actual range.
                    channelParameter.wait_time[ch, measPart, order]
                        = Get_Internal_Wait(
                            comm.RcvMsg,
                            channelParameter.flg_meascurr_high[ch],
                            channelParameter.flg_100M_prec[ch]);

                    channelParameter.integral_time[ch, measPart, order]
                        = Get_Integral_Time(
                            channelParameter.speed[ch, measPart],
                            comm.RcvMsg);
                }
            }

            return true;
        }

        /// <summary>
        /// Computes the welding part's temperature at the moment it was read, by interpolating
        /// between two temporary-part readings that use a linear coefficient. When more than one
        /// sample slot exists, it fits welding resistance against that temperature to get a
        /// correction coefficient, corrected resistances and their standard deviation. It returns
        /// false only when a corrected resistance comes out negative.
        /// </summary>
        private bool Exec_Calc_TCR(int channel)
        {
            int ch = channel - 1;
            int num = MEAS_NUM_TCR;

            int i;
            int temp_avg_num, weld_avg_num;

            // These averaging counts weight the back-dating. With averaging off, a count of 1
            // subtracts half of one delay-plus-wait and one integration time.
            if (channelParameter.flg_average[ch, (int)GlobalData.MeasurePart.TEMPORARY])
            {
                temp_avg_num = channelParameter.average_num[ch, (int)GlobalData.MeasurePart.TEMPORARY];
            }
            else
            {
                temp_avg_num = 1;
            }
            if (channelParameter.flg_average[ch, (int)GlobalData.MeasurePart.WELDING])
            {
                weld_avg_num = channelParameter.average_num[ch, (int)GlobalData.MeasurePart.WELDING];
            }
            else
            {
                weld_avg_num = 1;
            }

            #region Obtain start time
            // The start time is estimated by going back from the end time by the averaged delays,
            // the waits and the integration times. For example, with an end time of 10000 ms, 1
            // average, a 100 ms delay, a 400 ms wait and a 20 ms integration time, the start is
            // 10000 - 0.5 * 500 - 20 = 9730 ms.
            tempMeas.start_time_ms[ch, num, 0]
                = tempMeas.end_time_ms[ch, num, 0]
                - (long)((temp_avg_num - 0.5) * (channelParameter.real_delay_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0] + channelParameter.wait_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0]))
                - temp_avg_num * (long)(channelParameter.integral_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0]);
            // The integration time is cast to long before it is multiplied by the count, so a
            // fractional part of a millisecond is dropped once per average.
            weldingMeas.start_time_ms[ch, num, 0]
                = weldingMeas.end_time_ms[ch, num, 0]
                - (long)((weld_avg_num - 0.5) * (channelParameter.real_delay_time[ch, (int)GlobalData.MeasurePart.WELDING, 0] + channelParameter.wait_time[ch, (int)GlobalData.MeasurePart.WELDING, 0]))
                - weld_avg_num * (long)(channelParameter.integral_time[ch, (int)GlobalData.MeasurePart.WELDING, 0]);
            // Back-dates the second temporary reading (order 1), which uses order-1 timing.
            // Together with order 0 it brackets the welding reading in time.
            tempMeas.start_time_ms[ch, num, 1]
                = tempMeas.end_time_ms[ch, num, 1]
                - (long)((temp_avg_num - 0.5) * (channelParameter.real_delay_time[ch, 0, 1] + channelParameter.wait_time[ch, 0, 1]))
                - temp_avg_num * (long)(channelParameter.integral_time[ch, 0, 1]);

            tempMeas.start_time_s[ch, num, 0] = tempMeas.start_time_ms[ch, num, 0] * 0.001;
            tempMeas.end_time_s[ch, num, 0] = tempMeas.end_time_ms[ch, num, 0] * 0.001;
            weldingMeas.start_time_s[ch, num, 0] = weldingMeas.start_time_ms[ch, num, 0] * 0.001;
            weldingMeas.end_time_s[ch, num, 0] = weldingMeas.end_time_ms[ch, num, 0] * 0.001;
            tempMeas.start_time_s[ch, num, 1] = tempMeas.start_time_ms[ch, num, 1] * 0.001;
            tempMeas.end_time_s[ch, num, 1] = tempMeas.end_time_ms[ch, num, 1] * 0.001;

            // This is the fraction of the way the welding start lies between the two temporary
            // starts. For example, starts of 10.0 s, 11.0 s and 14.0 s give (11 − 10) / (14 − 10)
            // = 0.25. Equal temporary starts make the denominator zero, which gives Infinity or
            // NaN rather than an exception.
            calcResult.weighting_factor[ch, num] =
                (weldingMeas.start_time_s[ch, num, 0] - tempMeas.start_time_s[ch, num, 0]) / (tempMeas.start_time_s[ch, num, 1] - tempMeas.start_time_s[ch, num, 0]);
            #endregion

            #region Temperature calculation
            // Inverts R = R0 · (1 + temp_coef · 1e-6 · (T − T0)). For example, R0 = 100, R = 101,
            // temp_coef = 4000 and T0 = 20 give 250 × 0.01 + 20 = 22.5.
            calcResult.temperature_temp[ch, num, 0]
                = 1000000.0 / preParameter.temp_coef[ch] * ((tempMeas.mdata[ch, num, 0]) / (preParameter.init_resi[ch]) - 1.0) + preParameter.init_temp_temp[ch];
            calcResult.temperature_temp[ch, num, 1]
                = 1000000.0 / preParameter.temp_coef[ch] * ((tempMeas.mdata[ch, num, 1]) / (preParameter.init_resi[ch]) - 1.0) + preParameter.init_temp_temp[ch];
            // Linear interpolation with the weighting factor: 0.25 between 20 and 24 gives 20 +
            // 0.25 × 4 = 21.
            calcResult.temperature_welding[ch, num]
                = calcResult.weighting_factor[ch, num] * (calcResult.temperature_temp[ch, num, 1] - calcResult.temperature_temp[ch, num, 0]) + calcResult.temperature_temp[ch, num, 0];

            // Normal measurement if the averaging is OFF (no correction)
            if (num == 0) { return true; }
            // num now counts the filled slots 0 through MEAS_NUM_TCR, so the fit uses every sample
            // so far. Because num was above zero, it is at least 2 here, and the num − 1 divisors
            // below are never zero.
            num++;
            #endregion

            #region Obtain co-efficient such as gain, offset, corrected temperature coefficient
            // The least-squares fit puts the welding temperature on x and the welding resistance
            // on y.
            double  S_xy = 0, S_xx = 0, u_x = 0, u_y = 0;
            #region Temperaure (Welding)
            // Average temperature and resistance
            for (i = 0; i < num; i++) { u_x += calcResult.temperature_welding[ch, i]; u_y += weldingMeas.mdata[ch, i, 0]; }
            u_x /= num; u_y /= num;

            // Calcualte gain and offset of temperature
            for (i = 0; i < num; i++) { S_xy += ((calcResult.temperature_welding[ch, i] - u_x) * (weldingMeas.mdata[ch, i, 0] - u_y)); }
            // The sample covariance and variance share the num − 1 divisor, so it cancels in S_xy
            // / S_xx. If every temperature is equal, S_xx is zero and the gain becomes Infinity or
            // NaN.
            S_xy /= (num - 1);
            for (i = 0; i < num; i++) { S_xx += ((calcResult.temperature_welding[ch, i] - u_x) * (calcResult.temperature_welding[ch, i] - u_x));}
            S_xx /= (num - 1);
            #endregion

            #region Coefficient and correcction co-efficient calculation
            // Calcualte gain and offset of temperature
            calcResult.gain[ch] = S_xy / S_xx;
            // The line passes through the means. For example, points (20, 100) and (30, 100.4)
            // give a gain of 0.04 and an offset of 100.2 − 0.04 × 25 = 99.2.
            calcResult.offset[ch] = u_y - calcResult.gain[ch] * u_x;

            // Calculate co-efficient
            calcResult.coefficient[ch]
                = calcResult.gain[ch] / (calcResult.gain[ch] * preParameter.init_temp_welding[ch] + calcResult.offset[ch]);
            #endregion
            #endregion

            #region Resistance correction calculation
            // Resistance correction
            for (i = 0; i < num; i++)
            {
                // The coefficient is the gain divided by the fitted resistance at
                // init_temp_welding: 0.04 / (0.04 × 20 + 99.2) = 0.0004. The correction then maps
                // each reading back to that temperature, so 100.4 at 30 becomes 100.4 / (1 +
                // 0.0004 × 10) = 100.
                calcResult.corrected_resistance[ch, i] = weldingMeas.mdata[ch, i, 0] / (1.0 + calcResult.coefficient[ch] * (calcResult.temperature_welding[ch, i] - preParameter.init_temp_welding[ch]));
                // A negative result means the denominator went below zero, that is coefficient ×
                // (T − T0) < −1, or the reading itself was negative. The run reports it and stops
                // without computing sigma.
                if (calcResult.corrected_resistance[ch, i] < 0.0)
                {
                    using (Form owner = new Form() { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Correction_1 + "\r\n" + Properties.Resources.Msg_Fail_Correction_2);
                    return false;
                }
            }
            #endregion

            #region Standard deviation calculation
            // Expected variance.
            double u = 0, var = 0;
            // Calcualte "u"
            for (i = 0; i < num; i++)
            {
                u += calcResult.corrected_resistance[ch, i];
            }
            u /= num;
            // Calcualte "variance"
            for (i = 0; i < num; i++)
            {
                // Summing x² − u² equals summing (x − u)² because the x values total num · u. For
                // example, 99 and 101 give u = 100, var = 2 and sigma = √(2 / 1) ≈ 1.414.
                var += (calcResult.corrected_resistance[ch, i] * calcResult.corrected_resistance[ch, i]) - (u * u);
            }

            // Calcualte standard deviation
            calcResult.sigma[ch] = Math.Sqrt(var / (num - 1));
            #endregion

            return true;
        }

        /// <summary>
        /// Like Exec_Calc_TCR, but the temperatures come from four thermistor readings. Readings 0
        /// and 1 give the temporary part's temperature, and readings 2 and 3 give the welding
        /// part's temperature. When there is more than one sample slot, separate fits,
        /// coefficients, corrected resistances and standard deviations are computed for both parts.
        /// It returns false if either part yields a negative corrected resistance.
        /// </summary>
        private bool Exec_Calc_Thermistor_TCR(int channel)
        {
            int ch = channel - 1;
            int num = MEAS_NUM_TCR;

            int i;
            int temp_avg_num, weld_avg_num, thermistor_avg_num;

            // Set averaging count (TEMP)
            if (channelParameter.flg_average[ch, (int)GlobalData.MeasurePart.TEMPORARY])
            {
                temp_avg_num = channelParameter.average_num[ch, (int)GlobalData.MeasurePart.TEMPORARY];
            }
            else
            {
                temp_avg_num = 1;
            }
            // Set averaging count (WELD)
            if (channelParameter.flg_average[ch, (int)GlobalData.MeasurePart.WELDING])
            {
                weld_avg_num = channelParameter.average_num[ch, (int)GlobalData.MeasurePart.WELDING];
            }
            else
            {
                weld_avg_num = 1;
            }
            // Set averaging count (THERM)
            if (thermistorParameter.flg_average)
            {
                thermistor_avg_num = thermistorParameter.average_num;
            }
            else
            {
                thermistor_avg_num = 1;
            }

            #region Obtain start time
            tempMeas.start_time_ms[ch, num, 0]
                = tempMeas.end_time_ms[ch, num, 0]
                - (long)((temp_avg_num - 0.5) * (channelParameter.real_delay_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0] + channelParameter.wait_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0]))
                - temp_avg_num * (long)(channelParameter.integral_time[ch, (int)GlobalData.MeasurePart.TEMPORARY, 0]);
            weldingMeas.start_time_ms[ch, num, 0]
                = weldingMeas.end_time_ms[ch, num, 0]
                - (long)((weld_avg_num - 0.5) * (channelParameter.real_delay_time[ch, (int)GlobalData.MeasurePart.WELDING, 0] + channelParameter.wait_time[ch, (int)GlobalData.MeasurePart.WELDING, 0]))
                - weld_avg_num * (long)(channelParameter.integral_time[ch, (int)GlobalData.MeasurePart.WELDING, 0]);
            // Each thermistor reading is back-dated with its own per-order delay, wait and
            // integration time, which Get_Measurement_Value_TCR may have refreshed for an AUTO
            // range.
            for (i = 0; i < (int)THERMISTOR.ME; i++) { 
                thermistorMeas.start_time_ms[ch, num, i] 
                    = thermistorMeas.end_time_ms[ch, num, i] 
                      - (long)((thermistor_avg_num - 0.5) * (thermistorParameter.real_delay_time[ch, i] + thermistorParameter.wait_time[ch, i]))
                      - thermistor_avg_num * (long)(thermistorParameter.integral_time[ch, i]); 
            }

            tempMeas.start_time_s[ch, num, 0] = tempMeas.start_time_ms[ch, num, 0] * 0.001;
            tempMeas.end_time_s[ch, num, 0] = tempMeas.end_time_ms[ch, num, 0] * 0.001;
            weldingMeas.start_time_s[ch, num, 0] = weldingMeas.start_time_ms[ch, num, 0] * 0.001;
            weldingMeas.end_time_s[ch, num, 0] = weldingMeas.end_time_ms[ch, num, 0] * 0.001;
            for (i = 0; i < (int)THERMISTOR.ME; i++)
            {
                thermistorMeas.start_time_s[ch, num, i] = thermistorMeas.start_time_ms[ch, num, i] * 0.001;
                thermistorMeas.end_time_s[ch, num, i] = thermistorMeas.end_time_ms[ch, num, i] * 0.001;
            }

            // The temporary reading's start is placed between thermistor readings 0 and 1. For
            // example, starts of 10 s, 12 s and 11 s give (11 − 10) / (12 − 10) = 0.5.
            calcThermistorResult.weighting_factor_temp[ch, num] 
                = (tempMeas.start_time_s[ch, num, 0] - thermistorMeas.start_time_s[ch, num, 0]) / (thermistorMeas.start_time_s[ch, num, 1] - thermistorMeas.start_time_s[ch, num, 0]);


            // The welding reading's start is placed between thermistor readings 2 and 3, matching
            // the order in which Exec_Measure_Thermistor_TCR takes the readings.
            calcThermistorResult.weighting_factor_welding[ch, num]
                = (weldingMeas.start_time_s[ch, num, 0] - thermistorMeas.start_time_s[ch, num, 2]) / (thermistorMeas.start_time_s[ch, num, 3] - thermistorMeas.start_time_s[ch, num, 2]);
            #endregion

            #region Temperature calculation
            for (i = 0; i < (int)THERMISTOR.ME; i++)
            {
                // B-parameter equation referenced to 25 °C (298.15 K), giving kelvin. If R equals
                // R25 the log is 0 and the result is 25 °C. With R = R25 / 2 and B = 3435, 1/T =
                // 0.003354 − 0.000202, which gives about 317.2 K; lower resistance means a higher
                // temperature.
                calcThermistorResult.temperature_thermistor[ch, num, i]
                    = 1 / ((1 / (273.15 + 25.0)) - Math.Log((thermistorParameter.R25 / thermistorMeas.mdata[ch, num, i])) / thermistorParameter.B);
                // Converts the kelvin result to degrees Celsius, the unit the preset initial
                // temperatures are compared against below.
                calcThermistorResult.temperature_thermistor[ch, num, i] -= 273.15;
            }

            // Both part temperatures are linear interpolations between their bracketing thermistor
            // temperatures, using the weighting factors above.
            calcThermistorResult.temperature_temp[ch, num] 
                = calcThermistorResult.weighting_factor_temp[ch, num] * (calcThermistorResult.temperature_thermistor[ch, num, 1] - calcThermistorResult.temperature_thermistor[ch, num, 0]) + calcThermistorResult.temperature_thermistor[ch, num, 0];
            calcThermistorResult.temperature_welding[ch, num]
                = calcThermistorResult.weighting_factor_welding[ch, num] * (calcThermistorResult.temperature_thermistor[ch, num, 3] - calcThermistorResult.temperature_thermistor[ch, num, 2]) + calcThermistorResult.temperature_thermistor[ch, num, 2];

            // Normal measurement if the averaging is OFF (no correction)
            if (num == 0) { return true; }
            // As in Exec_Calc_TCR, num becomes the number of filled slots and is at least 2 from
            // here on.
            num++;
            #endregion

            #region Obtain co-efficient such as gain, offset, corrected temperature coefficient
            double S_xy = 0, S_xx = 0, u_x = 0, u_y = 0;
            #region Temperaure (Temporary)
            // Average temperature and resistance
            for (i = 0; i < num; i++) { u_x += calcThermistorResult.temperature_temp[ch, i]; u_y += tempMeas.mdata[ch, i, 0]; }
            u_x /= num; u_y /= num;

            // Calcualte gain and offset of temperature
            for (i = 0; i < num; i++) { S_xy += ((calcThermistorResult.temperature_temp[ch, i] - u_x) * (tempMeas.mdata[ch, i, 0] - u_y)); }
            S_xy /= (num - 1);
            for (i = 0; i < num; i++) { S_xx += ((calcThermistorResult.temperature_temp[ch, i] - u_x) * (calcThermistorResult.temperature_temp[ch, i] - u_x)); }
            S_xx /= (num - 1);

            // Gain and offset of the temporary resistance against its interpolated temperature;
            // equal temperatures in every slot give Infinity or NaN.
            calcThermistorResult.gain_temp[ch] = S_xy / S_xx;
            calcThermistorResult.offset_temp[ch] = u_y - calcThermistorResult.gain_temp[ch] * u_x;
            #endregion

            #region Temperaure (Welding)
            // The accumulators must be cleared, or the welding fit would carry over the temporary
            // sums.
            S_xy = 0; S_xx = 0; u_x = 0; u_y = 0;
            // Average temperature and resistance
            for (i = 0; i < num; i++) { u_x += calcThermistorResult.temperature_welding[ch, i]; u_y += weldingMeas.mdata[ch, i, 0]; }
            u_x /= num; u_y /= num;

            // Calcualte gain and offset of temperature
            for (i = 0; i < num; i++) { S_xy += ((calcThermistorResult.temperature_welding[ch, i] - u_x) * (weldingMeas.mdata[ch, i, 0] - u_y)); }
            S_xy /= (num - 1);
            for (i = 0; i < num; i++) { S_xx += ((calcThermistorResult.temperature_welding[ch, i] - u_x) * (calcThermistorResult.temperature_welding[ch, i] - u_x)); }
            S_xx /= (num - 1);

            calcThermistorResult.gain_welding[ch] = S_xy / S_xx;
            calcThermistorResult.offset_welding[ch] = u_y - calcThermistorResult.gain_welding[ch] * u_x;
            #endregion

            #region Coefficient and correcction co-efficient calculation
            // Calcualte gain and offset of temperature
            calcThermistorResult.coefficient_temp[ch]
                = calcThermistorResult.gain_temp[ch] / (calcThermistorResult.gain_temp[ch] * preParameter.init_temp_temp[ch] + calcThermistorResult.offset_temp[ch]);
            // Calcualte gain and offset of temperature
            calcThermistorResult.coefficient_welding[ch]
                = calcThermistorResult.gain_welding[ch] / (calcThermistorResult.gain_welding[ch] * preParameter.init_temp_welding[ch] + calcThermistorResult.offset_welding[ch]);
            #endregion
            #endregion

            #region Resistance correction calculation
            // Resistance correction
            // "Temp"
            for (i = 0; i < num; i++)
            {
                // The temporary coefficient comes from its own fit and is referenced to
                // init_temp_temp, while the welding one below uses init_temp_welding.
                calcThermistorResult.corrected_resistance_temp[ch, i] = tempMeas.mdata[ch, i, 0] / (1.0 + calcThermistorResult.coefficient_temp[ch] * (calcThermistorResult.temperature_temp[ch, i] - preParameter.init_temp_temp[ch]));
                if (calcThermistorResult.corrected_resistance_temp[ch, i] < 0.0)
                {
                    using (Form owner = new Form() { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Correction_1 + "\r\n" + Properties.Resources.Msg_Fail_Correction_2);
                    return false;
                }
            }
            // "Welding"
            for (i = 0; i < num; i++)
            {
                // Any negative corrected welding resistance stops the method before either sigma
                // is computed.
                calcThermistorResult.corrected_resistance_welding[ch, i] = weldingMeas.mdata[ch, i, 0] / (1.0 + calcThermistorResult.coefficient_welding[ch] * (calcThermistorResult.temperature_welding[ch, i] - preParameter.init_temp_welding[ch]));
                if (calcThermistorResult.corrected_resistance_welding[ch, i] < 0.0)
                {
                    using (Form owner = new Form() { TopMost = true }) MessageBox.Show(owner, Properties.Resources.Msg_Fail_Correction_1 + "\r\n" + Properties.Resources.Msg_Fail_Correction_2);
                    return false;
                }
            }
            #endregion

            #region Standard deviation calculation
            // Expected variance.
            double u = 0, var = 0;
            // Calcualte "u"
            for (i = 0; i < num; i++) { u += calcThermistorResult.corrected_resistance_temp[ch, i]; }
            // sigma_temp uses the same sum of x² − u² form as in Exec_Calc_TCR, with a num − 1
            // divisor.
            u /= num;
            // Calcualte "variance"
            for (i = 0; i < num; i++) { var += (calcThermistorResult.corrected_resistance_temp[ch, i] * calcThermistorResult.corrected_resistance_temp[ch, i]) - (u*u); }

            // Calcualte standard deviation
            calcThermistorResult.sigma_temp[ch] = Math.Sqrt(var / (num - 1));


            // Calcualte "u"
            u = 0;
            // u and var are reset before the welding pass so the temporary sums don't leak into
            // sigma_welding.
            for (i = 0; i < num; i++) { u += calcThermistorResult.corrected_resistance_welding[ch, i]; }
            u /= num;
            // Calcualte "variance"
            var = 0;
            for (i = 0; i < num; i++) { var += (calcThermistorResult.corrected_resistance_welding[ch, i] * calcThermistorResult.corrected_resistance_welding[ch, i]) - (u * u); }

            // Calcualte standard deviation
            calcThermistorResult.sigma_welding[ch] = Math.Sqrt(var / (num - 1));
            #endregion

            return true;
        }

        /// <summary>
        /// Selects a channel and copies its instrument settings into preParameter, channelParameter
        /// and thermistorParameter. Those copies supply the delays, waits, integration times and
        /// averaging counts used by Get_Measurement_Value_TCR and the calculation methods.
        /// Throughout, part index 0 is filled from the :ATC: queries and index 1 from the
        /// resistance, trigger, sampling and averaging queries. The thermistor takes its flags from
        /// index 1.
        /// </summary>
        private void Get_Parameter_TCR(int channel)
        {
            // Select channel
            comm.SendMsg(":CH " + channel.ToString());
            // channel is 1-based for the :CH command and converted to a 0-based array index.
            int ch = channel - 1;
            #region Obtain measurement setting
            // Set automatically temperature correction
            //   -> Temporary: preset value / Welding: preset value
            comm.SendQueryMsg(":ATC:TCON:DELT:PAR?", 3000L, false);
            // The reply must have at least three comma-separated fields: initial resistance,
            // initial temperature and coefficient; fewer fields throw IndexOutOfRangeException.
            string[] setting_str_preset = comm.RcvMsg.Split(',');
            preParameter.init_resi[ch] = double.Parse(setting_str_preset[0]);
            preParameter.init_temp_temp[ch] = double.Parse(setting_str_preset[1]);
            preParameter.temp_coef[ch] = double.Parse(setting_str_preset[2]);

            comm.SendQueryMsg(":ATC:TCOR:PAR?", 3000L, false);
            // Only the text before the first comma is used. A reply with no comma makes IndexOf
            // return −1, so Substring throws.
            preParameter.init_temp_welding[ch] = double.Parse(comm.RcvMsg.Substring(0, comm.RcvMsg.IndexOf(',')));

            // Channel setting
            comm.SendQueryMsg(":ATC:AOVC?", 3000L, false);
            // Each ON/OFF flag is true only when the reply matches STR_ON exactly; any other reply
            // counts as off.
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_aovc[ch, 0] = true; }
            else { channelParameter.flg_aovc[ch, 0] = false; }
            comm.SendQueryMsg(":RES:AOVC?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_aovc[ch, 1] = true; }
            else { channelParameter.flg_aovc[ch, 1] = false; }
            comm.SendQueryMsg(":RES:CURR?", 3000L, false);
            // A measurement current other than "HIGH" is treated as not high.
            if (comm.RcvMsg == "HIGH") { channelParameter.flg_meascurr_high[ch] = true; }
            else { channelParameter.flg_meascurr_high[ch] = false; }
            comm.SendQueryMsg(":RES:PREC?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_100M_prec[ch] = true; }
            else { channelParameter.flg_100M_prec[ch] = false; }
            comm.SendQueryMsg(":ATC:DEL:AUTO?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_delay_auto[ch, 0] = true; }
            else { channelParameter.flg_delay_auto[ch, 0] = false; }
            comm.SendQueryMsg(":TRIG:DEL:AUTO?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_delay_auto[ch, 1] = true; }
            else { channelParameter.flg_delay_auto[ch, 1] = false; }
            comm.SendQueryMsg(":ATC:TERM?", 3000L, false);
            channelParameter.term[ch, 0] = comm.RcvMsg;
            comm.SendQueryMsg(":TERM?", 3000L, false);
            channelParameter.term[ch, 1] = comm.RcvMsg;
            comm.SendQueryMsg(":ATC:RATE?", 3000L, false);
            // Speeds are kept as the instrument's raw strings and interpreted only by
            // Get_Integral_Time.
            channelParameter.speed[ch, 0] = comm.RcvMsg;
            comm.SendQueryMsg(":SAMP:RATE?", 3000L, false);
            channelParameter.speed[ch, 1] = comm.RcvMsg;
            comm.SendQueryMsg(":ATC:RANG:AUTO?", 3000L, false);
            // The range is stored as "AUTO" when auto-range is on, which the measurement code
            // checks for; only otherwise is the fixed range queried.
            if (comm.RcvMsg == STR_ON) { channelParameter.range[ch, 0] = "AUTO"; }
            else { comm.SendQueryMsg(":ATC:RANG?", 3000L, false); channelParameter.range[ch, 0] = comm.RcvMsg; }
            comm.SendQueryMsg(":RES:RANG:AUTO?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.range[ch, 1] = "AUTO"; }
            else { comm.SendQueryMsg(":RES:RANG?", 3000L, false); channelParameter.range[ch, 1] = comm.RcvMsg; }

            // If auto-delay is ON
            if (channelParameter.flg_delay_auto[ch, 0])
            {
                // Index 0 gets two orders, because the temporary part is read twice (orders 0 and
                // 1) in Exec_Calc_TCR; index 1 gets one order.
                channelParameter.delay_time[ch, 0, 0]
                    = Get_Preset_Delay(
                        channelParameter.range[ch, 0],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_aovc[ch, 0],
                        channelParameter.flg_100M_prec[ch]);
                channelParameter.delay_time[ch, 0, 1]
                    = Get_Preset_Delay(
                        channelParameter.range[ch, 0],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_aovc[ch, 0],
                        channelParameter.flg_100M_prec[ch]);
            }
            else
            {
                comm.SendQueryMsg(":ATC:DEL?", 3000L, false);
                // The instrument reports the delay in seconds; for example, 0.05 becomes 50 ms,
                // the unit used by the timeout and start-time arithmetic.
                channelParameter.delay_time[ch, 0, 0] = double.Parse(comm.RcvMsg) * 1000;
                channelParameter.delay_time[ch, 0, 1] = double.Parse(comm.RcvMsg) * 1000;
            }
            // If auto-delay is ON
            if (channelParameter.flg_delay_auto[ch, 1])
            {
                channelParameter.delay_time[ch, 1, 0]
                    = Get_Preset_Delay(
                        channelParameter.range[ch, 1],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_aovc[ch, 1],
                        channelParameter.flg_100M_prec[ch]);
            }
            else
            {
                comm.SendQueryMsg(":TRIG:DEL?", 3000L, false);
                channelParameter.delay_time[ch, 1, 0] = double.Parse(comm.RcvMsg) * 1000;
            }

            // Internal wait  (Should be exectued after measured)
            if (!channelParameter.flg_aovc[ch, 0])
            {
                // With AOVC off, a flat 400 ms wait is assumed. With AOVC on, the wait depends on
                // the range, and for an AUTO range it is recomputed after each reading.
                channelParameter.wait_time[ch, 0, 0] = 400.0;
                channelParameter.wait_time[ch, 0, 1] = 400.0;
            }
            else
            {
                channelParameter.wait_time[ch, 0, 0]
                    = Get_Internal_Wait(
                        channelParameter.range[ch, 0],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_100M_prec[ch]);
                channelParameter.wait_time[ch, 0, 1]
                    = Get_Internal_Wait(
                        channelParameter.range[ch, 0],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_100M_prec[ch]);
            }
            if (!channelParameter.flg_aovc[ch, 1])
            {
                channelParameter.wait_time[ch, 1, 0] = 400.0;
            }
            else
            {
                channelParameter.wait_time[ch, 1, 0]
                    = Get_Internal_Wait(
                        channelParameter.range[ch, 1],
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_100M_prec[ch]);
            }

            // Intergal time
            channelParameter.integral_time[ch, 0, 0] = Get_Integral_Time(channelParameter.speed[ch, 0], channelParameter.range[ch, 0]);
            // The integration time uses the same speed and range for both temporary orders, so the
            // two are equal until an AUTO range refreshes one of them.
            channelParameter.integral_time[ch, 0, 1] = Get_Integral_Time(channelParameter.speed[ch, 0], channelParameter.range[ch, 0]);
            channelParameter.integral_time[ch, 1, 0] = Get_Integral_Time(channelParameter.speed[ch, 1], channelParameter.range[ch, 1]);

            // Set averaging count
            comm.SendQueryMsg(":ATC:AVER:STAT?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_average[ch, 0] = true; }
            else { channelParameter.flg_average[ch, 0] = false; }
            comm.SendQueryMsg(":ATC:AVER:COUN?", 3000L, false);
            // The count is read even when averaging is off; the calculation methods then use 1
            // instead. int.Parse throws on a non-integer reply.
            channelParameter.average_num[ch, 0] = int.Parse(comm.RcvMsg);
            comm.SendQueryMsg(":CALC:AVER:STAT?", 3000L, false);
            if (comm.RcvMsg == STR_ON) { channelParameter.flg_average[ch, 1] = true; }
            else { channelParameter.flg_average[ch, 1] = false; }
            comm.SendQueryMsg(":CALC:AVER:COUN?", 3000L, false);
            channelParameter.average_num[ch, 1] = int.Parse(comm.RcvMsg);

            // Zero adjustment (Resistance and Thermocouple)
            for (int i = 0; i < 11; i++)
            {
                // The 11 zero-adjustment values are read only for index 1 and are parsed as long.
                comm.SendQueryMsg(":ADJ:GET? " + i.ToString(), 3000L, false);
                channelParameter.zero_adj[ch, 1, i] = long.Parse(comm.RcvMsg);
                // Index-0 entries are not queried; they are filled with int.MaxValue.
                channelParameter.zero_adj[ch, 0, i] = int.MaxValue;
            }
            #endregion

            #region Thermistor setting
            // The thermistor delay depends on the index-1 auto-delay and AOVC flags, combined with
            // thermistorParameter.range, which is not read in this method.
            if (channelParameter.flg_delay_auto[ch, 1])
            {
                thermistorParameter.delay_time[ch, 0]
                    = Get_Preset_Delay(
                        thermistorParameter.range,
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_aovc[ch, 1],
                        channelParameter.flg_100M_prec[ch]);
                // One delay is copied to all four orders, matching thermistor readings 0–3.
                // Get_Measurement_Value_TCR later adjusts each order on its own.
                thermistorParameter.delay_time[ch, 1] = thermistorParameter.delay_time[ch, 0];
                thermistorParameter.delay_time[ch, 2] = thermistorParameter.delay_time[ch, 0];
                thermistorParameter.delay_time[ch, 3] = thermistorParameter.delay_time[ch, 0];
            }
            else
            {
                // A manual thermistor delay reuses the same :TRIG:DEL? setting as the index-1
                // part, converted from seconds to milliseconds.
                comm.SendQueryMsg(":TRIG:DEL?", 3000L, false);
                thermistorParameter.delay_time[ch, 0] = double.Parse(comm.RcvMsg) * 1000;
                thermistorParameter.delay_time[ch, 1] = thermistorParameter.delay_time[ch, 0];
                thermistorParameter.delay_time[ch, 2] = thermistorParameter.delay_time[ch, 0];
                thermistorParameter.delay_time[ch, 3] = thermistorParameter.delay_time[ch, 0];
            }

            // Internal wait  (Should be exectued after measured)
            if (!channelParameter.flg_aovc[ch, 1])
            {
                // As with the channel parts, AOVC off means a fixed 400 ms wait for every
                // thermistor order.
                thermistorParameter.wait_time[ch, 0] = 400.0;
                thermistorParameter.wait_time[ch, 1] = 400.0;
                thermistorParameter.wait_time[ch, 2] = 400.0;
                thermistorParameter.wait_time[ch, 3] = 400.0;
            }
            else
            {
                // With AOVC on, the wait comes from the thermistor's own range and the channel's
                // current and precision flags.
                thermistorParameter.wait_time[ch, 0]
                    = Get_Internal_Wait(
                        thermistorParameter.range,
                        channelParameter.flg_meascurr_high[ch],
                        channelParameter.flg_100M_prec[ch]);
                thermistorParameter.wait_time[ch, 1] = thermistorParameter.wait_time[ch, 0];
                thermistorParameter.wait_time[ch, 2] = thermistorParameter.wait_time[ch, 0];
                thermistorParameter.wait_time[ch, 3] = thermistorParameter.wait_time[ch, 0];
            }

            // Intergal time
            thermistorParameter.integral_time[ch, 0] = Get_Integral_Time(thermistorParameter.speed, thermistorParameter.range);
            // The integration time is likewise shared by all four orders until an AUTO range
            // refreshes them per reading.
            thermistorParameter.integral_time[ch, 1] = thermistorParameter.integral_time[ch, 0];
            thermistorParameter.integral_time[ch, 2] = thermistorParameter.integral_time[ch, 0];
            thermistorParameter.integral_time[ch, 3] = thermistorParameter.integral_time[ch, 0];
            #endregion
        }
    }
}

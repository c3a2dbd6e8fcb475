/*
 * Runs TCR measurements in the main window against a meter process with every channel but 1 and 3
 * switched off. The tests cover timer, Enter and external trigger runs, Stop, saving the CSV and
 * chart images, writing coefficients back, and the thermistor option. The later tests bypass the
 * meter's timing. They fill the result arrays by hand and call the private calculation methods
 * directly, with the expected numbers traced in comments. Form_Main's private fields and struct
 * members are reached by reflection through Set, SetIn and Get. Most tests reset
 * Properties.Settings afterwards so trigger and thermistor choices do not carry over.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RM3546Application.Tests
{
    public class TcrTests
    {
        /// <summary>
        /// Dialog texts that the runs are expected to show, compared in order with the collected
        /// messages.
        /// </summary>
        private const string Ready = "Start the measurement?";
        private const string Complete = "The measurement is complete.";
        private const string Abort = "The measurement was aborted.";

        // A meter whose channels 1 and 3 are the ones the TCR tab lists (channel on, A-TC on: the
        // stand-in has A-TC on for odd channels); a steep, nearly straight temperature rise gives a real span.
        private static Meter TwoChannels(int port, string options = "")
        {
            // --temp-tau 20 --temp-amp 50 go to the meter program ahead of any options from the
            // caller.
            var meter = new Meter(port, "--temp-tau 20 --temp-amp 50 " + options);
            // Channel 1 is left as the meter starts it; every other channel except 3 is turned
            // off.
            for (int ch = 2; ch <= 20; ch++)
            {
                if (ch != 3) meter.Query(":CH:STAT OFF," + ch);
            }
            return meter;
        }

        // Sets up a run of ten measurements 0.1 s apart with the given trigger and a range limit of 1 C.
        private static void Setup(Form w, string trigger)
        {
            // The trigger name has to match a radio suffix: Timer, Enter or External.
            Ui.Control<RadioButton>(w, "TCR_Rbtn_Trigger_" + trigger).Checked = true;
            Ui.Control<NumericUpDown>(w, "TCR_Num_Timer").Value = 0.1m;
            Ui.Control<NumericUpDown>(w, "TCR_Num_MeasNum").Value = 10;
            Ui.Control<NumericUpDown>(w, "TCR_Num_JudgePara_Range").Value = 1;
        }

        private static string Text(Form w, string label)
        {
            return Ui.Control<Label>(w, label).Text;
        }

        private static string[] Row(Form w, int row)
        {
            var grid = Ui.Control<DataGridView>(w, "TCR_Dgv_Result");
            // Each cell's value as a string; Convert.ToString gives "" for a null cell.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        private static string Tabs(Form w)
        {
            // During a run the tests expect only Main_Tab_TCR here, so this string shows whether
            // the other tabs are hidden.
            return string.Join(",", Ui.Control<TabControl>(w, "Main_Tab").TabPages.Cast<TabPage>().Select(p => p.Name));
        }

        private static int Ppm(string cell)
        {
            // Strips the optional TCRt0: prefix and the unit, then trims the padding, so "   2000
            // ppm/ᵒ C" gives 2000; any other text makes int.Parse throw.
            return int.Parse(cell.Replace("TCRt0:", "").Replace("ppm/ᵒ C", "").Trim(), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void Timer_run_ends_at_the_count_fills_results_and_charts_and_restores_the_meter()
        {
            using (var meter = TwoChannels(5330))
            {
                // Channel 1 has pure resistance and delta-T on; the run turns them off and back on.
                meter.Query(":CH 1");
                meter.Query(":RES:PR:STAT ON");
                meter.Query(":CALC:TCON:DELT:STAT ON");
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    // Only channels 1 and 3 are listed for measurement.
                    Assert.Equal(2, Ui.Control<DataGridView>(w, "TCR_Dgv_Measure").Rows.Count);
                    Setup(w, "Timer");
                    // The Start click returns only after the whole run, so the labels read next
                    // already show 10 / 10 and Stopped.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_CurrStatus"));
                    seen.Add(Tabs(w) + " " + Ui.Control<TabControl>(w, "Main_Tab").SelectedTab.Name);
                    seen.Add(string.Join("|", Row(w, 0)));
                    seen.Add(string.Join("|", Row(w, 1)));
                    var welded = Ui.Control<Chart>(w, "TCR_Chart_Welded");
                    // The three welded-chart series and the temperature chart each hold ten
                    // points, one per measurement.
                    seen.Add(welded.Series[0].Points.Count + " " + welded.Series[1].Points.Count + " " + welded.Series[2].Points.Count);
                    seen.Add(Ui.Control<Chart>(w, "TCR_Chart_Temperature").Series[0].Points.Count.ToString());
                    seen.Add(Ui.Control<GroupBox>(w, "TCR_Gbx_Write").Enabled + " " + Ui.Control<GroupBox>(w, "TCR_Gbx_Save").Enabled);
                    // Clicking channel 3's result row selects it in both grids and the charts.
                    var result = Ui.Control<DataGridView>(w, "TCR_Dgv_Result");
                    // Column 2 of row 1 is channel 3's coefficient cell; the click is expected to
                    // select channel 3 in both grids and name it on the data label.
                    Ui.Call(w, "TCR_Dgv_Result_CellClick", result, new DataGridViewCellEventArgs(2, 1));
                    var measure = Ui.Control<DataGridView>(w, "TCR_Dgv_Measure");
                    seen.Add(Ui.Field(w, "TCR_Selected_CH") + " " + measure.Rows[1].Selected + " " + measure.Rows[0].Selected + " " + result.Rows[1].Cells[0].Selected + " " + Text(w, "TCR_Lab_MeasData"));
                    // The first welded point after the switch to channel 3, in the chart's plotted
                    // unit.
                    seen.Add(welded.Series[0].Points[0].YValues[0].ToString("G6", CultureInfo.InvariantCulture));
                });
                Properties.Settings.Default.Reset();
                Assert.Equal(new[] { Ready, Complete }, messages);
                Assert.Equal("10 / 10", seen[0]);
                Assert.Equal("Stopped", seen[1]);
                Assert.Equal("Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC Main_Tab_TCR", seen[2]);
                // The stand-in's channels have 3930 and 3130 ppm/K; the span passes 1 C.
                var row1 = seen[3].Split('|');
                var row3 = seen[4].Split('|');
                Assert.Equal("01", row1[0]);
                Assert.Equal("03", row3[0]);
                // 3880 to 3980 and 3080 to 3180 allow 50 ppm either side of the meter's 3930 and
                // 3130.
                Assert.InRange(Ppm(row1[2]), 3880, 3980);
                Assert.InRange(Ppm(row3[2]), 3080, 3180);
                // If the judgement is not PASS, the whole row is shown as the failure message.
                Assert.True("PASS" == row1[5], seen[3]);
                Assert.Equal("Write", row1[6]);
                Assert.Equal("10 10 10", seen[5]);
                Assert.Equal("10", seen[6]);
                Assert.Equal("True True", seen[7]);
                Assert.Equal("3 True False True Measurement data : CH03", seen[8]);
                // Channel 3 is 3.36 mOhm at 20 C (the stand-in's 1 mOhm .. 100 Ohm ladder), plotted in mOhm.
                Assert.InRange(double.Parse(seen[9], CultureInfo.InvariantCulture), 3.3, 3.5);
                meter.Query(":CH 1");
                // Channel 1's pure resistance and delta-T are back on after the run, and both
                // channels' terminals are back to 1,1,1 and 1,3,3.
                Assert.Equal("ON", meter.Query(":RES:PR:STAT?"));
                Assert.Equal("ON", meter.Query(":CALC:TCON:DELT:STAT?"));
                Assert.Equal("1,1,1", meter.Query(":TERM?"));
                meter.Query(":CH 3");
                Assert.Equal("OFF", meter.Query(":RES:PR:STAT?"));
                Assert.Equal("1,3,3", meter.Query(":TERM?"));
            }
        }

        [Fact]
        public void Enter_trigger_measures_once_per_start_and_stop_aborts_and_restores()
        {
            using (var meter = TwoChannels(5331))
            {
                meter.Query(":CH 3");
                // Delta-T is on for channel 3, so the stopped run below can show it turned off
                // during a run and back on after Stop.
                meter.Query(":CALC:TCON:DELT:STAT ON");
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "Enter");
                    // The first Start only arms the run, leaving 0 / 10 and only the TCR tab.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum") + " " + Tabs(w));
                    // Each later Start takes one measurement, and the tenth completes the run, so
                    // seen[10] holds 10 / 10.
                    for (int i = 0; i < 10; i++)
                    {
                        Ui.Click(w, "TCR_Btn_Start_Click");
                        seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    }
                    seen.Add(Tabs(w));
                    // A second run stopped after two presses.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    // These arm a second run and take two measurements; delta-T reads OFF while
                    // that run is still open.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(meter.Query(":CALC:TCON:DELT:STAT?"));
                    Ui.Click(w, "TCR_Btn_Stop_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum") + " " + Tabs(w));
                });
                Properties.Settings.Default.Reset();
                string enter = "Press Start to measure once each time.";
                // The Enter hint appears once per run, the first run ends with Complete and the
                // stopped run with Abort.
                Assert.Equal(new[] { enter, Complete, enter, Abort }, messages);
                Assert.Equal("0 / 10 Main_Tab_TCR", seen[0]);
                Assert.Equal("1 / 10", seen[1]);
                Assert.Equal("10 / 10", seen[10]);
                Assert.Equal("Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC", seen[11]);
                Assert.Equal("OFF", seen[12]);
                Assert.Equal("2 / 10 Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC", seen[13]);
                meter.Query(":CH 3");
                Assert.Equal("ON", meter.Query(":CALC:TCON:DELT:STAT?"));
            }
        }

        [Fact]
        public void External_trigger_measures_on_the_input_bit_and_stop_aborts_a_timer_run()
        {
            // --io-period and --io-width go unchanged to the meter program, which feeds the
            // external trigger input.
            using (var meter = TwoChannels(5332, "--io-period 0.2 --io-width 0.05"))
            {
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "External");
                    // The external run finishes within this Start click, and the meter's trigger
                    // source reads EXTERNAL right after it.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    seen.Add(meter.Query(":TRIG:SOUR?"));
                    // A timer run with a long interval, stopped once two measurements are in.
                    Setup(w, "Timer");
                    Ui.Control<NumericUpDown>(w, "TCR_Num_Timer").Value = 1;
                    // A WinForms timer ticks on the UI thread only while messages are pumped, so
                    // its Stop click can land during the Start click only because the run keeps
                    // the message loop turning.
                    var stop = new Timer { Interval = 50 };
                    stop.Tick += (s, e) =>
                    {
                        // Start_flg and MEAS_NUM_TCR are private fields read by reflection; Stop
                        // is pressed once a started run holds at least two measurements.
                        if ((bool)Ui.Field(w, "Start_flg") && (int)Ui.Field(w, "MEAS_NUM_TCR") >= 2)
                        {
                            stop.Stop();
                            Ui.Click(w, "TCR_Btn_Stop_Click");
                        }
                    };
                    stop.Start();
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum") + " " + Tabs(w));
                });
                Properties.Settings.Default.Reset();
                // Going from the external setup to a timer run brings up the internal
                // trigger-source prompt, and the source reads IMMEDIATE afterwards.
                Assert.Equal(new[] { "The measurement starts on the external trigger. Continue?", "Waiting for the external trigger.", Complete,
                    "The instrument's trigger source is set to internal. Continue?", Ready, Abort }, messages);
                Assert.Equal("10 / 10", seen[0]);
                Assert.Equal("EXTERNAL", seen[1]);
                Assert.Equal("2 / 10 Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC", seen[2]);
                Assert.Equal("IMMEDIATE", meter.Query(":TRIG:SOUR?"));
            }
        }

        [Fact]
        public void Save_writes_the_csv_and_both_charts_through_the_save_dialog()
        {
            // A fixed folder under the temp path is emptied first, so files from an earlier run
            // cannot pass the checks.
            string dir = Path.Combine(Path.GetTempPath(), "tcr5333");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // The window lambda reads next for each save dialog, so it is set before each Save
            // click.
            string next = null;
            string[] result = null;
            using (var meter = TwoChannels(5333))
            {
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "Timer");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    result = Row(w, 0);
                    next = Path.Combine(dir, "data.csv");
                    // With neither chart radio set yet, this Save writes the CSV.
                    Ui.Click(w, "TCR_Btn_Save_Click");
                    Ui.Control<RadioButton>(w, "TCR_Rbtn_Save_Chart_Welded").Checked = true;
                    next = Path.Combine(dir, "welded.png");
                    Ui.Click(w, "TCR_Btn_Save_Click");
                    Ui.Control<RadioButton>(w, "TCR_Rbtn_Save_Chart_Temperature").Checked = true;
                    next = Path.Combine(dir, "temperature.png");
                    Ui.Click(w, "TCR_Btn_Save_Click");
                }, window: f => Ui.Answer(f, next));
                Properties.Settings.Default.Reset();
                string saved = "The file was saved.";
                Assert.Equal(new[] { Ready, Complete, saved, saved, saved }, messages);
            }
            // The CSV starts with the program name, the model on index 2, the mode on index 5 and
            // a blank line before channel 1's block.
            var lines = File.ReadAllLines(Path.Combine(dir, "data.csv"));
            Assert.Equal("RM3546 Application", lines[0]);
            Assert.Equal("Model,RM3546", lines[2]);
            Assert.Equal("Mode,TCR MEASUREMENT", lines[5]);
            Assert.Equal("", lines[6]);
            Assert.Equal("CH,01", lines[7]);
            // The result row's coefficient and judgement, as the grid shows them.
            Assert.Equal("TCRt0," + Ppm(result[2]), lines[8]);
            Assert.Equal("Result," + result[5], lines[9]);
            // head is the index of the two-part heading; the column row follows it, then ten data
            // rows.
            int head = Array.IndexOf(lines, "Welded Part,,,,,,Temperature Part");
            Assert.StartsWith("No.,Time [s],Measurement resistance [ohm],Corrected resistance [ohm],Temperature [celsius],,No.", lines[head + 1]);
            // Ten data rows of seven welded and temperature values, then channel 3's block.
            for (int i = 1; i <= 10; i++)
            {
                var cells = lines[head + 1 + i].Split(',');
                // Each data row has ten comma-separated cells, the first being its 1-based number.
                Assert.Equal(10, cells.Length);
                Assert.Equal(i.ToString(), cells[0]);
                // Channel 1's part, 1 mohm at 20 C and 3930 ppm/K, read at the temperature beside it.
                double measured = double.Parse(cells[2], CultureInfo.InvariantCulture), temperature = double.Parse(cells[4], CultureInfo.InvariantCulture);
                // Removing the 3930 ppm/K slope has to give 1 mohm within 0.2 %; for example
                // 1.01965e-3 ohm at 25 C gives 1.01965e-3 / (1 + 0.00393 * 5) = 1e-3.
                Assert.InRange(measured / (1 + 3930e-6 * (temperature - 20)), 0.998e-3, 1.002e-3);
            }
            // head + 13 is one line past the column row and the ten data rows, where channel 3's
            // block starts.
            Assert.Equal("CH,03", lines[head + 13]);
            foreach (var png in new[] { "welded.png", "temperature.png" })
            {
                var bytes = File.ReadAllBytes(Path.Combine(dir, png));
                // A PNG file starts with the byte 0x89 followed by the letters PNG.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes.Take(4).ToArray());
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Write_puts_the_coefficient_into_the_meter_from_the_cell_and_the_button()
        {
            using (var meter = TwoChannels(5334))
            {
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "Timer");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    var result = Ui.Control<DataGridView>(w, "TCR_Dgv_Result");
                    // The Write cell of channel 3.
                    Ui.Call(w, "TCR_Dgv_Result_CellClick", result, new DataGridViewCellEventArgs(6, 1));
                    // The coefficient shown for channel 3, to compare with what the meter now
                    // holds.
                    seen.Add(Ppm(Row(w, 1)[2]).ToString());
                    // The meter is expected to hold reference 20.0 with that coefficient, and
                    // Setting_Dgv row 2 column 4 shows it in ppm.
                    seen.Add(meter.Query(":CH 3;:ATC:TCOR:PAR?"));
                    seen.Add(Convert.ToString(Ui.Control<DataGridView>(w, "Setting_Dgv").Rows[2].Cells[4].Value));
                    // All ticked rows, FAIL included: channel 3's box is cleared, so only channel 1.
                    meter.Query(":CH 1;:ATC:TCOR:PAR 20,1");
                    meter.Query(":CH 3;:ATC:TCOR:PAR 20,1");
                    // Column 1 is the tick box; clearing channel 3's keeps it out of the write.
                    result.Rows[1].Cells[1].Value = false;
                    Ui.Control<RadioButton>(w, "TCR_Rbtn_Write_All_FAIL").Checked = true;
                    Ui.Click(w, "TCR_Btn_Write_Click");
                    seen.Add(Ppm(Row(w, 0)[2]).ToString());
                    seen.Add(meter.Query(":CH 1;:ATC:TCOR:PAR?"));
                    seen.Add(meter.Query(":CH 3;:ATC:TCOR:PAR?"));
                });
                Properties.Settings.Default.Reset();
                string written = "The value was written.";
                Assert.Equal(new[] { Ready, Complete, written, written }, messages);
                Assert.Equal("20.0," + seen[0], seen[1]);
                Assert.Equal(seen[0] + " ppm/ᵒ C", seen[2]);
                Assert.Equal("20.0," + seen[3], seen[4]);
                // Channel 3, unticked, still holds 20,1.
                Assert.Equal("20.0,1", seen[5]);
            }
        }

        [Fact]
        public void Thermistor_dialog_keeps_its_settings_and_the_run_uses_the_thermistor()
        {
            using (var meter = TwoChannels(5335))
            {
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    // The click opens the thermistor dialog; the window lambda turns it on at
                    // UNIT2 terminals 1 and 10 and closes it, after which the button text shows
                    // STATE ON.
                    Ui.Click(w, "TCR_Btn_Thermistor_Click");
                    seen.Add(Ui.Control<Button>(w, "TCR_Btn_Thermistor").Text);
                    Setup(w, "Timer");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(string.Join("|", Row(w, 0)));
                    // calcThermistorResult holds the thermistor run's results, and its private
                    // arrays are read by reflection.
                    var calc = Ui.Field(w, "calcThermistorResult");
                    var temps = (double[,,])Ui.Field(calc, "temperature_thermistor");
                    seen.Add(temps[0, 0, 0].ToString(CultureInfo.InvariantCulture));
                    var welding = (double[])Ui.Field(calc, "coefficient_welding");
                    // The welded part's coefficient is per kelvin, and times 1e6 it becomes ppm/K
                    // for the same range check as the grid.
                    seen.Add((welding[0] * 1e6).ToString("F0", CultureInfo.InvariantCulture));
                    // The thermistor rows of the result grid are drawn on paint.
                    var tab = Ui.Control<TabControl>(w, "Main_Tab");
                    // Selecting the TCR tab and refreshing the grid makes it paint, which the
                    // existing comment ties to the thermistor rows; the first three
                    // flg_result_temp entries are read after that.
                    tab.SelectedTab = tab.TabPages["Main_Tab_TCR"];
                    Ui.Control<DataGridView>(w, "TCR_Dgv_Result").Refresh();
                    seen.Add(string.Join(",", ((bool[])Ui.Field(calc, "flg_result_temp")).Take(3)));
                }, window: f =>
                {
                    // The thermistor at terminals 2,1,10 of the stand-in, 10 kOhm, B 4000.
                    Ui.Control<ComboBox>(f, "THR_Cbx_STATE").Text = "ON";
                    Ui.Control<ComboBox>(f, "THR_Cbx_TERM_UNIT").Text = "UNIT2";
                    Ui.Control<NumericUpDown>(f, "THR_Num_TERM_A").Value = 1;
                    Ui.Control<NumericUpDown>(f, "THR_Num_TERM_B").Value = 10;
                    f.Close();
                });
                var settings = Properties.Settings.Default;
                // The dialog's choices persisted in Properties.Settings: the state, the terminals,
                // and the untouched defaults for R25 and B.
                seen.Add(settings.Thermistor_STATE + " " + settings.Thermistor_TERM_UNIT + "," + settings.Thermistor_TERM_A + "," + settings.Thermistor_TERM_B + " " + settings.Thermistor_R25 + " " + settings.Thermistor_B);
                settings.Reset();
                // Save after Reset writes the defaults back to the user config as well as
                // restoring them in memory.
                settings.Save();
                Assert.Equal(new[] { Ready, Complete }, messages);
                Assert.Equal("Thermistor setting : STATE ON", seen[0]);
                var row = seen[1].Split('|');
                Assert.StartsWith("TCRt0:", row[2]);
                Assert.InRange(Ppm(row[2]), 3880, 3980);
                Assert.Equal("PASS", row[5]);
                // The stand-in's temperature swings 23 +- 5 C.
                Assert.InRange(double.Parse(seen[2], CultureInfo.InvariantCulture), 17.9, 28.1);
                Assert.InRange(int.Parse(seen[3]), 3880, 3980);
                Assert.Equal("True,False,True", seen[4]);
                Assert.Equal("True 2,1,10 10E+3 4000", seen[5]);
            }
        }

        [Fact]
        public void Start_without_a_channel_and_save_without_data_are_refused()
        {
            using (var meter = TwoChannels(5336))
            {
                // With both listed channels off, there is nothing to measure.
                meter.Query(":CH:STAT OFF,1");
                meter.Query(":CH:STAT OFF,3");
                var messages = Ui.Main(meter, w =>
                {
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    Ui.Click(w, "TCR_Btn_Save_Click");
                });
                // Save without a finished run reports that there is no data.
                Assert.Equal(new[] { "No channel is selected for measurement.", "There is no data." }, messages);
            }
        }
    
        private static void Set(object target, string name, object value)
        {
            // Looks up an instance field by name on target's runtime type, public or not, and
            // assigns it.
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        // Sets a member of one of Form_Main's struct fields (e.g. preParameter.dispersion).
        private static void SetIn(Form w, string field, string name, object value)
        {
            // The struct comes back boxed; setting the member changes only the box, so the box has
            // to be assigned back to the form for the change to take effect.
            object boxed = Ui.Field(w, field);
            Set(boxed, name, value);
            Set(w, field, boxed);
        }

        private static T Get<T>(Form w, string field, string name)
        {
            // For a struct field this reads from a boxed copy, but array members are references
            // shared with the form's struct, so writing into them reaches the form.
            return (T)Ui.Field(Ui.Field(w, field), name);
        }

        // Channel 1 alone, with the run's arrays made by Init_TCR, no timing corrections (no
        // delay, wait or integration time, no averaging), and the temporary part's R0 100 ohm at
        // T0 20 C with 4000 ppm/K, the welded part's reference 20 C.
        private static void Prepare(Form w)
        {
            // Init_TCR runs first, and the clears and writes below act on the arrays it leaves.
            Ui.Call(w, "Init_TCR");
            foreach (var name in new[] { "real_delay_time", "wait_time", "integral_time" })
            {
                // Array.Clear counts elements across all dimensions, so 2 * 2 * 20 clears 80
                // entries of the three-dimensional arrays and 4 * 20 clears 80 entries of the
                // two-dimensional ones.
                Array.Clear(Get<double[,,]>(w, "channelParameter", name), 0, 2 * 2 * 20);
                Array.Clear(Get<double[,]>(w, "thermistorParameter", name), 0, 4 * 20);
            }
            Array.Clear(Get<bool[,]>(w, "channelParameter", "flg_average"), 0, 2 * 20);
            // thermistorParameter's flg_average is a single bool, so it is set through SetIn
            // instead of cleared.
            SetIn(w, "thermistorParameter", "flg_average", false);
            // Index 0 is channel 1; these writes go through Get into shared arrays, so no
            // write-back is needed.
            Get<double[]>(w, "preParameter", "init_resi")[0] = 100;
            Get<double[]>(w, "preParameter", "temp_coef")[0] = 4000;
            Get<double[]>(w, "preParameter", "init_temp_temp")[0] = 20;
            Get<double[]>(w, "preParameter", "init_temp_welding")[0] = 20;
        }

        private static Meter OneChannel(int port)
        {
            // Turning channel 3 off as well leaves only channel 1 listed.
            var meter = TwoChannels(port);
            meter.Query(":CH:STAT OFF,3");
            return meter;
        }

        [Fact]
        public void Coefficient_fit_correction_and_judgement_follow_the_readings()
        {
            using (var meter = OneChannel(5337))
            {
                var seen = new List<string>();
                Ui.Main(meter, w =>
                {
                    Prepare(w);
                    // Three measurements 3 s apart; in each the temporary part is read at +0 s and
                    // +2 s and the welded part at +1 s, so the welded part's temperature is the
                    // mean of the two. R = 100 (1 + 0.004 (T - 20)): 100, 100.8 -> 20, 22 C;
                    // 101.6, 102.4 -> 24, 26 C; 103.2, 104.0 -> 28, 30 C; welded at 21, 25, 29 C.
                    double[] temporary = { 100, 100.8, 101.6, 102.4, 103.2, 104.0 };
                    // Welded: the line 9.6 + 0.02 T (10.02, 10.10, 10.18) plus +0.01, -0.02,
                    // +0.01, which leaves the fitted line (and so the coefficient) unchanged:
                    // gain 0.02, offset 9.6, coefficient 0.02 / (0.02 * 20 + 9.6) = 0.002.
                    double[] welded = { 10.03, 10.08, 10.19 };
                    // mdata holds the readings and end_time_ms the end times, indexed [channel,
                    // measurement, reading]; the temporary part fills readings 0 and 1, the welded
                    // part only reading 0.
                    var temp = Ui.Field(w, "tempMeas");
                    var weld = Ui.Field(w, "weldingMeas");
                    for (int n = 0; n < 3; n++)
                    {
                        ((double[,,])Ui.Field(temp, "mdata"))[0, n, 0] = temporary[2 * n];
                        ((double[,,])Ui.Field(temp, "mdata"))[0, n, 1] = temporary[2 * n + 1];
                        ((double[,,])Ui.Field(weld, "mdata"))[0, n, 0] = welded[n];
                        ((long[,,])Ui.Field(temp, "end_time_ms"))[0, n, 0] = 3000 * n;
                        ((long[,,])Ui.Field(weld, "end_time_ms"))[0, n, 0] = 3000 * n + 1000;
                        ((long[,,])Ui.Field(temp, "end_time_ms"))[0, n, 1] = 3000 * n + 2000;
                        // Exec_Calc_TCR is called once per measurement, with MEAS_NUM_TCR set to
                        // that measurement's index, and must return true.
                        Set(w, "MEAS_NUM_TCR", n);
                        Assert.True((bool)Ui.Call(w, "Exec_Calc_TCR", 1));
                    }
                    // Set to the count of three measurements before the results are read and the
                    // grid is refreshed.
                    Set(w, "MEAS_NUM_TCR", 3);
                    var tw = Get<double[,]>(w, "calcResult", "temperature_welding");
                    seen.Add(string.Join(" ", Enumerable.Range(0, 3).Select(n => tw[0, n].ToString("F3", CultureInfo.InvariantCulture))));
                    seen.Add(Get<double[]>(w, "calcResult", "coefficient")[0].ToString("F6", CultureInfo.InvariantCulture));
                    var corrected = Get<double[,]>(w, "calcResult", "corrected_resistance");
                    seen.Add(string.Join(" ", Enumerable.Range(0, 3).Select(n => corrected[0, n].ToString("F6", CultureInfo.InvariantCulture))));
                    seen.Add(Get<double[]>(w, "calcResult", "sigma")[0].ToString("F6", CultureInfo.InvariantCulture));
                    // Judgement: 6 sigma / (mean corrected R * coefficient) against the dispersion
                    // limit, the temporary part's temperature span (28 - 20 = 8 C) against the range.
                    foreach (var limits in new[] { new[] { 5.2, 7.9 }, new[] { 5.1, 7.9 }, new[] { 5.2, 8.1 } })
                    {
                        // 5.2 and 7.9 pass, since 5.14 is under 5.2 and 8 C is over 7.9; 5.1 fails
                        // on dispersion, and 8.1 fails on range.
                        SetIn(w, "preParameter", "dispersion", limits[0]);
                        SetIn(w, "preParameter", "range", limits[1]);
                        // The grid is rebuilt from the results with the new limits; cells 2 to 5
                        // are the coefficient, dispersion, span and judgement.
                        Ui.Call(w, "TCR_DGV_Result_Refresh");
                        seen.Add(string.Join("|", Row(w, 0).Skip(2).Take(4)));
                    }
                });
                Properties.Settings.Default.Reset();
                Assert.Equal("21.000 25.000 29.000", seen[0]);
                Assert.Equal("0.002000", seen[1]);
                // R / (1 + 0.002 (T - 20)): 10.03 / 1.002, 10.08 / 1.010, 10.19 / 1.018.
                Assert.Equal("10.009980 9.980198 10.009823", seen[2]);
                // Sample deviation of those three about their mean 10.000000.
                Assert.Equal("0.017150", seen[3]);
                // 6 * 0.017150 / (10.000000 * 0.002) = 5.14.
                Assert.Equal("   2000  ppm/ᵒ C|5.14|8.00 ᵒ C|PASS", seen[4]);
                Assert.Equal("   2000  ppm/ᵒ C|5.14|8.00 ᵒ C|FAIL", seen[5]);
                Assert.Equal("   2000  ppm/ᵒ C|5.14|8.00 ᵒ C|FAIL", seen[6]);
            }
        }

        [Fact]
        public void Thermistor_temperature_follows_the_beta_equation_and_brackets_each_part()
        {
            using (var meter = OneChannel(5338))
            {
                var seen = new List<string>();
                Ui.Main(meter, w =>
                {
                    // R25 10 kOhm and B 4000 are the thermistor settings' defaults.
                    Prepare(w);
                    // Thermistor at 0 s, 2 s (around the temporary part at 1 s) and 3 s, 5 s
                    // (around the welded part at 4 s): R25, R25 / e, R25 / e, R25.
                    double[] therm = { 10000, 10000 / Math.E, 10000 / Math.E, 10000 };
                    long[] at = { 0, 2000, 3000, 5000 };
                    // thermistorMeas holds the four thermistor readings of measurement 0 in its
                    // third index.
                    var th = Ui.Field(w, "thermistorMeas");
                    for (int i = 0; i < 4; i++)
                    {
                        ((double[,,])Ui.Field(th, "mdata"))[0, 0, i] = therm[i];
                        ((long[,,])Ui.Field(th, "end_time_ms"))[0, 0, i] = at[i];
                    }
                    ((double[,,])Ui.Field(Ui.Field(w, "tempMeas"), "mdata"))[0, 0, 0] = 100;
                    ((long[,,])Ui.Field(Ui.Field(w, "tempMeas"), "end_time_ms"))[0, 0, 0] = 1000;
                    ((double[,,])Ui.Field(Ui.Field(w, "weldingMeas"), "mdata"))[0, 0, 0] = 10;
                    ((long[,,])Ui.Field(Ui.Field(w, "weldingMeas"), "end_time_ms"))[0, 0, 0] = 4000;
                    Set(w, "MEAS_NUM_TCR", 0);
                    // Exec_Calc_Thermistor_TCR is given channel 1, as Exec_Calc_TCR is, and must
                    // return true.
                    Assert.True((bool)Ui.Call(w, "Exec_Calc_Thermistor_TCR", 1));
                    var t = Get<double[,,]>(w, "calcThermistorResult", "temperature_thermistor");
                    seen.Add(string.Join(" ", Enumerable.Range(0, 4).Select(i => t[0, 0, i].ToString("F3", CultureInfo.InvariantCulture))));
                    seen.Add(Get<double[,]>(w, "calcThermistorResult", "temperature_temp")[0, 0].ToString("F3", CultureInfo.InvariantCulture));
                    seen.Add(Get<double[,]>(w, "calcThermistorResult", "temperature_welding")[0, 0].ToString("F3", CultureInfo.InvariantCulture));
                });
                Properties.Settings.Default.Reset();
                // 1 / T = 1 / 298.15 - ln(R25 / R) / B: R = R25 gives 25 C; R = R25 / e gives
                // 1 / (1 / 298.15 - 1 / 4000) = 322.163 K, 49.013 C.
                Assert.Equal("25.000 49.013 49.013 25.000", seen[0]);
                // Each part half way between its two thermistor readings: (25 + 49.013) / 2.
                Assert.Equal("37.007", seen[1]);
                Assert.Equal("37.007", seen[2]);
            }
        }

        [Fact]
        public void Start_time_goes_back_half_the_delay_and_wait_with_averaging_off()
        {
            using (var meter = OneChannel(5340))
            {
                string welded = null;
                Ui.Main(meter, w =>
                {
                    Prepare(w);
                    // One reading each: a start lies half its delay and wait before its end. The
                    // temporary part ends at 0 s and 2 s with neither (20 and 22 C); the welded part
                    // ends at 1.25 s after a 100 ms delay and a 400 ms wait, so it started at 1 s.
                    Get<double[,,]>(w, "channelParameter", "real_delay_time")[0, 1, 0] = 100;
                    Get<double[,,]>(w, "channelParameter", "wait_time")[0, 1, 0] = 400;
                    var temp = Ui.Field(w, "tempMeas");
                    ((double[,,])Ui.Field(temp, "mdata"))[0, 0, 0] = 100;
                    ((double[,,])Ui.Field(temp, "mdata"))[0, 0, 1] = 100.8;
                    ((long[,,])Ui.Field(temp, "end_time_ms"))[0, 0, 1] = 2000;
                    ((long[,,])Ui.Field(Ui.Field(w, "weldingMeas"), "end_time_ms"))[0, 0, 0] = 1250;
                    Set(w, "MEAS_NUM_TCR", 0);
                    Assert.True((bool)Ui.Call(w, "Exec_Calc_TCR", 1));
                    welded = Get<double[,]>(w, "calcResult", "temperature_welding")[0, 0].ToString("F3", CultureInfo.InvariantCulture);
                });
                Properties.Settings.Default.Reset();
                Assert.Equal("21.000", welded);
            }
        }

        [Fact]
        public void Temporary_part_on_auto_range_keeps_its_own_delay_beside_a_welded_auto_delay()
        {
            using (var meter = OneChannel(5339))
            {
                // Channel 1's temporary part: auto range, AOVC and a 50 ms delay of its own; the
                // welded part keeps the stand-in's auto delay.
                meter.Query(":CH 1");
                meter.Query(":ATC:RANG:AUTO ON");
                meter.Query(":ATC:DEL:AUTO OFF");
                meter.Query(":ATC:DEL 0.05");
                meter.Query(":ATC:AOVC ON");
                string delays = null;
                Ui.Main(meter, w =>
                {
                    Ui.Call(w, "Init_TCR");
                    // Called with 1, 0, 0 and must succeed; index [0, 0, 0] read next is channel
                    // 1's temporary part.
                    Assert.True((bool)Ui.Call(w, "Get_Measurement_Value_TCR", 1, 0, 0));
                    // delay_time keeps the 50 ms set in the meter, while real_delay_time holds 100
                    // ms, the value the start-time estimate uses.
                    delays = Get<double[,,]>(w, "channelParameter", "delay_time")[0, 0, 0].ToString("F1", CultureInfo.InvariantCulture) + " "
                        + Get<double[,,]>(w, "channelParameter", "real_delay_time")[0, 0, 0].ToString("F1", CultureInfo.InvariantCulture);
                });
                Properties.Settings.Default.Reset();
                // The start-time estimate takes the delay doubled by AOVC.
                Assert.Equal("50.0 100.0", delays);
            }
        }
    }
}

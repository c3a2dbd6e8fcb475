/*
 * Drives the A-TC tab through xUnit facts. Each test builds a meter with only channels 1 and 2 on,
 * then goes to the tab through Atc with a trigger mode, a timer of 0 and a count. It runs a body
 * against the window, and the body copies control texts, chart points and private fields into
 * locals. After Atc returns, the test asserts those locals together with the returned list of
 * message texts. Atc resets the application settings in a finally block, so values changed in one
 * test do not carry into the next. The tests use the distinct ports 5350 to 5356, so their meters
 * never share a port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RM3546Application.Tests
{
    /// <summary>The A-TC tab: measurement runs on each trigger, charts, grid selection and saving.</summary>
    public class AtcTests
    {
        /// <summary>
        /// These are the message texts expected in the returned lists. Ready and Complete bracket a
        /// normal timer run, Aborted takes Complete's place when Stop ends a run, and NoData
        /// answers a save that has nothing to write.
        /// </summary>
        private const string Ready = "Start the measurement?";
        private const string Complete = "The measurement is complete.";
        private const string Aborted = "The measurement was aborted.";
        private const string NoData = "There is no data.";

        // A meter whose only channels on are 1 (A-TC on in the stand-in) and 2 (A-TC off).
        private static Meter TwoChannels(int port, string options = "")
        {
            // Channels 3 through 20 are switched off with one query each, leaving 1 and 2 on. The
            // refusal test then switches those two off as well, so no channel is left.
            var meter = new Meter(port, options);
            for (int ch = 3; ch <= 20; ch++)
            {
                meter.Query(":CH:STAT OFF," + ch);
            }
            return meter;
        }

        // Opens the main window on the A-TC tab with the trigger, timer and count given.
        private static List<string> Atc(Meter meter, string trigger, int count, Action<Form> body, Action<Form> window = null)
        {
            try
            {
                // The trigger argument is appended to ATC_Rbtn_Trigger_, so it must be one of the
                // suffixes the window has (Timer, Enter or External in these tests). The tab, the
                // trigger, the timer and the count are all set before body runs.
                return Ui.Main(meter, w =>
                {
                    Ui.Control<TabControl>(w, "Main_Tab").SelectedTab = Ui.Control<TabPage>(w, "Main_Tab_ATC");
                    Ui.Control<RadioButton>(w, "ATC_Rbtn_Trigger_" + trigger).Checked = true;
                    Ui.Control<NumericUpDown>(w, "ATC_Num_Timer").Value = 0;
                    Ui.Control<NumericUpDown>(w, "ATC_Num_MeasNum").Value = count;
                    body(w);
                }, window: window);
            }
            finally
            {
                // Reset runs even when the body or an assertion inside it throws, so the trigger,
                // timer and count used here cannot leak into a later test.
                Properties.Settings.Default.Reset();
            }
        }

        /// <summary>
        /// Reads the window's private run counter. After a completed run it equals the count passed
        /// to Atc.
        /// </summary>
        private static int MeasNum(Form w) { return (int)Ui.Field(w, "MEAS_NUM_ATC"); }

        /// <summary>
        /// Returns a two-dimensional array from the window's atcResult object. The save test shows
        /// it is indexed [channel index, measurement index]: [0, 1] is CH01's second measurement
        /// and [1, 0] is CH02's first.
        /// </summary>
        private static double[,] Result(Form w, string name) { return (double[,])Ui.Field(Ui.Field(w, "atcResult"), name); }

        /// <summary>
        /// Returns the tab captions in display order, so a test can see which of Setting, TCR and
        /// A-TC are shown before, during and after a run.
        /// </summary>
        private static string[] Tabs(Form w)
        {
            return Ui.Control<TabControl>(w, "Main_Tab").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
        }

        /// <summary>
        /// Collects the first Y value of every point in one series, in point order, so index i
        /// lines up across series and charts.
        /// </summary>
        private static double[] Y(Chart chart, int series)
        {
            return chart.Series[series].Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void Timer_run_ends_at_the_count_and_the_charts_show_the_selected_channel()
        {
            using (var meter = TwoChannels(5350))
            {
                string[] during = null, after = null, grid = null;
                string label = null, label2 = null, status = null, selected = null;
                double[] measured = null, corrected = null, temperature = null, pilot = null, pilotTemp = null;
                int num = 0, points2 = -1, corrected2 = -1, temp2 = -1;
                var messages = Atc(meter, "Timer", 3, w =>
                {
                    // Each grid row is reduced to cell 0 and cell 7 joined by a space. Channel 2's
                    // cell 7 is a dash because its A-TC is off.
                    var dgv = Ui.Control<DataGridView>(w, "ATC_Dgv_Measure");
                    grid = dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[7].Value).ToArray();
                    // The tabs are taken away while the run goes on.
                    var tick = new Timer { Interval = 20 };
                    // The tick handler records the tabs only at the first tick where Start_flg is
                    // true, so during holds the mid-run captions and later ticks cannot overwrite
                    // them.
                    tick.Tick += (s, e) => { if (during == null && (bool)Ui.Field(w, "Start_flg")) during = Tabs(w); };
                    tick.Start();
                    // The click returns only once the run has reached its count of 3, so the tabs
                    // can be sampled mid-run only from the timer.
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    // Disposing stops the sampler before the rest of the body reads the window.
                    tick.Dispose();
                    after = Tabs(w);
                    selected = Ui.Control<TabControl>(w, "Main_Tab").SelectedTab.Text;
                    num = MeasNum(w);
                    status = Ui.Control<Label>(w, "ATC_Lab_MeasStatus_MeasNum").Text;
                    label = Ui.Control<Label>(w, "ATC_Lab_MeasData").Text;
                    var chart = Ui.Control<Chart>(w, "ATC_Chart_Measure");
                    var tchart = Ui.Control<Chart>(w, "ATC_Chart_Temperature");
                    // The measured and corrected series hold scaled values. Dividing by the factor
                    // from Get_Chart_Y_Magnification(2, true) turns them back into ohms to compare
                    // with 1e-3, while the temperature series are read as they are.
                    double m = (double)Ui.Call(w, "Get_Chart_Y_Magnification", 2, true);
                    measured = Y(chart, 0).Select(y => y / m).ToArray();
                    corrected = Y(chart, 1).Select(y => y / m).ToArray();
                    temperature = Y(chart, 2);
                    pilot = Y(tchart, 0);
                    pilotTemp = Y(tchart, 1);

                    // Clicking the second row selects channel 2, which has A-TC off.
                    Ui.Call(w, "ATC_Dgv_Measure_CellClick", dgv, new DataGridViewCellEventArgs(3, 1));
                    label2 = Ui.Control<Label>(w, "ATC_Lab_MeasData").Text;
                    // The point counts are read straight after the row click, so they show what
                    // the charts hold for channel 2.
                    points2 = chart.Series[0].Points.Count;
                    corrected2 = chart.Series[1].Points.Count;
                    temp2 = tchart.Series[0].Points.Count;
                });
                Assert.Equal(new[] { Ready, Complete }, messages);
                Assert.Equal(new[] { "01 UNIT1, 01, 02", "02 -" }, grid);
                // During the run only the A-TC tab remains. Afterwards Setting and TCR return in
                // front of it, and A-TC stays the selected tab.
                Assert.Equal(new[] { "A-TC" }, during);
                Assert.Equal(new[] { "Setting", "TCR", "A-TC" }, after);
                Assert.Equal("A-TC", selected);
                Assert.Equal(3, num);
                Assert.Equal("3 / 3", status);
                Assert.EndsWith("CH01", label);
                Assert.Equal(3, measured.Length);
                // Worked example at 25 C: the 1 mohm part reads 1e-3 × (1 + 3930e-6 × 5) =
                // 1.01965e-3, and dividing by 1.01965 gives back 1.0000e-3, inside the 0.01 %
                // band. The 20 ohm pilot reads 20 × (1 + 3930e-6 × 2) = 20.1572 and divides back
                // to 20.
                for (int i = 0; i < 3; i++)
                {
                    // Channel 1 of the stand-in: 1 mohm at 20 C, 3930 ppm/K, corrected to 20 C.
                    Assert.InRange(measured[i] / (1 + 3930e-6 * (temperature[i] - 20)), 0.9999e-3, 1.0001e-3);
                    Assert.InRange(corrected[i], 0.9999e-3, 1.0001e-3);
                    // Its temperature part is a 20 ohm pilot at 23 C, 3930 ppm/K, read at the same temperature.
                    Assert.InRange(pilot[i] / (1 + 3930e-6 * (pilotTemp[i] - 23)), 19.99, 20.01);
                    // The temperature chart's second series must equal the measure chart's
                    // temperature series point for point.
                    Assert.Equal(temperature[i], pilotTemp[i]);
                }
                Assert.EndsWith("CH02", label2);
                // Channel 2 keeps its three measured points, but its corrected series and
                // temperature chart stay empty because its A-TC is off.
                Assert.Equal(3, points2);
                Assert.Equal(0, corrected2);
                Assert.Equal(0, temp2);
            }
        }

        [Fact]
        public void Enter_trigger_measures_once_per_press_and_ends_at_the_count()
        {
            using (var meter = TwoChannels(5351))
            {
                // The meter starts on the EXT source. The run asks before setting it to internal,
                // and afterwards the source reads IMMEDIATE.
                meter.Query(":TRIG:SOUR EXT");
                var counts = new List<int>();
                string[] after = null;
                var messages = Atc(meter, "Enter", 2, w =>
                {
                    // With the Enter trigger, the first click only starts the run (count 0) and
                    // each later click takes one measurement. The click that reaches the count of
                    // 2 ends the run and brings back the Setting and TCR tabs. Between clicks only
                    // the A-TC tab is shown.
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    counts.Add(MeasNum(w));
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    counts.Add(MeasNum(w));
                    Assert.Equal(new[] { "A-TC" }, Tabs(w));
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    counts.Add(MeasNum(w));
                    after = Tabs(w);
                });
                Assert.Equal(new[] { "The instrument's trigger source is set to internal. Continue?", "Press Start to measure once each time.", Complete }, messages);
                Assert.Equal("IMMEDIATE", meter.Query(":TRIG:SOUR?"));
                Assert.Equal(new[] { 0, 1, 2 }, counts);
                Assert.Equal(new[] { "Setting", "TCR", "A-TC" }, after);
            }
        }

        [Fact]
        public void External_trigger_measures_on_the_input_bit_and_ends_at_the_count()
        {
            // The --io-period and --io-width options (0.3 and 0.1) set how the meter's input bit
            // changes. One Start click then returns only after two measurements, with the source
            // left at EXTERNAL.
            using (var meter = TwoChannels(5352, "--io-period 0.3 --io-width 0.1"))
            {
                int num = 0;
                string[] after = null;
                var messages = Atc(meter, "External", 2, w =>
                {
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    num = MeasNum(w);
                    after = Tabs(w);
                });
                Assert.Equal(new[] { "The measurement starts on the external trigger. Continue?", "Waiting for the external trigger.", Complete }, messages);
                Assert.Equal("EXTERNAL", meter.Query(":TRIG:SOUR?"));
                Assert.Equal(2, num);
                Assert.Equal(new[] { "Setting", "TCR", "A-TC" }, after);
            }
        }

        [Fact]
        public void Stop_aborts_the_run_with_its_message()
        {
            using (var meter = TwoChannels(5353))
            {
                int num = 0;
                string[] after = null;
                bool save = false, start = false;
                var messages = Atc(meter, "Timer", 1000, w =>
                {
                    // This timer clicks Stop from inside the running Start click as soon as at
                    // least two measurements exist. It stops itself first, so Stop is clicked only
                    // once.
                    var stop = new Timer { Interval = 20 };
                    stop.Tick += (s, e) => { if (MeasNum(w) >= 2) { stop.Stop(); Ui.Click(w, "ATC_Btn_Stop_Click"); } };
                    stop.Start();
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    stop.Dispose();
                    num = MeasNum(w);
                    after = Tabs(w);
                    save = Ui.Control<GroupBox>(w, "ATC_Gbx_Save").Enabled;
                    start = (bool)Ui.Field(w, "Start_flg");
                });
                Assert.Equal(new[] { Ready, Aborted }, messages);
                // A count of 1000 keeps the run from ending by itself. The result is only bounded
                // to 2..10 because a few more measurements can land between the tick and the
                // abort.
                Assert.InRange(num, 2, 10);
                Assert.Equal(new[] { "Setting", "TCR", "A-TC" }, after);
                // After an abort, the save group is enabled and Start_flg is cleared.
                Assert.True(save);
                Assert.False(start);
            }
        }

        [Fact]
        public void Saves_the_measurement_as_csv_and_each_chart_as_png()
        {
            // The folder gets a fresh GUID name, so repeated runs never write into the same place.
            // The finally block deletes it with its contents even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "atc-save-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The window callback passes the next name from this queue to Ui.Answer, so the three
            // saves write data.csv, measure.png and temperature.png in that order. The queue holds
            // only three names, and the fourth save ends in NoData.
            var names = new Queue<string>(new[] { "data.csv", "measure.png", "temperature.png" }.Select(n => Path.Combine(dir, n)));
            try
            {
                using (var meter = TwoChannels(5354))
                {
                    double[,] measured = null, corrected = null, pilot = null;
                    List<string> saves = new List<string>();
                    var messages = Atc(meter, "Timer", 2, w =>
                    {
                        Ui.Click(w, "ATC_Btn_Start_Click");
                        measured = Result(w, "mdata_measure");
                        corrected = Result(w, "atc_resistance");
                        pilot = Result(w, "mdata_temp");
                        Ui.Click(w, "ATC_Btn_Save_Click");
                        // The first save, made with no chart radio button checked, writes the CSV.
                        // Checking a chart radio button makes the next save write that chart.
                        Ui.Control<RadioButton>(w, "ATC_Rbtn_Save_Chart_Measure").Checked = true;
                        Ui.Click(w, "ATC_Btn_Save_Click");
                        Ui.Control<RadioButton>(w, "ATC_Rbtn_Save_Chart_Temperature").Checked = true;
                        Ui.Click(w, "ATC_Btn_Save_Click");
                        // Channel 2 has A-TC off: its temperature chart is refused.
                        Ui.Call(w, "ATC_Dgv_Measure_CellClick", w, new DataGridViewCellEventArgs(0, 1));
                        Ui.Click(w, "ATC_Btn_Save_Click");
                    }, w => Ui.Answer(w, names.Dequeue()));
                    Assert.Equal(new[] { Ready, Complete, "The file was saved.", "The file was saved.", "The file was saved.", NoData }, messages);

                    string[] lines = File.ReadAllLines(Path.Combine(dir, "data.csv"));
                    Assert.Contains("Mode,A-TC MEASUREMENT", lines);
                    // Each channel's block starts with a CH line followed directly by its ATC SET
                    // line. Its data rows follow a header row that starts with "No.,".
                    int ch1 = Array.IndexOf(lines, "CH,01"), ch2 = Array.IndexOf(lines, "CH,02");
                    Assert.Equal("ATC SET,ON", lines[ch1 + 1]);
                    Assert.Equal("ATC SET,OFF", lines[ch2 + 1]);
                    // Skipping to CH01's header and taking element 2 gives its second data row,
                    // numbered 2, which matches result index [0, 1]. Columns 2, 3 and 8 hold the
                    // measured, corrected and pilot values.
                    string[] row = lines.Skip(ch1).SkipWhile(l => !l.StartsWith("No.,")).ElementAt(2).Split(',');
                    Assert.Equal("2", row[0]);
                    Assert.Equal(measured[0, 1], double.Parse(row[2]));
                    Assert.Equal(corrected[0, 1], double.Parse(row[3]));
                    Assert.Equal(pilot[0, 1], double.Parse(row[8]));
                    // CH02's first data row matches [1, 0] and has only four columns, against at
                    // least nine on CH01.
                    row = lines.Skip(ch2).SkipWhile(l => !l.StartsWith("No.,")).ElementAt(1).Split(',');
                    Assert.Equal(measured[1, 0], double.Parse(row[2]));
                    Assert.Equal(4, row.Length);

                    foreach (string png in new[] { "measure.png", "temperature.png" })
                    {
                        // Each chart file must begin with the PNG signature bytes 0x89, 'P', 'N',
                        // 'G'.
                        byte[] head = File.ReadAllBytes(Path.Combine(dir, png)).Take(4).ToArray();
                        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, head);
                    }
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Start_without_a_channel_and_save_without_a_measurement_are_refused()
        {
            using (var meter = TwoChannels(5355))
            {
                // Switching channels 1 and 2 off leaves none on, so Start is refused before the
                // run flag is set and Save finds no data.
                meter.Query(":CH:STAT OFF,1");
                meter.Query(":CH:STAT OFF,2");
                bool started = true;
                var messages = Atc(meter, "Timer", 2, w =>
                {
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    started = (bool)Ui.Field(w, "Start_flg");
                    Ui.Click(w, "ATC_Btn_Save_Click");
                });
                Assert.Equal(new[] { "No channel is selected for measurement.", NoData }, messages);
                Assert.False(started);
            }
        }

        [Fact]
        public void The_other_model_has_no_tcr_tab_and_measures_without_temperature()
        {
            // With the --model option, the window shows Setting and RM3545A instead of TCR and
            // A-TC. Atc still selects Main_Tab_ATC, and that page is the one captioned RM3545A,
            // since it alone stays during the run.
            using (var meter = TwoChannels(5356, "--model RM3545A-2"))
            {
                string[] before = null, during = null, after = null;
                bool measureChart = false, tempChart = true, tempSave = true;
                string header = null, title = null;
                int num = 0;
                var messages = Atc(meter, "Timer", 2, w =>
                {
                    before = Tabs(w);
                    // For this model the temperature chart and its save option are hidden, grid
                    // column 7 is headed with a dash, and the measure chart is titled just
                    // Measurement.
                    measureChart = Ui.Control<Chart>(w, "ATC_Chart_Measure").Visible;
                    tempChart = Ui.Control<Chart>(w, "ATC_Chart_Temperature").Visible;
                    tempSave = Ui.Control<RadioButton>(w, "ATC_Rbtn_Save_Chart_Temperature").Visible;
                    header = Ui.Control<DataGridView>(w, "ATC_Dgv_Measure").Columns[7].HeaderText;
                    title = Ui.Control<Chart>(w, "ATC_Chart_Measure").Titles[0].Text;
                    var tick = new Timer { Interval = 20 };
                    tick.Tick += (s, e) => { if (during == null && (bool)Ui.Field(w, "Start_flg")) during = Tabs(w); };
                    tick.Start();
                    Ui.Click(w, "ATC_Btn_Start_Click");
                    tick.Dispose();
                    num = MeasNum(w);
                    after = Tabs(w);
                });
                Assert.Equal(new[] { Ready, Complete }, messages);
                Assert.Equal(new[] { "Setting", "RM3545A" }, before);
                Assert.True(measureChart);
                Assert.False(tempChart);
                Assert.False(tempSave);
                Assert.Equal("-", header);
                Assert.Equal("Measurement", title);
                Assert.Equal(new[] { "RM3545A" }, during);
                Assert.Equal(2, num);
                Assert.Equal(new[] { "Setting", "RM3545A" }, after);
            }
        }
    }
}

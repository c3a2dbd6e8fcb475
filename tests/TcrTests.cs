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
        private const string Ready = "Start the measurement?";
        private const string Complete = "The measurement is complete.";
        private const string Abort = "The measurement was aborted.";

        // A meter whose channels 1 and 3 are the ones the TCR tab lists (channel on, A-TC on: the
        // stand-in has A-TC on for odd channels); a fast temperature swing gives a real span.
        private static Meter TwoChannels(int port, string options = "")
        {
            var meter = new Meter(port, "--temp-tau 1.5 " + options);
            for (int ch = 2; ch <= 20; ch++)
            {
                if (ch != 3) meter.Query(":CH:STAT OFF," + ch);
            }
            return meter;
        }

        // Sets up a run of ten measurements with the given trigger and a range limit of 0.5 C.
        private static void Setup(Form w, string trigger)
        {
            Ui.Control<RadioButton>(w, "TCR_Rbtn_Trigger_" + trigger).Checked = true;
            Ui.Control<NumericUpDown>(w, "TCR_Num_Timer").Value = 0;
            Ui.Control<NumericUpDown>(w, "TCR_Num_MeasNum").Value = 10;
            Ui.Control<NumericUpDown>(w, "TCR_Num_JudgePara_Range").Value = 0.5m;
        }

        private static string Text(Form w, string label)
        {
            return Ui.Control<Label>(w, label).Text;
        }

        private static string[] Row(Form w, int row)
        {
            var grid = Ui.Control<DataGridView>(w, "TCR_Dgv_Result");
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        private static string Tabs(Form w)
        {
            return string.Join(",", Ui.Control<TabControl>(w, "Main_Tab").TabPages.Cast<TabPage>().Select(p => p.Name));
        }

        private static int Ppm(string cell)
        {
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
                    Assert.Equal(2, Ui.Control<DataGridView>(w, "TCR_Dgv_Measure").Rows.Count);
                    Setup(w, "Timer");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_CurrStatus"));
                    seen.Add(Tabs(w));
                    seen.Add(string.Join("|", Row(w, 0)));
                    seen.Add(string.Join("|", Row(w, 1)));
                    var welded = Ui.Control<Chart>(w, "TCR_Chart_Welded");
                    seen.Add(welded.Series[0].Points.Count + " " + welded.Series[1].Points.Count + " " + welded.Series[2].Points.Count);
                    seen.Add(Ui.Control<Chart>(w, "TCR_Chart_Temperature").Series[0].Points.Count.ToString());
                    seen.Add(Ui.Control<GroupBox>(w, "TCR_Gbx_Write").Enabled + " " + Ui.Control<GroupBox>(w, "TCR_Gbx_Save").Enabled);
                });
                Properties.Settings.Default.Reset();
                Assert.Equal(new[] { Ready, Complete }, messages);
                Assert.Equal("10 / 10", seen[0]);
                Assert.Equal("Stopped", seen[1]);
                Assert.Equal("Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC", seen[2]);
                // The stand-in's channels have 3930 and 3130 ppm/K; the span passes 0.5 C.
                var row1 = seen[3].Split('|');
                var row3 = seen[4].Split('|');
                Assert.Equal("01", row1[0]);
                Assert.Equal("03", row3[0]);
                Assert.InRange(Ppm(row1[2]), 3880, 3980);
                Assert.InRange(Ppm(row3[2]), 3080, 3180);
                Assert.Equal("PASS", row1[5]);
                Assert.Equal("Write", row1[6]);
                Assert.Equal("10 10 10", seen[5]);
                Assert.Equal("10", seen[6]);
                Assert.Equal("True True", seen[7]);
                meter.Query(":CH 1");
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
                meter.Query(":CALC:TCON:DELT:STAT ON");
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "Enter");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum") + " " + Tabs(w));
                    for (int i = 0; i < 10; i++)
                    {
                        Ui.Click(w, "TCR_Btn_Start_Click");
                        seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    }
                    seen.Add(Tabs(w));
                    // A second run stopped after two presses.
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(meter.Query(":CALC:TCON:DELT:STAT?"));
                    Ui.Click(w, "TCR_Btn_Stop_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum") + " " + Tabs(w));
                });
                Properties.Settings.Default.Reset();
                string enter = "Press Start to measure once each time.";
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
            using (var meter = TwoChannels(5332, "--io-period 0.2 --io-width 0.05"))
            {
                var seen = new List<string>();
                var messages = Ui.Main(meter, w =>
                {
                    Setup(w, "External");
                    Ui.Click(w, "TCR_Btn_Start_Click");
                    seen.Add(Text(w, "TCR_Lab_MeasStatus_MeasNum"));
                    seen.Add(meter.Query(":TRIG:SOUR?"));
                    // A timer run with a long interval, stopped once two measurements are in.
                    Setup(w, "Timer");
                    Ui.Control<NumericUpDown>(w, "TCR_Num_Timer").Value = 1;
                    var stop = new Timer { Interval = 50 };
                    stop.Tick += (s, e) =>
                    {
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
                Assert.Equal(new[] { "The measurement starts on the external trigger. Continue?", "Waiting for the external trigger.", Complete,
                    "The instrument's trigger source is set to internal. Continue?", Ready, Abort }, messages);
                Assert.Equal("10 / 10", seen[0]);
                Assert.Equal("EXTERNAL", seen[1]);
                Assert.Equal("2 / 10 Main_Tab_SETTING,Main_Tab_TCR,Main_Tab_ATC", seen[2]);
                Assert.Equal("IMMEDIATE", meter.Query(":TRIG:SOUR?"));
            }
        }
    }
}

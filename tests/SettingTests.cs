/*
 * Drives the main window's Setting tab against a meter process, with each test on its own port.
 * The tests cover reading every channel into Setting_Dgv, loading one channel into the detail
 * controls on a row click, sending each detail and A-TC setting, measuring R1, and saving and
 * loading .pnl files. The helpers set controls or call private handlers by name. Each test then
 * checks the grid cells and the meter's replies to Ask. Queries sent before the window opens set
 * the meter's starting state, and queries sent after it closes read back what the window wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RM3546Application.Tests
{
    public class SettingTests
    {
        // Chooses an item of a combo box of the Setting tab as a click on it would.
        private static void Pick(Form w, string combo, string item)
        {
            var box = Ui.Control<ComboBox>(w, combo);
            int index = box.FindStringExact(item);
            // FindStringExact returns -1 when no item matches; the assert names the missing item
            // instead of letting SelectedIndex -1 clear the box.
            Assert.True(index >= 0, combo + " has no " + item);
            box.SelectedIndex = index;
        }

        private static void Set(Form w, string number, decimal value)
        {
            Ui.Control<NumericUpDown>(w, number).Value = value;
        }

        private static string Cell(Form w, int channel, int column)
        {
            // Channels count from 1 and grid rows from 0, so channel 4 is row 3; Convert.ToString
            // turns a null cell into "" and a bool into "True" or "False".
            return Convert.ToString(Ui.Control<DataGridView>(w, "Setting_Dgv").Rows[channel - 1].Cells[column].Value);
        }

        // Clicks the grid row of a channel.
        private static void Row(Form w, int channel)
        {
            // The click is reported on column 3 of the channel's row, with the window as sender.
            Ui.Call(w, "Setting_Dgv_CellClick", w, new DataGridViewCellEventArgs(3, channel - 1));
        }

        // Clicks the middle of a cell's box as the grid receives a mouse click: a left button down
        // and up through its window procedure.
        private static void Press(DataGridView grid, int column, int row)
        {
            // GetCellDisplayRectangle gives the cell in grid client coordinates and ContentBounds
            // gives the box inside the cell, so x and y are the box's centre in client
            // coordinates.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false), box = grid[column, row].ContentBounds;
            int x = cell.X + box.X + box.Width / 2, y = cell.Y + box.Y + box.Height / 2;
            // Mouse messages pack y into the high 16 bits and x into the low 16 bits of lParam; a
            // wParam of 1 marks the left button as held on the down message.
            Ui.Call(grid, "WndProc", Message.Create(grid.Handle, 0x201, (IntPtr)1, (IntPtr)((y << 16) | x)));
            Ui.Call(grid, "WndProc", Message.Create(grid.Handle, 0x202, IntPtr.Zero, (IntPtr)((y << 16) | x)));
            // DoEvents runs whatever the grid posted while handling the click, so the checks that
            // follow see its effects.
            Application.DoEvents();
        }

        // Asks the meter about one channel.
        private static string Ask(Meter meter, int channel, string query)
        {
            // The channel select goes in the same line as the query, so the reply is for the given
            // channel whatever channel the window last selected.
            return meter.Query(":CH " + channel + ";" + query);
        }

        [Fact]
        public void Grid_lists_every_channel_and_a_row_click_loads_its_settings()
        {
            using (var meter = new Meter(5311))
            {
                // Before the window opens, channel 4 is switched off, moved to terminals 2,7,8 and
                // given auto range, slow speed and averaging of 5, so grid row 4 can only show
                // these values by reading the meter.
                meter.Query(":CH 4;:CH:STAT OFF,4;:TERM 2,7,8;:RES:RANG:AUTO ON;:SAMP:RATE SLOW;:CALC:AVER:STAT ON;:CALC:AVER:COUN 5");
                // Channels 6 and 7 get R1 values of very different size, 15E+6 and 9500, for the
                // unit check further down.
                meter.Query(":CH 6;:CALC:TCON:DELT:PAR 15E+6,23.0,235.0;:CH 7;:CALC:TCON:DELT:PAR 9500,23.0,235.0");
                Assert.Empty(Ui.Main(meter, w =>
                {
                    var grid = Ui.Control<DataGridView>(w, "Setting_Dgv");
                    Assert.Equal(20, grid.Rows.Count);
                    // Row 4's eleven cells: the enable cell reads "False" from its bool, and the
                    // two A-TC columns show "-" while A-TC is OFF.
                    Assert.Equal(new[] { "04", "False", "UNIT2, 07, 08", "20.0 ᵒ C", "2730 ppm/ᵒ C", "AUTO", "SLOW", "5", "OFF", "-", "-" },
                        Enumerable.Range(0, 11).Select(c => Cell(w, 4, c)));
                    // A channel with A-TC on shows its thermometer columns.
                    Assert.Equal(new[] { "ON", "UNIT1, 01, 02", "23.0 ᵒ C", "20ohm", "3930 ppm/ᵒ C", "100 ohm", "MEDIUM", "OFF" },
                        Enumerable.Range(8, 8).Select(c => Cell(w, 1, c)));

                    // A row click has to update the window's selected channel, the channel label
                    // and the meter's channel, then fill the detail controls from the meter.
                    Row(w, 4);
                    Assert.Equal(4, Ui.Field(w, "Setting_Selected_CH"));
                    Assert.EndsWith("CH04", Ui.Control<Label>(w, "Setting_Lab_CH").Text);
                    Assert.Equal("4", meter.Query(":CH?"));
                    Assert.Equal("UNIT2", Ui.Control<ComboBox>(w, "Setting_Cbx_TERM_UNIT").Text);
                    Assert.Equal(7, Ui.Control<NumericUpDown>(w, "Setting_Num_TERM_A").Value);
                    Assert.Equal("AUTO", Ui.Control<ComboBox>(w, "Setting_Cbx_RANGE").Text);
                    Assert.Equal("SLOW", Ui.Control<ComboBox>(w, "Setting_Cbx_SPEED").Text);
                    Assert.Equal(5, Ui.Control<NumericUpDown>(w, "Setting_Num_AVERAGE_VALUE").Value);
                    // With A-TC off, channel 4 shows the MUX group and hides the A-TC group;
                    // channel 3 in a later test shows the reverse.
                    Assert.True(Ui.Control<GroupBox>(w, "Setting_Gbx_MUX").Visible);
                    Assert.False(Ui.Control<GroupBox>(w, "Setting_Gbx_ATC").Visible);

                    // An R1 in ohm above 9000 loads after one in M ohm.
                    Row(w, 6);
                    // Channel 6 leaves the R1 controls at 15 M ohm, so loading channel 7 has to
                    // change both the unit and the value to get 9500 ohm.
                    Row(w, 7);
                    Assert.Equal("ohm", Ui.Control<ComboBox>(w, "Setting_Cbx_DT_R1").Text);
                    Assert.Equal(9500, Ui.Control<NumericUpDown>(w, "Setting_Num_DT_R1").Value);

                    // A load that fails on a reply it cannot read leaves the change handlers working.
                    meter.Query(":SYST:HEAD ON");
                    // With headers on the replies carry their command header, and loading channel
                    // 9 is expected to throw.
                    Assert.ThrowsAny<Exception>(() => Row(w, 9));
                    meter.Query(":SYST:HEAD OFF");
                    // Once headers are off again, a change in a detail control still has to reach
                    // the meter, here channel 9's sampling rate.
                    Pick(w, "Setting_Cbx_MUX2_SPEED", "SLOW");
                    Assert.Equal("SLOW", Ask(meter, 9, ":SAMP:RATE?"));
                }));
            }
        }

        [Fact]
        public void Clicking_a_channel_box_turns_it_off_and_on_in_the_meter_and_the_measurement_tabs()
        {
            using (var meter = new Meter(5319))
            {
                // A-TC is turned on for channel 4 before the window opens, so channel 4 also
                // appears in the A-TC measure list.
                meter.Query(":CH 4;:ATC:TCOR:STAT ON");
                Assert.Empty(Ui.Main(meter, w =>
                {
                    // Joins the first-column values of a grid's rows into one string such as "01
                    // 03 05", so channel lists can be compared.
                    Func<string, string> listed = grid => string.Join(" ", Ui.Control<DataGridView>(w, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    // Column 1 is the enable box, and row 3 is channel 4.
                    Press(Ui.Control<DataGridView>(w, "Setting_Dgv"), 1, 3);
                    Assert.Equal("OFF", Ask(meter, 4, ":CH:STAT?"));
                    // With channel 4 off, the TCR list holds only the odd channels.
                    Assert.Equal("01 03 05 07 09 11 13 15 17 19", listed("TCR_Dgv_Measure"));
                    Assert.DoesNotContain("04", listed("ATC_Dgv_Measure"));
                    // A second press on the same box turns channel 4 back on, and it returns to
                    // both lists in channel order.
                    Press(Ui.Control<DataGridView>(w, "Setting_Dgv"), 1, 3);
                    Assert.Equal("ON", Ask(meter, 4, ":CH:STAT?"));
                    Assert.Equal("01 03 04 05 07 09 11 13 15 17 19", listed("TCR_Dgv_Measure"));
                    Assert.Contains("04", listed("ATC_Dgv_Measure"));
                }));
            }
        }

        [Fact]
        public void Each_detail_setting_reaches_the_meter_and_the_grid()
        {
            using (var meter = new Meter(5312))
            {
                Assert.Empty(Ui.Main(meter, w =>
                {
                    // Channel 2 is selected first, so every change below goes to channel 2 in the
                    // meter.
                    Row(w, 2);
                    Pick(w, "Setting_Cbx_RANGE", "100 ohm");
                    Pick(w, "Setting_Cbx_SPEED", "SLOW");
                    Pick(w, "Setting_Cbx_TCSET_STATE", "ON");
                    Set(w, "Setting_Num_TCSET_REFTEMP", 25);
                    Pick(w, "Setting_Cbx_DT_STATE", "ON");
                    Set(w, "Setting_Num_DT_T1", 30);
                    Pick(w, "Setting_Cbx_DELAY_STATE", "MANUAL");
                    Set(w, "Setting_Num_DELAY_VALUE", 150);
                    Pick(w, "Setting_Cbx_AVERAGE_STATE", "ON");
                    Set(w, "Setting_Num_AVERAGE_VALUE", 8);
                    Pick(w, "Setting_Cbx_AUTOHOLD", "ON");
                    Pick(w, "Setting_Cbx_SCALING_STATE", "ON");
                    Set(w, "Setting_Num_SCALING_A", 2);
                    Pick(w, "Setting_Cbx_SCALING_UNIT", "USER");
                    Ui.Control<TextBox>(w, "Setting_Tbx_SCALING_UNIT").Text = "mV";
                    Pick(w, "Setting_Cbx_AOVC", "ON");
                    Pick(w, "Setting_Cbx_PURERESISTANCE", "ON");
                    Pick(w, "Setting_Cbx_MEASCURRENT", "LOW");
                    Pick(w, "Setting_Cbx_OHMDIGITS", "5");
                    Pick(w, "Setting_Cbx_CURRERRORMODE", "OVER");
                    Pick(w, "Setting_Cbx_CONTACTCHECK", "OFF");
                    Pick(w, "Setting_Cbx_CONTACTIMPRV", "OFF");
                    Pick(w, "Setting_Cbx_100MOHMPRECISION", "ON");
                    // Range, speed and average count also update grid row 2, in columns 5, 6 and
                    // 7.
                    Assert.Equal(new[] { "100 ohm", "SLOW", "8" }, new[] { Cell(w, 2, 5), Cell(w, 2, 6), Cell(w, 2, 7) });
                }));
                // Each entry is a query followed by its expected reply. The query is split off,
                // asked on channel 2 and the line is rebuilt, so a failure shows which query got
                // the wrong reply. The delay of 150 reaches the meter as 0.1500, and scaling A of
                // 2 as 2.0000E+00.
                var expected = new[] {
                    ":RES:RANG? 100E+0", ":RES:RANG:AUTO? OFF", ":SAMP:RATE? SLOW", ":CALC:TCOR:STAT? ON", ":CALC:TCOR:PAR? 25.0,3530",
                    ":CALC:TCON:DELT:STAT? ON", ":TRIG:DEL:AUTO? OFF", ":TRIG:DEL? 0.1500", ":CALC:AVER:STAT? ON", ":CALC:AVER:COUN? 8",
                    ":HOLD:AUTO? ON", ":CALC:SCAL:STAT? ON", ":CALC:SCAL:PARA? 2.0000E+00", ":CALC:SCAL:UNIT? \"mV\"", ":RES:AOVC? ON",
                    ":RES:PR:STAT? ON", ":RES:CURR? LOW", ":RES:DIG? 5", ":RES:ERR:CURR? OVER", ":RES:CONT? OFF", ":RES:CIMP? OFF", ":RES:PREC? ON" };
                Assert.Equal(expected, expected.Select(e => e.Split(' ')[0]).Select(q => q + " " + Ask(meter, 2, q)));
                // Only the end of the delta-T parameters is compared, which holds T1 30.0 from the
                // box; the first field is not checked.
                Assert.EndsWith(",30.0,235.0", Ask(meter, 2, ":CALC:TCON:DELT:PAR?"));
            }
        }

        [Fact]
        public void A_channel_with_atc_on_sends_its_measured_part_and_thermometer_settings()
        {
            using (var meter = new Meter(5313))
            {
                Assert.Empty(Ui.Main(meter, w =>
                {
                    // Channel 3 has A-TC on, so its A-TC group is shown instead of the MUX group.
                    Row(w, 3);
                    Assert.True(Ui.Control<GroupBox>(w, "Setting_Gbx_ATC").Visible);
                    // The MUX2 controls reach the measured part's :SAMP:RATE and :RES:RANG, and
                    // the ATC_ controls reach the :ATC commands, as the expected list below shows.
                    Pick(w, "Setting_Cbx_MUX2_SPEED", "FAST");
                    Pick(w, "Setting_Cbx_MUX2_RANGE", "AUTO");
                    Set(w, "Setting_Num_ATC_ATCSET_REFTEMP", 21);
                    Set(w, "Setting_Num_ATC_T1", 24);
                    Pick(w, "Setting_Cbx_ATC_SPEED", "SLOW");
                    Pick(w, "Setting_Cbx_ATC_RANGE", "1000 ohm");
                    Pick(w, "Setting_Cbx_ATC_AVERAGE_STATE", "ON");
                    // Turning averaging on enables the count box, and the test checks this before
                    // setting the count to 4.
                    Assert.True(Ui.Control<NumericUpDown>(w, "Setting_Num_ATC_AVERAGE_VALUE").Enabled);
                    Set(w, "Setting_Num_ATC_AVERAGE_VALUE", 4);
                    Pick(w, "Setting_Cbx_ATC_TERM_UNIT", "UNIT2");
                    Pick(w, "Setting_Cbx_ATC_DELAY_STATE", "MANUAL");
                    Assert.True(Ui.Control<NumericUpDown>(w, "Setting_Num_ATC_DELAY_VALUE").Enabled);
                    Set(w, "Setting_Num_ATC_DELAY_VALUE", 20);
                    Pick(w, "Setting_Cbx_ATC_AOVC", "ON");
                    Pick(w, "Setting_Cbx_ATC_PURERESISTANCE", "ON");
                    Pick(w, "Setting_Cbx_ATC_MEASCURRENT", "LOW");
                    Pick(w, "Setting_Cbx_ATC_CONTACTCHECK", "OFF");
                    Pick(w, "Setting_Cbx_ATC_CONTACTIMPRV", "OFF");
                    // The columns are listed out of order: 6 and 5 are the measured part's speed
                    // and range; 3, 9, 10, 13, 14 and 15 are the reference temperature, terminals,
                    // T1, range, speed and count of the A-TC side.
                    Assert.Equal(new[] { "FAST", "AUTO", "21.0 ᵒ C", "UNIT2, 03, 04", "24.0 ᵒ C", "1000 ohm", "SLOW", "4" },
                        new[] { 6, 5, 3, 9, 10, 13, 14, 15 }.Select(c => Cell(w, 3, c)));
                    // Turning A-TC off shows the single measurement box.
                    Pick(w, "Setting_Cbx_ATC_ATCSET_STATE", "OFF");
                    // Column 8 holds the A-TC state.
                    Assert.Equal("OFF", Cell(w, 3, 8));
                    Assert.True(Ui.Control<GroupBox>(w, "Setting_Gbx_MUX").Visible);
                }));
                // LOW for the measurement current reaches the A-TC side as 0.1A, and the delay of
                // 20 as 0.0200; the last query shows A-TC turned off by the final pick.
                var expected = new[] {
                    ":SAMP:RATE? FAST", ":RES:RANG:AUTO? ON", ":ATC:TCOR:PAR? 21.0,3130", ":ATC:RATE? SLOW", ":ATC:RANG? 1E+3", ":ATC:RANG:AUTO? OFF",
                    ":ATC:AVER:STAT? ON", ":ATC:AVER:COUN? 4", ":ATC:TERM? 2,3,4", ":ATC:DEL:AUTO? OFF", ":ATC:DEL? 0.0200", ":ATC:AOVC? ON",
                    ":ATC:PR:STAT? ON", ":ATC:CURR? 0.1A", ":ATC:CONT? OFF", ":ATC:CIMP? OFF", ":ATC:TCOR:STAT? OFF" };
                Assert.Equal(expected, expected.Select(e => e.Split(' ')[0]).Select(q => q + " " + Ask(meter, 3, q)));
                // The delta-T line of the A-TC side ends with T1 24.0 and 3930; its first field is
                // not compared.
                Assert.EndsWith(",24.0,3930", Ask(meter, 3, ":ATC:TCON:DELT:PAR?"));
            }
        }
            [Fact]
        public void Measure_r1_measures_the_thermometer_asks_and_writes_it()
        {
            using (var meter = new Meter(5314))
            {
                string r1 = null;
                bool unreadable = false;
                // In the first run the answer lambda says Yes to every box. After unreadable is
                // set, it switches headers on for any box other than the CH05 result and off for
                // that one, and it declines the CH05 write with No.
                var messages = Ui.Main(meter, w =>
                {
                    Row(w, 5);
                    Ui.Click(w, "Setting_Btn_ATC_R1_Measure_Click");
                    r1 = Cell(w, 5, 11);
                    // A delay reply that is not a number still puts the channel's settings back.
                    meter.Query(":CH 5;:TRIG:DEL:AUTO OFF");
                    unreadable = true;
                    Ui.Click(w, "Setting_Btn_ATC_R1_Measure_Click");
                }, answer: text =>
                {
                    if (!unreadable) return DialogResult.Yes;
                    // On the second run, the confirmation turns headers on, so the readings after
                    // it come back with headers. The CH05 result box turns them off again, so the
                    // queries after the window closes read plain replies.
                    meter.Query(text.StartsWith("CH05") ? ":SYST:HEAD OFF" : ":SYST:HEAD ON");
                    return text.StartsWith("CH05") ? DialogResult.No : DialogResult.Yes;
                });
                // The five messages are the first run's prompt, result and written notice, then
                // the second run's prompt and its declined result.
                Assert.Equal(5, messages.Count);
                Assert.StartsWith("CH05 Measured resistance", messages[4]);
                Assert.StartsWith("Measure R1 with the following settings?", messages[0]);
                Assert.StartsWith("CH05 Measured resistance", messages[1]);
                Assert.EndsWith("Write this value as R1?", messages[1]);
                Assert.Equal("The value was written.", messages[2]);
                // The thermometer of CH05 is about 20.08 ohm; the channel's own settings are put back.
                string[] par = Ask(meter, 5, ":ATC:TCON:DELT:PAR?").Split(',');
                // The invariant culture makes the decimal point parse the same under any locale.
                double written = double.Parse(par[0], System.Globalization.CultureInfo.InvariantCulture);
                // The declined second write leaves the first run's value in place.
                Assert.InRange(written, 19.5, 20.7);
                Assert.Equal(new[] { "23.0", "3930" }, par.Skip(1));
                // Channel 5's terminals, speed, averaging and range are checked after both runs,
                // including the second run whose delay reply could not be read.
                Assert.Equal("1,5,5", Ask(meter, 5, ":TERM?"));
                Assert.Equal("MEDIUM", Ask(meter, 5, ":SAMP:RATE?"));
                Assert.Equal("OFF", Ask(meter, 5, ":CALC:AVER:STAT?"));
                Assert.Equal("100E-3", Ask(meter, 5, ":RES:RANG?"));
                Assert.EndsWith("ohm", r1);
            }
        }

        private static string TempFile(string name)
        {
            // A GUID in the name keeps runs from sharing a file, and the given name ends the path
            // so its extension, .pnl or not, is what the load sees.
            string path = Path.Combine(Path.GetTempPath(), "rm3546-test-" + Guid.NewGuid().ToString("N") + "-" + name);
            return path;
        }

        // Each setting line of the file's channel blocks, checked against what the meter holds.
        private static void AssertMeterHolds(Meter meter, string[] block, int channel)
        {
            // Lines that are not commands are skipped, as are the :CH and :CH:STAT lines, which
            // select a channel or carry a channel number.
            foreach (string line in block.Where(l => l.StartsWith(":") && !l.StartsWith(":CH")))
            {
                // For ":SAMP:RATE SLOW" the query is ":SAMP:RATE?" and the line is rebuilt as
                // ":SAMP:RATE " plus the reply, so each value in the file has to read back
                // exactly.
                int sp = line.IndexOf(' ');
                Assert.Equal(line, line.Substring(0, sp + 1) + Ask(meter, channel, line.Substring(0, sp) + "?"));
            }
        }

        [Fact]
        public void Save_all_then_load_all_puts_the_meter_back_as_the_file_holds()
        {
            using (var meter = new Meter(5315))
            {
                string path = TempFile("all.pnl");
                try
                {
                    var messages = Ui.Main(meter, w =>
                    {
                        // Save all writes every channel to path, which the window lambda supplies
                        // for each file dialog.
                        Ui.Control<RadioButton>(w, "Setting_Rbtn_Save_all").Checked = true;
                        Ui.Click(w, "Setting_Btn_Save_Click");
                        // After the save, channels 7 and 12 are changed in the meter so that the
                        // load has something to undo.
                        meter.Query(":CH 7;:SAMP:RATE FAST;:RES:RANG:AUTO ON;:CH:STAT OFF,7;:CH 12;:CALC:SCAL:UNIT \"kV\";:ATC:TCOR:STAT ON");
                        Ui.Control<RadioButton>(w, "Setting_Rbtn_Load_all").Checked = true;
                        Ui.Click(w, "Setting_Btn_Load_Click");
                        // Row 7's speed back at MEDIUM and row 12's A-TC back at OFF show that the
                        // file's values reached the grid.
                        Assert.Equal("MEDIUM", Cell(w, 7, 6));
                        Assert.Equal("OFF", Cell(w, 12, 8));
                        // The meter is back on the channel the tab shows.
                        Assert.Equal("1", meter.Query(":CH?"));
                        // Only the current channel's block of the file.
                        meter.Query(":CH 9;:SAMP:RATE SLOW;:CH 10;:SAMP:RATE SLOW");
                        // Channels 9 and 10 are both changed; loading only channel 9's block has
                        // to restore 9 and leave 10 at SLOW, which is checked after the window
                        // closes.
                        Row(w, 9);
                        Ui.Control<RadioButton>(w, "Setting_Rbtn_Load_current").Checked = true;
                        Ui.Click(w, "Setting_Btn_Load_Click");
                        Assert.Equal("MEDIUM", Cell(w, 9, 6));
                    }, window: d => Ui.Answer(d, path));
                    // The load-current prompt warns that the file holds all channels and names
                    // CH09.
                    Assert.Equal(new[] { "The file was saved.", "Load the settings of all channels?", "The settings were loaded.",
                        "The file holds the settings of all channels.\r\nLoad only the settings of CH09?", "The settings were loaded." }, messages);
                    Assert.Equal("SLOW", Ask(meter, 10, ":SAMP:RATE?"));
                    // Channel 10 is set back by hand because the file was saved before it changed,
                    // and the per-channel comparison below needs them to agree.
                    meter.Query(":CH 10;:SAMP:RATE MEDIUM");
                    string[] lines = File.ReadAllLines(path);
                    // The header holds the program name, the meter's identification line, the ALL
                    // scope and a separator, and the file also ends with a separator.
                    Assert.Equal(new[] { "RM3546 Application", "STANDIN,RM3546,000000001,V1.00", "ALL", "-----" }, lines.Take(4));
                    Assert.Equal("-----", lines.Last());
                    for (int ch = 1; ch <= 20; ch++)
                    {
                        // A block runs from the ":CH n" line to the next ":CH " line or the
                        // separator; its first line is the on state, because every channel was on
                        // when the file was saved.
                        var block = lines.SkipWhile(l => l != ":CH " + ch).Skip(1).TakeWhile(l => !l.StartsWith(":CH ") && l != "-----").ToArray();
                        Assert.Equal(":CH:STAT ON," + ch, block[0]);
                        AssertMeterHolds(meter, block, ch);
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void A_channel_file_loads_into_the_current_channel()
        {
            using (var meter = new Meter(5316))
            {
                string path = TempFile("ch.pnl");
                try
                {
                    // Before the window opens, channel 2 gets SLOW2, averaging 9 and is turned
                    // off, so its file carries values that differ from the other channels.
                    meter.Query(":CH 2;:SAMP:RATE SLOW2;:CALC:AVER:STAT ON;:CALC:AVER:COUN 9;:CH:STAT OFF,2");
                    var messages = Ui.Main(meter, w =>
                    {
                        Row(w, 2);
                        // No save radio is set here, and the file's scope line shows that only the
                        // current channel, channel 2, was written.
                        Ui.Click(w, "Setting_Btn_Save_Click");
                        Row(w, 6);
                        // Loading into channel 6 copies channel 2's block there, including its off
                        // state.
                        Ui.Click(w, "Setting_Btn_Load_Click");
                        Assert.Equal(new[] { "False", "SLOW2", "9" }, new[] { Cell(w, 6, 1), Cell(w, 6, 6), Cell(w, 6, 7) });
                        // With All CH the channel's settings go to every channel.
                        Ui.Control<RadioButton>(w, "Setting_Rbtn_Load_all").Checked = true;
                        Ui.Click(w, "Setting_Btn_Load_Click");
                        // Row 20, the last channel, shows the all-channel load.
                        Assert.Equal(new[] { "False", "SLOW2", "9" }, new[] { Cell(w, 20, 1), Cell(w, 20, 6), Cell(w, 20, 7) });
                    }, window: d => Ui.Answer(d, path));
                    Assert.Equal(new[] { "The file was saved.", "Load the CH02 settings of the file into CH06?", "The settings were loaded.",
                        "The file holds only the settings of CH02.\r\nLoad them into every channel?", "The settings were loaded." }, messages);
                    // Three queries go on one line and the replies come back joined by ';', which
                    // becomes ',' here; channels 1 and 13 are off and 13 runs at SLOW2.
                    Assert.Equal("OFF,OFF,SLOW2", meter.Query(":CH:STAT? 1;:CH:STAT? 13;:CH 13;:SAMP:RATE?").Replace(';', ','));
                    string[] lines = File.ReadAllLines(path);
                    // A one-channel file has CH02 as its scope line.
                    Assert.Equal("CH02", lines[2]);
                    // The block's on/off line is at index 14, and the settings follow from index
                    // 15.
                    Assert.Equal(":CH:STAT OFF,2", lines[14]);
                    Assert.Equal("OFF", Ask(meter, 6, ":CH:STAT? 6"));
                    // The terminal lines are left out, because channel 6 is not expected to take
                    // channel 2's terminals from the file.
                    AssertMeterHolds(meter, lines.Skip(15).Where(l => !l.StartsWith(":TERM") && !l.StartsWith(":ATC:TERM")).ToArray(), 6);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void Load_refuses_a_file_of_the_wrong_kind_or_model_and_a_declined_load()
        {
            using (var meter = new Meter(5317))
            {
                string text = TempFile("notes.txt"), other = TempFile("other.pnl"), model = TempFile("model.pnl");
                try
                {
                    // Three files: a .txt, a .pnl with another first line, and a .pnl whose
                    // identification names another model.
                    File.WriteAllText(text, "RM3546 Application\r\n");
                    File.WriteAllText(other, "Some other program\r\nSTANDIN,RM3546,1,V1.00\r\nALL\r\n");
                    File.WriteAllText(model, "RM3546 Application\r\nSTANDIN,RM3545A-2,1,V1.00\r\nALL\r\n");
                    // The window lambda reads path when each dialog opens, so setting it before
                    // each click picks the file for that load.
                    string path = null;
                    var messages = Ui.Main(meter, w =>
                    {
                        foreach (string file in new[] { text, other, model })
                        {
                            path = file;
                            Ui.Click(w, "Setting_Btn_Load_Click");
                        }
                    }, window: d => Ui.Answer(d, path));
                    // Four messages for three files; the model field RM3545A-2 is shown as
                    // RM3545A, cut at its '-'.
                    Assert.Equal(new[] {
                        "The file name is invalid.\r\nSelect a setting file (*.pnl).",
                        "The file name is invalid.\r\nSelect a setting file (*.pnl).", "The settings could not be loaded.",
                        "The setting file is for another model.\r\n\r\nFile : RM3545A\r\nEquipment : RM3546" }, messages);
                }
                finally
                {
                    File.Delete(text);
                    File.Delete(other);
                    File.Delete(model);
                }
            }
        }

        [Fact]
        public void The_scaling_unit_box_refuses_other_keys_and_sends_three_characters()
        {
            using (var meter = new Meter(5318))
            {
                string shown = null;
                Assert.Empty(Ui.Main(meter, w =>
                {
                    Row(w, 2);
                    Pick(w, "Setting_Cbx_SCALING_STATE", "ON");
                    Pick(w, "Setting_Cbx_SCALING_UNIT", "USER");
                    var box = Ui.Control<TextBox>(w, "Setting_Tbx_SCALING_UNIT");
                    // WndProc is protected, so it is fetched by reflection to deliver WM_CHAR
                    // messages as typed keys would be.
                    var wndProc = typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // The keys are k, a double quote, V, space, a and b. The assert below shows
                    // the quote and the space refused and the box limited to three characters, so
                    // b is lost and "kVa" remains.
                    foreach (char key in "k\"V ab")
                    {
                        var message = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero);   // WM_CHAR
                        wndProc.Invoke(box, new object[] { message });
                    }
                    shown = box.Text;
                }));
                Assert.Equal("kVa", shown);
                // The meter receives the three characters wrapped in double quotes.
                Assert.Equal("\"kVa\"", Ask(meter, 2, ":CALC:SCAL:UNIT?"));
            }
        }
    }
}

/*
 * Exercises the connection window (Form_Interface) through its named controls and private click
 * handlers. It checks the four offered baud rates, that its choices persist across instances
 * through Properties.Settings, the port box's behaviour around 80, and that the Skip and Version
 * menu paths open further windows. The first two tests reset or reload Properties.Settings.Default
 * so that saved values do not leak into the tests that follow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RM3546Application.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void Connection_window_lists_four_speeds_and_keeps_its_settings()
        {
            var first = new Form_Interface();
            var speeds = Ui.Control<ComboBox>(first, "IF_Cbx_RS_Speed");
            Assert.Equal(new object[] { "9600", "19200", "38400", "57600" }, speeds.Items.Cast<object>());
            Assert.Equal("Connect", Ui.Control<Button>(first, "IF_Btn_Connect").Text);

            // The RS radio, speed index 2 and port 5023 are set on the first instance, and Exit is
            // expected to save them.
            Ui.Control<RadioButton>(first, "IF_Rbtn_RS").Checked = true;
            speeds.SelectedIndex = 2;
            Ui.Control<NumericUpDown>(first, "IF_Num_Port").Value = 5023;
            first.Show();
            Ui.Click(first, "IF_Btn_Exit_Click");

            // A fresh instance has to show the same choices, so the three asserts below pass only
            // if Exit wrote them to the settings.
            var second = new Form_Interface();
            Assert.True(Ui.Control<RadioButton>(second, "IF_Rbtn_RS").Checked);
            Assert.Equal(2, Ui.Control<ComboBox>(second, "IF_Cbx_RS_Speed").SelectedIndex);
            Assert.Equal(5023, Ui.Control<NumericUpDown>(second, "IF_Num_Port").Value);
            second.Dispose();
            // Reset restores the user settings to their defaults, so the RS choice and port 5023
            // do not carry into later tests.
            Properties.Settings.Default.Reset();
        }

        // From no saved settings, an Exit that never read the thermistor's settings leaves them at their defaults for the next start.
        [Fact]
        public void Exit_saves_the_settings_it_never_read_as_their_defaults()
        {
            // OpenExeConfiguration with PerUserRoamingAndLocal gives the path of the local
            // user.config file that Properties.Settings reads, so deleting it and reloading starts
            // from the built-in defaults.
            System.IO.File.Delete(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
            Properties.Settings.Default.Reload();
            var form = new Form_Interface();
            form.Show();
            Ui.Click(form, "IF_Btn_Exit_Click");

            // Reload rereads the file that Exit wrote, so the value checked is the persisted one
            // and not the one held in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal("10E+3", Properties.Settings.Default.Thermistor_R25);
        }

        [Fact]
        public void Port_box_steps_over_80()
        {
            var form = new Form_Interface();
            var port = Ui.Control<NumericUpDown>(form, "IF_Num_Port");
            // Going 79 to 80 lands on 81, and setting 80 again from 81 lands on 79, so the box
            // skips 80 in the direction of travel.
            port.Value = 79;
            port.Value = 80;
            Assert.Equal(81, port.Value);
            port.Value = 80;
            Assert.Equal(79, port.Value);
            form.Dispose();
        }

        [Fact]
        public void Skip_opens_the_main_window_with_its_three_tabs_and_charts()
        {
            var form = new Form_Interface();
            form.Show();
            var tabs = new List<string>();
            string chartTitle = null;
            // The window lambda reads the tab texts and the welded chart's X-axis title from the
            // window it receives, then closes it; the values are kept in locals and asserted after
            // the call returns.
            Ui.Run(() => Ui.Click(form, "IF_Btn_Skip_Click"), window: w =>
            {
                tabs.AddRange(Ui.Control<TabControl>(w, "Main_Tab").TabPages.Cast<TabPage>().Select(page => page.Text));
                chartTitle = Ui.Control<Chart>(w, "TCR_Chart_Welded").ChartAreas[0].AxisX.Title;
                w.Close();
            });
            Assert.Equal(new[] { "Setting", "TCR", "A-TC" }, tabs);
            Assert.Equal("Time [s]", chartTitle);
            // The connection window is still visible after Skip, so the test closes it itself.
            Assert.True(form.Visible);
            form.Close();
        }

        [Fact]
        public void Version_dialog_opens_from_the_menu()
        {
            var form = new Form_Interface();
            string title = null;
            // The lambda records the opened window's title and closes it so the call can return.
            Ui.Run(() => Ui.Click(form, "IF_Btn_File_Version_Click"), window: w => { title = w.Text; w.Close(); });
            Assert.Equal("Version", title);
            form.Dispose();
        }
    }
}

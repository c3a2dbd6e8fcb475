/*
 * Checks the connection window against meters reached over LAN and RS-232, and against a USB
 * choice with no meter behind it. A successful connect opens a main window, and Connect reads its
 * type, identity label and channel grid before closing it. A failed connect is judged by the
 * message texts it produces. Each LAN form uses the same port number as the Meter built in that
 * test, and the tests use distinct ports so their meters never collide.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RM3546Application.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Tests compare this with the last message only, so any messages shown before it do not
        /// change the result.
        /// </summary>
        private const string FailConnect = "Could not connect to the instrument.";

        // Presses Connect; a main window that opens is read and closed.
        private static List<string> Connect(Form_Interface form, List<string> seen)
        {
            // The callback reads everything it needs and then closes the main window. Grid row 1
            // is channel 2, so on a meter with default options its cell 8 reads OFF, and the row
            // count gives the twenty channels.
            return Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click"), window: w =>
            {
                seen.Add(w.GetType().Name);
                seen.Add(Ui.Control<Label>(w, "Main_Lab_IDN").Text);
                var grid = Ui.Control<DataGridView>(w, "Setting_Dgv");
                seen.Add(grid.Rows.Count + " " + grid.Rows[1].Cells[0].Value + " " + grid.Rows[1].Cells[8].Value);
                w.Close();
            });
        }

        [Fact]
        public void Lan_connects_and_the_main_window_shows_the_meter()
        {
            using (var meter = new Meter(5301))
            {
                var form = Ui.Lan(5301);
                var seen = new List<string>();
                var messages = Connect(form, seen);
                Assert.Empty(messages);
                Assert.Equal("Form_Main", seen[0]);
                Assert.Contains("RM3546", seen[1]);
                // Twenty channels; the stand-in has A-TC off on even channels.
                Assert.Equal("20 02 OFF", seen[2]);
                // Closing the main window shows the connection window again.
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void Lan_corrects_header_wiring_and_scan_with_a_message()
        {
            // The meter starts with header on, 2-wire and scan on. Connecting reports all three
            // changes in one message and leaves the meter with HEAD OFF and WIRE W4.
            using (var meter = new Meter(5302, "--header-on --two-wire --scan-on"))
            {
                var form = Ui.Lan(5302);
                var seen = new List<string>();
                var messages = Connect(form, seen);
                Assert.Single(messages);
                Assert.Contains("HEADER: ON → OFF", messages[0]);
                Assert.Contains("WIRE: 2W → 4W", messages[0]);
                Assert.Contains("SCAN MODE: ON → OFF", messages[0]);
                Assert.Equal("OFF", meter.Query(":SYST:HEAD?"));
                Assert.Equal("W4", meter.Query(":WIRE?"));
                form.Close();
            }
        }

        [Fact]
        public void Closing_the_main_window_disconnects_and_connect_works_again()
        {
            using (var meter = new Meter(5307))
            {
                Communication first = null;
                // The private comm object is captured before Exit is clicked, so its LANsocket can
                // be checked afterwards as no longer connected. A second Main on the same meter
                // then connects with no messages.
                Ui.Main(meter, w => { first = (Communication)Ui.Field(w, "comm"); Ui.Click(w, "Main_Btn_File_Exit_Click"); });
                var socket = (System.Net.Sockets.TcpClient)Ui.Field(first, "LANsocket");
                Assert.False(socket.Connected);
                string idn = null;
                Assert.Empty(Ui.Main(meter, w => idn = Ui.Control<Label>(w, "Main_Lab_IDN").Text));
                Assert.Contains("RM3546", idn);
            }
        }

        /// <summary>
        /// Refresh is clicked after Show. The port list must contain the serial line the Meter was
        /// created with before that line is chosen by setting the combo text.
        /// </summary>
        private static Form_Interface Rs232(string pty)
        {
            var form = new Form_Interface();
            Ui.Control<RadioButton>(form, "IF_Rbtn_RS").Checked = true;
            form.Show();
            Ui.Click(form, "IF_Btn_Refresh_Click");
            var ports = Ui.Control<ComboBox>(form, "IF_Cbx_RS_Port");
            Assert.Contains(pty, ports.Items.Cast<object>());
            ports.Text = pty;
            return form;
        }

        [Fact]
        public void Rs232_lists_the_serial_line_after_refresh_and_checks_the_meter_on_it()
        {
            // The meter on the serial line reports a foreign identity through --idn, so connecting
            // ends with the unsupported-model message alone.
            using (var meter = new Meter(5306, "--idn OTHER,XY1234,1,V1.00", "/dev/ttyUSB7"))
            {
                var form = Rs232("/dev/ttyUSB7");
                Assert.Equal(new[] { "The connected instrument is not a supported model." }, Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click")));
                form.Close();
            }
        }

        [Fact]
        public void Rs232_connects_through_the_serial_line_after_refresh()
        {
            using (var meter = new Meter(5303, "", "/dev/ttyUSB8"))
            {
                var form = Rs232("/dev/ttyUSB8");
                Ui.Control<ComboBox>(form, "IF_Cbx_RS_Speed").SelectedIndex = 1;
                var seen = new List<string>();
                var messages = Connect(form, seen);
                Assert.Empty(messages);
                Assert.Equal("Form_Main", seen[0]);
                Assert.Contains("RM3546", seen[1]);
                form.Close();
            }
        }

        [Fact]
        public void Usb_without_a_meter_reports_the_connection_failure()
        {
            // No Meter is created here, so the USB port list is empty and the last message is the
            // connection failure.
            var form = new Form_Interface();
            Ui.Control<RadioButton>(form, "IF_Rbtn_USB").Checked = true;
            form.Show();
            Assert.Empty(Ui.Control<ComboBox>(form, "IF_Cbx_USB_Port").Items);
            var messages = Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click"));
            Assert.Equal(FailConnect, messages[messages.Count - 1]);
            form.Close();
        }

        [Fact]
        public void Connect_failures_are_reported()
        {
            // No Meter listens on port 5309, so this connect fails. The two meters after it each
            // produce one message of their own: one for a foreign --idn and one for
            // --scan-running.
            var form = Ui.Lan(5309);
            var messages = Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click"));
            Assert.Equal(FailConnect, messages[messages.Count - 1]);
            form.Close();

            using (var meter = new Meter(5304, "--idn OTHER,XY1234,1,V1.00"))
            {
                form = Ui.Lan(5304);
                Assert.Equal(new[] { "The connected instrument is not a supported model." }, Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click")));
                form.Close();
            }
            using (var meter = new Meter(5305, "--scan-running"))
            {
                form = Ui.Lan(5305);
                Assert.Equal(new[] { "The instrument is scanning.\r\nStop the scan on the instrument and connect again." }, Ui.Run(() => Ui.Click(form, "IF_Btn_Connect_Click")));
                form.Close();
            }
        }
    }
}

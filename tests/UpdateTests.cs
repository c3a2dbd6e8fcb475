using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonTools;
using RM3546Application.Properties;
using Xunit;

namespace RM3546Application.Tests
{
    public class UpdateTests
    {
        // Runs as root: the stand-in (stubs/UpdateServer, found above the test's folder) edits /etc/hosts and the trust stores.
        [Fact]
        public void Update_check_follows_the_version_rules_against_the_server_stand_in()
        {
            // The rules Execution uses: the server's version is made an assembly version, compared with
            // Application.ProductVersion (OLD means a newer one is offered; the SDK's "+commit" suffix reads as 0)
            // and shown by GetVersionString.
            var update = new Update();
            string offered = Update.ConvertBRILAVELVersion2AssemblyVersion("V1.01");
            Assert.Equal("1.01.0.0", offered);
            Assert.Equal(Tools.COMP_VER.OLD, Tools.CompareVersion("1.0.0+2db852f", offered));
            Assert.Equal(Tools.COMP_VER.EQUAL, Tools.CompareVersion("1.0.0+2db852f", Update.ConvertBRILAVELVersion2AssemblyVersion("V1.00")));
            Assert.Equal("V1.01", Ui.Call(update, "GetVersionString", offered));
            Assert.Equal("V1.00", Ui.Call(update, "GetVersionString", "1.0.0.0"));
            Assert.Equal("V1.02.3", Ui.Call(update, "GetVersionString", "1.2.3.0"));
            Assert.Equal("V1.02.0.4", Ui.Call(update, "GetVersionString", "1.2.0.4"));

            // The stand-in offers V1.01: the offer is taken, the progress window's Cancel stops the download.
            Script("start.sh", "--version V1.01 --seconds 5");
            try
            {
                var messages = Ui.Run(() =>
                {
                    update.Execution(true);
                    while (update.Flag_Setup)
                    {
                        Application.DoEvents();
                    }
                }, answer: text => DialogResult.OK, window: w => (w as Form_Progress)?.Controls.OfType<Button>().Single().PerformClick());
                Assert.Equal(new[] { string.Format(Resources.Msg_Update_Not_Latest, "V1.01"), Resources.Msg_Update_Cancel }, messages);
            }
            finally
            {
                Script("stop.sh", "");
            }

            // A failed version request is a failure, not the latest version.
            Script("start.sh", "--fail-version");
            try
            {
                Assert.Equal(new[] { Resources.Msg_Update_Fail }, Ui.Run(() => new Update().Execution(true)));
            }
            finally
            {
                Script("stop.sh", "");
            }

            // A truncated zip ends the update with the failure message.
            Script("start.sh", "--seconds 1 --truncated");
            try
            {
                update = new Update();
                var messages = Ui.Run(() =>
                {
                    update.Execution(true);
                    Ui.WaitFor(() => !update.Flag_Setup);
                }, answer: text => DialogResult.OK);
                Assert.Equal(new[] { string.Format(Resources.Msg_Update_Not_Latest, "V1.01"), Resources.Msg_Update_Fail }, messages);
            }
            finally
            {
                Script("stop.sh", "");
            }

            // Stopped, the host names are gone again.
            Assert.Equal(new[] { Resources.Msg_Update_Not_Connect }, Ui.Run(() => new Update().Execution(true)));
        }

        private static void Script(string name, string args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/UpdateServer", name)))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            var start = new ProcessStartInfo("bash", Path.Combine(dir, "stubs/UpdateServer", name) + " " + args) { UseShellExecute = false };
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}

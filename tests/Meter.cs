/*
 * Starts the meter program under stubs/Meter with mono on one localhost port and waits until that
 * port accepts TCP connections. When a pty path is given, it also runs socat to expose the port as
 * a raw pseudo-terminal at that path. Each Query opens a new connection, so the meter never
 * depends on a connection staying open. Dispose stops socat first, removes its link, then kills
 * the meter and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RM3546Application.Tests
{
    /// <summary>
    /// Runs the meter stand-in (stubs/Meter) on a port of 127.0.0.1 for one test, and reads its
    /// state back over a connection of its own.
    /// </summary>
    internal sealed class Meter : IDisposable
    {
        public readonly int Port;
        private readonly Process process;
        private readonly Process line;
        private readonly string pty;

        /// <summary>
        /// Climbs from the test binary's folder until a folder holds stubs; TrimEnd('/') makes
        /// GetDirectoryName return the parent instead of the same folder without its trailing
        /// slash.
        /// </summary>
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public Meter(int port, string options = "", string pty = null)
        {
            Port = port;
            // Every instance gets --time-scale 0.2, and any options from the caller are appended
            // after it.
            process = Process.Start(new ProcessStartInfo("mono", Root + "/stubs/Meter/bin/Debug/net48/Meter.exe " + port + " --time-scale 0.2 " + options) { UseShellExecute = false });
            // Polls up to 100 times at 100 ms, about 10 s in all; if the listener never comes up,
            // the constructor still returns.
            for (int i = 0; i < 100 && !Accepts(); i++)
            {
                Thread.Sleep(100);
            }
            this.pty = pty;
            if (pty != null)
            {
                // socat links a raw, echo-free PTY at the given path and forwards its bytes to the
                // meter's TCP port.
                line = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + pty + ",raw,echo=0 TCP:127.0.0.1:" + port) { UseShellExecute = false });
                // Waits up to 5 s for the link file to appear.
                for (int i = 0; i < 50 && !File.Exists(pty); i++)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Opens and closes a connection at once; a SocketException, such as a refused connection,
        /// means the listener is not up yet.
        /// </summary>
        private bool Accepts()
        {
            try
            {
                using (new TcpClient("127.0.0.1", Port)) { return true; }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        // Sends one line to the stand-in and returns its reply line ("" for a command).
        public string Query(string command)
        {
            using (var client = new TcpClient("127.0.0.1", Port))
            {
                var stream = client.GetStream();
                byte[] bytes = Encoding.ASCII.GetBytes(command + "\r\n");
                stream.Write(bytes, 0, bytes.Length);
                // A line without '?' counts as a command with no reply; the 50 ms pause gives the
                // meter time to act on it before the connection closes.
                if (!command.Contains("?"))
                {
                    Thread.Sleep(50);
                    return "";
                }
                var reply = new StringBuilder();
                int b;
                // Reads one byte at a time up to LF and drops CR, so a CRLF reply returns just its
                // text; end of stream also ends the read.
                while ((b = stream.ReadByte()) >= 0 && b != '\n')
                {
                    if (b != '\r') reply.Append((char)b);
                }
                return reply.ToString();
            }
        }

        public void Dispose()
        {
            if (line != null && !line.HasExited) line.Kill();
            // A killed socat leaves its link behind, which the port list would still show.
            if (pty != null) File.Delete(pty);
            if (!process.HasExited) process.Kill();
            // WaitForExit blocks until the killed process is gone, so its port is free again once
            // Dispose returns.
            process.WaitForExit();
        }
    }
}

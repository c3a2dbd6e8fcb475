// Stand-in for the resistance meter with channel scanner (a device): listens on 127.0.0.1 (LAN) and
// takes one command line per CR LF from each client; RS-232/USB reach it through socat and a pty.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MeterStandIn
{
    class Options
    {
        public const int Channels = 20;
        public int Port = 23;
        public string Model = "RM3546", Idn, ThermTerm = "2,1,10";
        public bool HeaderOn, TwoWire, ScanOn, ScanRunning, FrontCheck, Verbose;
        public double TimeScale = 1, TempBase = 23, TempAmp = 5, TempTau = 60, IoPeriod = 3, IoWidth = 0.5;
        public HashSet<int> AbnormalCh = new HashSet<int>();

        public const string Usage = @"usage: mono Meter.exe [PORT] [options]      (PORT default 23)
  --model NAME          model in *IDN? (default RM3546; RM3545A-2 has no :ATC: commands)
  --idn TEXT            whole *IDN? reply (default STANDIN,<model>,000000001,V1.00)
  --header-on           start with :SYST:HEAD ON (replies carry their header)
  --two-wire            start with :WIRE W2 (adds 0.05 ohm of leads)
  --scan-on             start with :SCAN:MODE ON
  --scan-running        :SCAN:STAT? answers 1 (the connection window refuses the meter)
  --front-check         :SENS:FRON? answers 1
  --abnormal-ch LIST    channels (e.g. 3,5) whose readings are abnormal (contact error)
  --time-scale F        factor on measuring times (default 1; 0 = answer at once)
  --temp-base C, --temp-amp K, --temp-tau S
                        temperature = base + amp * sin(t / tau) (default 23, 5, 60)
  --io-period S, --io-width S
                        :IO:INP? bit 0 is 1 for WIDTH s every PERIOD s (default 3, 0.5)
  --thermistor-term U,A,B  terminals of the 10 kohm (B 4000) thermistor (default 2,1,10)
  -v, --verbose         print every line received and sent";

        public static Options Parse(string[] args)
        {
            var o = new Options();
            var inv = CultureInfo.InvariantCulture;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                Func<string> next = () => { if (++i >= args.Length) throw new ArgumentException(a + " needs a value"); return args[i]; };
                switch (a)
                {
                    case "--model": o.Model = next(); break;
                    case "--idn": o.Idn = next(); break;
                    case "--header-on": o.HeaderOn = true; break;
                    case "--two-wire": o.TwoWire = true; break;
                    case "--scan-on": o.ScanOn = true; break;
                    case "--scan-running": o.ScanRunning = true; break;
                    case "--front-check": o.FrontCheck = true; break;
                    case "--abnormal-ch": foreach (var s in next().Split(',')) o.AbnormalCh.Add(int.Parse(s, inv)); break;
                    case "--time-scale": o.TimeScale = double.Parse(next(), inv); break;
                    case "--temp-base": o.TempBase = double.Parse(next(), inv); break;
                    case "--temp-amp": o.TempAmp = double.Parse(next(), inv); break;
                    case "--temp-tau": o.TempTau = double.Parse(next(), inv); break;
                    case "--io-period": o.IoPeriod = double.Parse(next(), inv); break;
                    case "--io-width": o.IoWidth = double.Parse(next(), inv); break;
                    case "--thermistor-term": o.ThermTerm = next().Replace(" ", ""); break;
                    case "-v": case "--verbose": o.Verbose = true; break;
                    default:
                        int p;
                        if (int.TryParse(a, NumberStyles.Integer, inv, out p)) { o.Port = p; break; }
                        throw new ArgumentException("unknown option " + a);
                }
            }
            return o;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            Options o;
            try { o = Options.Parse(args); }
            catch (Exception e)
            {
                if (Array.IndexOf(args, "--help") < 0 && Array.IndexOf(args, "-h") < 0) Console.Error.WriteLine("meter: " + e.Message);
                Console.Error.WriteLine(Options.Usage);
                return 2;
            }
            var meter = new Meter(o);
            var listener = new TcpListener(IPAddress.Loopback, o.Port);
            listener.Start();
            Console.WriteLine("meter stand-in \"" + meter.Idn + "\" listening on 127.0.0.1:" + o.Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var t = new Thread(() => Serve(client, meter, o.Verbose)) { IsBackground = true };
                t.Start();
            }
        }

        /// <summary>Clients are served side by side (a LAN client and the socat line may both be
        /// connected); the meter's state is one, shared.</summary>
        static void Serve(TcpClient client, Meter meter, bool verbose)
        {
            string who = client.Client.RemoteEndPoint.ToString();
            if (verbose) Console.WriteLine("connected " + who);
            try
            {
                client.NoDelay = true;
                var stream = client.GetStream();
                var buf = new byte[4096];
                var pending = new StringBuilder();
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    pending.Append(Encoding.UTF8.GetString(buf, 0, n));
                    string text = pending.ToString();
                    int nl;
                    while ((nl = text.IndexOf('\n')) >= 0)
                    {
                        string line = text.Substring(0, nl).Trim('\r', ' ', '\t');
                        text = text.Substring(nl + 1);
                        if (line.Length == 0) continue;
                        string reply = meter.Execute(line);
                        if (verbose) Console.WriteLine("> " + line + (reply != null ? "\n< " + reply : ""));
                        if (reply != null)
                        {
                            byte[] b = Encoding.ASCII.GetBytes(reply + "\r\n");
                            stream.Write(b, 0, b.Length);
                        }
                    }
                    pending.Clear().Append(text);
                }
            }
            catch (Exception e) { if (verbose) Console.WriteLine(who + ": " + e.Message); }
            finally { client.Close(); if (verbose) Console.WriteLine("closed " + who); }
        }
    }
}

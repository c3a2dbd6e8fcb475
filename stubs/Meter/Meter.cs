// Stand-in for the resistance meter with channel scanner (a device): keeps the meter's settings per
// channel, answers the commands the program sends (src/*.cs), and computes readings from simulated
// resistors whose temperature rises and falls with time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace MeterStandIn
{
    class Channel
    {
        public int No;
        public double R0, Alpha, Rp0;   // DUT ohms at 20 C, DUT ppm/K (from 20 C), pilot (temperature part) ohms at 23 C
        public Dictionary<string, string> V = new Dictionary<string, string>();
    }

    class Meter
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly double[] Ranges = { 1e-3, 1e-2, 1e-1, 1, 10, 100, 1e3, 1e4, 1e5, 1e6, 1e7, 1e8, 1e9 };
        const double PilotAlpha = 3930, T20 = 20, T23 = 23, Lead2W = 0.05, ThermR25 = 10000, ThermB = 4000;
        const int CME = 32, EXE = 16;   // *ESR? bits: command error, execution (parameter) error
        // Keys of one measuring side: range, auto range, rate, auto delay, delay, AOVC, average state/count, current
        static readonly string[] Res = { ":RES:RANG", ":RES:RANG:AUTO", ":SAMP:RATE", ":TRIG:DEL:AUTO", ":TRIG:DEL", ":RES:AOVC", ":CALC:AVER:STAT", ":CALC:AVER:COUN", ":RES:CURR" };
        static readonly string[] Atc = { ":ATC:RANG", ":ATC:RANG:AUTO", ":ATC:RATE", ":ATC:DEL:AUTO", ":ATC:DEL", ":ATC:AOVC", ":ATC:AVER:STAT", ":ATC:AVER:COUN", ":ATC:CURR" };

        readonly Options o;
        readonly Channel[] ch;
        readonly bool atcModel;
        readonly string idn;
        readonly Dictionary<string, Func<string, string>> chSpec = new Dictionary<string, Func<string, string>>();
        readonly Dictionary<string, Func<string, string>> glSpec = new Dictionary<string, Func<string, string>>();
        readonly Dictionary<string, string> gl = new Dictionary<string, string>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Random rnd;
        int cur = 1, esr;

        public Meter(Options opt)
        {
            o = opt;
            rnd = new Random(1);
            atcModel = o.Model == "RM3546";
            idn = o.Idn ?? "STANDIN," + o.Model + ",000000001,V1.00";

            Func<string, string> onOff = OnOff, rate = Enum("FAST|MED=MEDIUM|MEDIUM|SLOW|SLOW2"), any = a => a.Length > 0 ? a : null;
            Func<string, string> term = List(Int(1, 2), Int(1, 10), Int(1, 10)), range = RangeSpec;
            Func<string, string> tcor = List(Real(-10, 99.9, F("0.0")), Real(-99999, 99999, F("0")));
            Func<string, string> r1 = Real(1e-9, 1e10, v => Sci(v, 5, -99, 99)), t1 = Real(-10, 99.9, F("0.0"));
            Func<string, string> delay = Real(0, 9.999, F("0.0000")), count = Int(2, 100);
            foreach (var k in new[] { ":RES:RANG:AUTO", ":CALC:TCOR:STAT", ":CALC:TCON:DELT:STAT", ":TRIG:DEL:AUTO", ":RES:AOVC",
                ":CALC:AVER:STAT", ":HOLD:AUTO", ":CALC:SCAL:STAT", ":RES:PR:STAT", ":RES:CONT", ":RES:CIMP", ":RES:PREC",
                ":ATC:TCOR:STAT", ":ATC:RANG:AUTO", ":ATC:DEL:AUTO", ":ATC:AOVC", ":ATC:AVER:STAT", ":ATC:PR:STAT", ":ATC:CONT", ":ATC:CIMP" })
                chSpec[k] = onOff;
            chSpec[":TERM"] = chSpec[":ATC:TERM"] = term;
            chSpec[":SAMP:RATE"] = chSpec[":ATC:RATE"] = rate;
            chSpec[":RES:RANG"] = chSpec[":ATC:RANG"] = range;
            chSpec[":CALC:TCOR:PAR"] = chSpec[":ATC:TCOR:PAR"] = tcor;
            chSpec[":CALC:TCON:DELT:PAR"] = List(r1, t1, Real(-999.9, 999.9, F("0.0")));   // R1, T1, k
            chSpec[":ATC:TCON:DELT:PAR"] = List(r1, t1, Real(-99999, 99999, F("0")));      // R1, T1, TCR ppm
            chSpec[":TRIG:DEL"] = chSpec[":ATC:DEL"] = delay;
            chSpec[":CALC:AVER:COUN"] = chSpec[":ATC:AVER:COUN"] = count;
            chSpec[":CALC:SCAL:PARA"] = Real(1e-4, 1999.9, v => Sci(v, 4, -3, 3));
            chSpec[":CALC:SCAL:PARB"] = Real(-9e9, 9e9, v => Sci(v, 6, -9, 9));
            chSpec[":CALC:SCAL:UNIT"] = chSpec[":RES:ERR:CURR"] = any;
            chSpec[":RES:CURR"] = Enum("HIGH|LOW");
            chSpec[":ATC:CURR"] = Enum("HIGH=1A|LOW=0.1A|1A|0.1A");
            chSpec[":RES:DIG"] = Enum("5|6|7");
            glSpec[":SYST:HEAD"] = glSpec[":SCAN:MODE"] = onOff;
            glSpec[":WIRE"] = Enum("W2|W4");
            glSpec[":TRIG:SOUR"] = Enum("IMM=IMMEDIATE|IMMEDIATE|EXT=EXTERNAL|EXTERNAL");
            gl[":SYST:HEAD"] = o.HeaderOn ? "ON" : "OFF";
            gl[":WIRE"] = o.TwoWire ? "W2" : "W4";
            gl[":SCAN:MODE"] = o.ScanOn ? "ON" : "OFF";
            gl[":TRIG:SOUR"] = "IMMEDIATE";

            ch = new Channel[Options.Channels];
            for (int n = 1; n <= Options.Channels; n++)
            {
                var c = ch[n - 1] = new Channel { No = n };
                double e = -3 + 5.0 * (n - 1) / (Options.Channels - 1);       // 1 mOhm .. 100 Ohm at 20 C
                c.R0 = double.Parse(Math.Pow(10, e).ToString("G3", Inv), Inv);
                c.Alpha = 3930 - 400 * ((n - 1) % 5);
                c.Rp0 = 20 * (1 + 0.001 * (n - 1));
                int u = 1 + (n - 1) / 10 % 2, a = (n - 1) % 10 + 1;
                var d = new Dictionary<string, string> {
                    { ":CH:STAT", "ON" }, { ":TERM", u + "," + a + "," + a }, { ":SAMP:RATE", "MEDIUM" },
                    { ":RES:RANG", RangeText(Fit(c.R0)) }, { ":RES:RANG:AUTO", "OFF" },
                    { ":CALC:TCOR:STAT", "OFF" }, { ":CALC:TCOR:PAR", "20.0," + c.Alpha },
                    { ":CALC:TCON:DELT:STAT", "OFF" }, { ":CALC:TCON:DELT:PAR", Sci(c.R0 * (1 + c.Alpha * 1e-6 * (T23 - T20)), 5, -99, 99) + ",23.0,235.0" },
                    { ":TRIG:DEL:AUTO", "ON" }, { ":TRIG:DEL", "0.0000" }, { ":RES:AOVC", "OFF" },
                    { ":CALC:AVER:STAT", "OFF" }, { ":CALC:AVER:COUN", "2" }, { ":HOLD:AUTO", "OFF" },
                    { ":CALC:SCAL:STAT", "OFF" }, { ":CALC:SCAL:PARA", "1.0000E+00" }, { ":CALC:SCAL:PARB", "0.000000E+00" },
                    { ":CALC:SCAL:UNIT", "OFF" }, { ":RES:PR:STAT", "OFF" }, { ":RES:CURR", "HIGH" }, { ":RES:DIG", "7" },
                    { ":RES:ERR:CURR", "CURR" }, { ":RES:CONT", "ON" }, { ":RES:CIMP", "ON" }, { ":RES:PREC", "OFF" },
                    { ":ATC:TCOR:STAT", n % 2 == 1 ? "ON" : "OFF" }, { ":ATC:TCOR:PAR", "20.0," + c.Alpha },
                    { ":ATC:TCON:DELT:PAR", Sci(c.Rp0, 5, -99, 99) + ",23.0," + PilotAlpha }, { ":ATC:TERM", u + "," + a + "," + (a % 10 + 1) },
                    { ":ATC:RATE", "MEDIUM" }, { ":ATC:RANG", RangeText(Fit(c.Rp0)) }, { ":ATC:RANG:AUTO", "OFF" },
                    { ":ATC:DEL:AUTO", "ON" }, { ":ATC:DEL", "0.0000" }, { ":ATC:AOVC", "OFF" }, { ":ATC:AVER:STAT", "OFF" },
                    { ":ATC:AVER:COUN", "2" }, { ":ATC:PR:STAT", "OFF" }, { ":ATC:CURR", "1A" }, { ":ATC:CONT", "ON" }, { ":ATC:CIMP", "ON" } };
                c.V = d;
            }
        }

        public string Idn { get { return idn; } }

        /// <summary>One line from the program: commands separated by ';', replies joined by ';'.</summary>
        public string Execute(string line)
        {
            lock (this)
            {
                var parts = Split(line, ';');
                bool trg = parts.Any(p => p.Trim().ToUpperInvariant() == "*TRG");
                var replies = new List<string>();
                foreach (var p in parts)
                {
                    if (p.Trim().Length == 0) continue;
                    string r = One(p.Trim(), trg);
                    if (r != null) replies.Add(r);
                }
                return replies.Count > 0 ? string.Join(";", replies) : null;
            }
        }

        string One(string cmd, bool trg)
        {
            int sp = cmd.IndexOf(' ');
            string head = (sp < 0 ? cmd : cmd.Substring(0, sp)).ToUpperInvariant();
            string arg = sp < 0 ? "" : UpperOutsideQuotes(cmd.Substring(sp + 1).Trim());
            string key = head.TrimEnd('?');
            bool query = head.EndsWith("?");
            if (!atcModel && key.StartsWith(":ATC:")) return Unknown(cmd);
            var c = ch[cur - 1];
            int n;
            switch (head)
            {
                case "*IDN?": return idn;
                case "*OPC?": return "1";
                case "*OPC": case "*WAI": case "*TRG": return null;
                // *CLS here only zeroes the event status register; under IEEE 488.2 it also clears
                // the other event registers and the error queue, which this stub does not keep.
                case "*CLS": esr = 0; return null;
                case "*ESR?": { int e = esr; esr = 0; return e.ToString(Inv); }
                case ":CH":
                    if (ChannelNo(arg, out n)) cur = n; else Bad(cmd);
                    return null;
                case ":CH?": return Hdr(key, cur.ToString(Inv));
                case ":CH:STAT":
                    {
                        var a = arg.Split(',');
                        string v = a.Length == 2 ? OnOff(a[0].Trim()) : null;
                        if (v != null && ChannelNo(a[1].Trim(), out n)) ch[n - 1].V[key] = v; else Bad(cmd);
                        return null;
                    }
                case ":CH:STAT?":
                    if (arg.Length == 0) n = cur; else if (!ChannelNo(arg, out n)) return Bad(cmd);
                    return Hdr(key, ch[n - 1].V[key]);
                case ":READ?": return Read(c, trg);
                case ":ATC:READ?": return AtcRead(c, trg);
                case ":IO:INP?": return (Now % o.IoPeriod) < o.IoWidth ? "1" : "0";
                case ":ADJ:GET?":
                    if (int.TryParse(arg, NumberStyles.Integer, Inv, out n) && n >= 0 && n <= 10)
                        return ((c.No * 37 + n * 11) % 21 - 10).ToString(Inv);
                    return Bad(cmd);
                case ":FACT:CMD:EXTEND": return null;
                case ":SCAN:STAT?": return Hdr(key, o.ScanRunning ? "1" : "0");
                case ":SENS:FRON?": return Hdr(key, o.FrontCheck ? "1" : "0");
            }
            bool perCh = chSpec.ContainsKey(key);
            if (!perCh && !glSpec.ContainsKey(key)) return Unknown(cmd);
            var store = perCh ? c.V : gl;
            if (query) return arg.Length == 0 ? Hdr(key, store[key]) : Unknown(cmd);
            string val = (perCh ? chSpec[key] : glSpec[key])(arg);
            if (val == null) return Bad(cmd);
            store[key] = val;
            if (key == ":RES:RANG" || key == ":ATC:RANG") store[key + ":AUTO"] = "OFF";   // a fixed range ends auto ranging
            return null;
        }

        // ---- readings ----

        string Read(Channel c, bool trg)
        {
            WaitTrigger(trg);
            double x = Measure(c, c.V[":TERM"], Res);
            if (!Real(x)) return Sentinel(x);
            double t = Temp();
            if (c.V[":CALC:TCOR:STAT"] == "ON")
            {
                var p = Nums(c.V[":CALC:TCOR:PAR"]);          // reference temperature, ppm/K
                x /= 1 + p[1] * 1e-6 * (t - p[0]);
            }
            if (c.V[":CALC:TCON:DELT:STAT"] == "ON")
            {
                var p = Nums(c.V[":CALC:TCON:DELT:PAR"]);     // R1, T1, k: dT = R/R1 (k + T1) - (k + ta)
                x = x / p[0] * (p[2] + p[1]) - (p[2] + t);
            }
            if (c.V[":CALC:SCAL:STAT"] == "ON")
                x = Num(c.V[":CALC:SCAL:PARA"]) * x + Num(c.V[":CALC:SCAL:PARB"]);
            return Fmt(x, int.Parse(c.V[":RES:DIG"], Inv));
        }

        /// <summary>Pilot (temperature part) with the ATC settings, then the measured part:
        /// status, pilot R, pilot T, pilot T - T1, status, corrected R, measured R, temperature.</summary>
        string AtcRead(Channel c, bool trg)
        {
            WaitTrigger(trg);
            double rp = Measure(c, c.V[":ATC:TERM"], Atc);
            var d = Nums(c.V[":ATC:TCON:DELT:PAR"]);
            double tp = Real(rp) ? d[1] + (rp / d[0] - 1) * 1e6 / d[2] : double.NaN;
            double rm = Measure(c, c.V[":TERM"], Res);
            var q = Nums(c.V[":ATC:TCOR:PAR"]);
            double rc = !Real(rm) ? rm : Real(tp) ? rm / (1 + q[1] * 1e-6 * (tp - q[0])) : double.NaN;
            int dig = int.Parse(c.V[":RES:DIG"], Inv);
            return string.Join(",", Status(rp), Fmt(rp, dig), FmtT(tp), FmtT(tp - d[1]),
                Status(rm), Fmt(rc, dig), Fmt(rm, dig), FmtT(tp));
        }

        /// <summary>One (averaged) reading of the element wired to `term`, with the settings of
        /// one side (k = Res or Atc). +Infinity: over range; NaN: abnormal (contact error).</summary>
        double Measure(Channel c, string term, string[] k)
        {
            var v = c.V;
            int count = v[k[6]] == "ON" ? int.Parse(v[k[7]], Inv) : 1;
            double r = TrueR(c, term, Temp()), range;
            if (v[k[1]] == "ON")
            {
                range = Fit(r);
                v[k[0]] = RangeText(range);           // the range auto ranging picked, read back by :RES:RANG?
            }
            else range = Num(v[k[0]]);
            double integ = v[k[2]] == "FAST" ? 0.01 : v[k[2]] == "MEDIUM" ? 0.05 : v[k[2]] == "SLOW" ? 0.2 : 0.5;
            double delay = v[k[3]] == "ON" ? (range <= 0.1 ? 0.03 : 0.005) : Num(v[k[4]]);
            if (v[k[5]] == "ON") delay *= 2;
            Sleep(count * (delay + integ));
            if (o.AbnormalCh.Contains(c.No)) return double.NaN;
            double rel = v[k[8]] == "HIGH" || v[k[8]] == "1A" ? 1e-6 : 3e-6, sum = 0;
            for (int i = 0; i < count; i++)
                sum += TrueR(c, term, Temp()) * (1 + rel * Gauss()) + 2e-9 * Gauss();
            double x = sum / count;
            return Math.Abs(x) > range * 1.2 ? double.PositiveInfinity : x;
        }

        /// <summary>What is wired to a terminal pair of a channel: its pilot (at its :ATC:TERM), the
        /// thermistor (--thermistor-term), otherwise the channel's measured part.</summary>
        double TrueR(Channel c, string term, double t)
        {
            double r;
            if (term == c.V[":ATC:TERM"]) r = c.Rp0 * (1 + PilotAlpha * 1e-6 * (t - T23));
            else if (term == o.ThermTerm) r = ThermR25 * Math.Exp(ThermB * (1 / (t + 273.15) - 1 / 298.15));
            else r = c.R0 * (1 + c.Alpha * 1e-6 * (t - T20));
            return gl[":WIRE"] == "W2" ? r + Lead2W : r;
        }

        double Now { get { return clock.Elapsed.TotalSeconds; } }
        double Temp() { return o.TempBase + o.TempAmp * Math.Sin(Now / o.TempTau); }

        /// <summary>With an external trigger source a reading without *TRG waits for the next input pulse.</summary>
        void WaitTrigger(bool trg)
        {
            if (gl[":TRIG:SOUR"] != "EXTERNAL" || trg) return;
            double t = Now, next = Math.Ceiling(t / o.IoPeriod) * o.IoPeriod;
            Thread.Sleep((int)((next - t) * 1000));
        }

        void Sleep(double s) { if (s * o.TimeScale > 0) Thread.Sleep((int)(s * o.TimeScale * 1000)); }

        double Gauss()
        {
            double u1 = 1 - rnd.NextDouble(), u2 = rnd.NextDouble();
            return Math.Sqrt(-2 * Math.Log(u1)) * Math.Cos(2 * Math.PI * u2);
        }

        // ---- formats and parameter checks ----

        static bool Real(double x) { return !double.IsNaN(x) && !double.IsInfinity(x); }
        string Sentinel(double x) { return double.IsNaN(x) ? "+1.0000E+21" : "+9.9999E+20"; }
        static string Status(double x) { return Real(x) ? "0" : double.IsNaN(x) ? "2" : "1"; }
        string Fmt(double x, int digits)
        {
            if (!Real(x)) return Sentinel(x);
            string m = "0." + new string('0', digits - 1) + "E+00";
            return x.ToString("+" + m + ";-" + m, Inv);
        }
        string FmtT(double t) { return Real(t) ? t.ToString("+0.00;-0.00", Inv) : Sentinel(t); }

        static double Fit(double r) { foreach (var x in Ranges) if (x >= Math.Abs(r)) return x; return Ranges[Ranges.Length - 1]; }

        /// <summary>Ranges in the exponent form the program itself sends: 10E-3, 100E+3, 1E+0.</summary>
        static string RangeText(double r)
        {
            int e = (int)Math.Floor(Math.Log10(r) + 1e-9), e3 = (int)Math.Floor(e / 3.0) * 3;
            return Math.Round(r / Math.Pow(10, e3)).ToString(Inv) + "E" + (e3 < 0 ? "-" : "+") + Math.Abs(e3);
        }

        static string RangeSpec(string a)
        {
            double v;
            if (!double.TryParse(a, NumberStyles.Float, Inv, out v)) return null;
            foreach (var r in Ranges) if (Math.Abs(v / r - 1) < 1e-6) return RangeText(r);
            return null;
        }

        /// <summary>Mantissa with `dec` decimals and a two-digit exponent kept within [minE, maxE].</summary>
        static string Sci(double v, int dec, int minE, int maxE)
        {
            int e = v == 0 ? 0 : (int)Math.Floor(Math.Log10(Math.Abs(v)));
            e = Math.Max(minE, Math.Min(maxE, e));
            double m = Math.Round(v / Math.Pow(10, e), dec);
            if (Math.Abs(m) >= 10 && e < maxE) { e++; m = Math.Round(v / Math.Pow(10, e), dec); }
            return m.ToString("F" + dec, Inv) + "E" + (e < 0 ? "-" : "+") + Math.Abs(e).ToString("00", Inv);
        }

        static string OnOff(string a) { return a == "ON" || a == "1" ? "ON" : a == "OFF" || a == "0" ? "OFF" : null; }

        static Func<string, string> Enum(string list)
        {
            var map = new Dictionary<string, string>();
            foreach (var it in list.Split('|')) { var kv = it.Split('='); map[kv[0]] = kv[kv.Length - 1]; }
            return a => map.ContainsKey(a) ? map[a] : null;
        }

        static Func<string, string> Int(int min, int max)
        {
            return a => { int v; return int.TryParse(a, NumberStyles.Integer, Inv, out v) && v >= min && v <= max ? v.ToString(Inv) : null; };
        }

        static Func<string, string> Real(double min, double max, Func<double, string> fmt)
        {
            return a => { double v; return double.TryParse(a, NumberStyles.Float, Inv, out v) && v >= min && v <= max ? fmt(v) : null; };
        }

        static Func<double, string> F(string f) { return v => v.ToString(f, Inv); }

        static Func<string, string> List(params Func<string, string>[] items)
        {
            return a =>
            {
                var p = a.Split(',');
                if (p.Length != items.Length) return null;
                for (int i = 0; i < p.Length; i++) if ((p[i] = items[i](p[i].Trim())) == null) return null;
                return string.Join(",", p);
            };
        }

        static double Num(string s) { return double.Parse(s, NumberStyles.Float, Inv); }
        static double[] Nums(string s) { return s.Split(',').Select(Num).ToArray(); }

        bool ChannelNo(string a, out int n) { return int.TryParse(a, NumberStyles.Integer, Inv, out n) && n >= 1 && n <= ch.Length; }
        string Hdr(string key, string v) { return gl[":SYST:HEAD"] == "ON" ? key + " " + v : v; }
        string Bad(string cmd) { esr |= EXE; Console.Error.WriteLine("meter: parameter not accepted: " + cmd); return null; }
        string Unknown(string cmd) { esr |= CME; Console.Error.WriteLine("meter: unknown command: " + cmd); return null; }

        static List<string> Split(string s, char sep)
        {
            var parts = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char x in s)
            {
                if (x == '"') quoted = !quoted;
                if (x == sep && !quoted) { parts.Add(sb.ToString()); sb.Clear(); } else sb.Append(x);
            }
            parts.Add(sb.ToString());
            return parts;
        }

        static string UpperOutsideQuotes(string s)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char x in s)
            {
                if (x == '"') quoted = !quoted;
                sb.Append(quoted ? x : char.ToUpperInvariant(x));
            }
            return sb.ToString();
        }
    }
}

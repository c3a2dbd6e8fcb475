// Stand-in for the update server's installer: the .exe inside the zip that src/Update.cs downloads and starts.
using System;
using System.IO;

static class Setup
{
    // Writes a marker file (the temp folder's rm3546-setup-stand-in.txt) so a person or a test can see it ran.
    static void Main(string[] args)
    {
        string marker = Path.Combine(Path.GetTempPath(), "rm3546-setup-stand-in.txt");
        File.WriteAllText(marker, "installer stand-in ran at " + DateTime.Now.ToString("s") + " from " + AppDomain.CurrentDomain.BaseDirectory + Environment.NewLine);
        Console.WriteLine("installer stand-in: wrote " + marker);
    }
}

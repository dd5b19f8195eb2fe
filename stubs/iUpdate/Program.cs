// Stand-in for the updater (Update\iUpdate.exe), a host program that can't be had here.
// It appends the command line it was given to iUpdate.log beside itself and exits.
using System;
using System.IO;

namespace iUpdate
{
    public static class Program
    {
        public static void Main()
        {
            // The program starts it as "Update\iUpdate.exe", which Mono resolves with MONO_IOMAP=all.
            string folder = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0].Replace('\\', Path.DirectorySeparatorChar));
            File.AppendAllText(Path.Combine(folder, "iUpdate.log"), Environment.CommandLine + Environment.NewLine);
        }
    }
}

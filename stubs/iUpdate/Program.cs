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
            string commandLine = Environment.CommandLine;
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iUpdate.log"), commandLine + Environment.NewLine);
        }
    }
}

// Stand-in for the updater executable: it writes the arguments it got to updater.txt beside it.
using System;
using System.IO;

static class Updater
{
    static void Main(string[] args)
    {
        string dir = Path.GetDirectoryName(typeof(Updater).Assembly.Location);
        File.AppendAllText(Path.Combine(dir, "updater.txt"), string.Join(" ", args) + Environment.NewLine);
    }
}

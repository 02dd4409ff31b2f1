// Stand-in for unzip.exe: `unzip.exe <zip> <destination>` extracts every entry of the zip
// into the destination folder (made if missing), overwriting files already there.
// GlobalClass.ZipToUnzip and Program.ZipToUnzip start it; the work is DotNetZip's.
using System;
using System.IO;
using Ionic.Zip;

static class Unzip
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: unzip.exe <zip> [destination]");
            return 2;
        }
        string dest = args.Length > 1 ? args[1] : Directory.GetCurrentDirectory();
        try
        {
            Directory.CreateDirectory(dest);
            using (ZipFile zip = ZipFile.Read(args[0]))
            {
                foreach (ZipEntry entry in zip)
                {
                    entry.Extract(dest, ExtractExistingFileAction.OverwriteSilently);
                    Console.WriteLine("  inflating: " + Path.Combine(dest, entry.FileName));
                }
            }
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("unzip: " + args[0] + ": " + ex.Message);
            return 1;
        }
    }
}

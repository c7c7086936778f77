// Stand-in for the programs the launcher runs: the suite's tools, their setups, the uninstaller,
// IDCopy and Notepad. Each run appends "ran <file name> [argument]..." to the file in STUBS_LOG.
// A copy served as a setup carries a last line "INSTALL=<Windows path>": run, it installs the
// plain stand-in (itself without that line) at that path, under the working folder, where the
// launcher looks for the tool: Mono finds the file by its literal name (backslashes and all) and
// reads its version from the folder tree, so the stand-in stands at the second and is linked
// from the first. Its uninstaller, unins000.exe, is a copy of the setup beside it: run, it removes
// the tool's folder and that link.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

static class Tool
{
    const string Marker = "\nINSTALL=";

    [DllImport("libc")]
    static extern int symlink(string target, string linkPath);

    [DllImport("libc")]
    static extern int unlink(string path);

    static void Main(string[] args)
    {
        string self = Assembly.GetEntryAssembly().Location;
        File.AppendAllText(Environment.GetEnvironmentVariable("STUBS_LOG"),
            "ran " + Path.GetFileName(self) + string.Concat(args.Select(arg => " [" + arg + "]")) + Environment.NewLine);

        byte[] bytes = File.ReadAllBytes(self);
        string text = Encoding.ASCII.GetString(bytes);
        int marker = text.LastIndexOf(Marker, StringComparison.Ordinal);
        if (marker < 0)
        {
            return;
        }
        string windowsPath = text.Substring(marker + Marker.Length).Trim();
        string target = windowsPath.Replace('\\', '/');
        string folder = Path.GetDirectoryName(target);
        if (Path.GetFileName(self) == "unins000.exe")
        {
            Directory.Delete(folder, true);
            unlink(windowsPath);
            return;
        }
        Directory.CreateDirectory(folder);
        File.WriteAllBytes(Path.Combine(folder, "unins000.exe"), bytes);
        using (FileStream tool = File.Create(target))
        {
            tool.Write(bytes, 0, marker);
        }
        symlink(target, windowsPath);
    }
}

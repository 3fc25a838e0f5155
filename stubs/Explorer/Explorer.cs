// Stand-in for Windows Explorer: Explorer puts the files the user copies or cuts on the clipboard,
// where TotalCopier's main window pastes them from. No file manager hands Mono's clipboard a file
// list, so this program puts the paths of its command line there, with "Preferred DropEffect" 2
// (move) after --cut and 5 (copy) otherwise, and runs the real main window in the same process.
// Usage: MONO_IOMAP=all mono Explorer.exe [--cut] PATH...
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TotalCopier;

static class Explorer
{
    [STAThread]
    static void Main(string[] args)
    {
        string[] paths = args.Where(arg => arg != "--cut").Select(Path.GetFullPath).ToArray();
        if (paths.Length > 0)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            data.SetData("Preferred DropEffect", new MemoryStream(BitConverter.GetBytes(args.Contains("--cut") ? 2 : 5)));
            Clipboard.SetDataObject(data, true);
        }
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainWindow());
    }
}

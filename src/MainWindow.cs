using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TotalCopier
{
    /// <summary>
    /// The program's main window: the job list read from MetaData.txt, the paste, resume and undo
    /// commands that start the job windows, the nine multi-clipboard slots and the settings.
    /// </summary>
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The multi-clipboard slots, each holding a file list as Clipboard.GetFileDropList gives
        /// it; liveClipboardList holds the numbers of the filled ones.
        /// </summary>
        public object clipboard1, clipboard2, clipboard3, clipboard4, clipboard5, clipboard6, clipboard7, clipboard8, clipboard9;
        public List<int> liveClipboardList = new List<int>();
        /// <summary>
        /// The job windows this window started and has not yet heard finish, with the destination
        /// of each paste (none for a resumed or undo job).
        /// </summary>
        private Dictionary<int, Performer> runningJobs = new Dictionary<int, Performer>();
        private Dictionary<int, string> runningJobDestinations = new Dictionary<int, string>();
        private string dataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TotalCopier");

        public MainWindow()
        {
            InitializeComponent();
            trayIcon.Icon = Icon.FromHandle(Properties.Resources.AppIcNano.GetHicon());
            for (int i = 1; i <= 9; i++)
            {
                menuItemSaveSlot.DropDownItems.Add("Slot " + i, null, menuItemSaveSlot_Click).Tag = i;
                menuItemPasteSlot.DropDownItems.Add("Slot " + i, null, menuItemPasteSlot_Click).Tag = i;
            }
            // The job windows write their files in this folder but never create it.
            Directory.CreateDirectory(dataFolderPath);
            // On a new machine the options the job window reads are missing; they get the values
            // the Settings dialog would save untouched.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TotalCopier"))
            {
                if (key == null)
                {
                    Settings.writeSettings(1, 1, 0, "1048576", "_Old", "_New");
                }
            }
            updateListView();
        }

        /// <summary>
        /// The nine fields of each MetaData.txt line: job no, source, destination, status,
        /// operation, files, size, started and out-of-space action.
        /// </summary>
        private List<string[]> readMetaData()
        {
            List<string[]> jobs = new List<string[]>();
            string metaDataFilePath = Path.Combine(dataFolderPath, "MetaData.txt");
            if (!File.Exists(metaDataFilePath))
                return jobs;
            foreach (string line in File.ReadAllLines(metaDataFilePath))
            {
                // Every field is quoted, so splitting at the quotes leaves the fields at the odd
                // positions.
                string[] parts = line.Split('"');
                if (parts.Length < 19)
                    continue;
                string[] fields = new string[9];
                for (int i = 0; i < 9; i++)
                    fields[i] = parts[2 * i + 1];
                jobs.Add(fields);
            }
            return jobs;
        }

        public void updateListView()
        {
            foreach (string[] fields in readMetaData())
            {
                ListViewItem item = new ListViewItem(fields);
                long size;
                if (long.TryParse(fields[6], out size))
                    item.SubItems[6].Text = Performer.GetSizeReadable(size);
                item.Tag = fields;
                listViewTask.Items.Add(item);
            }
        }

        public int getLastIndex()
        {
            int lastIndex = 0;
            foreach (string[] fields in readMetaData())
                lastIndex = Math.Max(lastIndex, Convert.ToInt32(fields[0]));
            return lastIndex;
        }

        public void myFinished(bool isSuccess, int jobIndex)
        {
            runningJobs.Remove(jobIndex);
            runningJobDestinations.Remove(jobIndex);
        }

        private bool isRunning(int jobIndex)
        {
            Performer performer;
            return runningJobs.TryGetValue(jobIndex, out performer) && !performer.IsDisposed;
        }

        /// <summary>
        /// The Undo command stands for the Windows hot keys: enabled while the last job can be
        /// undone.
        /// </summary>
        public void registerUndoHotKeys()
        {
            menuItemUndo.Enabled = true;
        }

        public void unRgisterUndoHotKeys()
        {
            menuItemUndo.Enabled = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Z) && menuItemUndo.Enabled)
            {
                menuItemUndo.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void resetMultiClipboard()
        {
            clipboard1 = clipboard2 = clipboard3 = clipboard4 = clipboard5 = clipboard6 = clipboard7 = clipboard8 = clipboard9 = null;
            liveClipboardList.Clear();
        }

        private void buttonMenu_Click(object sender, EventArgs e)
        {
            trayMenu.Show(buttonMenu, 0, buttonMenu.Height);
        }

        /// <summary>
        /// Starts a job with the clipboard's files in the folder the user picks: a move after a cut
        /// ("Preferred DropEffect" 2), else a copy.
        /// </summary>
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            StringCollection files = getClipboardFiles();
            if (!checkFiles(files))
                return;
            string destination = askForFolder();
            if (destination == null)
                return;
            string operation = "Copy";
            MemoryStream dropEffect = Clipboard.GetData("Preferred DropEffect") as MemoryStream;
            if (dropEffect != null && dropEffect.Length >= 4 && BitConverter.ToInt32(dropEffect.ToArray(), 0) == 2)
                operation = "Move";
            startJob(files, operation, destination, null, false);
        }

        /// <summary>
        /// Copies a slot's files; the job window puts the user's clipboard back afterwards.
        /// </summary>
        private void menuItemPasteSlot_Click(object sender, EventArgs e)
        {
            StringCollection files = (StringCollection)getSlotField((int)((ToolStripItem)sender).Tag).GetValue(this);
            if (checkFiles(files))
            {
                string destination = askForFolder();
                if (destination != null)
                    startJob(files, "Copy", destination, Clipboard.GetData(DataFormats.FileDrop), true);
            }
        }

        /// <summary>
        /// The clipboard's file list: Explorer (and .NET) keep it as a string[], Mono's clipboard
        /// as a StringCollection. Null when it holds no files.
        /// </summary>
        private StringCollection getClipboardFiles()
        {
            object data = Clipboard.GetData(DataFormats.FileDrop);
            StringCollection files = data as StringCollection;
            if (data is string[])
            {
                files = new StringCollection();
                files.AddRange((string[])data);
            }
            return files;
        }

        private bool checkFiles(StringCollection files)
        {
            if (files == null || files.Count == 0)
            {
                MessageBox.Show("There are no files.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private string askForFolder()
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = "Paste to folder";
                return folderBrowserDialog.ShowDialog() == DialogResult.OK ? folderBrowserDialog.SelectedPath : null;
            }
        }

        /// <summary>
        /// Hands the files to the running job with this destination, or else to a new job.
        /// </summary>
        private void startJob(StringCollection files, string operation, string destination,
            object forResetWithThisClipboardData, bool doesClipboardResetRequired)
        {
            // The job window reads the FileDrop data as a string[].
            string[] paths = new string[files.Count];
            files.CopyTo(paths, 0);
            IDataObject data = new DataObject(DataFormats.FileDrop, paths);
            foreach (KeyValuePair<int, string> job in runningJobDestinations)
            {
                if (job.Value.Equals(destination) && isRunning(job.Key))
                {
                    runningJobs[job.Key].startFromClipboardAddRunTime(job.Key, operation, destination, data, this,
                        forResetWithThisClipboardData, doesClipboardResetRequired);
                    return;
                }
            }
            // A job writes its MetaData line only once its list is built, so the numbers of the
            // jobs still building count too.
            int jobIndex = getLastIndex();
            foreach (int runningJobIndex in runningJobs.Keys)
                jobIndex = Math.Max(jobIndex, runningJobIndex);
            jobIndex++;
            Performer performer = new Performer();
            runningJobs[jobIndex] = performer;
            runningJobDestinations[jobIndex] = destination;
            performer.startFromClipboard(jobIndex, operation, destination, data, this, forResetWithThisClipboardData,
                doesClipboardResetRequired);
        }

        /// <summary>
        /// Resumes the selected job when it is pending, or running while no job window runs it.
        /// </summary>
        private void MenuItemResume_Click(object sender, EventArgs e)
        {
            if (listViewTask.SelectedItems.Count > 0)
            {
                string[] fields = (string[])listViewTask.SelectedItems[0].Tag;
                int jobIndex = Convert.ToInt32(fields[0]);
                if (fields[3].Equals("Pending") || (fields[3].Equals("Running") && !isRunning(jobIndex)))
                {
                    Performer performer = new Performer();
                    runningJobs[jobIndex] = performer;
                    performer.startIncompletedTask(jobIndex, fields[5], fields[6], fields[7], fields[8], this);
                    return;
                }
            }
            MessageBox.Show("Select a pending or interrupted job to resume.", Text, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Undoes the last job when it was a move.
        /// </summary>
        private void MenuItemUndo_Click(object sender, EventArgs e)
        {
            int jobIndex = getLastIndex();
            foreach (string[] fields in readMetaData())
            {
                if (Convert.ToInt32(fields[0]) == jobIndex && fields[4].Equals("Move"))
                {
                    unRgisterUndoHotKeys();
                    Performer performer = new Performer();
                    runningJobs[jobIndex] = performer;
                    performer.undoMove(jobIndex, fields[5], fields[6], fields[7], fields[8], this);
                    return;
                }
            }
            MessageBox.Show("Only a move can be undone.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The field clipboard1 ... clipboard9 of a slot number.
        /// </summary>
        private System.Reflection.FieldInfo getSlotField(int slot)
        {
            return typeof(MainWindow).GetField("clipboard" + slot);
        }

        private void menuItemSaveSlot_Click(object sender, EventArgs e)
        {
            int slot = (int)((ToolStripItem)sender).Tag;
            StringCollection files = getClipboardFiles();
            if (!checkFiles(files))
                return;
            getSlotField(slot).SetValue(this, files);
            if (!liveClipboardList.Contains(slot))
                liveClipboardList.Add(slot);
        }

        private void MenuItemMultiClipboard_Click(object sender, EventArgs e)
        {
            new Multiclipboard_Manager(this).Show();
        }

        public void MenuItemSettings_Click(object sender, EventArgs e)
        {
            using (Settings settings = new Settings())
            {
                settings.ShowDialog();
            }
        }

        private void MenuItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class MainWindow : Form
    {
        public ListView listViewTask = new ListView();
        public NotifyIcon trayIcon = new NotifyIcon();
        public object clipboard1, clipboard2, clipboard3, clipboard4, clipboard5, clipboard6, clipboard7, clipboard8, clipboard9;
        public List<int> liveClipboardList = new List<int>();
        public void updateListView() { }
        public int getLastIndex() { return 0; }
        public void myFinished(bool isSuccess, int jobIndex) { }
        public void MenuItemSettings_Click(object sender, EventArgs e) { }
        public void registerUndoHotKeys() { }
        public void unRgisterUndoHotKeys() { }
        public void resetMultiClipboard() { }
    }
}

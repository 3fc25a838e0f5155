using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace TotalCopier
{
    public partial class Multiclipboard_Manager : Form
    {
        /// <summary>
        /// Set only by the parameterised constructor; with the parameterless constructor it stays
        /// null and reset or summary calls fail.
        /// </summary>
        private MainWindow mainWindowObject;
        /// <summary>
        /// feild used to back up the current clipboard data and later restored after summanry data
        /// </summary>
        object currentClipboard;
        /// <summary>
        /// Once set to true it is never cleared, so a later summary call with a non-empty clipboard
        /// still clears it at the end.
        /// </summary>
        bool isCurrentClipboardIsEmpty;

        public Multiclipboard_Manager()
        {
            InitializeComponent();
        }

       public Multiclipboard_Manager(MainWindow mainWindowObject)
        {
            InitializeComponent();
            this.mainWindowObject = mainWindowObject;
            // Each live entry becomes one row holding its number and a summary of its files.
            for (int i = 0; i < mainWindowObject.liveClipboardList.Count; i++)
            {
                // Convert.ToInt16 throws for text outside the short range or not numeric, stopping
                // the form from opening.
                int clipboardNo = Convert.ToInt16(mainWindowObject.liveClipboardList[i].ToString());
                ListViewItem listItem = new ListViewItem(clipboardNo.ToString());
                listItem.SubItems.Add(getSummaryData(clipboardNo));
                listViewClipboards.Items.Add(listItem);
            }
        }



        /// <summary>
        /// provides first 10 file and folder names in the given clipboardnumbers
        /// </summary>
        /// <param name="clipboardNo"></param>
        /// <returns></returns>
        public string getSummaryData(int clipboardNo)
        {
            StringCollection stringCollection = new StringCollection();
            string content = "";//holds the content

            /// before boot process first store current clipboard data inside a global variable and after all operation i.e. when closing the form set it again
            // The whole clipboard is kept, in every format, so text or an image the user copied
            // comes back as well as a file list.
            IDataObject clipboardData = Clipboard.GetDataObject();
            if (clipboardData == null || clipboardData.GetFormats().Length == 0)
            {
                isCurrentClipboardIsEmpty = true;
            }
            else
            {
                currentClipboard = clipboardData;
            }

            /// set the clipboard no data
            switch (clipboardNo)
            {
                case 1: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard1);
                    // The clipboard is used as the converter from the stored object to a list of
                    // paths, so another program reading the clipboard at this moment would see the
                    // saved set.
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 2: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard2);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 3: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard3);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 4: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard4);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 5: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard5);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 6: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard6);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 7: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard7);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 8: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard8);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
                case 9: Clipboard.SetData(DataFormats.FileDrop, mainWindowObject.clipboard9);
                    stringCollection = Clipboard.GetFileDropList();
                    break;
            }

            /// after the completion reload the original clipboard
            if (isCurrentClipboardIsEmpty)
            {
                // A failure while restoring is shown, since the saved set then stays on the
                // clipboard instead of the user's data.
                try
                {
                    Clipboard.Clear();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                try
                {
                    Clipboard.SetDataObject(currentClipboard, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // At most the first ten paths are joined, each prefixed with two spaces; for example
            // three paths give "  a  b  c", and an empty set gives an empty string.
            for (int i = 0; i < stringCollection.Count; i++)
            {
                if (i == 10)
                {
                    break;
                }
                content = content + "  " + stringCollection[i];
            }
            return content;
        }

       /// <summary>
       /// it will close the multiclipboard manager
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void buttonCloseAbt_Click(object sender, EventArgs e)
        {
            Close();
        }

       /// <summary>
       /// returns product name
       /// </summary>
       /// <returns></returns>
       private string getAppName()
       {
           // Builds the product name one character at a time; the result is the twelve-character
           // title used in message boxes and balloon tips.
           char[] name = new char[12];
           name[0] = 'T';
           name[1] = 'o';
           name[2] = 't';
           name[3] = 'a';
           name[4] = 'l';
           name[5] = ' ';
           name[6] = 'C';
           name[7] = 'o';
           name[8] = 'p';
           name[9] = 'i';
           name[10] = 'e';
           name[11] = 'r';
           string appName = "";
           for (int i = 0; i < name.Length; i++)
           {
               appName += name[i];
           }
           return appName;
       }

       /// <summary>
       /// resets the multi cliklist
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void buttonResetMultiClipboard_Click(object sender, EventArgs e)
        {
            // The form is made topmost only while the question is shown so the prompt is not
            // hidden behind other windows.
            this.TopMost = true;
            DialogResult dialogResult = MessageBox.Show("Do you want to reset Multi-Clipboard data?", getAppName(),
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            this.TopMost = false;
            if (dialogResult == DialogResult.Yes)
            {
                // The window closes after a confirmed reset because its rows would describe sets
                // that no longer exist.
                mainWindowObject.resetMultiClipboard();
                mainWindowObject.trayIcon.ShowBalloonTip(100, getAppName(), "Multi-Clipboard reset successfully.",
                ToolTipIcon.Info);
                Close();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void listViewClipboards_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Multiclipboard_Manager_Load(object sender, EventArgs e)
        {

        }
    }
}

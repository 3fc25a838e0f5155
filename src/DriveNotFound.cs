using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class DriveNotFound : Form
    {
        private string response = "&Cancel";
        private string driveRoot;
        private string currentPath;

        public DriveNotFound()
        {
            InitializeComponent();
        }

        /// <summary>
        /// shows the missing drive and path and lists the ready drives, preselecting the one with
        /// the same volume id
        /// </summary>
        public void setData(string title, string driveRoot, string currentPath, string volumeId, bool isUndoMove)
        {
            // Mono does not take "X:\" for a root; the root is then the path up to its first '\'.
            this.driveRoot = driveRoot.Length > 0 ? driveRoot : currentPath.Substring(0, currentPath.IndexOf('\\') + 1);
            this.currentPath = currentPath;
            labelMessage.Text = title + " drive " + this.driveRoot + " is not found.";
            labelPath.Text = currentPath;
            buttonCancelAndAddToPending.Visible = !isUndoMove;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    comboBoxDrives.Items.Add(drive);
                    string id = getVolumeId(drive.Name);
                    if (comboBoxDrives.SelectedIndex < 0 && id != null && id.Equals(volumeId))
                    {
                        comboBoxDrives.SelectedItem = drive;
                    }
                }
            }
        }

        /// <summary>
        /// returns "&Cancel", "CancelAndAddToPending" or the path on the chosen drive
        /// </summary>
        /// <returns></returns>
        public string ResponseResult()
        {
            return response;
        }

        /// <summary>
        /// volume serial number of the drive, read as Performer.getVolumeId reads it
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        private string getVolumeId(string root)
        {
            uint serialNum = 0;
            uint maxCompLen = 0;
            StringBuilder volLabel = new StringBuilder(256);
            UInt32 volFlags = 0;
            StringBuilder fsName = new StringBuilder(256);
            if (Performer.GetVolumeInformation(root.Substring(0, 1) + @":\", volLabel, (uint)volLabel.Capacity, ref serialNum, ref maxCompLen, ref volFlags, fsName, (uint)fsName.Capacity) == 0)
            {
                return null;
            }
            return serialNum.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxDrives.SelectedItem == null)
            {
                MessageBox.Show("Please select a drive.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            response = ((DriveInfo)comboBoxDrives.SelectedItem).RootDirectory.FullName + currentPath.Substring(driveRoot.Length);
            Close();
        }

        private void buttonCancelAndAddToPending_Click(object sender, EventArgs e)
        {
            response = "CancelAndAddToPending";
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

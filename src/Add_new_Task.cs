using System;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class Add_new_Task : Form
    {
        /// <summary>
        /// "OK" only when the OK button closed the dialog
        /// </summary>
        private string result = "Cancel";
        /// <summary>
        /// files picked with the file dialog; null when a folder was picked
        /// </summary>
        private string[] files;
        /// <summary>
        /// folder picked with the folder dialog; null when files were picked
        /// </summary>
        private string folder;

        public Add_new_Task()
        {
            InitializeComponent();
        }

        /// <summary>
        /// preselects Copy or Move and fills the destination
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="destination"></param>
        public void setDefaultValues(string operation, string destination)
        {
            if (operation.Equals("Move", StringComparison.OrdinalIgnoreCase))
            {
                radioButtonMove.Checked = true;
            }
            else
            {
                radioButtonCopy.Checked = true;
            }
            textBoxDestination.Text = destination;
        }

        public string getResult()
        {
            return result;
        }

        public string getOperation()
        {
            return radioButtonMove.Checked ? "Move" : "Copy";
        }

        public bool isFiles()
        {
            return files != null;
        }

        public string[] getFiles()
        {
            return files;
        }

        public string getFolder()
        {
            return folder;
        }

        public string getDestination()
        {
            return textBoxDestination.Text;
        }

        private void buttonFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                files = openFileDialog1.FileNames;
                folder = null;
                textBoxSource.Text = String.Join("; ", files);
            }
        }

        private void buttonFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder to add";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folder = folderBrowserDialog1.SelectedPath;
                files = null;
                textBoxSource.Text = folder;
            }
        }

        private void buttonBrowseDestination_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the destination folder";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxDestination.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// closes with "OK" only when a source and a destination are given
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (files == null && String.IsNullOrEmpty(folder))
            {
                showMessage("Please select files or a folder to add.");
                return;
            }
            if (textBoxDestination.Text.Trim().Equals(""))
            {
                showMessage("Please select the destination folder.");
                return;
            }
            result = "OK";
            Close();
        }

        private void showMessage(string text)
        {
            MessageBox.Show(text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Mono leaves the closed message box owned by this form and does not dispose it; its
            // finalizer would later lay out this form's text boxes after their fonts are freed
            // and end the program.
            foreach (Form form in OwnedForms)
            {
                form.Dispose();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

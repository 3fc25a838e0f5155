using System;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class PromteDialog : Form
    {
        /// <summary>
        /// answer of the last showing; it is set back to "Cancel" each time the dialog is shown,
        /// so closing it without an answer button answers "Cancel"
        /// </summary>
        private string response = "Cancel";

        public PromteDialog()
        {
            InitializeComponent();
            comboBoxAction.SelectedIndex = 0;
        }

        /// <summary>
        /// shows how many files already exist at the destination
        /// </summary>
        public void setAleradyExisitFileCount()
        {
            labelAlreadyExistCount.Text = listViewAlreadyExisitList.Items.Count + " file(s) already exist at the destination.";
        }

        /// <summary>
        /// returns "Overwrite", "Overwrite If Updated", "Skip", "Rename Old", "Rename New",
        /// "ApplyAndContinue" or "Cancel"
        /// </summary>
        /// <returns></returns>
        public string getResponse()
        {
            return response;
        }

        /// <summary>
        /// true when the answer is to be used for the rest of the job
        /// </summary>
        /// <returns></returns>
        public bool doesRemember()
        {
            return checkBoxRemember.Checked;
        }

        /// <summary>
        /// returns the list whose rows hold each file's own action in column 3
        /// </summary>
        /// <returns></returns>
        public ListView getCollisionList()
        {
            return listViewAlreadyExisitList;
        }

        private void PromteDialog_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                response = "Cancel";
            }
        }

        /// <summary>
        /// the answer buttons carry their answer in Tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAnswer_Click(object sender, EventArgs e)
        {
            response = ((Button)sender).Tag.ToString();
            Close();
        }

        /// <summary>
        /// sets the chosen action on the selected rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSetAction_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewAlreadyExisitList.SelectedItems)
            {
                item.SubItems[3].Text = comboBoxAction.Text;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

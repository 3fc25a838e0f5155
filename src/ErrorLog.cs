using System;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class ErrorLog : Form
    {
        /// <summary>
        /// lists a copy of every error row of the job; the rows are copied because the job window
        /// disposes its list when it closes
        /// </summary>
        /// <param name="errors"></param>
        /// <param name="jobIndex"></param>
        public ErrorLog(ListView errors, int jobIndex)
        {
            InitializeComponent();
            Text = "Error log - Job No " + jobIndex;
            labelTitle.Text = Text;
            foreach (ListViewItem item in errors.Items)
            {
                // the texts are copied into a new row; a cloned row keeps the layout of the old list
                string[] texts = new string[item.SubItems.Count];
                for (int i = 0; i < texts.Length; i++)
                {
                    texts[i] = item.SubItems[i].Text;
                }
                listViewErrorLog.Items.Add(new ListViewItem(texts));
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

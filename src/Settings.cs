using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TotalCopier
{
    /// <summary>
    /// Edits the options the job window reads from HKEY_CURRENT_USER\SOFTWARE\TotalCopier, with
    /// the defaults of Performer.loadSettings. OK writes them; Cancel writes nothing.
    /// </summary>
    public partial class Settings : Form
    {
        private const string keyName = "HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier";

        public Settings()
        {
            InitializeComponent();
            // "0" turns the nano window and the sound on; "1" turns minimising to the tray on.
            checkBoxSJWNW.Checked = Registry.GetValue(keyName, "SJWNW", 1).ToString().Equals("0");
            checkBoxDNSIST.Checked = Registry.GetValue(keyName, "DNSIST", 1).ToString().Equals("1");
            checkBoxPSAC.Checked = Registry.GetValue(keyName, "PSAC", 0).ToString().Equals("0");
            textBoxBZ.Text = Registry.GetValue(keyName, "BZ", "1048576").ToString();
            textBoxRNRFO.Text = Registry.GetValue(keyName, "RNRFO", "_Old").ToString();
            textBoxRNRFN.Text = Registry.GetValue(keyName, "RNRFN", "_New").ToString();
        }

        /// <summary>
        /// Writes the options with the types of Performer.resetSettings: the switches as integers,
        /// the buffer size and the suffixes as strings.
        /// </summary>
        public static void writeSettings(int showNanoWindowSetting, int minimiseToTraySetting, int playSoundSetting, string bufferSizeSetting, string renameOldSuffix, string renameNewSuffix)
        {
            Registry.SetValue(keyName, "SJWNW", showNanoWindowSetting);
            Registry.SetValue(keyName, "DNSIST", minimiseToTraySetting);
            Registry.SetValue(keyName, "PSAC", playSoundSetting);
            Registry.SetValue(keyName, "BZ", bufferSizeSetting);
            Registry.SetValue(keyName, "RNRFO", renameOldSuffix);
            Registry.SetValue(keyName, "RNRFN", renameNewSuffix);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            writeSettings(checkBoxSJWNW.Checked ? 0 : 1, checkBoxDNSIST.Checked ? 1 : 0, checkBoxPSAC.Checked ? 0 : 1,
                textBoxBZ.Text, textBoxRNRFO.Text, textBoxRNRFN.Text);
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class Add_new_Task : Form
    {
        public void setDefaultValues(string operation, string destination) { }
        public string getResult() { return "Cancel"; }
        public string getOperation() { return "Copy"; }
        public bool isFiles() { return true; }
        public string[] getFiles() { return null; }
        public string getFolder() { return null; }
        public string getDestination() { return null; }
    }
}

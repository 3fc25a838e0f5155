using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class PromteDialog : Form
    {
        public ListView listViewAlreadyExisitList = new ListView();
        public Label labelJobNoCollision = new Label();
        public void setAleradyExisitFileCount() { }
        public string getResponse() { return "Cancel"; }
        public bool doesRemember() { return false; }
        public ListView getCollisionList() { return listViewAlreadyExisitList; }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class DriveNotFound : Form
    {
        public Label labelJobNoDriveNotFound = new Label();
        public void setData(string title, string driveRoot, string currentPath, string volumeId, bool isUndoMove) { }
        public string ResponseResult() { return "&Cancel"; }
    }
}

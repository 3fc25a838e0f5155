using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TotalCopier
{
    public partial class ErrorLog : Form
    {
        public ErrorLog(ListView errors, int jobIndex) { }
    }
}

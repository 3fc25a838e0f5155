using System;
using System.Windows.Forms;

namespace TotalCopier
{
    /// <summary>
    /// Shows an error to the user with the code of the place that raised it. A grave error gets
    /// the error icon, any other the warning icon.
    /// </summary>
    public class ExceptionHandler
    {
        public void showMessage(Exception exception, bool isGrave, int errorCode)
        {
            showMessage(exception.Message, isGrave, errorCode);
        }

        public void showMessage(string message, bool isGrave, int errorCode)
        {
            MessageBox.Show(message + " (Error code " + errorCode + ")", "Error " + errorCode,
                MessageBoxButtons.OK, isGrave ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Error codes of the window handlers, numbered on from the literal codes (101 to 154).
    /// </summary>
    public static class RegisteredExceptions
    {
        public const int EXCEPTION_OCCURE_ON_RESIZING_WINDOW = 155;
        public const int EXCEPTION_OCCURE_ON_TRAY_CLICK = 156;
        public const int EXCEPTION_OCCURE_ON_SET_TEXT_ICON = 157;
        public const int EXCEPTION_OCCURE_ON_RESTORE_FROM_MINIMALISE = 158;
        public const int EXCEPTION_OCCURE_ON_PAUSE_RESUME = 159;
        public const int EXCEPTION_OCCURE_ON_CHECKING_LAST_INDEX = 160;
        public const int EXCEPTION_OCCURE_ON_SET_UNDO_OPTION = 161;
    }
}

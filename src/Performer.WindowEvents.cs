/*
 * Handles the window-level events of the copy progress form: minimising to the tray, restoring
 * from it, pausing through the tray menu, drawing text into tray icons, dragging the borderless
 * form, resizing its details area and closing. Minimising with the tray setting on rebuilds the
 * tray context menu and hides the form, and the tray click, double-click and Restore item reverse
 * that. The pause button text, the tray menu item text and the More button text act as state that
 * later handlers compare against, so their exact strings matter. Several close paths set flags
 * such as doNotAskForCancel before calling Close. setUndoOptionIfPossible writes an Explorer
 * context-menu command and switches the main window's undo hot keys on or off when this job is the
 * last one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.Resources;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace TotalCopier
{
    public partial class Performer : Form
    {
        /// <summary>
        /// Each member has an explicit integer, 0 to 3, so casts between this enum and int give
        /// fixed values.
        /// </summary>
        private enum MoveDirection
        {
            Up = 0,
            Down = 1,
            Top = 2,
            Bottom = 3,
        };

        /// <summary>
        /// required for moving form to tray when its minimized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Performer_Resize(object sender, EventArgs e)
        {
            try
            {
                // Runs on every resize but acts only when the form is minimised and the
                // minimise-to-tray setting holds exactly the string "1"; any other value leaves an
                // ordinary taskbar minimise.
                if (WindowState == FormWindowState.Minimized && minimiseToTraySetting.Equals("1"))
                {
                    // Each minimise replaces the menu's items with fresh ones at positions 0 to 2.
                    this.trayMenu.MenuItems.Clear();
                    this.menuItemRestore = new MenuItem("Restore", new EventHandler(this.MenuItemRestore_Click));
                    this.menuItemPauseResume = new MenuItem("Pause", new EventHandler(this.MenuItemPauseResume_Click));
                    this.menuItemCancel = new MenuItem("Cancel", new EventHandler(this.MenuItemCancel_Click));
                    this.trayMenu.MenuItems.Add(0, this.menuItemRestore);
                    this.trayMenu.MenuItems.Add(1, this.menuItemPauseResume);
                    this.trayMenu.MenuItems.Add(2, this.menuItemCancel);
                    this.trayIcon.ContextMenu = this.trayMenu;

                    // The pause button caption tells whether the job is paused: when it reads
                    // "&Resume", the new tray item shows Resume and the icon becomes the drawn
                    // "||" glyph; otherwise the fresh item keeps "Pause" and the current icon is
                    // left as it is.
                    if (btnPause.Text.Equals("&Resume"))
                    {
                        this.menuItemPauseResume.Text = "Resume";
                        trayIcon.Icon = setTextIcon("||", System.Drawing.Color.White);
                    }

                    // The balloon tip is shown for 3000 milliseconds each time the form goes to
                    // the tray.
                    trayIcon.BalloonTipTitle = getAppName();
                    trayIcon.BalloonTipText = "Total copier is working in background";
                    trayIcon.Visible = true;
                    trayIcon.ShowBalloonTip(3000);

                    // The form is hidden and taken off the taskbar, so the tray icon is the way
                    // back; trayIcon_Click, trayIcon_DoubleClick and MenuItemRestore_Click each
                    // undo this by showing the form, setting Normal and hiding the icon.
                    this.ShowInTaskbar = false;
                    this.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, RegisteredExceptions.EXCEPTION_OCCURE_ON_RESIZING_WINDOW);
            }
        }

        /// <summary>
        /// onclick on tray icon visbilty false and form shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trayIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // Show comes before setting Normal because Performer_Resize left the form
                // invisible; the icon is hidden only once the window is back.
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.trayIcon.Visible = false;
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, RegisteredExceptions.EXCEPTION_OCCURE_ON_TRAY_CLICK);
            }
        }

        public System.Drawing.Icon setTextIcon(string text, System.Drawing.Color col)
        {
            try
            {
                // Making the icon visible is a side effect of every call, even when the caller
                // only wants the returned Icon.
                trayIcon.Visible = true;

                // Draws onto a shared bitmap and takes the handle once the text is drawn; the
                // handle is stored in a field and is not released here.
                graphics = Graphics.FromImage(bitmap);
                // Text is drawn in 14-point bold Calibri with the shared brush field at x 0, y 1
                // on the bitmap field, whose size limits how much of a string such as "||" fits.
                float fontSize = 14f;
                using (System.Drawing.Font font = new System.Drawing.Font("Calibri", fontSize, System.Drawing.FontStyle.Bold))
                {
                    graphics.DrawString(text, font, brush, 0, 1f);
                }
                graphics.Dispose();
                hIcon = bitmap.GetHicon();
                return Icon.FromHandle(hIcon);
            }
            catch (Exception ex)
            {
                // On failure the error is reported and null is returned, so a caller that assigns
                // the result to trayIcon.Icon sets it to null.
                exceptionHandling.showMessage(ex, false, RegisteredExceptions.EXCEPTION_OCCURE_ON_SET_TEXT_ICON);
                return null;
            }
        }

        /// <summary>
        /// setting tray icon instead of default icon
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public Icon getIcon(string value)
        {
            try
            {
                // Draws the form's stored tray icon resource at the top-left of the icon bitmap
                // field, then writes the given value over it in white 11-point Lucida Sans
                // Unicode, centred by the StringFormat against a layout rectangle anchored at x
                // 10.
                canvas = Graphics.FromImage(iconBitmap);
                canvas.DrawIcon((Icon)resources.GetObject("trayIcon.Icon"), 0, 0);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                using (Font font = new Font("Lucida Sans Unicode", 11, System.Drawing.FontStyle.Regular))
                using (SolidBrush textBrush = new SolidBrush(Color.White))
                {
                    canvas.DrawString(value, font, textBrush, new RectangleF(10, 0, 0, 0), sf);
                }
                canvas.Dispose();

                return Icon.FromHandle(iconBitmap.GetHicon());
            }
            catch (Exception ex)
            {
                // Unlike setTextIcon, a failure here shows no message; the caller only receives
                // null.
                return null;
            }
        }

        /// <summary>
        /// on click activmize form mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void MenuItemRestore_Click(object sender, EventArgs e)
        {
            try
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.trayIcon.Visible = false;
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, RegisteredExceptions.EXCEPTION_OCCURE_ON_RESTORE_FROM_MINIMALISE);
            }
        }

        //calls on pause menu item call
        protected void MenuItemPauseResume_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item's own text holds the toggle state: "Pause" takes the first branch,
                // any other text the second.
                if (this.menuItemPauseResume.Text.Equals("Pause"))
                {
                    // Minimising first can run Performer_Resize, which replaces the tray items, so
                    // the Resume text is set afterwards on whichever item the field then holds.
                    WindowState = FormWindowState.Minimized;
                    this.menuItemPauseResume.Text = "Resume";
                    this.trayIcon.Icon = setTextIcon("||", Color.White);
                    this.trayIcon.Visible = true;
                }
                else
                {
                    this.menuItemPauseResume.Text = "Pause";
                }
                // Called on both branches, as btnPause_Click and buttonNanoPauseResume_Click also
                // do; the branches differ only in the text and icon changes, and the second branch
                // changes the text alone.
                pauseCurrentOperation();

                this.ShowInTaskbar = false;

            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, RegisteredExceptions.EXCEPTION_OCCURE_ON_PAUSE_RESUME);
            }
        }

        //calls on cancel menu item call
        protected void MenuItemCancel_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before the form closes, so it does not stay in the
            // notification area.
            trayIcon.Visible = false;
            Close();
        }
        //when tray icon is double cliked form will be restored and minimized state will be removed
        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.trayIcon.Visible = false;
        }

        private void btnCancelPending_Click(object sender, EventArgs e)
        {
            // Both flags are set and the status is written as "Pending" before Close, so anything
            // that runs while the form closes sees the new values.
            doNotAskForCancel = true;
            isAddToPending = true;
            updateMetaDataStatus("Pending");
            Close();
        }

        protected bool isThisLastIndex()
        {
            try
            {
                // Without a main window there is no job list to compare against, so the job is
                // never treated as the last. Example: getLastIndex() returning 4 with thisJobIndex
                // 4 gives true, with thisJobIndex 3 gives false.
                if (mainWindowObject == null){
                    return false;
                }
                if (mainWindowObject.getLastIndex() == thisJobIndex)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported and mapped to false, so the caller treats the job as
                // not last.
                exceptionHandling.showMessage(ex, true, RegisteredExceptions.EXCEPTION_OCCURE_ON_CHECKING_LAST_INDEX);
                return false;
            }
        }

        protected void setUndoOptionIfPossible()
        {
            try
            {
                // Undo is offered only for the last job, not started from the pending list, not
                // running copy and move together, and with at least one completed file.
                if (isThisLastIndex() && !fromPendingList && !isBothCopyAndMoveSelected && completedFilesCnt > 0)
                {
                    if (operationFromClipboard.Trim().Equals("Copy", StringComparison.OrdinalIgnoreCase))
                    {
                        // Registry.SetValue with an empty value name writes the key's default
                        // value, creating the key path if needed; under directory\background\shell
                        // this adds an "Undo Copy" verb to Explorer's folder-background menu that
                        // runs Shell.exe from the application folder with four fixed numeric
                        // arguments and the job index last, so job 7 ends the command with "7" in
                        // quotes.
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\Classes\\directory\\background\\shell\\Undo Copy"
                                              + "\\Command", "", "\"" + AppDomain.CurrentDomain.BaseDirectory
                                              + "\\Shell.exe\" \"" + 10010 + "\" \"" + 101101
                                              + "\" \"" + 101001 + "\" \"" + 10110 + "\" "
                                              + "\"" + this.thisJobIndex + "\"");
                    }
                    else if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                    {
                        // Same layout as the copy entry but under an "Undo Move" key, differing
                        // only in the key name and the first numeric argument.
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\Classes\\directory\\background\\shell\\Undo Move"
                                              + "\\Command", "", "\"" + AppDomain.CurrentDomain.BaseDirectory
                                              + "\\Shell.exe\" \"" + 10001 + "\" \"" + 101101
                                              + "\" \"" + 101001 + "\" \"" + 10110 + "\" "
                                              + "\"" + this.thisJobIndex + "\"");
                    }
                    // Hot keys are registered whenever the outer conditions hold, even when the
                    // operation text is neither Copy nor Move and no registry entry was written.
                    mainWindowObject.registerUndoHotKeys();
                }
                else if (isThisLastIndex()
                    && completedFilesCnt < 1)
                {
                    // Reached when this is the last job and nothing completed. A job that is not
                    // last never changes the hot keys here, and a last job with completed files
                    // that came from the pending list or ran both copy and move leaves them
                    // unchanged.
                    mainWindowObject.unRgisterUndoHotKeys();
                }
            }
            catch (Exception ex)
            {
                // On any failure the undo hot keys are unregistered, so an error leaves them
                // switched off.
                exceptionHandling.showMessage(ex, true, RegisteredExceptions.EXCEPTION_OCCURE_ON_SET_UNDO_OPTION);
                mainWindowObject.unRgisterUndoHotKeys();
            }
        }


        private void buttonCancelForSingleFileNotSapce_MouseHover(object sender, EventArgs e)
        {
            // The cancel menu is offered only while isundoMove is false. Its position adds the
            // form's screen Left and Top to btnCancel's own coordinates: with the form at (300,
            // 200) and btnCancel at Left 250, Bottom 180, Height 25, it opens at (550, 405).
            if (!isundoMove)
            {
                contextMenuStipOnCancel.Show(this.btnCancel.Left + this.Left,
                                   this.btnCancel.Bottom +
                                   this.btnCancel.Height + this.Top);
            }
        }

        private void buttonCancelForSingleFileNotSapce_Click(object sender, EventArgs e)
        {
            // The saved file-drop list goes back onto the clipboard only when a reset was
            // requested and a list was kept; the form closes either way.
            if (doesClipboardResetRequired && forResetWithThisClipboardData != null)
            {
                Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
            }
            Close();
        }

        /// <summary>
        /// cancel button when operation fails due to no space
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancelForNotFreeSapce_Click(object sender, EventArgs e)
        {
            // Same restore-then-close steps as buttonCancelForSingleFileNotSapce_Click.
            if (doesClipboardResetRequired && forResetWithThisClipboardData != null)
            {
                Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
            }
            Close();
        }

        private void buttonCancelForNotFreeSapce_MouseHover(object sender, EventArgs e)
        {
            // Places the menu from btnCancel's coordinates, not this button's, with the same
            // formula as buttonCancelForSingleFileNotSapce_MouseHover.
            if (!isundoMove)
            {
                contextMenuStipOnCancel.Show(this.btnCancel.Left + this.Left,
                                   this.btnCancel.Bottom +
                                   this.btnCancel.Height + this.Top);
            }
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Skip button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSkip_Click(object sender, EventArgs e)
        {
            // Only sets flags; the skip takes effect wherever isSkipPress is read, and
            // deleteThisFileIfMoveOperation is cleared in the same click.
            isSkipPress = true;
            deleteThisFileIfMoveOperation = false;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            pauseCurrentOperation();
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            if (!isundoMove)
            {
                // Same placement as the other cancel hover handlers but 10 pixels higher; the form
                // at (300, 200) from the earlier example gives y 395 instead of 405.
                contextMenuStipOnCancel.Show(this.btnCancel.Left + this.Left,
                                   this.btnCancel.Bottom +
                                   this.btnCancel.Height + this.Top - 10);
            }
        }

        //inside nano window pause resume the background operation
        private void buttonNanoPauseResume_Click(object sender, EventArgs e)
        {
            pauseCurrentOperation();
        }

        //show normal window from nano mode
        private void buttonNanoShowNormalWindow_Click(object sender, EventArgs e)
        {
            // The normal layout is shown before isNanoWindow is cleared.
            showNormalWindow();
            isNanoWindow = false;
        }

        private void Performer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing mouse capture and sending a non-client left-button-down on the caption
                // lets the borderless form be dragged from this surface as if by a title bar; the
                // panel handlers below repeat this for their own areas.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelNanoWindow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelNoSpaceForCurrentFile_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel2FreeSpaceChaker_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void buttonShowNanoWindow_Click(object sender, EventArgs e)
        {
            showNanoWindows();
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            btnAdd.Enabled = true;
            // The button text holds the state: "&More", compared ignoring case, expands the form
            // to 420 by 570 and switches to "&Less"; any other text collapses it to 420 by 238 and
            // back to "&More". btnAdd is enabled on every click.
            if (btnMore.Text.Equals("&More", StringComparison.OrdinalIgnoreCase))
            {
                btnMore.Text = "&Less";                
                Width = 420;
                Height = 570;
                btnMore.Image = TotalCopier.Properties.Resources.less;
            }
            else
            {
                btnMore.Text = "&More";
                btnMore.Image = TotalCopier.Properties.Resources.more;
                Width = 420;
                Height = 238;
            }
        }

        private void buttonMainMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;            
        }

        private void buttonNanoOptions_Click(object sender, EventArgs e)
        {
            // Opens the nano options menu 20 pixels right of the button and 40 pixels above the
            // point the cancel menus would use, measured from the form's screen position.
            contextMenuStripOnNanoWindowOptions.Show(this.buttonNanoOptions.Left + this.Left + 20,
                               this.buttonNanoOptions.Bottom +
                               this.buttonNanoOptions.Height + this.Top - 40);
        }


        private void buttonClosePerformer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void panelTitalPerformer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void buttonNanoOptions_MouseHover(object sender, EventArgs e)
        {
            // Hovering opens the same menu at the same place as clicking.
            contextMenuStripOnNanoWindowOptions.Show(this.buttonNanoOptions.Left + this.Left + 20,
                              this.buttonNanoOptions.Bottom +
                              this.buttonNanoOptions.Height + this.Top - 40);
        }

        /// <summary>
        /// Main window closes in case of individual file cancel which defined in abort
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOptionsPerformer_Click(object sender, EventArgs e)
        {
            // Forwards the click, with its sender and arguments, to the main window's settings
            // handler; button5_Click_1 does the same.
            mainWindowObject.MenuItemSettings_Click(sender, e);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            mainWindowObject.MenuItemSettings_Click(sender, e);
        }

        private void timerForEmergancyClose_Tick(object sender, EventArgs e)
        {
            try
            {
                // doNotAskForCancel is set before Close, and the timer is disabled so no later
                // tick repeats the close; any exception here is ignored without a message.
                doNotAskForCancel = true;
                timerForEmergancyClose.Enabled = false;
                Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void labelTitle_Click(object sender, EventArgs e)
        {
        }

        private void lblSpeedIndicator_Click(object sender, EventArgs e)
        {

        }

        private void pendingTaskListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel2FreeSpaceChaker_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelNotSpaceDestination_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceDestinationTxt_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceFileSiize_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceFileSizeTxt_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceAvailabe_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceAvailableTxt_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceRequired_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceRequiredTxt_Click(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void labelFileNameNotSpace_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceSource_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceFileNameTxt_Click(object sender, EventArgs e)
        {

        }

        private void labelNotSpaceSourceTxt_Click(object sender, EventArgs e)
        {

        }

        private void panelNanoWindow_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void labelNanoTotalFiles_Click(object sender, EventArgs e)
        {

        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void colorProgressBarNano_Click(object sender, EventArgs e)
        {

        }

        private void lblNowTxt_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is set again on each entry, so it shows the label's text at that moment;
            // the handlers below do the same for their labels.
            toolTip.SetToolTip(lblNowTxt, lblNowTxt.Text);
        }

        private void lblTotalFiles_Click(object sender, EventArgs e)
        {

        }

        private void lblToTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblToTxt, lblToTxt.Text);
        }

        private void lblFromTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblFromTxt, lblFromTxt.Text);
        }

        private void lblTotalFilesTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblTotalFilesTxt, lblTotalFilesTxt.Text);
        }

        private void lblCompletedFilesTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblCompletedFilesTxt, lblCompletedFilesTxt.Text);
        }

        private void labelRemainingFilesTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(labelRemainingFilesTxt, labelRemainingFilesTxt.Text);
        }

        private void lblTotalSizeTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblTotalSizeTxt, lblTotalSizeTxt.Text);
        }

        private void lblDoneTxt_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblDoneTxt, lblDoneTxt.Text);
        }

        private void lblNotCopiedFilesText_MouseDown(object sender, MouseEventArgs e)
        {
            // This one is wired to MouseDown, so its tooltip text is refreshed on a press rather
            // than on entry.
            toolTip.SetToolTip(lblNotCopiedFilesText, lblNotCopiedFilesText.Text);
        }

        private void lblCurrentFileStatus_MouseEnter(object sender, EventArgs e)
        {
            toolTip.SetToolTip(lblCurrentFileStatus, lblCurrentFileStatus.Text);
        }

        private void lblFrom_Click(object sender, EventArgs e)
        {

        }

        private void lblNotCopiedFilesText_Click(object sender, EventArgs e)
        {

        }

        private void totalProgressBar_Click(object sender, EventArgs e)
        {

        }

        private void panelTitalPerformer_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}

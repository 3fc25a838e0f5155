namespace TotalCopier
{
    partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonCloseAbt = new System.Windows.Forms.Button();
            this.buttonMenu = new System.Windows.Forms.Button();
            this.listViewTask = new System.Windows.Forms.ListView();
            this.columnHeaderJobNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSource = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestination = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOperation = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFiles = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStarted = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFreeSpaceAction = new System.Windows.Forms.ColumnHeader();
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemResume = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSaveSlot = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPasteSlot = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMultiClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BackgroundImage = global::TotalCopier.Properties.Resources.TitileSet;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonCloseAbt);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 23);
            this.panel1.TabIndex = 307;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TotalCopier.Properties.Resources.AppIcNano;
            this.pictureBox2.Location = new System.Drawing.Point(0, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.TabIndex = 315;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(372, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 314;
            this.label2.Text = "Total Copier";
            // 
            // buttonCloseAbt
            // 
            this.buttonCloseAbt.BackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAbt.FlatAppearance.BorderSize = 0;
            this.buttonCloseAbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCloseAbt.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonCloseAbt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCloseAbt.Location = new System.Drawing.Point(806, 0);
            this.buttonCloseAbt.Name = "buttonCloseAbt";
            this.buttonCloseAbt.Size = new System.Drawing.Size(27, 22);
            this.buttonCloseAbt.TabIndex = 313;
            this.buttonCloseAbt.UseVisualStyleBackColor = false;
            this.buttonCloseAbt.Click += new System.EventHandler(this.MenuItemExit_Click);
            // 
            // buttonMenu
            // 
            this.buttonMenu.BackColor = System.Drawing.Color.Transparent;
            this.buttonMenu.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMenu.Location = new System.Drawing.Point(12, 32);
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.Size = new System.Drawing.Size(90, 24);
            this.buttonMenu.TabIndex = 1;
            this.buttonMenu.Text = "Menu";
            this.buttonMenu.UseVisualStyleBackColor = false;
            this.buttonMenu.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // listViewTask
            // 
            this.listViewTask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderJobNo,
            this.columnHeaderSource,
            this.columnHeaderDestination,
            this.columnHeaderStatus,
            this.columnHeaderOperation,
            this.columnHeaderFiles,
            this.columnHeaderSize,
            this.columnHeaderStarted,
            this.columnHeaderFreeSpaceAction});
            this.listViewTask.ContextMenuStrip = this.trayMenu;
            this.listViewTask.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewTask.FullRowSelect = true;
            this.listViewTask.GridLines = true;
            this.listViewTask.Location = new System.Drawing.Point(12, 62);
            this.listViewTask.MultiSelect = false;
            this.listViewTask.Name = "listViewTask";
            this.listViewTask.Size = new System.Drawing.Size(816, 256);
            this.listViewTask.TabIndex = 2;
            this.listViewTask.UseCompatibleStateImageBehavior = false;
            this.listViewTask.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderJobNo
            // 
            this.columnHeaderJobNo.Text = "Job no";
            this.columnHeaderJobNo.Width = 45;
            // 
            // columnHeaderSource
            // 
            this.columnHeaderSource.Text = "Source";
            this.columnHeaderSource.Width = 130;
            // 
            // columnHeaderDestination
            // 
            this.columnHeaderDestination.Text = "Destination";
            this.columnHeaderDestination.Width = 130;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 75;
            // 
            // columnHeaderOperation
            // 
            this.columnHeaderOperation.Text = "Operation";
            this.columnHeaderOperation.Width = 70;
            // 
            // columnHeaderFiles
            // 
            this.columnHeaderFiles.Text = "Files";
            this.columnHeaderFiles.Width = 45;
            // 
            // columnHeaderSize
            // 
            this.columnHeaderSize.Text = "Size";
            this.columnHeaderSize.Width = 65;
            // 
            // columnHeaderStarted
            // 
            this.columnHeaderStarted.Text = "Started";
            this.columnHeaderStarted.Width = 130;
            // 
            // columnHeaderFreeSpaceAction
            // 
            this.columnHeaderFreeSpaceAction.Text = "If not enough space";
            this.columnHeaderFreeSpaceAction.Width = 115;
            // 
            // trayMenu
            // 
            this.trayMenu.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPaste,
            this.menuItemResume,
            this.menuItemUndo,
            this.toolStripSeparator1,
            this.menuItemSaveSlot,
            this.menuItemPasteSlot,
            this.menuItemMultiClipboard,
            this.toolStripSeparator2,
            this.menuItemSettings,
            this.menuItemExit});
            this.trayMenu.Name = "trayMenu";
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.Text = "Paste to folder...";
            this.menuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
            // 
            // menuItemResume
            // 
            this.menuItemResume.Name = "menuItemResume";
            this.menuItemResume.Text = "Resume";
            this.menuItemResume.Click += new System.EventHandler(this.MenuItemResume_Click);
            // 
            // menuItemUndo
            // 
            this.menuItemUndo.Enabled = false;
            this.menuItemUndo.Name = "menuItemUndo";
            this.menuItemUndo.ShortcutKeyDisplayString = "Ctrl+Z";
            this.menuItemUndo.Text = "Undo";
            this.menuItemUndo.Click += new System.EventHandler(this.MenuItemUndo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // menuItemSaveSlot
            // 
            this.menuItemSaveSlot.Name = "menuItemSaveSlot";
            this.menuItemSaveSlot.Text = "Save clipboard to slot";
            // 
            // menuItemPasteSlot
            // 
            this.menuItemPasteSlot.Name = "menuItemPasteSlot";
            this.menuItemPasteSlot.Text = "Paste slot to folder...";
            // 
            // menuItemMultiClipboard
            // 
            this.menuItemMultiClipboard.Name = "menuItemMultiClipboard";
            this.menuItemMultiClipboard.Text = "Multi-Clipboard manager";
            this.menuItemMultiClipboard.Click += new System.EventHandler(this.MenuItemMultiClipboard_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // menuItemSettings
            // 
            this.menuItemSettings.Name = "menuItemSettings";
            this.menuItemSettings.Text = "Settings";
            this.menuItemSettings.Click += new System.EventHandler(this.MenuItemSettings_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.MenuItemExit_Click);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Text = "Total Copier";
            this.trayIcon.Visible = true;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.ClientSize = new System.Drawing.Size(840, 330);
            this.ControlBox = false;
            this.Controls.Add(this.listViewTask);
            this.Controls.Add(this.buttonMenu);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainWindow";
            this.Opacity = 0.96D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Total Copier";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCloseAbt;
        private System.Windows.Forms.Button buttonMenu;
        public System.Windows.Forms.ListView listViewTask;
        private System.Windows.Forms.ColumnHeader columnHeaderJobNo;
        private System.Windows.Forms.ColumnHeader columnHeaderSource;
        private System.Windows.Forms.ColumnHeader columnHeaderDestination;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderOperation;
        private System.Windows.Forms.ColumnHeader columnHeaderFiles;
        private System.Windows.Forms.ColumnHeader columnHeaderSize;
        private System.Windows.Forms.ColumnHeader columnHeaderStarted;
        private System.Windows.Forms.ColumnHeader columnHeaderFreeSpaceAction;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem menuItemResume;
        private System.Windows.Forms.ToolStripMenuItem menuItemUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSaveSlot;
        private System.Windows.Forms.ToolStripMenuItem menuItemPasteSlot;
        private System.Windows.Forms.ToolStripMenuItem menuItemMultiClipboard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemSettings;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        public System.Windows.Forms.NotifyIcon trayIcon;
    }
}

namespace TotalCopier
{
    partial class PromteDialog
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelJobNoCollision = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelAlreadyExistCount = new System.Windows.Forms.Label();
            this.listViewAlreadyExisitList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSource = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestination = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAction = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSourceSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestinationSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSourceModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestinationModified = new System.Windows.Forms.ColumnHeader();
            this.labelSelectedAction = new System.Windows.Forms.Label();
            this.comboBoxAction = new System.Windows.Forms.ComboBox();
            this.buttonSetAction = new System.Windows.Forms.Button();
            this.buttonApplyAndContinue = new System.Windows.Forms.Button();
            this.labelAllAction = new System.Windows.Forms.Label();
            this.buttonOverwrite = new System.Windows.Forms.Button();
            this.buttonOverwriteIfUpdated = new System.Windows.Forms.Button();
            this.buttonSkip = new System.Windows.Forms.Button();
            this.buttonRenameOld = new System.Windows.Forms.Button();
            this.buttonRenameNew = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxRemember = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BackgroundImage = global::TotalCopier.Properties.Resources.TitileSet;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.labelJobNoCollision);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 23);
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
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(30, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(211, 16);
            this.labelTitle.TabIndex = 314;
            this.labelTitle.Text = "Files already exist at destination";
            // 
            // labelJobNoCollision
            // 
            this.labelJobNoCollision.AutoSize = true;
            this.labelJobNoCollision.BackColor = System.Drawing.Color.Transparent;
            this.labelJobNoCollision.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJobNoCollision.Location = new System.Drawing.Point(660, 4);
            this.labelJobNoCollision.Name = "labelJobNoCollision";
            this.labelJobNoCollision.Size = new System.Drawing.Size(45, 15);
            this.labelJobNoCollision.TabIndex = 316;
            this.labelJobNoCollision.Text = "Job No";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new System.Drawing.Point(746, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(27, 22);
            this.buttonClose.TabIndex = 313;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelAlreadyExistCount
            // 
            this.labelAlreadyExistCount.AutoSize = true;
            this.labelAlreadyExistCount.BackColor = System.Drawing.Color.Transparent;
            this.labelAlreadyExistCount.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlreadyExistCount.Location = new System.Drawing.Point(12, 33);
            this.labelAlreadyExistCount.Name = "labelAlreadyExistCount";
            this.labelAlreadyExistCount.Size = new System.Drawing.Size(250, 15);
            this.labelAlreadyExistCount.TabIndex = 0;
            this.labelAlreadyExistCount.Text = "0 file(s) already exist at the destination.";
            // 
            // listViewAlreadyExisitList
            // 
            this.listViewAlreadyExisitList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewAlreadyExisitList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderSource,
            this.columnHeaderDestination,
            this.columnHeaderAction,
            this.columnHeaderSourceSize,
            this.columnHeaderDestinationSize,
            this.columnHeaderSourceModified,
            this.columnHeaderDestinationModified});
            this.listViewAlreadyExisitList.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewAlreadyExisitList.FullRowSelect = true;
            this.listViewAlreadyExisitList.GridLines = true;
            this.listViewAlreadyExisitList.HideSelection = false;
            this.listViewAlreadyExisitList.Location = new System.Drawing.Point(12, 54);
            this.listViewAlreadyExisitList.Name = "listViewAlreadyExisitList";
            this.listViewAlreadyExisitList.Size = new System.Drawing.Size(756, 250);
            this.listViewAlreadyExisitList.TabIndex = 1;
            this.listViewAlreadyExisitList.UseCompatibleStateImageBehavior = false;
            this.listViewAlreadyExisitList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "File Name";
            this.columnHeaderName.Width = 130;
            // 
            // columnHeaderSource
            // 
            this.columnHeaderSource.Text = "Source Folder";
            this.columnHeaderSource.Width = 150;
            // 
            // columnHeaderDestination
            // 
            this.columnHeaderDestination.Text = "Destination Path";
            this.columnHeaderDestination.Width = 170;
            // 
            // columnHeaderAction
            // 
            this.columnHeaderAction.Text = "Action";
            this.columnHeaderAction.Width = 120;
            // 
            // columnHeaderSourceSize
            // 
            this.columnHeaderSourceSize.Text = "Source Size";
            this.columnHeaderSourceSize.Width = 80;
            // 
            // columnHeaderDestinationSize
            // 
            this.columnHeaderDestinationSize.Text = "Destination Size";
            this.columnHeaderDestinationSize.Width = 100;
            // 
            // columnHeaderSourceModified
            // 
            this.columnHeaderSourceModified.Text = "Source Modified";
            this.columnHeaderSourceModified.Width = 130;
            // 
            // columnHeaderDestinationModified
            // 
            this.columnHeaderDestinationModified.Text = "Destination Modified";
            this.columnHeaderDestinationModified.Width = 130;
            // 
            // labelSelectedAction
            // 
            this.labelSelectedAction.AutoSize = true;
            this.labelSelectedAction.BackColor = System.Drawing.Color.Transparent;
            this.labelSelectedAction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedAction.Location = new System.Drawing.Point(12, 316);
            this.labelSelectedAction.Name = "labelSelectedAction";
            this.labelSelectedAction.Size = new System.Drawing.Size(150, 15);
            this.labelSelectedAction.TabIndex = 2;
            this.labelSelectedAction.Text = "Action for selected files:";
            // 
            // comboBoxAction
            // 
            this.comboBoxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAction.Items.AddRange(new object[] {
            "Overwrite",
            "Overwrite If Updated",
            "Skip",
            "Rename Old",
            "Rename New"});
            this.comboBoxAction.Location = new System.Drawing.Point(175, 312);
            this.comboBoxAction.Name = "comboBoxAction";
            this.comboBoxAction.Size = new System.Drawing.Size(160, 23);
            this.comboBoxAction.TabIndex = 3;
            // 
            // buttonSetAction
            // 
            this.buttonSetAction.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetAction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetAction.Location = new System.Drawing.Point(345, 311);
            this.buttonSetAction.Name = "buttonSetAction";
            this.buttonSetAction.Size = new System.Drawing.Size(100, 24);
            this.buttonSetAction.TabIndex = 4;
            this.buttonSetAction.Text = "&Set";
            this.buttonSetAction.UseVisualStyleBackColor = false;
            this.buttonSetAction.Click += new System.EventHandler(this.buttonSetAction_Click);
            // 
            // buttonApplyAndContinue
            // 
            this.buttonApplyAndContinue.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyAndContinue.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApplyAndContinue.Location = new System.Drawing.Point(598, 311);
            this.buttonApplyAndContinue.Name = "buttonApplyAndContinue";
            this.buttonApplyAndContinue.Size = new System.Drawing.Size(170, 24);
            this.buttonApplyAndContinue.TabIndex = 5;
            this.buttonApplyAndContinue.Tag = "ApplyAndContinue";
            this.buttonApplyAndContinue.Text = "&Apply and continue";
            this.buttonApplyAndContinue.UseVisualStyleBackColor = false;
            this.buttonApplyAndContinue.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // labelAllAction
            // 
            this.labelAllAction.AutoSize = true;
            this.labelAllAction.BackColor = System.Drawing.Color.Transparent;
            this.labelAllAction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAllAction.Location = new System.Drawing.Point(12, 350);
            this.labelAllAction.Name = "labelAllAction";
            this.labelAllAction.Size = new System.Drawing.Size(120, 15);
            this.labelAllAction.TabIndex = 6;
            this.labelAllAction.Text = "Action for all files:";
            // 
            // buttonOverwrite
            // 
            this.buttonOverwrite.BackColor = System.Drawing.Color.Transparent;
            this.buttonOverwrite.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverwrite.Location = new System.Drawing.Point(12, 370);
            this.buttonOverwrite.Name = "buttonOverwrite";
            this.buttonOverwrite.Size = new System.Drawing.Size(120, 24);
            this.buttonOverwrite.TabIndex = 7;
            this.buttonOverwrite.Tag = "Overwrite";
            this.buttonOverwrite.Text = "&Overwrite";
            this.buttonOverwrite.UseVisualStyleBackColor = false;
            this.buttonOverwrite.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonOverwriteIfUpdated
            // 
            this.buttonOverwriteIfUpdated.BackColor = System.Drawing.Color.Transparent;
            this.buttonOverwriteIfUpdated.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverwriteIfUpdated.Location = new System.Drawing.Point(138, 370);
            this.buttonOverwriteIfUpdated.Name = "buttonOverwriteIfUpdated";
            this.buttonOverwriteIfUpdated.Size = new System.Drawing.Size(150, 24);
            this.buttonOverwriteIfUpdated.TabIndex = 8;
            this.buttonOverwriteIfUpdated.Tag = "Overwrite If Updated";
            this.buttonOverwriteIfUpdated.Text = "Overwrite If &Updated";
            this.buttonOverwriteIfUpdated.UseVisualStyleBackColor = false;
            this.buttonOverwriteIfUpdated.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonSkip
            // 
            this.buttonSkip.BackColor = System.Drawing.Color.Transparent;
            this.buttonSkip.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSkip.Location = new System.Drawing.Point(294, 370);
            this.buttonSkip.Name = "buttonSkip";
            this.buttonSkip.Size = new System.Drawing.Size(100, 24);
            this.buttonSkip.TabIndex = 9;
            this.buttonSkip.Tag = "Skip";
            this.buttonSkip.Text = "S&kip";
            this.buttonSkip.UseVisualStyleBackColor = false;
            this.buttonSkip.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonRenameOld
            // 
            this.buttonRenameOld.BackColor = System.Drawing.Color.Transparent;
            this.buttonRenameOld.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRenameOld.Location = new System.Drawing.Point(400, 370);
            this.buttonRenameOld.Name = "buttonRenameOld";
            this.buttonRenameOld.Size = new System.Drawing.Size(110, 24);
            this.buttonRenameOld.TabIndex = 10;
            this.buttonRenameOld.Tag = "Rename Old";
            this.buttonRenameOld.Text = "Rename O&ld";
            this.buttonRenameOld.UseVisualStyleBackColor = false;
            this.buttonRenameOld.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonRenameNew
            // 
            this.buttonRenameNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonRenameNew.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRenameNew.Location = new System.Drawing.Point(516, 370);
            this.buttonRenameNew.Name = "buttonRenameNew";
            this.buttonRenameNew.Size = new System.Drawing.Size(110, 24);
            this.buttonRenameNew.TabIndex = 11;
            this.buttonRenameNew.Tag = "Rename New";
            this.buttonRenameNew.Text = "Rename &New";
            this.buttonRenameNew.UseVisualStyleBackColor = false;
            this.buttonRenameNew.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(668, 370);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 24);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Tag = "Cancel";
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // checkBoxRemember
            // 
            this.checkBoxRemember.AutoSize = true;
            this.checkBoxRemember.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRemember.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRemember.Location = new System.Drawing.Point(12, 405);
            this.checkBoxRemember.Name = "checkBoxRemember";
            this.checkBoxRemember.Size = new System.Drawing.Size(280, 19);
            this.checkBoxRemember.TabIndex = 13;
            this.checkBoxRemember.Text = "&Remember this answer for the rest of the job";
            this.checkBoxRemember.UseVisualStyleBackColor = false;
            // 
            // PromteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(780, 436);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxRemember);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonRenameNew);
            this.Controls.Add(this.buttonRenameOld);
            this.Controls.Add(this.buttonSkip);
            this.Controls.Add(this.buttonOverwriteIfUpdated);
            this.Controls.Add(this.buttonOverwrite);
            this.Controls.Add(this.labelAllAction);
            this.Controls.Add(this.buttonApplyAndContinue);
            this.Controls.Add(this.buttonSetAction);
            this.Controls.Add(this.comboBoxAction);
            this.Controls.Add(this.labelSelectedAction);
            this.Controls.Add(this.listViewAlreadyExisitList);
            this.Controls.Add(this.labelAlreadyExistCount);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PromteDialog";
            this.Opacity = 0.96D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Files already exist";
            this.VisibleChanged += new System.EventHandler(this.PromteDialog_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelTitle;
        public System.Windows.Forms.Label labelJobNoCollision;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelAlreadyExistCount;
        public System.Windows.Forms.ListView listViewAlreadyExisitList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderSource;
        private System.Windows.Forms.ColumnHeader columnHeaderDestination;
        private System.Windows.Forms.ColumnHeader columnHeaderAction;
        private System.Windows.Forms.ColumnHeader columnHeaderSourceSize;
        private System.Windows.Forms.ColumnHeader columnHeaderDestinationSize;
        private System.Windows.Forms.ColumnHeader columnHeaderSourceModified;
        private System.Windows.Forms.ColumnHeader columnHeaderDestinationModified;
        private System.Windows.Forms.Label labelSelectedAction;
        private System.Windows.Forms.ComboBox comboBoxAction;
        private System.Windows.Forms.Button buttonSetAction;
        private System.Windows.Forms.Button buttonApplyAndContinue;
        private System.Windows.Forms.Label labelAllAction;
        private System.Windows.Forms.Button buttonOverwrite;
        private System.Windows.Forms.Button buttonOverwriteIfUpdated;
        private System.Windows.Forms.Button buttonSkip;
        private System.Windows.Forms.Button buttonRenameOld;
        private System.Windows.Forms.Button buttonRenameNew;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxRemember;
    }
}

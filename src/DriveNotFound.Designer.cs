namespace TotalCopier
{
    partial class DriveNotFound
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
            this.labelJobNoDriveNotFound = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelPathCaption = new System.Windows.Forms.Label();
            this.labelPath = new System.Windows.Forms.Label();
            this.labelSelectDrive = new System.Windows.Forms.Label();
            this.comboBoxDrives = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancelAndAddToPending = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.labelJobNoDriveNotFound);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(456, 23);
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
            this.labelTitle.Size = new System.Drawing.Size(108, 16);
            this.labelTitle.TabIndex = 314;
            this.labelTitle.Text = "Drive not found";
            // 
            // labelJobNoDriveNotFound
            // 
            this.labelJobNoDriveNotFound.AutoSize = true;
            this.labelJobNoDriveNotFound.BackColor = System.Drawing.Color.Transparent;
            this.labelJobNoDriveNotFound.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJobNoDriveNotFound.Location = new System.Drawing.Point(340, 4);
            this.labelJobNoDriveNotFound.Name = "labelJobNoDriveNotFound";
            this.labelJobNoDriveNotFound.Size = new System.Drawing.Size(45, 15);
            this.labelJobNoDriveNotFound.TabIndex = 316;
            this.labelJobNoDriveNotFound.Text = "Job No";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new System.Drawing.Point(426, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(27, 22);
            this.buttonClose.TabIndex = 313;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new System.Drawing.Point(12, 38);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(100, 15);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Drive is not found.";
            // 
            // labelPathCaption
            // 
            this.labelPathCaption.AutoSize = true;
            this.labelPathCaption.BackColor = System.Drawing.Color.Transparent;
            this.labelPathCaption.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPathCaption.Location = new System.Drawing.Point(12, 64);
            this.labelPathCaption.Name = "labelPathCaption";
            this.labelPathCaption.Size = new System.Drawing.Size(35, 15);
            this.labelPathCaption.TabIndex = 1;
            this.labelPathCaption.Text = "Path:";
            // 
            // labelPath
            // 
            this.labelPath.AutoEllipsis = true;
            this.labelPath.BackColor = System.Drawing.Color.Transparent;
            this.labelPath.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPath.Location = new System.Drawing.Point(60, 64);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(388, 32);
            this.labelPath.TabIndex = 2;
            // 
            // labelSelectDrive
            // 
            this.labelSelectDrive.AutoSize = true;
            this.labelSelectDrive.BackColor = System.Drawing.Color.Transparent;
            this.labelSelectDrive.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectDrive.Location = new System.Drawing.Point(12, 112);
            this.labelSelectDrive.Name = "labelSelectDrive";
            this.labelSelectDrive.Size = new System.Drawing.Size(140, 15);
            this.labelSelectDrive.TabIndex = 3;
            this.labelSelectDrive.Text = "Use this drive instead:";
            // 
            // comboBoxDrives
            // 
            this.comboBoxDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDrives.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDrives.Location = new System.Drawing.Point(168, 108);
            this.comboBoxDrives.Name = "comboBoxDrives";
            this.comboBoxDrives.Size = new System.Drawing.Size(272, 23);
            this.comboBoxDrives.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(78, 156);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 24);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancelAndAddToPending
            // 
            this.buttonCancelAndAddToPending.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancelAndAddToPending.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancelAndAddToPending.Location = new System.Drawing.Point(174, 156);
            this.buttonCancelAndAddToPending.Name = "buttonCancelAndAddToPending";
            this.buttonCancelAndAddToPending.Size = new System.Drawing.Size(170, 24);
            this.buttonCancelAndAddToPending.TabIndex = 6;
            this.buttonCancelAndAddToPending.Text = "Cancel and add to &pending";
            this.buttonCancelAndAddToPending.UseVisualStyleBackColor = false;
            this.buttonCancelAndAddToPending.Click += new System.EventHandler(this.buttonCancelAndAddToPending_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(350, 156);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 24);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // DriveNotFound
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(460, 196);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCancelAndAddToPending);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.comboBoxDrives);
            this.Controls.Add(this.labelSelectDrive);
            this.Controls.Add(this.labelPath);
            this.Controls.Add(this.labelPathCaption);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DriveNotFound";
            this.Opacity = 0.96D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive not found";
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
        public System.Windows.Forms.Label labelJobNoDriveNotFound;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelPathCaption;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Label labelSelectDrive;
        private System.Windows.Forms.ComboBox comboBoxDrives;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancelAndAddToPending;
        private System.Windows.Forms.Button buttonCancel;
    }
}

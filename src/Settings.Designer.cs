namespace TotalCopier
{
    partial class Settings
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
            this.label2 = new System.Windows.Forms.Label();
            this.buttonCloseAbt = new System.Windows.Forms.Button();
            this.checkBoxSJWNW = new System.Windows.Forms.CheckBox();
            this.checkBoxDNSIST = new System.Windows.Forms.CheckBox();
            this.checkBoxPSAC = new System.Windows.Forms.CheckBox();
            this.labelBZ = new System.Windows.Forms.Label();
            this.textBoxBZ = new System.Windows.Forms.TextBox();
            this.labelRNRFO = new System.Windows.Forms.Label();
            this.textBoxRNRFO = new System.Windows.Forms.TextBox();
            this.labelRNRFN = new System.Windows.Forms.Label();
            this.textBoxRNRFN = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonCloseAbt);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 23);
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
            this.label2.Location = new System.Drawing.Point(138, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 314;
            this.label2.Text = "Settings";
            // 
            // buttonCloseAbt
            // 
            this.buttonCloseAbt.BackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAbt.FlatAppearance.BorderSize = 0;
            this.buttonCloseAbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCloseAbt.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonCloseAbt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCloseAbt.Location = new System.Drawing.Point(306, 0);
            this.buttonCloseAbt.Name = "buttonCloseAbt";
            this.buttonCloseAbt.Size = new System.Drawing.Size(27, 22);
            this.buttonCloseAbt.TabIndex = 313;
            this.buttonCloseAbt.UseVisualStyleBackColor = false;
            this.buttonCloseAbt.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxSJWNW
            // 
            this.checkBoxSJWNW.AutoSize = true;
            this.checkBoxSJWNW.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSJWNW.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSJWNW.Location = new System.Drawing.Point(20, 38);
            this.checkBoxSJWNW.Name = "checkBoxSJWNW";
            this.checkBoxSJWNW.Size = new System.Drawing.Size(220, 19);
            this.checkBoxSJWNW.TabIndex = 1;
            this.checkBoxSJWNW.Text = "Show jobs in the nano window";
            this.checkBoxSJWNW.UseVisualStyleBackColor = false;
            // 
            // checkBoxDNSIST
            // 
            this.checkBoxDNSIST.AutoSize = true;
            this.checkBoxDNSIST.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDNSIST.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDNSIST.Location = new System.Drawing.Point(20, 62);
            this.checkBoxDNSIST.Name = "checkBoxDNSIST";
            this.checkBoxDNSIST.Size = new System.Drawing.Size(220, 19);
            this.checkBoxDNSIST.TabIndex = 2;
            this.checkBoxDNSIST.Text = "Minimise a job window to the tray";
            this.checkBoxDNSIST.UseVisualStyleBackColor = false;
            // 
            // checkBoxPSAC
            // 
            this.checkBoxPSAC.AutoSize = true;
            this.checkBoxPSAC.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPSAC.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPSAC.Location = new System.Drawing.Point(20, 86);
            this.checkBoxPSAC.Name = "checkBoxPSAC";
            this.checkBoxPSAC.Size = new System.Drawing.Size(220, 19);
            this.checkBoxPSAC.TabIndex = 3;
            this.checkBoxPSAC.Text = "Play a sound when a job ends";
            this.checkBoxPSAC.UseVisualStyleBackColor = false;
            // 
            // labelBZ
            // 
            this.labelBZ.AutoSize = true;
            this.labelBZ.BackColor = System.Drawing.Color.Transparent;
            this.labelBZ.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBZ.Location = new System.Drawing.Point(20, 119);
            this.labelBZ.Name = "labelBZ";
            this.labelBZ.Size = new System.Drawing.Size(160, 15);
            this.labelBZ.TabIndex = 4;
            this.labelBZ.Text = "Buffer size (bytes)";
            // 
            // textBoxBZ
            // 
            this.textBoxBZ.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBZ.Location = new System.Drawing.Point(210, 116);
            this.textBoxBZ.Name = "textBoxBZ";
            this.textBoxBZ.Size = new System.Drawing.Size(110, 22);
            this.textBoxBZ.TabIndex = 5;
            // 
            // labelRNRFO
            // 
            this.labelRNRFO.AutoSize = true;
            this.labelRNRFO.BackColor = System.Drawing.Color.Transparent;
            this.labelRNRFO.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRNRFO.Location = new System.Drawing.Point(20, 149);
            this.labelRNRFO.Name = "labelRNRFO";
            this.labelRNRFO.Size = new System.Drawing.Size(160, 15);
            this.labelRNRFO.TabIndex = 6;
            this.labelRNRFO.Text = "Suffix of a renamed old file";
            // 
            // textBoxRNRFO
            // 
            this.textBoxRNRFO.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRNRFO.Location = new System.Drawing.Point(210, 146);
            this.textBoxRNRFO.Name = "textBoxRNRFO";
            this.textBoxRNRFO.Size = new System.Drawing.Size(110, 22);
            this.textBoxRNRFO.TabIndex = 7;
            // 
            // labelRNRFN
            // 
            this.labelRNRFN.AutoSize = true;
            this.labelRNRFN.BackColor = System.Drawing.Color.Transparent;
            this.labelRNRFN.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRNRFN.Location = new System.Drawing.Point(20, 179);
            this.labelRNRFN.Name = "labelRNRFN";
            this.labelRNRFN.Size = new System.Drawing.Size(160, 15);
            this.labelRNRFN.TabIndex = 8;
            this.labelRNRFN.Text = "Suffix of a renamed new file";
            // 
            // textBoxRNRFN
            // 
            this.textBoxRNRFN.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRNRFN.Location = new System.Drawing.Point(210, 176);
            this.textBoxRNRFN.Name = "textBoxRNRFN";
            this.textBoxRNRFN.Size = new System.Drawing.Size(110, 22);
            this.textBoxRNRFN.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(150, 220);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 24);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(240, 220);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 260);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxRNRFN);
            this.Controls.Add(this.labelRNRFN);
            this.Controls.Add(this.textBoxRNRFO);
            this.Controls.Add(this.labelRNRFO);
            this.Controls.Add(this.textBoxBZ);
            this.Controls.Add(this.labelBZ);
            this.Controls.Add(this.checkBoxPSAC);
            this.Controls.Add(this.checkBoxDNSIST);
            this.Controls.Add(this.checkBoxSJWNW);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Settings";
            this.Opacity = 0.96D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCloseAbt;
        private System.Windows.Forms.CheckBox checkBoxSJWNW;
        private System.Windows.Forms.CheckBox checkBoxDNSIST;
        private System.Windows.Forms.CheckBox checkBoxPSAC;
        private System.Windows.Forms.Label labelBZ;
        private System.Windows.Forms.TextBox textBoxBZ;
        private System.Windows.Forms.Label labelRNRFO;
        private System.Windows.Forms.TextBox textBoxRNRFO;
        private System.Windows.Forms.Label labelRNRFN;
        private System.Windows.Forms.TextBox textBoxRNRFN;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}

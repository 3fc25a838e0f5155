namespace TotalCopier
{
    partial class Multiclipboard_Manager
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
            this.buttonClosePerformer = new System.Windows.Forms.Button();
            this.listViewClipboards = new System.Windows.Forms.ListView();
            this.clipboardNo = new System.Windows.Forms.ColumnHeader();
            this.SummaryData = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonResetMultiClipboard = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.buttonClosePerformer);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(376, 23);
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
            this.label2.Location = new System.Drawing.Point(105, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 16);
            this.label2.TabIndex = 314;
            this.label2.Text = "Multi-Clipboard manager";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // buttonCloseAbt
            // 
            this.buttonCloseAbt.BackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAbt.FlatAppearance.BorderSize = 0;
            this.buttonCloseAbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCloseAbt.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonCloseAbt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCloseAbt.Location = new System.Drawing.Point(346, 0);
            this.buttonCloseAbt.Name = "buttonCloseAbt";
            this.buttonCloseAbt.Size = new System.Drawing.Size(27, 22);
            this.buttonCloseAbt.TabIndex = 313;
            this.buttonCloseAbt.UseVisualStyleBackColor = false;
            this.buttonCloseAbt.Click += new System.EventHandler(this.buttonCloseAbt_Click);
            // 
            // buttonClosePerformer
            // 
            this.buttonClosePerformer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClosePerformer.ForeColor = System.Drawing.Color.Gray;
            this.buttonClosePerformer.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonClosePerformer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClosePerformer.Location = new System.Drawing.Point(392, -5);
            this.buttonClosePerformer.Name = "buttonClosePerformer";
            this.buttonClosePerformer.Size = new System.Drawing.Size(30, 30);
            this.buttonClosePerformer.TabIndex = 1;
            this.buttonClosePerformer.UseVisualStyleBackColor = true;
            // 
            // listViewClipboards
            // 
            this.listViewClipboards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewClipboards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clipboardNo,
            this.SummaryData});
            this.listViewClipboards.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewClipboards.FullRowSelect = true;
            this.listViewClipboards.GridLines = true;
            this.listViewClipboards.Location = new System.Drawing.Point(41, 56);
            this.listViewClipboards.MultiSelect = false;
            this.listViewClipboards.Name = "listViewClipboards";
            this.listViewClipboards.Size = new System.Drawing.Size(299, 200);
            this.listViewClipboards.TabIndex = 308;
            this.listViewClipboards.UseCompatibleStateImageBehavior = false;
            this.listViewClipboards.View = System.Windows.Forms.View.Details;
            this.listViewClipboards.SelectedIndexChanged += new System.EventHandler(this.listViewClipboards_SelectedIndexChanged);
            // 
            // clipboardNo
            // 
            this.clipboardNo.Text = "Clipboard No";
            this.clipboardNo.Width = 86;
            // 
            // SummaryData
            // 
            this.SummaryData.Text = "Summary data in clipboard";
            this.SummaryData.Width = 900;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(134, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 15);
            this.label1.TabIndex = 309;
            this.label1.Text = "Active clipboard list";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // buttonResetMultiClipboard
            // 
            this.buttonResetMultiClipboard.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetMultiClipboard.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetMultiClipboard.Location = new System.Drawing.Point(105, 268);
            this.buttonResetMultiClipboard.Name = "buttonResetMultiClipboard";
            this.buttonResetMultiClipboard.Size = new System.Drawing.Size(170, 24);
            this.buttonResetMultiClipboard.TabIndex = 310;
            this.buttonResetMultiClipboard.Text = "Reset Multi-Clipboard";
            this.buttonResetMultiClipboard.UseVisualStyleBackColor = false;
            this.buttonResetMultiClipboard.Click += new System.EventHandler(this.buttonResetMultiClipboard_Click);
            // 
            // Multiclipboard_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.ClientSize = new System.Drawing.Size(378, 322);
            this.ControlBox = false;
            this.Controls.Add(this.buttonResetMultiClipboard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listViewClipboards);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Multiclipboard_Manager";
            this.Opacity = 0.96D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Multiclipboard_Manager_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCloseAbt;
        private System.Windows.Forms.Button buttonClosePerformer;
        private System.Windows.Forms.ListView listViewClipboards;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonResetMultiClipboard;
        private System.Windows.Forms.ColumnHeader clipboardNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ColumnHeader SummaryData;
    }
}

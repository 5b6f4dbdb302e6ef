namespace YoutubeFileHack13
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.btnStandalone = new System.Windows.Forms.Button();
            this.BtnAddBookmarks = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkdonation = new System.Windows.Forms.LinkLabel();
            this.pcGoogleChrome = new System.Windows.Forms.PictureBox();
            this.pcIE = new System.Windows.Forms.PictureBox();
            this.pcPaypal = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pcGoogleChrome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaypal)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(15, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Google Chrome";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Internet Explorer";
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.Navy;
            this.BtnAdd.ForeColor = System.Drawing.Color.White;
            this.BtnAdd.Location = new System.Drawing.Point(32, 128);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(165, 41);
            this.BtnAdd.TabIndex = 6;
            this.BtnAdd.Text = "+ Setup IE Right-Click Menu";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnAdd_MouseMove);
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnStandalone
            // 
            this.btnStandalone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnStandalone.ForeColor = System.Drawing.Color.Navy;
            this.btnStandalone.Location = new System.Drawing.Point(89, 470);
            this.btnStandalone.Name = "btnStandalone";
            this.btnStandalone.Size = new System.Drawing.Size(192, 41);
            this.btnStandalone.TabIndex = 7;
            this.btnStandalone.Text = "No Thanks, I\'ll use the standalone Downloader";
            this.btnStandalone.UseVisualStyleBackColor = false;
            this.btnStandalone.Click += new System.EventHandler(this.btnStandalone_Click);
            // 
            // BtnAddBookmarks
            // 
            this.BtnAddBookmarks.BackColor = System.Drawing.Color.Navy;
            this.BtnAddBookmarks.ForeColor = System.Drawing.Color.White;
            this.BtnAddBookmarks.Location = new System.Drawing.Point(245, 312);
            this.BtnAddBookmarks.Name = "BtnAddBookmarks";
            this.BtnAddBookmarks.Size = new System.Drawing.Size(135, 41);
            this.BtnAddBookmarks.TabIndex = 8;
            this.BtnAddBookmarks.Text = "Add Bookmarks";
            this.BtnAddBookmarks.UseVisualStyleBackColor = false;
            this.BtnAddBookmarks.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnAddBookmarks_MouseMove);
            this.BtnAddBookmarks.Click += new System.EventHandler(this.BtnAddBookmarks_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnRemove.ForeColor = System.Drawing.Color.Navy;
            this.btnRemove.Location = new System.Drawing.Point(216, 128);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(161, 41);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "x  Remove / Uninstall";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.linkLabel1.Location = new System.Drawing.Point(106, 175);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(201, 14);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Click here and Read the Documentations";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkdonation
            // 
            this.linkdonation.AutoSize = true;
            this.linkdonation.Location = new System.Drawing.Point(15, 398);
            this.linkdonation.Name = "linkdonation";
            this.linkdonation.Size = new System.Drawing.Size(221, 39);
            this.linkdonation.TabIndex = 11;
            this.linkdonation.TabStop = true;
            this.linkdonation.Text = "Thanks for downloading Youtube File Hack. \r\nYou can show your appreciation and su" +
                "pport \r\nfor future development by donating!";
            this.linkdonation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkdonation_LinkClicked);
            // 
            // pcGoogleChrome
            // 
            this.pcGoogleChrome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcGoogleChrome.Location = new System.Drawing.Point(18, 221);
            this.pcGoogleChrome.Name = "pcGoogleChrome";
            this.pcGoogleChrome.Size = new System.Drawing.Size(218, 132);
            this.pcGoogleChrome.TabIndex = 4;
            this.pcGoogleChrome.TabStop = false;
            // 
            // pcIE
            // 
            this.pcIE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcIE.Image = global::YoutubeFileHack.Properties.Resources.IE;
            this.pcIE.Location = new System.Drawing.Point(32, 32);
            this.pcIE.Name = "pcIE";
            this.pcIE.Size = new System.Drawing.Size(345, 90);
            this.pcIE.TabIndex = 4;
            this.pcIE.TabStop = false;
            // 
            // pcPaypal
            // 
            this.pcPaypal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcPaypal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPaypal.Location = new System.Drawing.Point(244, 388);
            this.pcPaypal.Name = "pcPaypal";
            this.pcPaypal.Size = new System.Drawing.Size(135, 67);
            this.pcPaypal.TabIndex = 0;
            this.pcPaypal.TabStop = false;
            this.pcPaypal.Click += new System.EventHandler(this.pcPaypal_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(65, 361);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(273, 13);
            this.linkLabel2.TabIndex = 12;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "How to add the Bookmarks in Firefox, Safari and Opera?";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(398, 462);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkdonation);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.BtnAddBookmarks);
            this.Controls.Add(this.btnStandalone);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.pcGoogleChrome);
            this.Controls.Add(this.pcIE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pcPaypal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup - Youtube File Hack 2.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pcGoogleChrome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaypal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pcIE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Button btnStandalone;
        private System.Windows.Forms.Button BtnAddBookmarks;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkdonation;
        private System.Windows.Forms.PictureBox pcPaypal;
        private System.Windows.Forms.PictureBox pcGoogleChrome;
        private System.Windows.Forms.LinkLabel linkLabel2;
    }
}

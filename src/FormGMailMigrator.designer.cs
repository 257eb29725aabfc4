namespace GmailMigrator {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    partial class FormGMailMigrator
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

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
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGMailMigrator));
				this.grpUploadInfo = new System.Windows.Forms.GroupBox();
				this.lblFailCount = new System.Windows.Forms.Label();
				this.lblSuccessCount = new System.Windows.Forms.Label();
				this.lblFailCaption = new System.Windows.Forms.Label();
				this.lblSuccessCaption = new System.Windows.Forms.Label();
				this.lblMessage = new System.Windows.Forms.Label();
				this.progressBar = new System.Windows.Forms.ProgressBar();
				this.btnClose = new System.Windows.Forms.Button();
				this.lblConnection = new System.Windows.Forms.Label();
				this.lblConnectionCaption = new System.Windows.Forms.Label();
				this.grpLogin = new System.Windows.Forms.GroupBox();
				this.chkRetryPreviousUploads = new System.Windows.Forms.CheckBox();
				this.lblPortHint = new System.Windows.Forms.Label();
				this.lblEmailHint = new System.Windows.Forms.Label();
				this.txtPort = new System.Windows.Forms.TextBox();
				this.lblPort = new System.Windows.Forms.Label();
				this.lblAuthentication = new System.Windows.Forms.Label();
				this.cmbAuthentication = new System.Windows.Forms.ComboBox();
				this.txtServer = new System.Windows.Forms.TextBox();
				this.lblServer = new System.Windows.Forms.Label();
				this.txtPassword = new System.Windows.Forms.TextBox();
				this.txtEmail = new System.Windows.Forms.TextBox();
				this.lblPassword = new System.Windows.Forms.Label();
				this.lblEmail = new System.Windows.Forms.Label();
				this.btnLoginClose = new System.Windows.Forms.Button();
				this.btnConnect = new System.Windows.Forms.Button();
				this.lblTagline = new System.Windows.Forms.Label();
				this.lblSourceFile = new System.Windows.Forms.Label();
				this.txtSourcePath = new System.Windows.Forms.TextBox();
				this.btnBrowse = new System.Windows.Forms.Button();
				this.grpLog = new System.Windows.Forms.GroupBox();
				this.lvItems = new System.Windows.Forms.ListView();
				this.colNumber = new System.Windows.Forms.ColumnHeader();
				this.colSubject = new System.Windows.Forms.ColumnHeader();
				this.colStatus = new System.Windows.Forms.ColumnHeader();
				this.btnAbort = new System.Windows.Forms.Button();
				this.pnlSeparator = new System.Windows.Forms.Panel();
				this.pnlHeader = new System.Windows.Forms.Panel();
				this.picBanner = new System.Windows.Forms.PictureBox();
				this.pnlTopStrip = new System.Windows.Forms.Panel();
				this.picTopStrip = new System.Windows.Forms.PictureBox();
				this.picLogo = new System.Windows.Forms.PictureBox();
				this.btnExit = new System.Windows.Forms.Button();
				this.btnRegistration = new System.Windows.Forms.Button();
				this.btnSupport = new System.Windows.Forms.Button();
				this.lblSupport = new System.Windows.Forms.Label();
				this.lblSales = new System.Windows.Forms.Label();
				this.lblWebsite = new System.Windows.Forms.Label();
				this.lnkWebsite = new System.Windows.Forms.LinkLabel();
				this.pnlBottom = new System.Windows.Forms.Panel();
				this.grpUploadInfo.SuspendLayout();
				this.grpLogin.SuspendLayout();
				this.grpLog.SuspendLayout();
				this.pnlHeader.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.picBanner)).BeginInit();
				this.pnlTopStrip.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.picTopStrip)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
				this.pnlBottom.SuspendLayout();
				this.SuspendLayout();
			
				this.grpUploadInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFailCount, this.lblSuccessCount, this.lblFailCaption, this.lblSuccessCaption, this.lblMessage, this.progressBar });
				this.grpUploadInfo.Enabled = false;
				this.grpUploadInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.grpUploadInfo.ForeColor = System.Drawing.Color.Gray;
				this.grpUploadInfo.Location = new System.Drawing.Point(430, 133);
				this.grpUploadInfo.Name = "grpUploadInfo";
				this.grpUploadInfo.Size = new System.Drawing.Size(467, 103);
				this.grpUploadInfo.TabIndex = 12;
				this.grpUploadInfo.TabStop = false;
				this.grpUploadInfo.Text = "EMAIL UPLOAD INFO";
			
				this.lblFailCount.AutoSize = true;
				this.lblFailCount.Enabled = false;
				this.lblFailCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblFailCount.ForeColor = System.Drawing.Color.Gray;
				this.lblFailCount.Location = new System.Drawing.Point(332, 79);
				this.lblFailCount.Name = "lblFailCount";
				this.lblFailCount.Size = new System.Drawing.Size(16, 17);
				this.lblFailCount.TabIndex = 16;
				this.lblFailCount.Text = "0";
			
				this.lblSuccessCount.AutoSize = true;
				this.lblSuccessCount.Enabled = false;
				this.lblSuccessCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblSuccessCount.ForeColor = System.Drawing.Color.Gray;
				this.lblSuccessCount.Location = new System.Drawing.Point(146, 79);
				this.lblSuccessCount.Name = "lblSuccessCount";
				this.lblSuccessCount.Size = new System.Drawing.Size(16, 17);
				this.lblSuccessCount.TabIndex = 15;
				this.lblSuccessCount.Text = "0";
			
				this.lblFailCaption.AutoSize = true;
				this.lblFailCaption.Enabled = false;
				this.lblFailCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblFailCaption.ForeColor = System.Drawing.Color.Gray;
				this.lblFailCaption.Location = new System.Drawing.Point(196, 79);
				this.lblFailCaption.Name = "lblFailCaption";
				this.lblFailCaption.Size = new System.Drawing.Size(118, 17);
				this.lblFailCaption.TabIndex = 14;
				this.lblFailCaption.Text = "FAIL COUNT :";
			
				this.lblSuccessCaption.AutoSize = true;
				this.lblSuccessCaption.Enabled = false;
				this.lblSuccessCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblSuccessCaption.ForeColor = System.Drawing.Color.Gray;
				this.lblSuccessCaption.Location = new System.Drawing.Point(6, 79);
				this.lblSuccessCaption.Name = "lblSuccessCaption";
				this.lblSuccessCaption.Size = new System.Drawing.Size(134, 17);
				this.lblSuccessCaption.TabIndex = 13;
				this.lblSuccessCaption.Text = "SUCCESS COUNT :";
			
				this.lblMessage.Location = new System.Drawing.Point(6, 28);
				this.lblMessage.Name = "lblMessage";
				this.lblMessage.Size = new System.Drawing.Size(455, 34);
				this.lblMessage.TabIndex = 1;
				this.lblMessage.Text = "Please select the data base folder containing all the data items...";
			
				this.progressBar.Location = new System.Drawing.Point(6, 65);
				this.progressBar.Name = "progressBar";
				this.progressBar.Size = new System.Drawing.Size(455, 11);
				this.progressBar.TabIndex = 0;
			
				this.btnClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnClose.ForeColor = System.Drawing.Color.Black;
				this.btnClose.Location = new System.Drawing.Point(812, 10);
				this.btnClose.Name = "btnClose";
				this.btnClose.Size = new System.Drawing.Size(85, 34);
				this.btnClose.TabIndex = 2;
				this.btnClose.Text = "Close";
				this.btnClose.UseVisualStyleBackColor = false;
				this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			
				this.lblConnection.AutoSize = true;
				this.lblConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblConnection.ForeColor = System.Drawing.Color.Green;
				this.lblConnection.Location = new System.Drawing.Point(332, 138);
				this.lblConnection.Name = "lblConnection";
				this.lblConnection.Size = new System.Drawing.Size(79, 13);
				this.lblConnection.TabIndex = 11;
				this.lblConnection.Text = "..connected";
			
				this.lblConnectionCaption.AutoSize = true;
				this.lblConnectionCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblConnectionCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
				this.lblConnectionCaption.Location = new System.Drawing.Point(239, 138);
				this.lblConnectionCaption.Name = "lblConnectionCaption";
				this.lblConnectionCaption.Size = new System.Drawing.Size(75, 13);
				this.lblConnectionCaption.TabIndex = 10;
				this.lblConnectionCaption.Text = "Connection :";
			
				this.grpLogin.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkRetryPreviousUploads, this.lblPortHint, this.lblEmailHint, this.txtPort, this.lblPort, this.lblAuthentication, this.cmbAuthentication, this.txtServer, this.lblServer, this.txtPassword, this.txtEmail, this.lblPassword, this.lblEmail, this.btnLoginClose, this.btnConnect });
				this.grpLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.grpLogin.ForeColor = System.Drawing.Color.Gray;
				this.grpLogin.Location = new System.Drawing.Point(6, 153);
				this.grpLogin.Name = "grpLogin";
				this.grpLogin.Size = new System.Drawing.Size(416, 250);
				this.grpLogin.TabIndex = 9;
				this.grpLogin.TabStop = false;
				this.grpLogin.Text = "LOGIN DETAILS";
			
				this.chkRetryPreviousUploads.AutoSize = true;
				this.chkRetryPreviousUploads.Checked = true;
				this.chkRetryPreviousUploads.CheckState = System.Windows.Forms.CheckState.Checked;
				this.chkRetryPreviousUploads.Location = new System.Drawing.Point(173, 189);
				this.chkRetryPreviousUploads.Name = "chkRetryPreviousUploads";
				this.chkRetryPreviousUploads.Size = new System.Drawing.Size(187, 21);
				this.chkRetryPreviousUploads.TabIndex = 17;
				this.chkRetryPreviousUploads.Text = "Retry Previous Uploads";
				this.chkRetryPreviousUploads.UseVisualStyleBackColor = true;
			
				this.lblPortHint.AutoSize = true;
				this.lblPortHint.Enabled = false;
				this.lblPortHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblPortHint.ForeColor = System.Drawing.Color.Gray;
				this.lblPortHint.Location = new System.Drawing.Point(325, 134);
				this.lblPortHint.Name = "lblPortHint";
				this.lblPortHint.Size = new System.Drawing.Size(71, 13);
				this.lblPortHint.TabIndex = 16;
				this.lblPortHint.Text = "(465,993)";
			
				this.lblEmailHint.AutoSize = true;
				this.lblEmailHint.Enabled = false;
				this.lblEmailHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblEmailHint.ForeColor = System.Drawing.Color.Gray;
				this.lblEmailHint.Location = new System.Drawing.Point(172, 54);
				this.lblEmailHint.Name = "lblEmailHint";
				this.lblEmailHint.Size = new System.Drawing.Size(124, 13);
				this.lblEmailHint.TabIndex = 15;
				this.lblEmailHint.Text = "(gmail.com, yahoo.in)";
			
				this.txtPort.Location = new System.Drawing.Point(171, 131);
				this.txtPort.Name = "txtPort";
				this.txtPort.Size = new System.Drawing.Size(148, 23);
				this.txtPort.TabIndex = 14;
				this.txtPort.Text = "100";
			
				this.lblPort.AutoSize = true;
				this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblPort.ForeColor = System.Drawing.Color.Gray;
				this.lblPort.Location = new System.Drawing.Point(6, 134);
				this.lblPort.Name = "lblPort";
				this.lblPort.Size = new System.Drawing.Size(46, 17);
				this.lblPort.TabIndex = 13;
				this.lblPort.Text = "Batch :";
			
				this.lblAuthentication.AutoSize = true;
				this.lblAuthentication.Enabled = false;
				this.lblAuthentication.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblAuthentication.ForeColor = System.Drawing.Color.Gray;
				this.lblAuthentication.Location = new System.Drawing.Point(6, 165);
				this.lblAuthentication.Name = "lblAuthentication";
				this.lblAuthentication.Size = new System.Drawing.Size(113, 17);
				this.lblAuthentication.TabIndex = 12;
				this.lblAuthentication.Text = "Authentication :";
			
				this.cmbAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbAuthentication.FormattingEnabled = true;
				this.cmbAuthentication.Items.AddRange(new object[] { "SSL", "None", "Auto", "StartTLS", "Explicit" });
				this.cmbAuthentication.Location = new System.Drawing.Point(171, 160);
				this.cmbAuthentication.Name = "cmbAuthentication";
				this.cmbAuthentication.Size = new System.Drawing.Size(234, 25);
				this.cmbAuthentication.TabIndex = 11;
			
				this.txtServer.Enabled = false;
				this.txtServer.Location = new System.Drawing.Point(171, 29);
				this.txtServer.Name = "txtServer";
				this.txtServer.Size = new System.Drawing.Size(234, 23);
				this.txtServer.TabIndex = 10;
				this.txtServer.Text = "imap.gmail.com";
			
				this.lblServer.AutoSize = true;
				this.lblServer.Enabled = false;
				this.lblServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblServer.ForeColor = System.Drawing.Color.Gray;
				this.lblServer.Location = new System.Drawing.Point(6, 29);
				this.lblServer.Name = "lblServer";
				this.lblServer.Size = new System.Drawing.Size(154, 17);
				this.lblServer.TabIndex = 9;
				this.lblServer.Text = "IMAP Host / Server :";
			
				this.txtPassword.Location = new System.Drawing.Point(171, 102);
				this.txtPassword.Name = "txtPassword";
				this.txtPassword.Size = new System.Drawing.Size(234, 23);
				this.txtPassword.TabIndex = 5;
				this.txtPassword.UseSystemPasswordChar = true;
			
				this.txtEmail.Location = new System.Drawing.Point(171, 71);
				this.txtEmail.Name = "txtEmail";
				this.txtEmail.Size = new System.Drawing.Size(234, 23);
				this.txtEmail.TabIndex = 4;
			
				this.lblPassword.AutoSize = true;
				this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblPassword.ForeColor = System.Drawing.Color.Gray;
				this.lblPassword.Location = new System.Drawing.Point(6, 105);
				this.lblPassword.Name = "lblPassword";
				this.lblPassword.Size = new System.Drawing.Size(81, 17);
				this.lblPassword.TabIndex = 3;
				this.lblPassword.Text = "Password :";
			
				this.lblEmail.AutoSize = true;
				this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblEmail.ForeColor = System.Drawing.Color.Gray;
				this.lblEmail.Location = new System.Drawing.Point(6, 75);
				this.lblEmail.Name = "lblEmail";
				this.lblEmail.Size = new System.Drawing.Size(79, 17);
				this.lblEmail.TabIndex = 2;
				this.lblEmail.Text = "Email ID :";
			
				this.btnLoginClose.BackColor = System.Drawing.SystemColors.ControlLight;
				this.btnLoginClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnLoginClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnLoginClose.ForeColor = System.Drawing.Color.Black;
				this.btnLoginClose.Location = new System.Drawing.Point(306, 211);
				this.btnLoginClose.Name = "btnLoginClose";
				this.btnLoginClose.Size = new System.Drawing.Size(96, 34);
				this.btnLoginClose.TabIndex = 1;
				this.btnLoginClose.Text = "Close";
				this.btnLoginClose.UseVisualStyleBackColor = false;
				this.btnLoginClose.Click += new System.EventHandler(this.btnLoginClose_Click);
			
				this.btnConnect.BackColor = System.Drawing.Color.SteelBlue;
				this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnConnect.ForeColor = System.Drawing.Color.White;
				this.btnConnect.Location = new System.Drawing.Point(171, 211);
				this.btnConnect.Name = "btnConnect";
				this.btnConnect.Size = new System.Drawing.Size(132, 34);
				this.btnConnect.TabIndex = 0;
				this.btnConnect.Text = "&Connect";
				this.btnConnect.UseVisualStyleBackColor = false;
				this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			
				this.lblTagline.AutoSize = true;
				this.lblTagline.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblTagline.ForeColor = System.Drawing.Color.Black;
				this.lblTagline.Location = new System.Drawing.Point(13, 498);
				this.lblTagline.Name = "lblTagline";
				this.lblTagline.Size = new System.Drawing.Size(171, 13);
				this.lblTagline.TabIndex = 43;
				this.lblTagline.Text = "Software solutions for you";
				this.lblTagline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
				this.lblSourceFile.AutoSize = true;
				this.lblSourceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblSourceFile.Location = new System.Drawing.Point(3, 109);
				this.lblSourceFile.Name = "lblSourceFile";
				this.lblSourceFile.Size = new System.Drawing.Size(116, 17);
				this.lblSourceFile.TabIndex = 44;
				this.lblSourceFile.Text = "MBOX FOLDER :";
				this.txtSourcePath.Location = new System.Drawing.Point(147, 108);
				this.txtSourcePath.Name = "txtSourcePath";
				this.txtSourcePath.Size = new System.Drawing.Size(597, 20);
				this.txtSourcePath.TabIndex = 45;
				this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("OBdDwavGu0.Image")));
				this.btnBrowse.Location = new System.Drawing.Point(784, 104);
				this.btnBrowse.Name = "btnBrowse";
				this.btnBrowse.Size = new System.Drawing.Size(109, 27);
				this.btnBrowse.TabIndex = 46;
				this.btnBrowse.Text = "B&rowse";
				this.btnBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
				this.btnBrowse.UseVisualStyleBackColor = false;
				this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			
				this.grpLog.Controls.Add(this.lvItems);
				this.grpLog.Location = new System.Drawing.Point(430, 236);
				this.grpLog.Name = "grpLog";
				this.grpLog.Size = new System.Drawing.Size(467, 285);
				this.grpLog.TabIndex = 47;
				this.grpLog.TabStop = false;
			
				this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colNumber, this.colSubject, this.colStatus });
				this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
				this.lvItems.FullRowSelect = true;
				this.lvItems.GridLines = true;
				this.lvItems.HideSelection = false;
				this.lvItems.Location = new System.Drawing.Point(3, 16);
				this.lvItems.Name = "lvItems";
				this.lvItems.Size = new System.Drawing.Size(461, 266);
				this.lvItems.TabIndex = 0;
				this.lvItems.UseCompatibleStateImageBehavior = false;
				this.lvItems.View = System.Windows.Forms.View.Details;
			
				this.colNumber.Text = "S.No";
				this.colNumber.Width = 66;
			
				this.colSubject.Text = "Subject";
				this.colSubject.Width = 300;
			
				this.colStatus.Text = "Status";
				this.colStatus.Width = 74;
				this.btnAbort.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnAbort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnAbort.ForeColor = System.Drawing.Color.Black;
				this.btnAbort.Location = new System.Drawing.Point(683, 10);
				this.btnAbort.Name = "btnAbort";
				this.btnAbort.Size = new System.Drawing.Size(123, 34);
				this.btnAbort.TabIndex = 48;
				this.btnAbort.Text = "Abort Upload";
				this.btnAbort.UseVisualStyleBackColor = false;
				this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
			
				this.pnlSeparator.BackColor = System.Drawing.Color.Black;
				this.pnlSeparator.Location = new System.Drawing.Point(-1, 94);
				this.pnlSeparator.Name = "pnlSeparator";
				this.pnlSeparator.Size = new System.Drawing.Size(986, 1);
				this.pnlSeparator.TabIndex = 49;
				this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
				this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.pnlHeader.Controls.Add(this.picBanner);
				this.pnlHeader.Controls.Add(this.pnlTopStrip);
				this.pnlHeader.Controls.Add(this.picLogo);
				this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
				this.pnlHeader.Location = new System.Drawing.Point(0, 0);
				this.pnlHeader.Name = "pnlHeader";
				this.pnlHeader.Size = new System.Drawing.Size(907, 95);
				this.pnlHeader.TabIndex = 50;
				this.picBanner.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
				this.picBanner.Image = ((System.Drawing.Image)(resources.GetObject("PWrDQld0Jj.Image")));
				this.picBanner.Location = new System.Drawing.Point(558, 30);
				this.picBanner.Name = "picBanner";
				this.picBanner.Size = new System.Drawing.Size(315, 60);
				this.picBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.picBanner.TabIndex = 6;
				this.picBanner.TabStop = false;
				this.pnlTopStrip.BackColor = System.Drawing.Color.FromArgb(74, 134, 172);
				this.pnlTopStrip.Controls.Add(this.picTopStrip);
				this.pnlTopStrip.Dock = System.Windows.Forms.DockStyle.Top;
				this.pnlTopStrip.Location = new System.Drawing.Point(0, 0);
				this.pnlTopStrip.Name = "pnlTopStrip";
				this.pnlTopStrip.Size = new System.Drawing.Size(905, 29);
				this.pnlTopStrip.TabIndex = 5;
				this.picTopStrip.Dock = System.Windows.Forms.DockStyle.Right;
				this.picTopStrip.Image = ((System.Drawing.Image)(resources.GetObject("LHKDRPAB2c.Image")));
				this.picTopStrip.Location = new System.Drawing.Point(181, 0);
				this.picTopStrip.Name = "picTopStrip";
				this.picTopStrip.Size = new System.Drawing.Size(724, 29);
				this.picTopStrip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.picTopStrip.TabIndex = 0;
				this.picTopStrip.TabStop = false;
				this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("l26D4pjkZp.Image")));
				this.picLogo.Location = new System.Drawing.Point(17, 35);
				this.picLogo.Name = "picLogo";
				this.picLogo.Size = new System.Drawing.Size(177, 52);
				this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.picLogo.TabIndex = 4;
				this.picLogo.TabStop = false;
				this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnExit.ForeColor = System.Drawing.Color.Black;
				this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("oaCDYpn0T1.Image")));
				this.btnExit.Location = new System.Drawing.Point(275, 10);
				this.btnExit.Name = "btnExit";
				this.btnExit.Size = new System.Drawing.Size(73, 34);
				this.btnExit.TabIndex = 3;
				this.btnExit.Text = "Exit";
				this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
				this.btnExit.UseVisualStyleBackColor = false;
				this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
				this.btnRegistration.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnRegistration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnRegistration.ForeColor = System.Drawing.Color.Black;
				this.btnRegistration.Image = ((System.Drawing.Image)(resources.GetObject("fo9DNFFyvk.Image")));
				this.btnRegistration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.btnRegistration.Location = new System.Drawing.Point(117, 10);
				this.btnRegistration.Name = "btnRegistration";
				this.btnRegistration.Size = new System.Drawing.Size(152, 34);
				this.btnRegistration.TabIndex = 2;
				this.btnRegistration.Text = "Registration";
				this.btnRegistration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
				this.btnRegistration.UseVisualStyleBackColor = false;
				this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
				this.btnSupport.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnSupport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnSupport.ForeColor = System.Drawing.Color.Black;
				this.btnSupport.Image = ((System.Drawing.Image)(resources.GetObject("iVQD0JnCtc.Image")));
				this.btnSupport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.btnSupport.Location = new System.Drawing.Point(7, 10);
				this.btnSupport.Name = "btnSupport";
				this.btnSupport.Size = new System.Drawing.Size(104, 34);
				this.btnSupport.TabIndex = 1;
				this.btnSupport.Text = "Support";
				this.btnSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
				this.btnSupport.UseVisualStyleBackColor = false;
				this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
				this.lblSupport.AutoSize = true;
				this.lblSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblSupport.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
				this.lblSupport.Location = new System.Drawing.Point(9, 406);
				this.lblSupport.Name = "lblSupport";
				this.lblSupport.Size = new System.Drawing.Size(353, 18);
				this.lblSupport.TabIndex = 51;
				this.lblSupport.Text = "Click for Support";
				this.lblSupport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.lblSales.AutoSize = true;
				this.lblSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblSales.ForeColor = System.Drawing.Color.Black;
				this.lblSales.Location = new System.Drawing.Point(13, 442);
				this.lblSales.Name = "lblSales";
				this.lblSales.Size = new System.Drawing.Size(186, 13);
				this.lblSales.TabIndex = 52;
				this.lblSales.Text = "Sales: sales@vendor.example";
				this.lblSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.lblWebsite.AutoSize = true;
				this.lblWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
				this.lblWebsite.ForeColor = System.Drawing.Color.Black;
				this.lblWebsite.Location = new System.Drawing.Point(12, 472);
				this.lblWebsite.Name = "lblWebsite";
				this.lblWebsite.Size = new System.Drawing.Size(198, 13);
				this.lblWebsite.TabIndex = 53;
				this.lblWebsite.Text = "Website : https://www.vendor.example";
				this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.lnkWebsite.AutoSize = true;
				this.lnkWebsite.Location = new System.Drawing.Point(213, 472);
				this.lnkWebsite.Name = "lnkWebsite";
				this.lnkWebsite.Size = new System.Drawing.Size(56, 13);
				this.lnkWebsite.TabIndex = 54;
				this.lnkWebsite.TabStop = true;
				this.lnkWebsite.Text = "Click Here";
				this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
				this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(74, 134, 172);
				this.pnlBottom.Controls.Add(this.btnSupport);
				this.pnlBottom.Controls.Add(this.btnRegistration);
				this.pnlBottom.Controls.Add(this.btnExit);
				this.pnlBottom.Controls.Add(this.btnAbort);
				this.pnlBottom.Controls.Add(this.btnClose);
				this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.pnlBottom.Location = new System.Drawing.Point(0, 522);
				this.pnlBottom.Name = "pnlBottom";
				this.pnlBottom.Size = new System.Drawing.Size(907, 53);
				this.pnlBottom.TabIndex = 55;
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.White;
				this.ClientSize = new System.Drawing.Size(907, 575);
				this.Controls.Add(this.pnlBottom);
				this.Controls.Add(this.lnkWebsite);
				this.Controls.Add(this.lblWebsite);
				this.Controls.Add(this.lblSales);
				this.Controls.Add(this.lblSupport);
				this.Controls.Add(this.pnlHeader);
				this.Controls.Add(this.pnlSeparator);
				this.Controls.Add(this.grpLog);
				this.Controls.Add(this.btnBrowse);
				this.Controls.Add(this.txtSourcePath);
				this.Controls.Add(this.lblSourceFile);
				this.Controls.Add(this.lblTagline);
				this.Controls.Add(this.grpUploadInfo);
				this.Controls.Add(this.lblConnection);
				this.Controls.Add(this.lblConnectionCaption);
				this.Controls.Add(this.grpLogin);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MaximizeBox = false;
				this.Name = "FormGMailMigrator";
				this.Text = "GMailMigrator";
				this.Load += new System.EventHandler(this.FormGMailMigrator_Load);
				this.grpUploadInfo.ResumeLayout(false);
				this.grpUploadInfo.PerformLayout();
				this.grpLogin.ResumeLayout(false);
				this.grpLogin.PerformLayout();
				this.grpLog.ResumeLayout(false);
				this.pnlHeader.ResumeLayout(false);
				this.pnlHeader.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.picBanner)).EndInit();
				this.pnlTopStrip.ResumeLayout(false);
				this.pnlTopStrip.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.picTopStrip)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
				this.pnlBottom.ResumeLayout(false);
				this.ResumeLayout(false);
				this.PerformLayout();
			
			}

            #endregion

            private System.Windows.Forms.GroupBox grpUploadInfo;
            private System.Windows.Forms.Button btnClose;
            private System.Windows.Forms.Label lblMessage;
            private System.Windows.Forms.ProgressBar progressBar;
            private System.Windows.Forms.Label lblConnection;
            private System.Windows.Forms.Label lblConnectionCaption;
            private System.Windows.Forms.GroupBox grpLogin;
            private System.Windows.Forms.Label lblAuthentication;
            private System.Windows.Forms.ComboBox cmbAuthentication;
            private System.Windows.Forms.TextBox txtServer;
            private System.Windows.Forms.Label lblServer;
            private System.Windows.Forms.TextBox txtPassword;
            private System.Windows.Forms.TextBox txtEmail;
            private System.Windows.Forms.Label lblPassword;
            private System.Windows.Forms.Label lblEmail;
            private System.Windows.Forms.Button btnLoginClose;
            private System.Windows.Forms.Button btnConnect;
            private System.Windows.Forms.TextBox txtPort;
            private System.Windows.Forms.Label lblPort;
            private System.Windows.Forms.Label lblEmailHint;
            private System.Windows.Forms.Label lblPortHint;
            private System.Windows.Forms.Label lblTagline;
            private System.Windows.Forms.Label lblSourceFile;
            private System.Windows.Forms.TextBox txtSourcePath;
            private System.Windows.Forms.Button btnBrowse;
            private System.Windows.Forms.GroupBox grpLog;
            private System.Windows.Forms.ListView lvItems;
            private System.Windows.Forms.ColumnHeader colNumber;
            private System.Windows.Forms.ColumnHeader colSubject;
            private System.Windows.Forms.ColumnHeader colStatus;
            private System.Windows.Forms.Label lblSuccessCaption;
            private System.Windows.Forms.Label lblFailCount;
            private System.Windows.Forms.Label lblSuccessCount;
            private System.Windows.Forms.Label lblFailCaption;
            private System.Windows.Forms.Button btnAbort;
            private Panel pnlSeparator;
            private Panel pnlHeader;
            private Button btnExit;
            private Button btnRegistration;
            private Button btnSupport;
            private PictureBox picLogo;
            private Panel pnlTopStrip;
            private PictureBox picTopStrip;
            private CheckBox chkRetryPreviousUploads;
            private Label lblSupport;
            private Label lblSales;
            private Label lblWebsite;
            private LinkLabel lnkWebsite;
            private PictureBox picBanner;
            private Panel pnlBottom;
        }
}

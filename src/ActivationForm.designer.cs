namespace GmailMigrator {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    partial class ActivationForm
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
				this.lblProduct = new System.Windows.Forms.Label();
				this.lblLicenceCaption = new System.Windows.Forms.Label();
				this.lblLicence = new System.Windows.Forms.Label();
				this.lblLicenceKey = new System.Windows.Forms.Label();
				this.txtLicenceKey = new System.Windows.Forms.TextBox();
				this.btnActivate = new System.Windows.Forms.Button();
				this.btnClose = new System.Windows.Forms.Button();
				this.SuspendLayout();
			
				this.lblProduct.AutoSize = true;
				this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblProduct.Location = new System.Drawing.Point(12, 15);
				this.lblProduct.Name = "lblProduct";
				this.lblProduct.Size = new System.Drawing.Size(0, 17);
				this.lblProduct.TabIndex = 0;
			
				this.lblLicenceCaption.AutoSize = true;
				this.lblLicenceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblLicenceCaption.ForeColor = System.Drawing.Color.Gray;
				this.lblLicenceCaption.Location = new System.Drawing.Point(12, 48);
				this.lblLicenceCaption.Name = "lblLicenceCaption";
				this.lblLicenceCaption.Size = new System.Drawing.Size(66, 17);
				this.lblLicenceCaption.TabIndex = 1;
				this.lblLicenceCaption.Text = "Licence :";
			
				this.lblLicence.AutoSize = true;
				this.lblLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblLicence.ForeColor = System.Drawing.Color.Green;
				this.lblLicence.Location = new System.Drawing.Point(120, 48);
				this.lblLicence.Name = "lblLicence";
				this.lblLicence.Size = new System.Drawing.Size(0, 17);
				this.lblLicence.TabIndex = 2;
			
				this.lblLicenceKey.AutoSize = true;
				this.lblLicenceKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblLicenceKey.ForeColor = System.Drawing.Color.Gray;
				this.lblLicenceKey.Location = new System.Drawing.Point(12, 80);
				this.lblLicenceKey.Name = "lblLicenceKey";
				this.lblLicenceKey.Size = new System.Drawing.Size(92, 17);
				this.lblLicenceKey.TabIndex = 3;
				this.lblLicenceKey.Text = "Licence Key :";
			
				this.txtLicenceKey.Location = new System.Drawing.Point(120, 77);
				this.txtLicenceKey.Name = "txtLicenceKey";
				this.txtLicenceKey.Size = new System.Drawing.Size(290, 20);
				this.txtLicenceKey.TabIndex = 4;
			
				this.btnActivate.BackColor = System.Drawing.Color.SteelBlue;
				this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnActivate.ForeColor = System.Drawing.Color.White;
				this.btnActivate.Location = new System.Drawing.Point(210, 115);
				this.btnActivate.Name = "btnActivate";
				this.btnActivate.Size = new System.Drawing.Size(100, 34);
				this.btnActivate.TabIndex = 5;
				this.btnActivate.Text = "&Activate";
				this.btnActivate.UseVisualStyleBackColor = false;
				this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			
				this.btnClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
				this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.btnClose.ForeColor = System.Drawing.Color.Black;
				this.btnClose.Location = new System.Drawing.Point(316, 115);
				this.btnClose.Name = "btnClose";
				this.btnClose.Size = new System.Drawing.Size(94, 34);
				this.btnClose.TabIndex = 6;
				this.btnClose.Text = "Close";
				this.btnClose.UseVisualStyleBackColor = false;
				this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.White;
				this.ClientSize = new System.Drawing.Size(424, 163);
				this.Controls.Add(this.lblProduct);
				this.Controls.Add(this.lblLicenceCaption);
				this.Controls.Add(this.lblLicence);
				this.Controls.Add(this.lblLicenceKey);
				this.Controls.Add(this.txtLicenceKey);
				this.Controls.Add(this.btnActivate);
				this.Controls.Add(this.btnClose);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "ActivationForm";
				this.ShowInTaskbar = false;
				this.Text = "Registration";
				this.Load += new System.EventHandler(this.ActivationForm_Load);
				this.ResumeLayout(false);
				this.PerformLayout();
			
			}

            #endregion

            private System.Windows.Forms.Label lblProduct;
            private System.Windows.Forms.Label lblLicenceCaption;
            private System.Windows.Forms.Label lblLicence;
            private System.Windows.Forms.Label lblLicenceKey;
            private System.Windows.Forms.TextBox txtLicenceKey;
            private System.Windows.Forms.Button btnActivate;
            private System.Windows.Forms.Button btnClose;
        }
}

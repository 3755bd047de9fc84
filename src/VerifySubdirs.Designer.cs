using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFVC
{
	partial class VerifySubdirs
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifySubdirs));
			this.frTypes = new System.Windows.Forms.GroupBox();
			this.chkSHA512 = new System.Windows.Forms.CheckBox();
			this.chkRMD320 = new System.Windows.Forms.CheckBox();
			this.chkMD5 = new System.Windows.Forms.CheckBox();
			this.chkRMD256 = new System.Windows.Forms.CheckBox();
			this.chkSHA384 = new System.Windows.Forms.CheckBox();
			this.chkRMD160 = new System.Windows.Forms.CheckBox();
			this.chkMD4 = new System.Windows.Forms.CheckBox();
			this.chkRMD128 = new System.Windows.Forms.CheckBox();
			this.chkSHA256 = new System.Windows.Forms.CheckBox();
			this.chkSFV = new System.Windows.Forms.CheckBox();
			this.chkSHA224 = new System.Windows.Forms.CheckBox();
			this.chkFVB = new System.Windows.Forms.CheckBox();
			this.chkSHA1 = new System.Windows.Forms.CheckBox();
			this.chkFVA = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.frTypes.SuspendLayout();
			this.SuspendLayout();
			// 
			// frTypes
			// 
			this.frTypes.Controls.Add(this.chkSHA512);
			this.frTypes.Controls.Add(this.chkRMD320);
			this.frTypes.Controls.Add(this.chkMD5);
			this.frTypes.Controls.Add(this.chkRMD256);
			this.frTypes.Controls.Add(this.chkSHA384);
			this.frTypes.Controls.Add(this.chkRMD160);
			this.frTypes.Controls.Add(this.chkMD4);
			this.frTypes.Controls.Add(this.chkRMD128);
			this.frTypes.Controls.Add(this.chkSHA256);
			this.frTypes.Controls.Add(this.chkSFV);
			this.frTypes.Controls.Add(this.chkSHA224);
			this.frTypes.Controls.Add(this.chkFVB);
			this.frTypes.Controls.Add(this.chkSHA1);
			this.frTypes.Controls.Add(this.chkFVA);
			this.frTypes.Location = new System.Drawing.Point(12, 12);
			this.frTypes.Name = "frTypes";
			this.frTypes.Size = new System.Drawing.Size(341, 176);
			this.frTypes.TabIndex = 0;
			this.frTypes.TabStop = false;
			this.frTypes.Text = "File types to process:";
			// 
			// chkSHA512
			// 
			this.chkSHA512.Checked = true;
			this.chkSHA512.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHA512.Location = new System.Drawing.Point(117, 140);
			this.chkSHA512.Name = "chkSHA512";
			this.chkSHA512.Size = new System.Drawing.Size(104, 24);
			this.chkSHA512.TabIndex = 9;
			this.chkSHA512.Text = "*.sha512";
			this.chkSHA512.UseVisualStyleBackColor = true;
			// 
			// chkRMD320
			// 
			this.chkRMD320.Checked = true;
			this.chkRMD320.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRMD320.Location = new System.Drawing.Point(227, 110);
			this.chkRMD320.Name = "chkRMD320";
			this.chkRMD320.Size = new System.Drawing.Size(104, 24);
			this.chkRMD320.TabIndex = 13;
			this.chkRMD320.Text = "*.rmd320";
			this.chkRMD320.UseVisualStyleBackColor = true;
			// 
			// chkMD5
			// 
			this.chkMD5.Checked = true;
			this.chkMD5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMD5.Location = new System.Drawing.Point(7, 140);
			this.chkMD5.Name = "chkMD5";
			this.chkMD5.Size = new System.Drawing.Size(104, 24);
			this.chkMD5.TabIndex = 4;
			this.chkMD5.Text = "*.md5";
			this.chkMD5.UseVisualStyleBackColor = true;
			// 
			// chkRMD256
			// 
			this.chkRMD256.Checked = true;
			this.chkRMD256.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRMD256.Location = new System.Drawing.Point(227, 80);
			this.chkRMD256.Name = "chkRMD256";
			this.chkRMD256.Size = new System.Drawing.Size(104, 24);
			this.chkRMD256.TabIndex = 12;
			this.chkRMD256.Text = "*.rmd256";
			this.chkRMD256.UseVisualStyleBackColor = true;
			// 
			// chkSHA384
			// 
			this.chkSHA384.Checked = true;
			this.chkSHA384.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHA384.Location = new System.Drawing.Point(117, 110);
			this.chkSHA384.Name = "chkSHA384";
			this.chkSHA384.Size = new System.Drawing.Size(104, 24);
			this.chkSHA384.TabIndex = 8;
			this.chkSHA384.Text = "*.sha384";
			this.chkSHA384.UseVisualStyleBackColor = true;
			// 
			// chkRMD160
			// 
			this.chkRMD160.Checked = true;
			this.chkRMD160.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRMD160.Location = new System.Drawing.Point(227, 50);
			this.chkRMD160.Name = "chkRMD160";
			this.chkRMD160.Size = new System.Drawing.Size(104, 24);
			this.chkRMD160.TabIndex = 11;
			this.chkRMD160.Text = "*.rmd160";
			this.chkRMD160.UseVisualStyleBackColor = true;
			// 
			// chkMD4
			// 
			this.chkMD4.Checked = true;
			this.chkMD4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMD4.Location = new System.Drawing.Point(7, 110);
			this.chkMD4.Name = "chkMD4";
			this.chkMD4.Size = new System.Drawing.Size(104, 24);
			this.chkMD4.TabIndex = 3;
			this.chkMD4.Text = "*.md4";
			this.chkMD4.UseVisualStyleBackColor = true;
			// 
			// chkRMD128
			// 
			this.chkRMD128.Checked = true;
			this.chkRMD128.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRMD128.Location = new System.Drawing.Point(227, 20);
			this.chkRMD128.Name = "chkRMD128";
			this.chkRMD128.Size = new System.Drawing.Size(104, 24);
			this.chkRMD128.TabIndex = 10;
			this.chkRMD128.Text = "*.rmd128";
			this.chkRMD128.UseVisualStyleBackColor = true;
			// 
			// chkSHA256
			// 
			this.chkSHA256.Checked = true;
			this.chkSHA256.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHA256.Location = new System.Drawing.Point(117, 80);
			this.chkSHA256.Name = "chkSHA256";
			this.chkSHA256.Size = new System.Drawing.Size(104, 24);
			this.chkSHA256.TabIndex = 7;
			this.chkSHA256.Text = "*.sha256";
			this.chkSHA256.UseVisualStyleBackColor = true;
			// 
			// chkSFV
			// 
			this.chkSFV.Checked = true;
			this.chkSFV.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSFV.Location = new System.Drawing.Point(7, 80);
			this.chkSFV.Name = "chkSFV";
			this.chkSFV.Size = new System.Drawing.Size(104, 24);
			this.chkSFV.TabIndex = 2;
			this.chkSFV.Text = "*.sfv";
			this.chkSFV.UseVisualStyleBackColor = true;
			// 
			// chkSHA224
			// 
			this.chkSHA224.Checked = true;
			this.chkSHA224.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHA224.Location = new System.Drawing.Point(117, 50);
			this.chkSHA224.Name = "chkSHA224";
			this.chkSHA224.Size = new System.Drawing.Size(104, 24);
			this.chkSHA224.TabIndex = 6;
			this.chkSHA224.Text = "*.sha224";
			this.chkSHA224.UseVisualStyleBackColor = true;
			// 
			// chkFVB
			// 
			this.chkFVB.Checked = true;
			this.chkFVB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFVB.Location = new System.Drawing.Point(7, 50);
			this.chkFVB.Name = "chkFVB";
			this.chkFVB.Size = new System.Drawing.Size(104, 24);
			this.chkFVB.TabIndex = 1;
			this.chkFVB.Text = "*.fvb";
			this.chkFVB.UseVisualStyleBackColor = true;
			// 
			// chkSHA1
			// 
			this.chkSHA1.Checked = true;
			this.chkSHA1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHA1.Location = new System.Drawing.Point(117, 20);
			this.chkSHA1.Name = "chkSHA1";
			this.chkSHA1.Size = new System.Drawing.Size(104, 24);
			this.chkSHA1.TabIndex = 5;
			this.chkSHA1.Text = "*.sha1";
			this.chkSHA1.UseVisualStyleBackColor = true;
			// 
			// chkFVA
			// 
			this.chkFVA.Checked = true;
			this.chkFVA.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFVA.Location = new System.Drawing.Point(7, 20);
			this.chkFVA.Name = "chkFVA";
			this.chkFVA.Size = new System.Drawing.Size(104, 24);
			this.chkFVA.TabIndex = 0;
			this.chkFVA.Text = "*.fva";
			this.chkFVA.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(197, 194);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(278, 194);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// VerifySubdirs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(367, 224);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.frTypes);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "VerifySubdirs";
			this.Text = "Verify Hashes";
			this.frTypes.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.CheckBox chkFVA;
		private System.Windows.Forms.CheckBox chkSHA1;
		private System.Windows.Forms.CheckBox chkFVB;
		private System.Windows.Forms.CheckBox chkSHA224;
		private System.Windows.Forms.CheckBox chkSFV;
		private System.Windows.Forms.CheckBox chkSHA256;
		private System.Windows.Forms.CheckBox chkRMD128;
		private System.Windows.Forms.CheckBox chkMD4;
		private System.Windows.Forms.CheckBox chkRMD160;
		private System.Windows.Forms.CheckBox chkSHA384;
		private System.Windows.Forms.CheckBox chkRMD256;
		private System.Windows.Forms.CheckBox chkMD5;
		private System.Windows.Forms.CheckBox chkRMD320;
		private System.Windows.Forms.CheckBox chkSHA512;
		private System.Windows.Forms.GroupBox frTypes;
	}
}

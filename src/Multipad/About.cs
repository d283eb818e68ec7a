using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Multipad
{
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel lLink;
		private System.Windows.Forms.Label lName;
		private System.Windows.Forms.Label lVersion;
		/// <summary>
		/// okButton returns DialogResult.Cancel and is both AcceptButton and CancelButton, so Enter
		/// and Escape both close the dialog.
		/// </summary>
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.PictureBox pAbout;
		
		private System.ComponentModel.IContainer components = null;
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			
			
		private void InitializeComponent()
		{
			this.lLink = new System.Windows.Forms.LinkLabel();
			this.lName = new System.Windows.Forms.Label();
			this.lVersion = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.pAbout = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pAbout)).BeginInit();
			this.SuspendLayout();
			// 
			// lLink
			// 
			this.lLink.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lLink.Location = new System.Drawing.Point(12, 70);
			this.lLink.Name = "lLink";
			this.lLink.Size = new System.Drawing.Size(162, 24);
			this.lLink.TabIndex = 14;
			this.lLink.TabStop = true;
			this.lLink.Tag = "http://multipad.example";
			this.lLink.Text = "http://multipad.example";
			this.lLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.websiteLinkLabel_LinkClicked);
			// 
			// lName
			// 
			this.lName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lName.Location = new System.Drawing.Point(92, 29);
			this.lName.Name = "lName";
			this.lName.Size = new System.Drawing.Size(160, 18);
			this.lName.TabIndex = 11;
			this.lName.Text = "Copyright © 2006 Jane Doe";
			this.lName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lVersion
			// 
			this.lVersion.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lVersion.Location = new System.Drawing.Point(100, 9);
			this.lVersion.Name = "lVersion";
			this.lVersion.Size = new System.Drawing.Size(150, 20);
			this.lVersion.TabIndex = 10;
			this.lVersion.Text = "Multipad Text Editor 1.10";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.okButton.Location = new System.Drawing.Point(177, 65);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			// 
			// pAbout
			// 
			this.pAbout.Image = global::Multipad.Properties.Resources.multipad;
			this.pAbout.Location = new System.Drawing.Point(15, 9);
			this.pAbout.Name = "pAbout";
			this.pAbout.Size = new System.Drawing.Size(49, 50);
			this.pAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pAbout.TabIndex = 15;
			this.pAbout.TabStop = false;
			// 
			// About
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(266, 100);
			this.Controls.Add(this.pAbout);
			this.Controls.Add(this.lLink);
			this.Controls.Add(this.lName);
			this.Controls.Add(this.lVersion);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.Text = "About Multipad";
			((System.ComponentModel.ISupportInitialize)(this.pAbout)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		public About()
		{
			InitializeComponent();
		}
		
		private void websiteLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try {
				// Opens the label's Text, not its Tag; both hold the same value, and any failure
				// to start it is ignored.
				Process.Start(lLink.Text);
				lLink.LinkVisited = true;
			} catch {}
		}
	}
}

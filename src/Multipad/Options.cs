/*
 * Preferences dialog that edits p.settings live. The checkboxes write their flags at once, the
 * colour and font dialogs store the chosen value and call p.applyAllSettings, and Reset restores
 * defaults through settings.reset. The default-editor toggle rewrites the .txt association under
 * HKEY_CLASSES_ROOT, backing up the previous handler in txt_back and restoring it when unchecked.
 * checkAssociation then reads the result back. OK and Cancel both just dispose the form, as every
 * change is already applied.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Multipad
{
	public class Options : System.Windows.Forms.Form
	{
		private Multipad p;
		
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.CheckBox cDefaultEditor;
		private System.Windows.Forms.Button bBackground;
		private System.Windows.Forms.Button bForeground;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.FontDialog fontDialog;
		private System.Windows.Forms.Button bFont;
		private System.Windows.Forms.Button Reset;
		private System.Windows.Forms.CheckBox cAskSave;
		private System.Windows.Forms.CheckBox cSaveSession;
		private System.ComponentModel.IContainer components = null;
		
		public Options(Multipad parent)
		{
			p = parent;
			InitializeComponent();
			cSaveSession.Checked = p.settings.savesession;
			cAskSave.Checked = p.settings.asksave;
			// Setting Checked to true here raises CheckedChanged, which rewrites the association
			// already present and reads it back.
			cDefaultEditor.Checked = p.settings.defaulteditor = checkAssociation();
		}
		
		void OK_Click(object sender, System.EventArgs e)
		{
			// Nothing is committed here; all changes were applied as they were made.
			Dispose();
		}
		
		void Cancel_Click(object sender, System.EventArgs e)
		{
			Dispose();
		}
		
		void Background_Click(object sender, System.EventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK) {
				p.settings.bg = colorDialog.Color;
				// Each visual change is pushed to the editors right away through applyAllSettings.
				p.applyAllSettings();
			}
		}
		
		void Foreground_Click(object sender, System.EventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK) {
				p.settings.fg = colorDialog.Color;
				p.applyAllSettings();
			}
		}
		
		void Font_Click(object sender, System.EventArgs e)
		{
			if (fontDialog.ShowDialog() == DialogResult.OK) {
				p.settings.font = fontDialog.Font;
				p.applyAllSettings();
			}
		}
		
		
		void Options_Load(object sender, System.EventArgs e)
		{
			this.Location = new Point(p.Left + (p.Right - p.Left - (this.Right - this.Left)) / 2,
			                          p.Top + (p.Bottom -p.Top - (this.Bottom-this.Top)) / 2);
		}
		
		void cDefaultEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			p.settings.defaulteditor = cDefaultEditor.Checked;
			registerDefault();
			// A change the registry refused shows as the association it still holds.
			cDefaultEditor.Checked = p.settings.defaulteditor = checkAssociation();
		}
		
		void cAskSave_CheckedChanged(object sender, System.EventArgs e)
		{
			p.settings.asksave = cAskSave.Checked;
		}
		
		void cSaveSession_CheckedChanged(object sender, System.EventArgs e)
		{
			p.settings.savesession = cSaveSession.Checked;
		}
		
		void Reset_Click(object sender, System.EventArgs e)
		{
			p.settings.reset();
			// reset() does not change defaulteditor, which is kept in step with the checkbox, so
			// the association is left as it is.
			cDefaultEditor.Checked = p.settings.defaulteditor;
			cSaveSession.Checked = p.settings.savesession;
			cAskSave.Checked = p.settings.asksave;
			p.applyAllSettings();
		}
		
		/// <summary>
		/// Opens the .txt key for writing and either points it at the Editpad.File class or
		/// restores the backed-up handler; any registry error ends the method silently.
		/// </summary>
		void registerDefault()
		{
			try {
				RegistryKey reg = Registry.ClassesRoot.OpenSubKey(".txt", true);
				if (reg == null) return;
				String regpath = (String)reg.GetValue("");
				if (regpath == null) regpath = "";
				
				// The previous handler is backed up only once, so later calls never overwrite the
				// backup. If .txt has no default value, an empty one is recorded.
				if (reg.GetValue("txt_back") == null) reg.SetValue("txt_back", regpath);
				
				if (cDefaultEditor.Checked) {
					// The open command quotes both the executable path and %1 so paths containing
					// spaces arrive as one argument each.
					reg.SetValue("", "Editpad.File");
					Registry.ClassesRoot.CreateSubKey("Editpad.File\\shell\\open\\command").SetValue("",
						      "\"" + Application.ExecutablePath + "\" \"%1\"");
					Registry.ClassesRoot.CreateSubKey("Editpad.File\\DefaultIcon").SetValue("", Application.ExecutablePath + ",0");
				} else {
					//Change back
					regpath = (String)reg.GetValue("txt_back");
					if (regpath == null) regpath = "";
					else reg.DeleteValue("txt_back");
					reg.SetValue("", regpath);
					// The class key is removed only if it exists, since deleting a missing tree
					// would throw.
					if (Registry.ClassesRoot.OpenSubKey("Editpad.File") != null)
						Registry.ClassesRoot.DeleteSubKeyTree("Editpad.File");
				}
				reg.Close();
				
			} catch {}
		}
		
		/// <summary>
		/// True only when the .txt default value is exactly Editpad.File; a missing key or any
		/// error gives false.
		/// </summary>
		bool checkAssociation()
        {
            try
            {
                RegistryKey reg = Registry.ClassesRoot.OpenSubKey(".txt");
                if (reg == null) return false;
                using (reg)
                    if ((String)reg.GetValue("") == "Editpad.File") return true;
				return false;          
            }
            catch {return false;}
        }
		
	#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components before the form itself.
			if(disposing && components != null)
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.OK = new System.Windows.Forms.Button();
			this.cDefaultEditor = new System.Windows.Forms.CheckBox();
			this.bBackground = new System.Windows.Forms.Button();
			this.bForeground = new System.Windows.Forms.Button();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.bFont = new System.Windows.Forms.Button();
			this.Reset = new System.Windows.Forms.Button();
			this.cAskSave = new System.Windows.Forms.CheckBox();
			this.cSaveSession = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.OK.Location = new System.Drawing.Point(174, 12);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 1;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// cDefaultEditor
			// 
			this.cDefaultEditor.Appearance = System.Windows.Forms.Appearance.Button;
			this.cDefaultEditor.Image = global::Multipad.Properties.Resources.multipad;
			this.cDefaultEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cDefaultEditor.Location = new System.Drawing.Point(12, 107);
			this.cDefaultEditor.Name = "cDefaultEditor";
			this.cDefaultEditor.Size = new System.Drawing.Size(137, 41);
			this.cDefaultEditor.TabIndex = 9;
			this.cDefaultEditor.Text = "Default Texteditor";
			this.cDefaultEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cDefaultEditor.UseVisualStyleBackColor = true;
			this.cDefaultEditor.CheckedChanged += new System.EventHandler(this.cDefaultEditor_CheckedChanged);
			// 
			// bBackground
			// 
			this.bBackground.Location = new System.Drawing.Point(174, 128);
			this.bBackground.Name = "bBackground";
			this.bBackground.Size = new System.Drawing.Size(75, 23);
			this.bBackground.TabIndex = 5;
			this.bBackground.Text = "Background";
			this.bBackground.UseVisualStyleBackColor = true;
			this.bBackground.Click += new System.EventHandler(this.Background_Click);
			// 
			// bForeground
			// 
			this.bForeground.Location = new System.Drawing.Point(174, 99);
			this.bForeground.Name = "bForeground";
			this.bForeground.Size = new System.Drawing.Size(75, 23);
			this.bForeground.TabIndex = 4;
			this.bForeground.Text = "Text Color";
			this.bForeground.UseVisualStyleBackColor = true;
			this.bForeground.Click += new System.EventHandler(this.Foreground_Click);
			// 
			// colorDialog
			// 
			this.colorDialog.FullOpen = true;
			// 
			// bFont
			// 
			this.bFont.Location = new System.Drawing.Point(174, 70);
			this.bFont.Name = "bFont";
			this.bFont.Size = new System.Drawing.Size(75, 23);
			this.bFont.TabIndex = 3;
			this.bFont.Text = "Font";
			this.bFont.UseVisualStyleBackColor = true;
			this.bFont.Click += new System.EventHandler(this.Font_Click);
			// 
			// Reset
			// 
			this.Reset.Location = new System.Drawing.Point(174, 41);
			this.Reset.Name = "Reset";
			this.Reset.Size = new System.Drawing.Size(75, 23);
			this.Reset.TabIndex = 2;
			this.Reset.Text = "Reset";
			this.Reset.UseVisualStyleBackColor = true;
			this.Reset.Click += new System.EventHandler(this.Reset_Click);
			// 
			// cAskSave
			// 
			this.cAskSave.AutoSize = true;
			this.cAskSave.Location = new System.Drawing.Point(12, 12);
			this.cAskSave.Name = "cAskSave";
			this.cAskSave.Size = new System.Drawing.Size(114, 17);
			this.cAskSave.TabIndex = 6;
			this.cAskSave.Text = "Ask Before Saving";
			this.cAskSave.UseVisualStyleBackColor = true;
			this.cAskSave.CheckedChanged += new System.EventHandler(this.cAskSave_CheckedChanged);
			// 
			// cSaveSession
			// 
			this.cSaveSession.AutoSize = true;
			this.cSaveSession.Location = new System.Drawing.Point(12, 35);
			this.cSaveSession.Name = "cSaveSession";
			this.cSaveSession.Size = new System.Drawing.Size(91, 17);
			this.cSaveSession.TabIndex = 7;
			this.cSaveSession.Text = "Save Session";
			this.cSaveSession.UseVisualStyleBackColor = true;
			this.cSaveSession.CheckedChanged += new System.EventHandler(this.cSaveSession_CheckedChanged);
			// 
			// Options
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(259, 160);
			this.Controls.Add(this.cSaveSession);
			this.Controls.Add(this.cAskSave);
			this.Controls.Add(this.Reset);
			this.Controls.Add(this.bFont);
			this.Controls.Add(this.bForeground);
			this.Controls.Add(this.bBackground);
			this.Controls.Add(this.cDefaultEditor);
			this.Controls.Add(this.OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowInTaskbar = false;
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.Options_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

/*
 * Shows a fixed-size dialog with the application name from the resources and the assembly version,
 * filled in on Load. OK is both the accept and the cancel button, so Enter, Escape and a click all
 * return DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Deimos
{
	/// <summary>
	/// Shows the program's name and version; the caller sets the title.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		public About()
		{
			InitializeComponent();
		}

		#region Form event handler
		private void About_Load(object sender, System.EventArgs e)
		{
			// label_Name has UseMnemonic off, so an ampersand in the name shows as itself.
			this.label_Name.Text = Deimos.Properties.Resources.AppName;
			this.label_Version.Text = "Version " + typeof(About).Assembly.GetName().Version.ToString();
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_Name;
		private System.Windows.Forms.Label label_Version;
		private System.Windows.Forms.Button button_OK;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required method for Designer support - do not modify the content of this method with the code editor.
		private void InitializeComponent()
		{
			this.label_Name = new System.Windows.Forms.Label();
			this.label_Version = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Name
			// 
			this.label_Name.AutoSize = true;
			this.label_Name.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Name.Location = new System.Drawing.Point(12, 15);
			this.label_Name.Name = "label_Name";
			this.label_Name.Size = new System.Drawing.Size(0, 19);
			this.label_Name.TabIndex = 0;
			this.label_Name.UseMnemonic = false;
			// 
			// label_Version
			// 
			this.label_Version.AutoSize = true;
			this.label_Version.Location = new System.Drawing.Point(12, 45);
			this.label_Version.Name = "label_Version";
			this.label_Version.Size = new System.Drawing.Size(0, 15);
			this.label_Version.TabIndex = 1;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(205, 75);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(73, 23);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(290, 110);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.label_Version);
			this.Controls.Add(this.label_Name);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.About_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

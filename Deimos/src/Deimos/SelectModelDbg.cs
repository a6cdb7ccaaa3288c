/*
 * Modal picker for a model code, destination and version. On Load it fills three drop-down lists
 * with every value of enumModelCode, enumModelDestination and enumModelVersion, and each list
 * starts at its first entry. OK sets m_bIPSTRSelected and Cancel clears it; both close the form,
 * and Enter and Escape act as OK and Cancel. After ShowDialog the caller checks IsIPSTRSelected
 * and then reads the three Get methods. Those methods cast the selected items back to their enum
 * types.
 */
using System;
using System.Windows.Forms;

namespace Deimos
{
	/// <summary>
	/// Offline model picker: with no receiver selected and offline mode set in the settings file,
	/// the user chooses the model code, destination and version to edit without a receiver.
	/// </summary>
	public class SelectModelDbg : System.Windows.Forms.Form
	{
		private bool m_bIPSTRSelected = false;		// was a model chosen with OK?

		public SelectModelDbg()
		{
			InitializeComponent();
		}

		public bool IsIPSTRSelected()
		{
			return m_bIPSTRSelected;
		}

		public enumModelCode GetCode()
		{
			// Items hold boxed enum values, so this cast unboxes the selected one.
			return (enumModelCode)this.comboBox_Code.SelectedItem;
		}

		public enumModelDestination GetDestination()
		{
			return (enumModelDestination)this.comboBox_Destination.SelectedItem;
		}

		public enumModelVersion GetVersion()
		{
			return (enumModelVersion)this.comboBox_Version.SelectedItem;
		}

		#region Form event handler
		private void SelectModelDbg_Load(object sender, System.EventArgs e)
		{
			// Enum.GetValues returns values sorted by their numbers, so each list follows that
			// order rather than the declaration order.
			foreach (enumModelCode code in Enum.GetValues(typeof(enumModelCode)))
				this.comboBox_Code.Items.Add(code);
			foreach (enumModelDestination dest in Enum.GetValues(typeof(enumModelDestination)))
				this.comboBox_Destination.Items.Add(dest);
			foreach (enumModelVersion ver in Enum.GetValues(typeof(enumModelVersion)))
				this.comboBox_Version.Items.Add(ver);

			// Index 0 needs every enum to have at least one value. Without a change by the user,
			// each Get method returns the lowest-numbered value.
			this.comboBox_Code.SelectedIndex = 0;
			this.comboBox_Destination.SelectedIndex = 0;
			this.comboBox_Version.SelectedIndex = 0;
		}
		#endregion

		#region Control event handler
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			m_bIPSTRSelected = true;
			this.Close();
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			// Closing by the title bar also leaves the field false, since it starts false.
			m_bIPSTRSelected = false;
			this.Close();
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_Code;
		private System.Windows.Forms.Label label_Destination;
		private System.Windows.Forms.Label label_Version;
		private System.Windows.Forms.ComboBox comboBox_Code;
		private System.Windows.Forms.ComboBox comboBox_Destination;
		private System.Windows.Forms.ComboBox comboBox_Version;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;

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
			this.label_Code = new System.Windows.Forms.Label();
			this.label_Destination = new System.Windows.Forms.Label();
			this.label_Version = new System.Windows.Forms.Label();
			this.comboBox_Code = new System.Windows.Forms.ComboBox();
			this.comboBox_Destination = new System.Windows.Forms.ComboBox();
			this.comboBox_Version = new System.Windows.Forms.ComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Code
			// 
			this.label_Code.AutoSize = true;
			this.label_Code.Location = new System.Drawing.Point(12, 15);
			this.label_Code.Name = "label_Code";
			this.label_Code.Size = new System.Drawing.Size(40, 15);
			this.label_Code.TabIndex = 0;
			this.label_Code.Text = "Model";
			// 
			// comboBox_Code
			// 
			this.comboBox_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Code.Location = new System.Drawing.Point(100, 12);
			this.comboBox_Code.Name = "comboBox_Code";
			this.comboBox_Code.Size = new System.Drawing.Size(140, 23);
			this.comboBox_Code.TabIndex = 1;
			// 
			// label_Destination
			// 
			this.label_Destination.AutoSize = true;
			this.label_Destination.Location = new System.Drawing.Point(12, 44);
			this.label_Destination.Name = "label_Destination";
			this.label_Destination.Size = new System.Drawing.Size(70, 15);
			this.label_Destination.TabIndex = 2;
			this.label_Destination.Text = "Destination";
			// 
			// comboBox_Destination
			// 
			this.comboBox_Destination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Destination.Location = new System.Drawing.Point(100, 41);
			this.comboBox_Destination.Name = "comboBox_Destination";
			this.comboBox_Destination.Size = new System.Drawing.Size(140, 23);
			this.comboBox_Destination.TabIndex = 3;
			// 
			// label_Version
			// 
			this.label_Version.AutoSize = true;
			this.label_Version.Location = new System.Drawing.Point(12, 73);
			this.label_Version.Name = "label_Version";
			this.label_Version.Size = new System.Drawing.Size(50, 15);
			this.label_Version.TabIndex = 4;
			this.label_Version.Text = "Version";
			// 
			// comboBox_Version
			// 
			this.comboBox_Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Version.Location = new System.Drawing.Point(100, 70);
			this.comboBox_Version.Name = "comboBox_Version";
			this.comboBox_Version.Size = new System.Drawing.Size(140, 23);
			this.comboBox_Version.TabIndex = 5;
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(86, 106);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(73, 23);
			this.button_OK.TabIndex = 6;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.Location = new System.Drawing.Point(167, 106);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(73, 23);
			this.button_Cancel.TabIndex = 7;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// SelectModelDbg
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(252, 141);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.comboBox_Version);
			this.Controls.Add(this.label_Version);
			this.Controls.Add(this.comboBox_Destination);
			this.Controls.Add(this.label_Destination);
			this.Controls.Add(this.comboBox_Code);
			this.Controls.Add(this.label_Code);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectModelDbg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Model (Offline)";
			this.Load += new System.EventHandler(this.SelectModelDbg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

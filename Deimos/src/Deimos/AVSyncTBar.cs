using System;
using System.Windows.Forms;

namespace Deimos
{
	/// <summary>
	/// Borderless track bar window shown under the A/V sync cell of the input list. The delay
	/// moves in 10 ms steps from 0 to the maximum, or "HDMI AUTO" is checked instead. LostFocus
	/// is raised when the window closes, whether by OK, Cancel or a click elsewhere.
	/// </summary>
	internal class AVSyncTBar : Form
	{
		private const string HDMI_AUTO = "HDMI AUTO";
		private bool m_bOKClicked;		// OK ended the edit
		private bool m_bClosing;		// Closing has begun

		public AVSyncTBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Places the window with its top left corner at the screen point x, y.
		/// </summary>
		public void SetWindowPos(int x, int y)
		{
			this.Location = new System.Drawing.Point(x, y);
		}

		/// <summary>
		/// Sets the largest delay in ms.
		/// </summary>
		public void SetMaximumValue(int nMax)
		{
			trackBarAVSync.Maximum = nMax / 10;
		}

		/// <summary>
		/// Shows a delay given as "&lt;n&gt;ms" or "HDMI AUTO". A delay past the maximum is held
		/// at the maximum.
		/// </summary>
		public void SetString(string str)
		{
			int nValue;
			checkBoxHDMIAuto.Checked = str.Equals(HDMI_AUTO);
			if(!checkBoxHDMIAuto.Checked && int.TryParse(str.Replace("ms", ""), out nValue))
			{
				trackBarAVSync.Value = Math.Min(Math.Max(nValue / 10, 0), trackBarAVSync.Maximum);
			}
			ShowValue();
		}

		/// <summary>
		/// Returns the delay as "&lt;n&gt;ms" or "HDMI AUTO".
		/// </summary>
		public string GetString()
		{
			if(checkBoxHDMIAuto.Checked)
			{
				return HDMI_AUTO;
			}
			return (trackBarAVSync.Value * 10).ToString() + "ms";
		}

		/// <summary>
		/// Tells whether the edit ended with OK.
		/// </summary>
		public bool IsOKClicked()
		{
			return m_bOKClicked;
		}

		/// <summary>
		/// Releases the window.
		/// </summary>
		public void Destroy()
		{
			Dispose();
		}

		private void ShowValue()
		{
			trackBarAVSync.Enabled = !checkBoxHDMIAuto.Checked;
			labelValue.Text = GetString();
		}

		private void trackBarAVSync_ValueChanged(object sender, EventArgs e)
		{
			ShowValue();
		}

		private void checkBoxHDMIAuto_CheckedChanged(object sender, EventArgs e)
		{
			ShowValue();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			m_bOKClicked = true;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A click outside the window ends the edit without a change.
		/// </summary>
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if(!m_bClosing)
			{
				Close();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			m_bClosing = true;
			base.OnFormClosing(e);
		}

		/// <summary>
		/// The owner reads the result in its LostFocus handler.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			OnLostFocus(EventArgs.Empty);
		}

		#region Windows Form Designer generated code
		private System.Windows.Forms.TrackBar trackBarAVSync;
		private System.Windows.Forms.CheckBox checkBoxHDMIAuto;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private void InitializeComponent()
		{
			this.trackBarAVSync = new System.Windows.Forms.TrackBar();
			this.checkBoxHDMIAuto = new System.Windows.Forms.CheckBox();
			this.labelValue = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBarAVSync)).BeginInit();
			this.SuspendLayout();
			// 
			// trackBarAVSync
			// 
			this.trackBarAVSync.LargeChange = 10;
			this.trackBarAVSync.Location = new System.Drawing.Point(4, 4);
			this.trackBarAVSync.Name = "trackBarAVSync";
			this.trackBarAVSync.Size = new System.Drawing.Size(232, 45);
			this.trackBarAVSync.TabIndex = 0;
			this.trackBarAVSync.TickFrequency = 10;
			this.trackBarAVSync.ValueChanged += new System.EventHandler(this.trackBarAVSync_ValueChanged);
			// 
			// checkBoxHDMIAuto
			// 
			this.checkBoxHDMIAuto.AutoSize = true;
			this.checkBoxHDMIAuto.Location = new System.Drawing.Point(8, 52);
			this.checkBoxHDMIAuto.Name = "checkBoxHDMIAuto";
			this.checkBoxHDMIAuto.Size = new System.Drawing.Size(84, 16);
			this.checkBoxHDMIAuto.TabIndex = 1;
			this.checkBoxHDMIAuto.Text = "HDMI AUTO";
			this.checkBoxHDMIAuto.UseVisualStyleBackColor = true;
			this.checkBoxHDMIAuto.CheckedChanged += new System.EventHandler(this.checkBoxHDMIAuto_CheckedChanged);
			// 
			// labelValue
			// 
			this.labelValue.Location = new System.Drawing.Point(8, 74);
			this.labelValue.Name = "labelValue";
			this.labelValue.Size = new System.Drawing.Size(84, 16);
			this.labelValue.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(100, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 21);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(170, 70);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(64, 21);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// AVSyncTBar
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(240, 96);
			this.Controls.Add(this.trackBarAVSync);
			this.Controls.Add(this.checkBoxHDMIAuto);
			this.Controls.Add(this.labelValue);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "AVSyncTBar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.trackBarAVSync)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

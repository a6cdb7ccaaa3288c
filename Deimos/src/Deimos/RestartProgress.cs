/*
 * Modal wait dialog for a receiver restart. On Shown it subscribes to the data interface's
 * IPSTRDiscovered event, asks for a normal restart and starts the time-out timer. The form closes
 * on whichever comes first: a discovery or the timer tick. A failed restart request closes it at
 * once. FormClosed stops the timer and unsubscribes in every case, and m_bIPSTRFound, which only a
 * discovery sets, carries the outcome.
 */
using System;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	/// <summary>
	/// Restarts the selected receiver in normal mode and waits until the data interface reports it
	/// again, or until the time-out passes; the caller then reads IsIPSTRFound.
	/// </summary>
	public class RestartProgress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Longest wait for the receiver to come back, in milliseconds.
		/// </summary>
		private const int RESTART_TIMEOUT = 90000;

		private IPSTRDataIFLib.IPSTRSettings m_DataIF;
		private bool m_bIPSTRFound = false;			// was the receiver reported after the restart?

		public RestartProgress(IPSTRSettings dataIF)
		{
			InitializeComponent();

			m_DataIF = dataIF;
		}

		public bool IsIPSTRFound()
		{
			return m_bIPSTRFound;
		}

		#region Event inform from DataIF
		private void IPSTRDiscovered(int nCookie, string strModelName, string strIPAddr, int nModelType)
		{
			// Any discovery counts, whatever model or address it reports.
			m_bIPSTRFound = true;
			this.Close();
		}
		#endregion

		#region Form event handler
		private void RestartProgress_Shown(object sender, System.EventArgs e)
		{
			// Attached before RequestRestart, so a report that arrives while the request runs is
			// still caught.
			m_DataIF.IPSTRDiscovered += new _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(IPSTRDiscovered);
			try
			{
				m_DataIF.RequestRestart(0);	// 0=Normal, 1=Update
			}
			catch
			{
				// The receiver was not restarted, so it is not waited for.
				this.Close();
				return;
			}

			// 90000 ms is a wait of 90 seconds from the moment the request returns.
			this.timer_Timeout.Interval = RESTART_TIMEOUT;
			this.timer_Timeout.Enabled = true;
		}

		private void RestartProgress_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			this.timer_Timeout.Enabled = false;
			// A new delegate removes the earlier one because delegates to the same method and
			// target compare equal.
			m_DataIF.IPSTRDiscovered -= new _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(IPSTRDiscovered);
		}

		private void timer_Timeout_Tick(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_Message;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Timer timer_Timeout;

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
			this.components = new System.ComponentModel.Container();
			this.label_Message = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.timer_Timeout = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label_Message.Location = new System.Drawing.Point(12, 12);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(376, 36);
			this.label_Message.TabIndex = 0;
			this.label_Message.Text = "Restarting the AV receiver. Please wait...";
			this.label_Message.UseMnemonic = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(12, 54);
			this.progressBar.MarqueeAnimationSpeed = 50;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(376, 18);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar.TabIndex = 1;
			// 
			// timer_Timeout
			// 
			this.timer_Timeout.Tick += new System.EventHandler(this.timer_Timeout_Tick);
			// 
			// RestartProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 86);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.label_Message);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RestartProgress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Restart";
			this.Shown += new System.EventHandler(this.RestartProgress_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestartProgress_FormClosed);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

using System;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	/// <summary>
	/// Progress dialog for a long data-interface operation. Once shown, it raises CallbackFunc a
	/// single time with itself as sender; the handler does the work, moves the bar through
	/// SetProgressPos and leaves its result in m_CallbackResult. The dialog closes when the
	/// handler returns, and the caller reads m_CallbackResult after ShowDialog.
	/// </summary>
	public class Progress : System.Windows.Forms.Form
	{
		private IPSTRDataIFLib.IPSTRSettings m_DataIF;

		/// <summary>
		/// Result of the work, set by the CallbackFunc handler.
		/// </summary>
		public bool m_CallbackResult = false;

		/// <summary>
		/// The work to run while the dialog is shown.
		/// </summary>
		public event EventHandler CallbackFunc;

		public Progress(IPSTRSettings dataIF)
		{
			InitializeComponent();

			m_DataIF = dataIF;
		}

		public void SetWindowTitle(string strTitle)
		{
			this.Text = strTitle;
		}

		public void SetMessage(string strMessage)
		{
			this.label_Message.Text = strMessage;
		}

		/// <summary>
		/// Moves the bar and repaints it at once, since the work holds the message loop.
		/// </summary>
		/// <param name="nPos">percent done, 0 to 100</param>
		public void SetProgressPos(int nPos)
		{
			this.progressBar.Value = nPos;
			this.progressBar.Refresh();
		}

		#region Form event handler
		private void Progress_Shown(object sender, System.EventArgs e)
		{
			// Paint the dialog before the work starts.
			this.Refresh();

			if (CallbackFunc != null)
			{
				CallbackFunc(this, EventArgs.Empty);
			}

			this.Close();
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_Message;
		private System.Windows.Forms.ProgressBar progressBar;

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
			this.label_Message = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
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
			this.label_Message.UseMnemonic = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(12, 54);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(376, 18);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar.TabIndex = 1;
			// 
			// Progress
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
			this.Name = "Progress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.Progress_Shown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

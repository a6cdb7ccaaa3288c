/*
 * Modal two-button message box. The caller sets the message and both captions, shows it, and then
 * reads GetClickedResult. m_Clicked starts as None, and each button handler sets it before calling
 * Close. Closing by the title bar therefore leaves the result at 0. No AcceptButton or
 * CancelButton is set, so Escape picks neither button.
 */
using System;
using System.Windows.Forms;

namespace Deimos
{
	/// <summary>
	/// Message box with two captioned buttons. The caller sets the texts, shows it with ShowDialog
	/// and then reads which button closed it through GetClickedResult.
	/// </summary>
	public class CustomMessageBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Result of the dialog; None when it was closed without a button.
		/// </summary>
		public enum eClicked
		{
			None = 0,
			Button1 = 1,
			Button2 = 2,
		};

		/// <summary>
		/// Stays None unless a button handler runs.
		/// </summary>
		private eClicked m_Clicked = eClicked.None;

		public CustomMessageBox()
		{
			InitializeComponent();
		}

		public void SetMessage(string strMessage)
		{
			// label_Message has UseMnemonic off, so an ampersand in the text shows as itself.
			this.label_Message.Text = strMessage;
		}

		public void SetButton1Title(string strTitle)
		{
			this.button_1.Text = strTitle;
		}

		public void SetButton2Title(string strTitle)
		{
			this.button_2.Text = strTitle;
		}

		/// <summary>
		/// Button that closed the dialog: 1, 2, or 0 when none did.
		/// </summary>
		public int GetClickedResult()
		{
			// The cast keeps the enum numbers: 1 for button_1, 2 for button_2, 0 otherwise.
			return (int)m_Clicked;
		}

		#region Control event handler
		private void button_1_Click(object sender, System.EventArgs e)
		{
			m_Clicked = eClicked.Button1;
			this.Close();
		}

		private void button_2_Click(object sender, System.EventArgs e)
		{
			m_Clicked = eClicked.Button2;
			this.Close();
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_Message;
		private System.Windows.Forms.Button button_1;
		private System.Windows.Forms.Button button_2;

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
			this.button_1 = new System.Windows.Forms.Button();
			this.button_2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label_Message.Location = new System.Drawing.Point(12, 12);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(396, 66);
			this.label_Message.TabIndex = 0;
			this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Message.UseMnemonic = false;
			// 
			// button_1
			// 
			this.button_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_1.Location = new System.Drawing.Point(172, 88);
			this.button_1.Name = "button_1";
			this.button_1.Size = new System.Drawing.Size(115, 23);
			this.button_1.TabIndex = 1;
			this.button_1.UseVisualStyleBackColor = true;
			this.button_1.Click += new System.EventHandler(this.button_1_Click);
			// 
			// button_2
			// 
			this.button_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_2.Location = new System.Drawing.Point(293, 88);
			this.button_2.Name = "button_2";
			this.button_2.Size = new System.Drawing.Size(115, 23);
			this.button_2.TabIndex = 2;
			this.button_2.UseVisualStyleBackColor = true;
			this.button_2.Click += new System.EventHandler(this.button_2_Click);
			// 
			// CustomMessageBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 123);
			this.Controls.Add(this.button_2);
			this.Controls.Add(this.button_1);
			this.Controls.Add(this.label_Message);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion
	}
}

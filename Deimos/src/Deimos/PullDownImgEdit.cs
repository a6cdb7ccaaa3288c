using System;
using System.Windows.Forms;
using System.Drawing;

namespace Deimos
{
	/// <summary>
	/// Pull-down of icons placed over a list view cell. Each choice shows the image of the same
	/// index from the list view's LargeImageList beside its file name.
	/// </summary>
	internal class PullDownImgEdit
	{
		private ComboBox	m_PullDownImgEdit;	// Pull-down box
		private ListView	m_LV;				// Holds the image list
		private bool		bChangeFlag;		// Set once a choice is made

		/// <summary>
		/// Shows the pull-down over the cell with strImageFiles as choices and iSelectedIndex
		/// chosen.
		/// </summary>
		public PullDownImgEdit(ListView LV, ListViewItem.ListViewSubItem LVSBITM, string[] strImageFiles, int iSelectedIndex)
		{
			m_LV = LV;

			m_PullDownImgEdit					= new ComboBox();
			m_PullDownImgEdit.Font				= new Font("Arial", 9F);
			m_PullDownImgEdit.DropDownStyle		= ComboBoxStyle.DropDownList;
			m_PullDownImgEdit.DrawMode			= DrawMode.OwnerDrawFixed;
			m_PullDownImgEdit.ItemHeight		= LVSBITM.Bounds.Height;
			m_PullDownImgEdit.Location			= LVSBITM.Bounds.Location;
			m_PullDownImgEdit.Size				= LVSBITM.Bounds.Size;
			// The list opens wide enough for the icon and the file name.
			m_PullDownImgEdit.DropDownWidth		= 160;
			m_PullDownImgEdit.Items.AddRange(strImageFiles);
			m_PullDownImgEdit.SelectedIndex		= iSelectedIndex;

			m_PullDownImgEdit.BringToFront();
			LV.Controls.Add(m_PullDownImgEdit);
			m_PullDownImgEdit.Focus();

			m_PullDownImgEdit.DrawItem				+= new DrawItemEventHandler(m_PullDownImgEdit_DrawItem);
			m_PullDownImgEdit.SelectedIndexChanged	+= new EventHandler(m_PullDownImgEdit_SelectedIndexChanged);
			m_PullDownImgEdit.LostFocus				+= new EventHandler(m_PullDownImgEdit_LostFocus);
		}

		/// <summary>
		/// Draws the icon of the choice, in the proportions of the list's icon column, then its
		/// file name.
		/// </summary>
		private void m_PullDownImgEdit_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if(e.Index < 0)
			{
				return;
			}
			Rectangle rect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Height * 80 / 48, e.Bounds.Height);
			if(m_LV.LargeImageList != null)
			{
				e.Graphics.DrawImage(m_LV.LargeImageList.Images[e.Index], rect);
			}
			// Only the icon fits in the closed box, which is as narrow as the cell.
			if((e.State & DrawItemState.ComboBoxEdit) == 0)
			{
				TextRenderer.DrawText(e.Graphics, (string)m_PullDownImgEdit.Items[e.Index], e.Font,
					new Point(rect.Right + 4, e.Bounds.Y), e.ForeColor);
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// The focus went elsewhere without a choice.
		/// </summary>
		private void m_PullDownImgEdit_LostFocus(object sender, EventArgs e)
		{
			// Disposing the box after a choice also takes its focus; that is not a cancel.
			if(!bChangeFlag)
			{
				LostFocus(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// A choice was made.
		/// </summary>
		private void m_PullDownImgEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			bChangeFlag = true;
			// Raised from the message loop, as in PullDownEdit.
			m_LV.BeginInvoke((MethodInvoker)delegate { Choiced(this, EventArgs.Empty); });
		}

		/// <summary>
		/// Returns the chosen file name.
		/// </summary>
		public string GetString()
		{
			return m_PullDownImgEdit.Text;
		}

		/// <summary>
		/// Removes the pull-down from the list view.
		/// </summary>
		public void Destroy()
		{
			if(null != m_PullDownImgEdit)
			{
				// A focused box loses its focus while it is disposed; that is no end of an edit.
				m_PullDownImgEdit.LostFocus -= new EventHandler(m_PullDownImgEdit_LostFocus);
				Font font = m_PullDownImgEdit.Font;	// the font made in the constructor
				m_PullDownImgEdit.Dispose();
				font.Dispose();
				m_PullDownImgEdit = null;
			}
		}

		// Events
		public event EventHandler Choiced;
		public event EventHandler LostFocus;
	}
}

using System;
using System.Windows.Forms;
using System.Drawing;

namespace Deimos
{
	/// <summary>
	/// Up-down box placed over a list view cell, used for the tuner frequencies.
	/// </summary>
	internal class UpDownEdit
	{
		private NumericUpDown m_UpDownEdit;	// Up-down box

		/// <summary>
		/// Shows the box over the cell with dData, held within dMin..dMax, moving by dStep and
		/// shown with iDigit decimals. bFlag is passed as false by every caller and not used.
		/// </summary>
		public UpDownEdit(ListView LV, ListViewItem.ListViewSubItem LVSBITM, decimal dData, int iDigit, decimal dStep, decimal dMin, decimal dMax, bool bFlag)
		{
			m_UpDownEdit				= new NumericUpDown();
			m_UpDownEdit.Font			= new Font("Arial", 9F);
			m_UpDownEdit.Location		= LVSBITM.Bounds.Location;
			m_UpDownEdit.Size			= LVSBITM.Bounds.Size;
			m_UpDownEdit.DecimalPlaces	= iDigit;
			m_UpDownEdit.Increment		= dStep;
			m_UpDownEdit.Minimum		= dMin;
			m_UpDownEdit.Maximum		= dMax;
			// A value outside the range is held at its nearest end.
			m_UpDownEdit.Value			= Math.Min(Math.Max(dData, dMin), dMax);

			m_UpDownEdit.BringToFront();
			LV.Controls.Add(m_UpDownEdit);

			m_UpDownEdit.LostFocus		+= new EventHandler(m_UpDownEdit_LostFocus);

			m_UpDownEdit.Focus();
		}

		// Another window took the focus.
		private void m_UpDownEdit_LostFocus(object sender, EventArgs e)
		{
			LostFocus(this, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the value, with typed text taken within the range first.
		/// </summary>
		public decimal GetValue()
		{
			return m_UpDownEdit.Value;
		}

		/// <summary>
		/// Removes the box from the list view.
		/// </summary>
		public void Destroy()
		{
			if(null != m_UpDownEdit)
			{
				// A focused box loses its focus while it is disposed; that is no end of an edit.
				m_UpDownEdit.LostFocus -= new EventHandler(m_UpDownEdit_LostFocus);
				Font font = m_UpDownEdit.Font;	// the font made in the constructor
				m_UpDownEdit.Dispose();
				font.Dispose();
				m_UpDownEdit = null;
			}
		}

		// Events
		public event EventHandler LostFocus;
	}
}

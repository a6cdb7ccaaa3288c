/*
 * Holds the surround tab's controls with the settings interface: a high gain combo box, two group
 * boxes, and a label and combo box for each of the three cinema settings and HDDCS.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctSurroundContorl
	{
		public ComboBox		comboBoxSurrHighGain;
		public GroupBox		groupSurrPLIIzHeight;
		public GroupBox		groupSurroundMovie;
		public Label		labelSurCinemaA;
		public Label		labelSurCinemaB;
		public Label		labelSurCinemaC;
		public Label		labelSurHDDCS;
		/// <summary>
		/// These combo box names spell Chinema, while the matching labels spell Cinema.
		/// </summary>
		public ComboBox		comboBoxSurrChinemaA;
		public ComboBox		comboBoxSurrChinemaB;
		public ComboBox		comboBoxSurrChinemaC;
		public ComboBox		comboBoxSurHDDCS;
		public IPSTRSettings	iStrDataIF;
	}
}

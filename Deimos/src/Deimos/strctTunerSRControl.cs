/*
 * Pairs the SIRIUS list view and ID text box with the settings interface.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctTunerSRControl
	{
		public ListView		listViewTnrSIRIUS;
		public TextBox		textBoxSRSiriusID;
		public IPSTRSettings	iStrDataIF;
	}
}

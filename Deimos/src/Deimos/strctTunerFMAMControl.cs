/*
 * Pairs the FM and AM list views, two AM radio buttons marked 10 and 9, and an AM label with the
 * settings interface.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctTunerFMAMControl
	{
		public ListView		listViewFM;
		public ListView		listViewTnrAM;
		public RadioButton	radioButtonTnrAM10;
		public RadioButton	radioButtonTnrAM9;
		public Label		labelTnrAM;
		public IPSTRSettings	iStrDataIF;
	}
}

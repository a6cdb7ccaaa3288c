/*
 * Pairs the SHOUTcast station list view and the show-logo button with the settings interface.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctSHOUTCastControl
	{
		public ListView		listViewSHOUT;
		public Button		buttonShowLogo;
		public IPSTRSettings	iStrDataIF;
	}
}

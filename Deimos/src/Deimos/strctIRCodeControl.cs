/*
 * Holds the IR code tab's input, common and macro list views, its macro number combo box, its name
 * text box and its input source list, together with the settings interface.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctIRCodeControl
	{
		public ListView		listViewIRInput;
		public ListView		listViewIRCommon;
		public ComboBox		comboBoxIRMacroNo;
		public TextBox		textBoxIRName;
		public ListView		listViewMacro;
		public ListView		listViewInpSouceList;
		public IPSTRSettings	iStrDataIF;
	}
}

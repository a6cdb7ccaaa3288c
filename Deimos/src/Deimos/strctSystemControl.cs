/*
 * Groups the system tab's controls with the settings interface. These are the RS-232C and language
 * combo boxes with their labels, auto standby, a version label, and location and firmware text
 * boxes with a location button.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctSystemControl
	{
		public ComboBox		comboBoxSys232C;
		public ComboBox		comboBoxSysLanguage;
		public ComboBox		comboBoxAutoStandby;
		public Label		labelSysVersion;
		public TextBox		textBoxSysLocation;
		public Label			labelSysLanguage;
		public Label			labelSysRS232C;
		public Button		buttonSysLocation;
		public TextBox		textBoxFWLocation;
		/// <summary>
		/// These three network combo box names also appear in strctNetWorkControl.
		/// </summary>
		public ComboBox		comboBoxNetServer;
		public ComboBox		comboBoxNetExternalCtrl;
		public ComboBox		comboBoxNetStandby;
		public IPSTRSettings	iStrDataIF;
	}
}

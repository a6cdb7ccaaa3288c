/*
 * Gathers the multi-zone tab's controls with the settings interface. These are the zone 2 and 3
 * panels and the 12V combo boxes for each zone. They also include the main zone list and the zone
 * 2 line-out level. For the main zone and zone 2 there is a check box, track bar, text box and
 * numeric up-down.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctMultiZoneControl
	{
		public Panel		panelZone2;
		public Panel		panelZone3;
		public ComboBox		comboBox12VMainZone;
		public ComboBox		comboBox12VZone2;
		public ComboBox		comboBox12VZone3;
		public ListView		listViewMainZone;
		public ComboBox		comboBoxZone2LineOutLevel;
		public CheckBox		checkBoxPVMain;
		public TrackBar		trackBarPVMain;
		public TextBox		textBoxPVMain;
		public NumericUpDown	numericUpDownPVMain;
		public Label		labelPVZone2;
		public CheckBox		checkBoxPVZone2;
		public TrackBar		trackBarPVZone2;
		public TextBox		textBoxPVZone2;
		public NumericUpDown	numericUpDownPVZone2;
		/// <summary>
		/// strctSpeakerControl has a field with the same name; each struct keeps its own reference.
		/// </summary>
		public ComboBox		comboBoxSpkSurBackAssign;
		public IPSTRSettings	iStrDataIF;
	}
}

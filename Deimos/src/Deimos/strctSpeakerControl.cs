/*
 * Bundles the speaker tab's controls with the settings interface. It holds the speaker setting
 * list, several combo boxes and their labels, and numeric up-downs for the front, center, surround
 * and front high channels. It also holds the seating position text box and the channel label.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctSpeakerControl
	{
		public ListView      	listViewSpkSpkSetting;
		public ComboBox       	comboBoxSpkSpkInpedance;
		public ComboBox       	comboSpkSpeakerPattern;
		public ComboBox       	comboBoxSpkCentADownMix;
		public NumericUpDown	numericUpDownSpkFront;
		public NumericUpDown	numericUpDownSpkCenter;
		public NumericUpDown	numericUpDownSpkSurround;
		public NumericUpDown	numericUpDownSpkFrontHigh;
		/// <summary>
		/// strctMultiZoneControl has a field with the same name; each struct holds its own
		/// reference.
		/// </summary>
		public ComboBox       	comboBoxSpkSurBackAssign;
		public ComboBox       	comboBoxSpkDrangeComp;
		public ComboBox       	comboBoxSpkDistanceUnit;
		public Label			labelSpkCentADownMix;
		public TextBox		textBoxSpkSeatingPosition;
		public Label			labelSpkSpeakerPattern;
		public Label			labelSpkCh;
		public IPSTRSettings	iStrDataIF;
	}
}

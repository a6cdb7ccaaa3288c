/*
 * Collects the input settings tab's controls with the settings interface: the input source list,
 * combo boxes for per-input options such as dual mono, digital filter, resolution, HDMI, audio out
 * and night, and their labels. A default instance holds null in every field until each one is
 * assigned.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctInpSettingControl
	{
		public ListView		listViewInpSouceList;
		public ComboBox		comboBoxInpDualMono;
		public ComboBox		comboBoxInpDigitalFilter;
		public ComboBox		comboBoxInpResolution;
		public ComboBox		comboBoxInpZoneRes;
		public ComboBox		comboBoxInpContHDMI;
		public ComboBox		comboBoxInpAudioOut;
		public ComboBox		comboBoxInpHATS;
		public ComboBox		comboBoxInpVDirect;
		public ComboBox		comboBoxInpNight;
		public Label		labelDualNight;
		public Label		labelDigitalFilter;
		public Label		labelInpPassThrough;
		public Label		labelInpHATS;
		public Label		labelInpSoundField;
		public Label		labelInpAudioOut;
		public Label		labelInpVideoDirect;
		public ComboBox		comboBoxInpSoundField;
		public ComboBox		comboBoxInpPassThrough;
		public Label		labelInpZoneResolution;
		public GroupBox		groupBoxInpHDMI;
		/// <summary>
		/// m_trackBar is the only track bar in this struct.
		/// </summary>
		public TrackBar		m_trackBar;
		public IPSTRSettings	iStrDataIF;
	}
}

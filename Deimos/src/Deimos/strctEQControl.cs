/*
 * Bundles the EQ tab's controls with the settings interface in one struct. There are four channel
 * groups: front, center, surround and front high. Each has a group box, a picture box, and bass
 * and treble track bars, numeric up-downs and text boxes. Because the struct holds only
 * references, a copy of it shares the same controls and interface.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctEQControl
	{
		/// <summary>
		/// The front group is the only one that also carries bass and treble name labels and dB
		/// labels.
		/// </summary>
		public GroupBox		groupBoxEQFront;
		public PictureBox	pictureBoxEQFr;
		public TrackBar		trackBarEQFrBass;
		public TrackBar		trackBarEQFrTreble;
		public NumericUpDown	numericUpDownEQFrBass;
		public NumericUpDown	numericUpDownEQFrTreble;
		public TextBox		textBoxEQFrBass;
		public TextBox		textBoxEQFrTreble;
		public Label		labelEQFrBass;
		public Label		labelEQFrBassdB;
		public Label		labelEQFrTreble;
		public Label		labelEQFrTrebledB;
		/// <summary>
		/// The center, surround and front-high groups follow the same layout as the front group,
		/// but without labels.
		/// </summary>
		public GroupBox		groupBoxEQCenter;
		public PictureBox	pictureBoxEQCe;
		public TrackBar		trackBarEQCeBass;
		public TrackBar		trackBarEQCeTreble;
		public NumericUpDown	numericUpDownEQCeBass;
		public NumericUpDown	numericUpDownEQCeTreble;
		public TextBox		textBoxEQCeBass;
		public TextBox		textBoxEQCeTreble;
		public GroupBox		groupBoxEQSurround;
		public PictureBox	pictureBoxEQSr;
		public TrackBar		trackBarEQSrBass;
		public TrackBar		trackBarEQSrTreble;
		public NumericUpDown	numericUpDownEQSrBass;
		public NumericUpDown	numericUpDownEQSrTreble;
		public TextBox		textBoxEQSrBass;
		public TextBox		textBoxEQSrTreble;
		public GroupBox		groupBoxEQFrontHigh;
		public PictureBox	pictureBoxEQFH;
		public TrackBar		trackBarEQFHBass;
		public TrackBar		trackBarEQFHTreble;
		public NumericUpDown numericUpDownEQFHBass;
		public NumericUpDown numericUpDownEQFHTreble;
		public TextBox		textBoxEQFHBass;
		public TextBox		textBoxEQFHTreble;
		public IPSTRSettings	iStrDataIF;
	}
}

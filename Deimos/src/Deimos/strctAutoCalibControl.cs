/*
 * Groups the auto-calibration tab's controls with the settings interface so they travel as one
 * value: a gain label, an array of gain track bars, and labels from 20 Hz to 20 kHz.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	public struct strctAutoCalibControl
	{
		public Label		labelACGain;
		public TrackBar[]	trackBarGain;
		public Label		labelAC20Hz;
		public Label		labelAC50Hz;
		public Label		labelAC100Hz;
		public Label		labelAC200Hz;
		public Label		labelAC500Hz;
		public Label		labelAC1kHz;
		public Label		labelAC2kHz;
		public Label		labelAC5kHz;
		public Label		labelAC10kHz;
		public Label		labelAC20kHz;
		public IPSTRSettings	iStrDataIF;
	}
}

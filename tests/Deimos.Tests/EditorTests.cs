using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The in-place editors of the tuner and input lists, driven through Tuner and InputSetting
	/// as Form1 joins them.
	/// </summary>
	public class EditorTests : IDisposable
	{
		private readonly Form m_Form = new Form();

		public void Dispose()
		{
			m_Form.Dispose();
		}

		/// <summary>
		/// Fills a strct…Control with new controls on the form and the data interface, as
		/// Form1_Load does with the designer's controls.
		/// </summary>
		private T Controls<T>(IPSTRSettings dataIF)
		{
			object ctl = Activator.CreateInstance(typeof(T));
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				if (typeof(Control).IsAssignableFrom(field.FieldType))
				{
					Control c = (Control)Activator.CreateInstance(field.FieldType);
					m_Form.Controls.Add(c);
					field.SetValue(ctl, c);
				}
			}
			typeof(T).GetField("iStrDataIF").SetValue(ctl, dataIF);
			return (T)ctl;
		}

		private static MouseEventArgs At(ListView lv, int row, int col)
		{
			Rectangle b = lv.Items[row].SubItems[col].Bounds;
			return new MouseEventArgs(MouseButtons.Left, 1, b.X + b.Width / 2, b.Y + b.Height / 2, 0);
		}

		private Tuner ShowTuner(enumModelDestination dest, out strctTunerFMAMControl ctl)
		{
			ModelInfo.Init((int)enumModelCode.A56, (int)enumModelVersion.IPSTR1, (int)dest);
			ctl = Controls<strctTunerFMAMControl>(null);
			ctl.listViewFM.Size = ctl.listViewTnrAM.Size = new Size(600, 400);
			Tuner tuner = new Tuner();
			tuner.Init(ctl);
			m_Form.ClientSize = new Size(640, 480);
			m_Form.Show();
			tuner.DisplayData();
			Application.DoEvents();
			return tuner;
		}

		/// <summary>
		/// Double-clicks the frequency cell, types text into the up-down box and moves the focus
		/// back to the list, which commits it.
		/// </summary>
		private static string EditFrequency(Tuner tuner, ListView lv, int row, string text)
		{
			tuner.SetMousePoint(lv, At(lv, row, 2));
			tuner.AppearEditWindow(lv);
			NumericUpDown upDown = lv.Controls.OfType<NumericUpDown>().Single();
			upDown.Text = text;
			lv.Focus();
			Application.DoEvents();
			Assert.Empty(lv.Controls.OfType<NumericUpDown>());
			return lv.Items[row].SubItems[2].Text;
		}

		[Fact]
		public void FMPresetFrequencyIsChanged()
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(enumModelDestination.EU, out ctl);
			Assert.Equal("98.35MHz", EditFrequency(tuner, ctl.listViewFM, 3, "98.35"));
		}

		[Fact]
		public void FrequencyPastTheRangeIsHeldAtItsEnd()
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(enumModelDestination.EU, out ctl);
			Assert.Equal("108.00MHz", EditFrequency(tuner, ctl.listViewFM, 0, "120"));
		}

		[Fact]
		public void AMPresetFrequencyIsChangedWithThe10kHzStep()
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(enumModelDestination.UC, out ctl);
			Assert.Equal("1000kHz", EditFrequency(tuner, ctl.listViewTnrAM, 5, "1000"));
		}
	}
}

using System;
using System.Diagnostics;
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
	/// as Form1 joins them, with the stand-in receivers 1 (A56, UC, 10 kHz AM step) and 2 (A46,
	/// EU, 9 kHz AM step).
	/// </summary>
	public class EditorTests : IDisposable
	{
		private readonly Form m_Form = new Form();
		private readonly IPSTRSettingsClass m_IF = new IPSTRSettingsClass();

		public void Dispose()
		{
			m_Form.Dispose();
			m_IF.Terminate();
		}

		/// <summary>
		/// Selects a receiver and sets the model from it, as the picker and Form1_Load do, then
		/// fills a strct…Control with new controls on the form and the data interface.
		/// </summary>
		private T Controls<T>(int nCookie)
		{
			int code, ver, dest;
			string text;
			m_IF.SelectModel(nCookie);
			m_IF.GetIPSTRSpec(out code, out ver, out text);
			m_IF.GetIPSTRDestination(out dest);
			ModelInfo.Init(code, ver, dest);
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
			typeof(T).GetField("iStrDataIF").SetValue(ctl, m_IF);
			m_Form.ClientSize = new Size(800, 480);
			return (T)ctl;
		}

		/// <summary>
		/// Clicks and double-clicks a cell; returns the point clicked, in the list's coordinates.
		/// </summary>
		private static Point DoubleClick(ListView lv, int row, int col)
		{
			Rectangle b = lv.Items[row].SubItems[col].Bounds;
			MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 2, b.X + 10, b.Y + b.Height / 2, 0);
			foreach (string strMethod in new string[] { "OnMouseClick", "OnDoubleClick" })
			{
				typeof(Control).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lv, new object[] { args });
			}
			return args.Location;
		}

		private Tuner ShowTuner(int nCookie, out strctTunerFMAMControl ctl)
		{
			ctl = Controls<strctTunerFMAMControl>(nCookie);
			ctl.listViewFM.Size = ctl.listViewTnrAM.Size = new Size(600, 400);
			Tuner tuner = new Tuner();
			tuner.Init(ctl);
			m_Form.Show();
			Assert.True(tuner.GetFMDataFromIF(1));
			Assert.True(tuner.GetAMDataFromIF(1));
			tuner.DisplayData();
			Application.DoEvents();
			return tuner;
		}

		/// <summary>
		/// Opens the frequency cell, types into the up-down box and moves the focus back to the
		/// list, which commits it.
		/// </summary>
		private static void EditFrequency(Tuner tuner, ListView lv, int row, string text)
		{
			DoubleClick(lv, row, 2);
			NumericUpDown upDown = lv.Controls.OfType<NumericUpDown>().Single();
			upDown.Text = text;
			lv.Focus();
			Application.DoEvents();
			Assert.Empty(lv.Controls.OfType<NumericUpDown>());
		}

		[Theory]
		[InlineData("98.35", 217)]		// (98.35 - 87.5) MHz in 50 kHz steps
		[InlineData("120", 410)]		// held at 108 MHz
		public void FMPresetFrequencyIsChanged(string text, int nExpected)
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(2, out ctl);
			EditFrequency(tuner, ctl.listViewFM, 3, text);
			FM_TUNER_SETTINGS fm;
			Assert.True(tuner.SetFMDataToIF(1));
			m_IF.GetFMTunerSettings(out fm, 1);
			Assert.Equal(nExpected, fm.m_FM[3].m_nFrequency);
		}

		[Theory]
		[InlineData(1, "1000", 47)]		// 10 kHz steps from 530 kHz
		[InlineData(2, "999", 52)]		// 9 kHz steps from 531 kHz
		[InlineData(2, "2000", 119)]	// held at 1602 kHz
		public void AMPresetFrequencyIsChanged(int nCookie, string text, int nExpected)
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(nCookie, out ctl);
			EditFrequency(tuner, ctl.listViewTnrAM, 5, text);
			AM_TUNER_SETTINGS am;
			Assert.True(tuner.SetAMDataToIF(1));
			m_IF.GetAMTunerSettings(out am, 1);
			Assert.Equal(nExpected, am.m_AM[5].m_nFrequency);
		}

		/// <summary>
		/// Under Mono the menu runs inside ContextMenu.Show, so a real click (from xdotool, on the
		/// first group and then on its first entry) is what reaches the program.
		/// </summary>
		[Fact]
		public void SoundFieldIsPickedFromTheMenu()
		{
			strctTunerFMAMControl ctl;
			Tuner tuner = ShowTuner(2, out ctl);
			Rectangle b = ctl.listViewFM.Items[2].SubItems[4].Bounds;
			Point menu = ctl.listViewFM.PointToScreen(new Point(b.X + 10, b.Y + b.Height / 2));
			Process.Start("xdotool", string.Format("sleep 1 mousemove {0} {1} click 1 sleep 0.5 mousemove {2} {1} click 1",
				menu.X + 10, menu.Y + 8, menu.X + 150));
			// Mono hands an exception in the menu's click to Application.ThreadException; the
			// program has no handler there and ends.
			Exception error = null;
			System.Threading.ThreadExceptionEventHandler record = delegate(object o, System.Threading.ThreadExceptionEventArgs e) { error = e.Exception; };
			Application.ThreadException += record;
			try
			{
				DoubleClick(ctl.listViewFM, 2, 4);
				Application.DoEvents();
			}
			finally
			{
				Application.ThreadException -= record;
			}
			Assert.Null(error);
			FM_TUNER_SETTINGS fm;
			Assert.True(tuner.SetFMDataToIF(1));
			m_IF.GetFMTunerSettings(out fm, 1);
			Assert.Equal(SoundField.eValue.Stereo2ch, (SoundField.eValue)fm.m_FM[2].m_nSF);
		}

		private InputSetting ShowInputs(int nCookie, out ListView lv)
		{
			strctInpSettingControl ctl = Controls<strctInpSettingControl>(nCookie);
			lv = ctl.listViewInpSouceList;
			lv.Size = new Size(760, 400);
			// Form1's designer gives the list imageListInput, 14 icons.
			lv.LargeImageList = new ImageList();
			for (int i = 0; i < 14; i++)
			{
				lv.LargeImageList.Images.Add(new Bitmap(16, 16));
			}
			InputSetting input = new InputSetting();
			input.Init(ctl);
			m_Form.Show();
			Assert.True(input.GetIndividualDataFromIF(1));
			input.DisplayIndivData();
			Application.DoEvents();
			return input;
		}

		/// <summary>
		/// Writes the input list to the receiver and returns its BD input (row 0).
		/// </summary>
		private IPSTR_INPUT WrittenBD(InputSetting input)
		{
			INDIVIDUAL_INPUT_SETTINGS inputs;
			Assert.True(input.SetIndividualDataToIF(1));
			m_IF.GetIndividualInputSettings(out inputs, 1);
			return inputs.m_Input[2];
		}

		[Fact]
		public void InputIconIsChanged()
		{
			ListView lv;
			InputSetting input = ShowInputs(1, out lv);
			DoubleClick(lv, 0, 1);
			lv.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
			Application.DoEvents();
			Assert.Empty(lv.Controls.OfType<ComboBox>());
			Assert.Equal(2, WrittenBD(input).m_nIcon);	// ICON_PC.png
		}

		/// <summary>
		/// A key that moves the choice of a dropped-down pull-down picks it; under Mono the box is
		/// still in use after its SelectedIndexChanged, so the pick must not dispose it there.
		/// </summary>
		[Fact]
		public void KeyInAnOpenPullDownPicks()
		{
			ListView lv;
			InputSetting input = ShowInputs(1, out lv);
			DoubleClick(lv, 0, 3);
			ComboBox box = lv.Controls.OfType<ComboBox>().Single();
			box.DroppedDown = true;
			string next = (string)box.Items[box.SelectedIndex + 1];
			object[] keyDown = { Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Down, IntPtr.Zero) };
			typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, keyDown);
			Application.DoEvents();
			Assert.Empty(lv.Controls.OfType<ComboBox>());
			Assert.Equal(next, lv.Items[0].SubItems[3].Text);
		}

		[Theory]
		[InlineData(1, 4, false, 12, 12)]		// 120ms
		[InlineData(1, 4, true, 0, 0xFF)]		// HDMI AUTO
		[InlineData(2, 100, false, -1, 30)]		// 1000ms held at the A46's 300ms
		public void InputAVSyncIsChanged(int nCookie, int nStored, bool bHDMIAuto, int nTrack, int nExpected)
		{
			INDIVIDUAL_INPUT_SETTINGS inputs;
			m_IF.SelectModel(nCookie);
			m_IF.GetIndividualInputSettings(out inputs, 1);
			inputs.m_Input[2].m_nAVSync = nStored;
			m_IF.PutIndividualInputSettings(ref inputs, 1);
			ListView lv;
			InputSetting input = ShowInputs(nCookie, out lv);
			DoubleClick(lv, 0, 6);
			AVSyncTBar bar = Application.OpenForms.OfType<AVSyncTBar>().Single();
			if (nTrack >= 0)
			{
				bar.Controls.OfType<TrackBar>().Single().Value = nTrack;
			}
			bar.Controls.OfType<CheckBox>().Single().Checked = bHDMIAuto;
			bar.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
			Assert.Empty(Application.OpenForms.OfType<AVSyncTBar>());
			Assert.Equal(nExpected, WrittenBD(input).m_nAVSync);
		}
	}
}

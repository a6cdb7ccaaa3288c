using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The settings pages as Form1 joins them: the main window is opened on the stand-in's
	/// A56 receiver, a value is changed through the page's control, written and read back, and
	/// saved to a CSV file and loaded into a fresh stand-in. As in Form1Tests, the window runs in a
	/// domain whose entry assembly sits beside Deimos.exe so that Form1 finds SetMan.ini.
	/// </summary>
	public class PageTests
	{
		/// <summary>Runs the page job in the program's domain, with the main window open on the A56.</summary>
		static void Run(string job)
		{
			Form1Tests.Run(job, typeof(PageTests));
		}

		static bool PumpUntil(Func<bool> done)
		{
			return Form1Tests.PumpUntil(done);
		}

		static T Get<T>(object o, string name)
		{
			return Form1Tests.Get<T>(o, name);
		}

		static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name).Invoke(o, args);
		}

		/// <summary>
		/// One page's round trip. The page has been read on opening; change edits it as the user
		/// would, shown tells what it shows. Written to the receiver, the library's copy (0) still
		/// shows the old value and a new read the new one; saved and loaded into a fresh stand-in,
		/// the new value comes back.
		/// </summary>
		static void RoundTrip(Form1 form, string mode, string part, Func<string> shown, Action change)
		{
			object page = Get<object>(form, mode);
			string get = "Get" + part + "DataFromIF", set = "Set" + part + "DataToIF";
			Func<int, bool> read = src =>
			{
				bool ok = (bool)Call(page, get, src);
				Call(page, "DisplayData");
				return ok;
			};
			string old = shown();
			change();
			string now = shown();
			Assert.NotEqual(old, now);
			Assert.True((bool)Call(page, set, 1));
			Assert.True(read(0));
			Assert.Equal(old, shown());
			Assert.True(read(1));
			Assert.Equal(now, shown());

			string csv = Path.Combine(Path.GetTempPath(), "PageTests-" + Guid.NewGuid() + ".csv");
			try
			{
				Assert.True((bool)Call(page, set, 0));
				Get<IPSTRSettings>(page, "m_iStrDataIF").SaveSettings(csv);
				var fresh = new IPSTRSettingsClass();
				fresh.SelectModel(1);
				fresh.LoadSettings(csv);
				page.GetType().GetField("m_iStrDataIF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, fresh);
				Assert.True(read(0));
				Assert.Equal(now, shown());
			}
			finally
			{
				File.Delete(csv);
			}
		}

		/// <summary>
		/// Brings the list's page forward, clicks and double-clicks a cell as the user would and
		/// returns the in-place editor that opens on it.
		/// </summary>
		static T Edit<T>(ListView list, int row, int col) where T : Control
		{
			for (Control c = list; c.Parent != null; c = c.Parent)
				if (c is TabPage && c.Parent.Name != "tabControlSetting")
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			Assert.NotEqual(IntPtr.Zero, list.Handle);
			list.Items[row].Selected = true;
			list.FocusedItem = list.Items[row];
			Application.DoEvents();
			System.Drawing.Rectangle cell = list.Items[row].SubItems[col].Bounds;
			var args = new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
			foreach (string raise in new[] { "OnMouseClick", "OnDoubleClick" })
				typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { args });
			return list.Controls.OfType<T>().Single();
		}

		/// <summary>Picks an entry of a pull-down editor and closes the page's editors.</summary>
		static void Pick(object mode, ComboBox pullDown, string item)
		{
			pullDown.SelectedItem = item;
			Assert.Equal(item, pullDown.Text);
			Call(mode, "DestroyAllEditWindow", true);
		}

		/// <summary>Types into a text editor and closes the page's editors.</summary>
		static void Type(object mode, TextBox box, string text)
		{
			box.Text = text;
			Call(mode, "DestroyAllEditWindow", true);
		}

		/// <summary>Clicks a button of the next message box with this title, from a timer of the message loop.</summary>
		static void AnswerBox(string title, string button)
		{
			Form1Tests.Answer(f => !(f is Form1) && f.Text == title, box => Form1Tests.Click(box, button));
		}

		static Func<string> Cells(ListView list, int row, params int[] cols)
		{
			return () => string.Join("|", cols.Select(c => list.Items[row].SubItems[c].Text));
		}

		static Func<string> Texts(params Control[] controls)
		{
			return () => string.Join("|", controls.Select(c => c is TrackBar ? ((TrackBar)c).Value.ToString() : c is CheckBox ? ((CheckBox)c).Checked.ToString() : c.Text));
		}

		[Fact]
		public void AutoCalibrationGain()
		{
			Run("AutoCalibration");
		}

		static void AutoCalibration()
		{
			Form1 form = Form1Tests.Open(0);
			TrackBar bar = Get<TrackBar>(form, "trackBarGain31");
			RoundTrip(form, "AutoCalibMode", "", Texts(bar), () => bar.Value = bar.Value == bar.Maximum ? bar.Minimum : bar.Value + 1);
		}

		[Fact]
		public void SurroundLevels()
		{
			Run("Surround");
		}

		static void Surround()
		{
			Form1 form = Form1Tests.Open(0);
			ComboBox dcs = Get<ComboBox>(form, "comboBoxSurHDDCS"), gain = Get<ComboBox>(form, "comboBoxSurrHighGain");
			RoundTrip(form, "SurroundMode", "", Texts(dcs, gain), () =>
			{
				dcs.SelectedIndex = (dcs.SelectedIndex + 1) % dcs.Items.Count;
				gain.SelectedIndex = (gain.SelectedIndex + 1) % gain.Items.Count;
			});
		}

		[Fact]
		public void EQBassAndTreble()
		{
			Run("EQ");
		}

		static void EQ()
		{
			Form1 form = Form1Tests.Open(0);
			TrackBar bass = Get<TrackBar>(form, "trackBarEQSrBass");
			NumericUpDown treble = Get<NumericUpDown>(form, "numericUpDownEQFHTreble");
			RoundTrip(form, "EQSettingMode", "", Texts(bass, Get<TextBox>(form, "textBoxEQFHTreble")), () =>
			{
				bass.Value = bass.Value == bass.Maximum ? bass.Minimum : bass.Value + 1;
				treble.Value = treble.Value == treble.Maximum ? treble.Minimum : treble.Value + 0.5m;
			});
		}
			[Fact]
		public void MultiZoneTriggersAndPresetVolume()
		{
			Run("MultiZone");
		}

		static void MultiZone()
		{
			Form1 form = Form1Tests.Open(0);
			ComboBox zone2 = Get<ComboBox>(form, "comboBox12VZone2"), lineOut = Get<ComboBox>(form, "comboBoxMultiZone");
			ListView inputs = Get<ListView>(form, "listViewMainZone");
			TrackBar volume = Get<TrackBar>(form, "trackBarPVMain");
			Func<string> shown = Texts(Get<ComboBox>(form, "comboBox12VMainZone"), zone2, lineOut, volume, Get<TextBox>(form, "textBoxPVMain"));
			RoundTrip(form, "MultiZoneMode", "", () => shown() + string.Join(",", inputs.CheckedItems.Cast<ListViewItem>().Select(i => i.Text)), () =>
			{
				Assert.Equal("INPUT", Get<ComboBox>(form, "comboBox12VMainZone").Text);
				ListViewItem last = inputs.Items[inputs.Items.Count - 1];
				last.Checked = !last.Checked;
				zone2.SelectedIndex = (zone2.SelectedIndex + 1) % zone2.Items.Count;
				lineOut.SelectedIndex = 1 - lineOut.SelectedIndex;
				volume.Value = volume.Value + 1;
			});
		}

		[Fact]
		public void InputNameAndAssignments()
		{
			Run("InputIndividual");
		}

		static void InputIndividual()
		{
			Form1 form = Form1Tests.Open(0);
			object mode = Get<object>(form, "InputMode");
			ListView list = Get<ListView>(form, "listViewInpSouceList");
			RoundTrip(form, "InputMode", "Individual", Cells(list, 0, 2, 3, 4), () =>
			{
				Type(mode, Edit<TextBox>(list, 0, 2), "Deck");
				Pick(mode, Edit<ComboBox>(list, 0, 3), "Component2");
				PickNext(mode, Edit<ComboBox>(list, 0, 4));
			});
		}

		[Fact]
		public void GlobalInputAndControlForHDMI()
		{
			Run("InputGlobal");
		}

		static void InputGlobal()
		{
			Form1 form = Form1Tests.Open(0);
			object mode = Get<object>(form, "InputMode");
			ComboBox cec = Get<ComboBox>(form, "comboBoxInpContHDMI"), resolution = Get<ComboBox>(form, "comboBoxInpResolution");
			RoundTrip(form, "InputMode", "Global", Texts(cec, resolution, Get<ComboBox>(form, "comboBoxInpDualMono")), () =>
			{
				cec.Text = "OFF";
				resolution.SelectedIndex = (resolution.SelectedIndex + 1) % resolution.Items.Count;
				ComboBox dual = Get<ComboBox>(form, "comboBoxInpDualMono");
				dual.SelectedIndex = (dual.SelectedIndex + 1) % dual.Items.Count;
			});

			// Control for HDMI is refused while a component video is assigned to an HDMI input.
			ListView list = Get<ListView>(form, "listViewInpSouceList");
			int hdmi1 = list.Items.Cast<ListViewItem>().First(i => i.Text == "HDMI 1").Index;
			Pick(mode, Edit<ComboBox>(list, hdmi1, 3), "Component1");
			AnswerBox("Input Settings", "OK");
			cec.Text = "ON";
			Assert.Equal("OFF", cec.Text);
		}

		[Fact]
		public void TunerNamesModesAndAMStep()
		{
			Run("Tuner");
		}

		static void Tuner()
		{
			Form1 form = Form1Tests.Open(0);
			object mode = Get<object>(form, "TunerMode");
			ListView fm = Get<ListView>(form, "listViewFM"), am = Get<ListView>(form, "listViewTnrAM");
			RoundTrip(form, "TunerMode", "FM", Cells(fm, 0, 1, 3), () =>
			{
				Type(mode, Edit<TextBox>(fm, 0, 1), "News");
				ComboBox stereo = Edit<ComboBox>(fm, 0, 3);
				Pick(mode, stereo, stereo.Text == "MONO" ? "STEREO" : "MONO");
			});

			// Changing the AM step, once confirmed, resets every AM preset.
			RadioButton step10 = Get<RadioButton>(form, "radioButtonTnrAM10"), step9 = Get<RadioButton>(form, "radioButtonAM9");
			RoundTrip(form, "TunerMode", "AM", () => step10.Checked + Cells(am, 0, 1, 2)(), () =>
			{
				Assert.Equal("News", am.Items[0].SubItems[1].Text.Trim());
				AnswerBox("Tuner Settings - AM", "Yes");
				(step10.Checked ? step9 : step10).Checked = true;
				Assert.Equal("AM  1", am.Items[0].SubItems[1].Text);
			});
		}

		/// <summary>Picks the entry after the shown one in a pull-down editor.</summary>
		static void PickNext(object mode, ComboBox pullDown)
		{
			Pick(mode, pullDown, (string)pullDown.Items[(pullDown.SelectedIndex + 1) % pullDown.Items.Count]);
		}

		[Fact]
		public void SiriusAndSHOUTcastPresets()
		{
			Run("Presets");
		}

		static void Presets()
		{
			Form1 form = Form1Tests.Open(0);
			object sirius = Get<object>(form, "TunerSIRIUSMode"), shout = Get<object>(form, "SHOUTcastMode");
			ListView sr = Get<ListView>(form, "listViewTnrSIRIUS"), sc = Get<ListView>(form, "listViewSHOUT");
			RoundTrip(form, "TunerSIRIUSMode", "SR", Cells(sr, 1, 1, 2, 3), () => PickNext(sirius, Edit<ComboBox>(sr, 1, 1)));
			RoundTrip(form, "SHOUTcastMode", "", Cells(sc, 1, 1, 2), () =>
			{
				Type(shout, Edit<TextBox>(sc, 1, 1), "Talk");
				Type(shout, Edit<TextBox>(sc, 1, 2), "http://127.0.0.1:8000/talk");
			});
		}

		[Fact]
		public void IRPresetCodesAndMacros()
		{
			Run("IRCodes");
		}

		static void IRCodes()
		{
			Form1 form = Form1Tests.Open(0);
			object mode = Get<object>(form, "IRCodeMode");
			ListView inputs = Get<ListView>(form, "listViewIRInput"), macro = Get<ListView>(form, "listViewMacro");
			RoundTrip(form, "IRCodeMode", "Preset", Cells(inputs, 0, 1, 2, 3), () =>
			{
				Pick(mode, Edit<ComboBox>(inputs, 0, 1), "DVD");
				PickNext(mode, Edit<ComboBox>(inputs, 0, 2));
				PickNext(mode, Edit<ComboBox>(inputs, 0, 3));
			});
			TextBox name = Get<TextBox>(form, "textBoxIRName");
			RoundTrip(form, "IRCodeMode", "Macro", () => name.Text.TrimEnd() + Cells(macro, 0, 3)(), () =>
			{
				name.Text = "Movie";
				PickNext(mode, Edit<ComboBox>(macro, 0, 3));
			});
		}

		/// <summary>Reads every page again from the receiver, as the Read button does.</summary>
		static void ReadAll(Form1 form)
		{
			AnswerBox(Deimos.Properties.Resources.ReadFromAVRcv, "Yes");
			Get<Button>(form, "buttonMainRead").PerformClick();
			Assert.False(form.IsDisposed);
			Assert.False(Form1Tests.IsParamUpdated(form));
		}

		[Fact]
		public void CommonIRSlotWithAnUnnamedCategoryIsRead()
		{
			Run("UnnamedIRCategory");
		}

		static void UnnamedIRCategory()
		{
			Form1 form = Form1Tests.Open(0);
			IPSTRSettings dataIF = Get<IPSTRSettings>(form, "m_iStrDataIF");
			IR_CODE_PRESET_SETTINGS ir;
			dataIF.GetIRCodePresetSettings(out ir, 1);
			ir.m_CCTV.m_nCategory = 20;		// a category this program has no name for
			dataIF.PutIRCodePresetSettings(ref ir, 1);
			ReadAll(form);
			Assert.Equal("", Get<ListView>(form, "listViewIRCommon").Items[0].SubItems[0].Text);
		}

		[Fact]
		public void ManualAddressesAreReadWithoutAQuestion()
		{
			Run("ManualAddresses");
		}

		static void ManualAddresses()
		{
			Form1 form = Form1Tests.Open(0);
			IPSTRSettings dataIF = Get<IPSTRSettings>(form, "m_iStrDataIF");
			NETWORK_SETTINGS net;
			dataIF.GetNetworkSettings(out net, 1);
			net.m_nIPSetup = 1;		// Manual
			dataIF.PutNetworkSettings(ref net, 1);
			bool asked = false;
			var question = Form1Tests.Answer(f => f.Text == "Network Settings", box => { asked = true; Form1Tests.Click(box, "No"); });
			ReadAll(form);
			question.Stop();
			Assert.False(asked);
			Assert.Equal("Manual", Get<ComboBox>(form, "comboBoxNetIPAuto").Text);
		}

		[Fact]
		public void NetworkSettingsAndControllers()
		{
			Run("Network");
		}

		static void Network()
		{
			Form1 form = Form1Tests.Open(0);
			TextBox name = Get<TextBox>(form, "textBoxNetName"), ip4 = Get<TextBox>(form, "textBoxNetIPAd4"), port = Get<TextBox>(form, "textBoxNetProxyPort");
			CheckBox auto = Get<CheckBox>(form, "checkBoxNetAutoPerm");
			RoundTrip(form, "NetWorkMode", "", Texts(name, ip4, port, auto), () =>
			{
				name.Text = "Den";
				ip4.Text = "77";
				port.Text = "3128";
				auto.Checked = !auto.Checked;
			});
		}
	}
}

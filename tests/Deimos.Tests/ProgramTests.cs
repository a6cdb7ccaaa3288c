using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Deimos.Tests.Form1Tests;

namespace Deimos.Tests
{
	/// <summary>
	/// The program-level jobs that Form1Tests leaves out: the offline start, save and load through
	/// the file dialogs, Enter committing a list editor and Main's change-receiver loop. They run
	/// in Form1Tests' program domain.
	/// </summary>
	public class ProgramTests
	{
		static void Run(string job)
		{
			Form1Tests.Run(job, typeof(ProgramTests));
		}

		[Fact]
		public void OfflineModeOpensTheChosenModelWithoutAReceiver()
		{
			Run("Offline");
		}

		static void Offline()
		{
			string ini = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SetMan.ini");
			string text = File.ReadAllText(ini);
			File.WriteAllText(ini, text.Replace("Offline=0", "Offline=1"));
			try
			{
				Answer(f => f is SelectModel, picker => Get<Button>(picker, "button_Close").PerformClick());
				Answer(f => f is SelectModelDbg, dbg =>
				{
					Get<ComboBox>(dbg, "comboBox_Code").SelectedItem = enumModelCode.N21;
					Click(dbg, "OK");
				});
				var form = new Form1(new string[0]);
				form.Show();
				Assert.True(PumpUntil(() => form.Visible));
				Assert.True(Get<bool>(form, "m_bIsOfflineMode"));
				Assert.Equal(enumModelCode.N21, ModelInfo.GetCode());
				Assert.Equal(Enumerable.Range(0, 11).Count(i => ((int)ModelInfo.GetShowTabFlags() & (1 << i)) != 0), Get<TabControl>(form, "tabControlSetting").TabCount);
				// No receiver was read, so no controllers are listed.
				Assert.Empty(Get<ListView>(form, "listViewNetClientConnect").Items);
				form.Close();
				Assert.True(form.IsDisposed);
			}
			finally
			{
				File.WriteAllText(ini, text);
			}
		}

		/// <summary>
		/// Types a name into the next file dialog (Mono's own form, titled as the program titles
		/// it) and presses its Save or Open button.
		/// </summary>
		static void FileDialog(string title, string name, string button)
		{
			Answer(f => f.Text == title, dialog =>
			{
				Control[] all = Descendants(dialog);
				all.OfType<ComboBox>().First(c => c.Text.StartsWith(Deimos.Properties.Resources.AVRcvAmpSetting)).Text = name;
				all.OfType<Button>().First(b => b.Text == button).PerformClick();
			});
		}

		static Control[] Descendants(Control c)
		{
			return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants)).ToArray();
		}

		/// <summary>Answers the next error box with OK; gives back the text it showed.</summary>
		static Func<string> ErrorBox()
		{
			string text = null;
			// Mono's message box paints its text, kept in this field, with no label.
			Answer(f => f.Text == "Error", box =>
			{
				text = Get<string>(box, "msgbox_text");
				Click(box, "OK");
			});
			return () => text;
		}

		static string TempCsv()
		{
			return Path.Combine(Path.GetTempPath(), "ProgramTests-" + Guid.NewGuid().ToString("N") + ".csv");
		}

		[Fact]
		public void SaveWritesTheEditsToACsvFileOnly()
		{
			Run("Save");
		}

		static void Save()
		{
			Form1 form = Open(A56);
			string csv = TempCsv(), txt = Path.ChangeExtension(csv, ".txt");
			try
			{
				FileDialog("Save Settings", txt, "Save");
				Func<string> error = ErrorBox();
				Get<Button>(form, "buttonMainSave").PerformClick();
				Assert.Equal(Deimos.Properties.Resources.CantSaveSetting, error());
				Assert.False(File.Exists(txt));

				int gain = ChangeGain(form);
				FileDialog("Save Settings", csv, "Save");
				Get<Button>(form, "buttonMainSave").PerformClick();
				Assert.Contains("AUTO_CALIBRATION,m_nACAL_Band_Gain[0]," + gain, File.ReadAllLines(csv));
			}
			finally
			{
				File.Delete(csv);
				form.Dispose();
			}
		}

		[Fact]
		public void LoadShowsTheFileOnThePagesAsChanges()
		{
			Run("Load");
		}

		static void Load()
		{
			Form1 form = Open(A56);
			string csv = TempCsv();
			try
			{
				FileDialog("Load Settings", csv, "Open");
				Func<string> error = ErrorBox();
				Get<Button>(form, "buttonMainLoad").PerformClick();
				Assert.Equal(Deimos.Properties.Resources.CantLoadSettigSpecified, error());

				File.WriteAllText(csv, "AUTO_CALIBRATION,m_nACAL_Band_Gain[0],-7\r\n");
				FileDialog("Load Settings", csv, "Open");
				Get<Button>(form, "buttonMainLoad").PerformClick();
				Assert.Equal(-7, Get<TrackBar>(form, "trackBarGain01").Value);
				Assert.True(IsParamUpdated(form));
			}
			finally
			{
				File.Delete(csv);
				form.Dispose();
			}
		}

		[Fact]
		public void EnterCommitsTheOpenListEditor()
		{
			Run("EnterCommits");
		}

		static void EnterCommits()
		{
			Form1 form = Open(A56);
			Get<TabControl>(form, "tabControlSetting").SelectedTab = Get<TabPage>(form, "tabInput");
			ListView list = Get<ListView>(form, "listViewInpSouceList");
			Application.DoEvents();

			// The name cell of the first input, as a double click there opens it.
			object input = Get<object>(form, "InputMode");
			System.Drawing.Rectangle cell = list.Items[0].SubItems[2].Bounds;
			input.GetType().GetField("m_MousePos", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(input, new System.Drawing.Point(cell.X + 2, cell.Y + 2));
			input.GetType().GetMethod("AppearTextEditWindow").Invoke(input, null);
			TextBox box = list.Controls.OfType<TextBox>().Single();
			box.Text = "Blu";

			// Return released in the editor reaches the window first (KeyPreview).
			object[] keyUp = { Message.Create(box.Handle, 0x0101, (IntPtr)Keys.Return, IntPtr.Zero) };
			typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, keyUp);

			Assert.Empty(list.Controls.OfType<TextBox>());
			Assert.Equal("Blu", list.Items[0].SubItems[2].Text.Trim());
			form.Dispose();
		}

		static void RunMain()
		{
			typeof(Form1).Assembly.GetType("Deimos.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
		}

		[Fact]
		public void MainEndsWhenThePickerIsClosed()
		{
			Run("CloseAtStart");
		}

		static void CloseAtStart()
		{
			Answer(f => f is SelectModel && Get<ListView>(f, "listView_Model").Items.Count > 0, picker => Get<Button>(picker, "button_Close").PerformClick());
			// Main does not return if the closed window goes on to read the receiver.
			RunMain();
		}

		[Fact]
		public void MainRunsANewWindowInChangeModeAfterChangeReceiver()
		{
			Run("ChangeReceiverLoop");
		}

		static void ChangeReceiverLoop()
		{
			bool changeMode = false;
			// The picker runs inside Form1_Load; once that window has read the receiver, it is
			// closed to change the receiver, and the next picker is only looked at and closed.
			Answer(f => f is SelectModel && Get<ListView>(f, "listView_Model").Items.Count > 0, picker =>
			{
				Form1 form = Application.OpenForms.OfType<Form1>().Single();
				form.Shown += delegate
				{
					form.BeginInvoke((Action)delegate
					{
						Answer(f => f is SelectModel, next =>
						{
							changeMode = Get<bool>(next, "m_bChangeAvReceiver");
							Get<Button>(next, "button_Close").PerformClick();
						});
						Get<Button>(form, "buttonChangeModel").PerformClick();
					});
				};
				Get<ListView>(picker, "listView_Model").Items[A56].Selected = true;
				Get<Button>(picker, "button_OK").PerformClick();
			});
			RunMain();
			Assert.True(changeMode);
		}
	}
}

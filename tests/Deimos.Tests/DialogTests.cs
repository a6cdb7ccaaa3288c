using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Microsoft.Win32;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The dialogs the program opens, driven through their own controls and handlers against the
	/// stand-in data interface (stubs/IPSTRDataIF/Receivers.ini: A56, A46, N21, A64, ...).
	/// </summary>
	public class DialogTests : IDisposable
	{
		const int RECEIVERS = 6;

		readonly IPSTRSettingsClass m_IF = new IPSTRSettingsClass();
		readonly Control m_UI = new Control();

		public DialogTests()
		{
			// The stand-in posts its events to the context the search starts on, as on the UI
			// thread: here this test's thread. Mono's own WinForms context, which each new control
			// installs, posts to the thread that first made a control, which may be another test's.
			// The control is not disposed, as the context stays on the runner's thread.
			m_UI.CreateControl();
			WindowsFormsSynchronizationContext.AutoInstall = false;
			SynchronizationContext.SetSynchronizationContext(new SystemSettingTests.FormContext(m_UI));
			ClearPickerRegistry();
		}

		public void Dispose()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				f.Close();
			m_IF.Terminate();
			WindowsFormsSynchronizationContext.AutoInstall = true;
			ClearPickerRegistry();
		}

		static void ClearPickerRegistry()
		{
			Registry.CurrentUser.DeleteSubKeyTree(Form1Tests.RegistryPath, false);
		}

		static T Get<T>(object o, string name)
		{
			return Form1Tests.Get<T>(o, name);
		}

		static void Call(object o, string name, params object[] args)
		{
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		static bool PumpUntil(Func<bool> done, int ms = 8000)
		{
			return Form1Tests.PumpUntil(done, ms);
		}

		static void Answer(Func<Form, bool> which, Action<Form> answer)
		{
			Form1Tests.Answer(which, answer);
		}

		static void Click(Form box, string text)
		{
			Form1Tests.Click(box, text);
		}

		/// <summary>Opens the picker as the program does and waits for the search to end.</summary>
		SelectModel OpenPicker()
		{
			var picker = new SelectModel(IntPtr.Zero, m_IF);
			picker.Show();
			Assert.True(PumpUntil(() => Get<Button>(picker, "button_Rescan").Enabled));
			return picker;
		}

		static ListView List(SelectModel picker)
		{
			return Get<ListView>(picker, "listView_Model");
		}

		int SelectedModel()
		{
			int code, ver;
			string text;
			m_IF.GetIPSTRSpec(out code, out ver, out text);
			return code;
		}

		[Fact]
		public void PickerListsEachReceiverOnceAndAtMostTen()
		{
			SelectModel picker = OpenPicker();
			ListView list = List(picker);
			Assert.Equal(RECEIVERS, list.Items.Count);
			Assert.NotEqual(new System.Drawing.Point(-1000, -500), picker.Location);
			Assert.StartsWith("AVR-A56\n127.0.0.1", list.Items[0].Text);
			Assert.Equal(1, list.Items[2].ImageIndex);		// N21

			// A second search reports the same receivers again: nothing is added.
			m_IF.StartSearch();
			PumpUntil(() => false, IPSTRSettingsClass.SEARCH_DELAY * 3);
			Assert.Equal(RECEIVERS, list.Items.Count);

			for (int cookie = 100; cookie < 110; cookie++)
				Call(picker, "IPSTRDiscovered", cookie, "R", "127.0.0.1", (int)enumModelCode.A56);
			Assert.Equal(10, list.Items.Count);
			picker.Close();
		}

		[Fact]
		public void SelectPicksTheReceiverAndNothingSelectedDoesNothing()
		{
			SelectModel picker = OpenPicker();
			ListView list = List(picker);

			// Enter with no selection: the dialog stays and nothing is picked.
			Call(picker, "listView_Model_KeyDown", list, new KeyEventArgs(Keys.Enter));
			Assert.False(picker.IsDisposed);
			Assert.False(picker.IsIPSTRSelected());

			list.Items[1].Selected = true;
			Application.DoEvents();
			Get<Button>(picker, "button_OK").PerformClick();
			Assert.True(picker.IsIPSTRSelected());
			Assert.True(picker.IsDisposed);
			Assert.Equal((int)enumModelCode.A46, SelectedModel());
		}

		[Fact]
		public void RescanClearsTheListAndSearchesAgain()
		{
			SelectModel picker = OpenPicker();
			ListView list = List(picker);
			Get<Button>(picker, "button_Rescan").PerformClick();
			Assert.Empty(list.Items);
			Assert.False(Get<Button>(picker, "button_Rescan").Enabled);
			Assert.True(PumpUntil(() => Get<Button>(picker, "button_Rescan").Enabled));
			Assert.Equal(RECEIVERS, list.Items.Count);
			picker.Close();
		}

		[Fact]
		public void NothingFoundOffersExitOrRetry()
		{
			// Exit: the picker closes without a receiver.
			var picker = new SelectModel(IntPtr.Zero, m_IF);
			picker.Show();
			Application.DoEvents();
			m_IF.Terminate();			// the search started by the dialog finds nothing
			string message = null;
			Answer(f => f is CustomMessageBox, box => { message = Get<Label>(box, "label_Message").Text; Click(box, Deimos.Properties.Resources.ButtonExit); });
			Call(picker, "SearchCompleted");
			Assert.Equal(Deimos.Properties.Resources.NoAVRcvFound, message);
			Assert.True(picker.IsDisposed);
			Assert.False(picker.IsIPSTRSelected());

			// Retry: the receivers that answer the new search are listed.
			picker = new SelectModel(IntPtr.Zero, m_IF);
			picker.Show();
			Application.DoEvents();
			m_IF.Terminate();
			Answer(f => f is CustomMessageBox, box => Click(box, Deimos.Properties.Resources.ButtonRetry));
			Call(picker, "SearchCompleted");
			Assert.False(picker.IsDisposed);
			Assert.True(PumpUntil(() => List(picker).Items.Count == RECEIVERS));
			picker.Close();
		}

		[Fact]
		public void DoNotShowAtStartupPicksTheFirstNewModelNextTime()
		{
			SelectModel picker = OpenPicker();
			Get<CheckBox>(picker, "checkBox_FDO").Checked = true;
			List(picker).Items[2].Selected = true;
			Application.DoEvents();
			Get<Button>(picker, "button_OK").PerformClick();
			Assert.Equal((int)enumModelCode.N21, SelectedModel());

			// Next start: nothing is listed, the first receiver that is not an old model is taken.
			picker = new SelectModel(IntPtr.Zero, m_IF);
			picker.Show();
			Assert.True(PumpUntil(() => picker.IsDisposed, 10000));
			Assert.True(picker.IsIPSTRSelected());
			Assert.Equal((int)enumModelCode.A56, SelectedModel());
		}

		[Fact]
		public void OldModelShowsTheOlderModelsUtilityMessage()
		{
			SelectModel picker = OpenPicker();
			ListView list = List(picker);
			ListViewItem old = list.Items.Cast<ListViewItem>().First(i => ((int)i.Tag >> 16) == (int)enumModelCode.A64);
			old.Selected = true;
			Application.DoEvents();
			string[] texts = null;
			Answer(f => f.Text == Deimos.Properties.Resources.AppName, box =>
			{
				texts = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
					.Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).ToArray();
				box.Close();
			});
			Get<Button>(picker, "button_OK").PerformClick();
			Assert.Contains(Deimos.Properties.Resources.SupportESUtil, texts);
			Assert.False(picker.IsIPSTRSelected());
			Assert.False(picker.IsDisposed);
			picker.Close();
		}

		[Fact]
		public void CloseLeavesWithoutAReceiver()
		{
			SelectModel picker = OpenPicker();
			List(picker).Items[0].Selected = true;
			Get<Button>(picker, "button_Close").PerformClick();
			Assert.True(picker.IsDisposed);
			Assert.False(picker.IsIPSTRSelected());
			Assert.Throws<System.Runtime.InteropServices.COMException>(() => SelectedModel());
		}

		[Fact]
		public void OfflinePickerReturnsTheChosenModel()
		{
			var dlg = new SelectModelDbg();
			Answer(f => f is SelectModelDbg, box =>
			{
				Get<ComboBox>(box, "comboBox_Code").SelectedItem = enumModelCode.N21;
				Get<ComboBox>(box, "comboBox_Destination").SelectedItem = enumModelDestination.JPN;
				Get<ComboBox>(box, "comboBox_Version").SelectedItem = enumModelVersion.IPSTR2;
				Click(box, "OK");
			});
			dlg.ShowDialog();
			Assert.True(dlg.IsIPSTRSelected());
			Assert.Equal(enumModelCode.N21, dlg.GetCode());
			Assert.Equal(enumModelDestination.JPN, dlg.GetDestination());
			Assert.Equal(enumModelVersion.IPSTR2, dlg.GetVersion());
		}

		[Fact]
		public void ProgressRunsTheWorkOnceWhileShownAndReportsFailure()
		{
			var p = new Progress(m_IF);
			p.SetWindowTitle(Deimos.Properties.Resources.ReadFromAVRcv);
			int calls = 0;
			int bar = -1;
			bool shown = false;
			p.CallbackFunc += delegate(object sender, EventArgs e)
			{
				calls++;
				shown = ((Progress)sender).Visible;
				((Progress)sender).SetProgressPos(40);
				bar = Get<ProgressBar>(p, "progressBar").Value;
				((Progress)sender).m_CallbackResult = false;
			};
			p.ShowDialog();
			Assert.Equal(1, calls);
			Assert.True(shown);
			Assert.Equal(40, bar);
			Assert.False(p.m_CallbackResult);
			Assert.False(p.Visible);
		}

		[Fact]
		public void RestartFindsTheReceiverAgain()
		{
			// No receiver selected: the restart cannot be asked for and nothing is found.
			var rp = new RestartProgress(m_IF);
			rp.ShowDialog();
			Assert.False(rp.IsIPSTRFound());

			m_IF.SelectModel(1);
			rp = new RestartProgress(m_IF);
			DateTime start = DateTime.Now;
			rp.ShowDialog();
			Assert.True(rp.IsIPSTRFound());
			Assert.True(DateTime.Now - start >= TimeSpan.FromMilliseconds(IPSTRSettingsClass.RESTART_DELAY - 100));
		}
	}
}

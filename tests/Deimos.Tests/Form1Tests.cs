using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Microsoft.Win32;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The main window's jobs, started as the program starts them: the picker chooses one of the
	/// stand-in's receivers (stubs/IPSTRDataIF/Receivers.ini), then Form1 reads it. Form1 finds
	/// SetMan.ini beside the entry assembly, which the test runner's domain lacks, so each job runs
	/// in a domain whose entry assembly is a blank program beside Deimos.exe.
	/// </summary>
	public class Form1Tests
	{
		internal const int A56 = 0, N21 = 2, OLD_FIRMWARE = 4;

		static AppDomain s_Domain;

		/// <summary>
		/// Runs one job in the program's domain on the domain's one UI thread, as the program has
		/// one: Mono's WinForms context posts to the thread that first used it, and xunit runs the
		/// tests on changing threads. A job that does not end within JOB_BOUND fails with its name,
		/// and so does every job after it, since the UI thread is still held.
		/// </summary>
		[Serializable]
		class Job
		{
			const int JOB_BOUND = 120000;

			static readonly BlockingCollection<Action> s_Jobs = new BlockingCollection<Action>();
			static Thread s_UIThread;
			static string s_Running;

			public string m_Name;
			public Type m_Type;

			public void Run()
			{
				if (s_Running != null)
					throw new Exception(m_Name + " not started: the UI thread still runs " + s_Running);
				if (s_UIThread == null)
				{
					s_UIThread = new Thread(() => { foreach (Action job in s_Jobs.GetConsumingEnumerable()) job(); }) { IsBackground = true, Name = "UI" };
					s_UIThread.SetApartmentState(ApartmentState.STA);
					s_UIThread.Start();
				}
				string error = null;
				var done = new ManualResetEvent(false);
				s_Running = m_Name;
				s_Jobs.Add(() =>
				{
					try { RunHere(); }
					catch (Exception e) { error = e.Message; }
					s_Running = null;
					done.Set();
				});
				if (!done.WaitOne(JOB_BOUND))
					throw new TimeoutException(m_Name + " did not end within " + JOB_BOUND / 1000 + " s");
				if (error != null)
					throw new Exception(error);
			}

			void RunHere()
			{
				SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
				ResetRegistry();
				try
				{
					m_Type.GetMethod(m_Name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
				}
				catch (TargetInvocationException e)
				{
					throw new Exception(e.InnerException.ToString());
				}
				finally
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
						f.Dispose();
					ResetRegistry();
				}
			}
		}

		/// <summary>Runs the static method job of owner (Form1Tests if none) in the program's domain.</summary>
		internal static void Run(string job, Type owner = null)
		{
			if (s_Domain == null)
			{
				string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
				AssemblyBuilder host = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Form1TestHost"), AssemblyBuilderAccess.Save, dir);
				TypeBuilder type = host.DefineDynamicModule("Form1TestHost.exe", "Form1TestHost.exe").DefineType("Host", TypeAttributes.Public);
				MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), new[] { typeof(string[]) });
				main.GetILGenerator().Emit(OpCodes.Ret);
				type.CreateType();
				host.SetEntryPoint(main);
				host.Save("Form1TestHost.exe");

				AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
				setup.ShadowCopyFiles = "false";
				s_Domain = AppDomain.CreateDomain("Form1Tests", null, setup);
				s_Domain.ExecuteAssembly(Path.Combine(dir, "Form1TestHost.exe"));
			}
			s_Domain.DoCallBack(new Job { m_Name = job, m_Type = owner ?? typeof(Form1Tests) }.Run);
		}

		/// <summary>No auto-select and no change mode: the picker waits for a choice.</summary>
		static void ResetRegistry()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
			{
				key.SetValue("FirstlyDiscoveredOnly", 0);
				key.SetValue("ChangeAvReceiver", 0);
			}
		}

		internal static string RegistryPath
		{
			get { return "Software\\" + Form1.REG_VENDORNAME + "\\" + Form1.REG_PRODUCTNAME; }
		}

		internal static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		internal static bool PumpUntil(Func<bool> done, int ms = 10000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}

		/// <summary>
		/// Answers the next modal window that matches, from a timer that runs in its own loop.
		/// </summary>
		internal static System.Windows.Forms.Timer Answer(Func<Form, bool> which, Action<Form> answer)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
				if (box != null)
				{
					timer.Stop();
					answer(box);
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>Clicks the button with this text in a message box or dialog.</summary>
		internal static void Click(Form box, string text)
		{
			Control[] all = box.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToArray();
			all.OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		/// <summary>Picks the receiver at this place of the picker's list once the search has listed it.</summary>
		internal static void Pick(int index)
		{
			Answer(f => f is SelectModel && Get<ListView>(f, "listView_Model").Items.Count > index, picker =>
			{
				Get<ListView>(picker, "listView_Model").Items[index].Selected = true;
				Get<Button>(picker, "button_OK").PerformClick();
			});
		}

		/// <summary>Starts the main window on the receiver at this place of the picker's list.</summary>
		internal static Form1 Open(int index)
		{
			Pick(index);
			var form = new Form1(new string[0]);
			form.Show();
			Assert.True(PumpUntil(() => form.Visible));
			return form;
		}

		static IPSTRSettings DataIF(Form1 form)
		{
			return Get<IPSTRSettings>(form, "m_iStrDataIF");
		}

		static AUTO_CALIBRATION ReceiverGains(Form1 form)
		{
			AUTO_CALIBRATION ac;
			DataIF(form).GetAutoCalibration(out ac, 1);
			return ac;
		}

		[Fact]
		public void ModeListHoldsThePagesOfTheModel()
		{
			Run("ModeList");
		}

		static void ModeList()
		{
			foreach (int receiver in new[] { A56, N21 })
			{
				Form1 form = Open(receiver);
				TabControl pages = Get<TabControl>(form, "tabControlSetting");
				ListView list = Get<ListView>(form, "listViewSetting");
				int flags = (int)ModelInfo.GetShowTabFlags();
				int shown = Enumerable.Range(0, 11).Count(i => (flags & (1 << i)) != 0);

				Assert.Equal(shown, pages.TabCount);
				Assert.Equal(shown, list.Items.Count);
				Assert.Same(Get<TabPage>(form, "tabSystem"), pages.TabPages[pages.TabCount - 1]);
				Assert.True(pages.SelectedTab.Visible);
				// The first page is shown selected (offset 2), the others normal (offset 1).
				int first = Enumerable.Range(0, 11).First(i => (flags & (1 << i)) != 0);
				Assert.Equal(first * 3 + 2, list.Items[0].ImageIndex);
				Assert.Equal(ModelInfo.Tuner.IsSiriusEnabled() ? 3 : 2, Get<TabControl>(form, "tabTnrSelect").TabCount);
				form.Close();
			}
		}

		[Fact]
		public void OpeningReadsTheReceiverIntoEveryPage()
		{
			Run("ReadOnOpen");
		}

		static void ReadOnOpen()
		{
			Form1 form = Open(A56);
			AUTO_CALIBRATION ac = ReceiverGains(form);
			for (int i = 0; i < 31; i++)
				Assert.Equal(ac.m_nACAL_Band_Gain[i], Get<TrackBar>(form, "trackBarGain" + (i + 1).ToString("00")).Value);
			form.Close();
		}

		/// <summary>Moves the first gain bar by one step; returns the new value.</summary>
		internal static int ChangeGain(Form1 form)
		{
			TrackBar bar = Get<TrackBar>(form, "trackBarGain01");
			bar.Value = bar.Value == bar.Maximum ? bar.Value - 1 : bar.Value + 1;
			return bar.Value;
		}

		internal static bool IsParamUpdated(Form1 form)
		{
			return (bool)typeof(Form1).GetMethod("IsParamUpdated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
		}

		[Fact]
		public void WriteSendsEveryPageToTheReceiver()
		{
			Run("WriteAll");
		}

		static void WriteAll()
		{
			Form1 form = Open(A56);
			int gain = ChangeGain(form);
			Assert.True(IsParamUpdated(form));
			Answer(f => f.Text == Deimos.Properties.Resources.WriteToAVRcv, box => Click(box, "Yes"));
			Get<Button>(form, "buttonMainWrite").PerformClick();
			Assert.Equal(gain, ReceiverGains(form).m_nACAL_Band_Gain[0]);
			Assert.False(IsParamUpdated(form));
			form.Close();
		}

		[Fact]
		public void ReadReplacesEditsWithTheReceiversValues()
		{
			Run("ReadAll");
		}

		static void ReadAll()
		{
			Form1 form = Open(A56);
			int before = ReceiverGains(form).m_nACAL_Band_Gain[0];
			ChangeGain(form);
			Answer(f => f.Text == Deimos.Properties.Resources.ReadFromAVRcv, box => Click(box, "Yes"));
			Get<Button>(form, "buttonMainRead").PerformClick();
			Assert.Equal(before, Get<TrackBar>(form, "trackBarGain01").Value);
			Assert.False(IsParamUpdated(form));
			form.Close();
		}

		[Fact]
		public void ClosingWithChangesAsksFirst()
		{
			Run("CloseWithChanges");
		}

		static void CloseWithChanges()
		{
			Form1 form = Open(A56);
			ChangeGain(form);

			// Cancel keeps the window and the edit.
			Answer(f => f.Text == Deimos.Properties.Resources.WriteToAVRcv, box => Click(box, "Cancel"));
			form.Close();
			Assert.False(form.IsDisposed);
			Assert.True(IsParamUpdated(form));

			// No closes it without writing.
			Answer(f => f.Text == Deimos.Properties.Resources.WriteToAVRcv, box => Click(box, "No"));
			form.Close();
			Assert.True(form.IsDisposed);
			Assert.Null(Get<IPSTRSettings>(form, "m_iStrDataIF"));
		}

		[Fact]
		public void AFailedWriteOnClosingKeepsTheWindowAndItsChanges()
		{
			Run("FailedWriteOnClose");
		}

		static void FailedWriteOnClose()
		{
			Form1 form = Open(A56);
			ChangeGain(form);
			DataIF(form).Terminate();	// the receiver is gone, so the write fails
			Answer(f => f.Text == Deimos.Properties.Resources.WriteToAVRcv, box => Click(box, "Yes"));
			Get<Button>(form, "buttonChangeModel").PerformClick();
			Assert.False(form.IsDisposed);
			Assert.False(form.IsChangeAvReceiver());
			Assert.True(IsParamUpdated(form));
			Assert.Equal(Cursors.Arrow, form.Cursor);
		}

		[Fact]
		public void AFailureAfterTheWriteIsShownAndClosesTheWindow()
		{
			Run("FailureAfterWrite");
		}

		static void FailureAfterWrite()
		{
			Form1 form = Open(A56);
			ChangeGain(form);
			// The re-read after the write brings a channel number that the SIRIUS list cannot show.
			SIRIUS_TUNER_PRESET_SETTINGS sr;
			DataIF(form).GetSRTunerPresetSettings(out sr, 1);
			sr.m_SR[0].m_nCHNumber = 300;
			DataIF(form).PutSRTunerPresetSettings(ref sr, 1);

			string error = null;
			var errorBox = Answer(f => !(f is Form1) && f.Text == Form1.REG_PRODUCTNAME, box => { error = Get<string>(box, "msgbox_text"); Click(box, "OK"); });
			Answer(f => f.Text == Deimos.Properties.Resources.WriteToAVRcv, box => Click(box, "Yes"));
			Get<Button>(form, "buttonMainWrite").PerformClick();
			errorBox.Stop();
			Assert.NotNull(error);
			Assert.False(Get<bool>(form, "m_bLock"));
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void ChangeReceiverClosesForANewWindow()
		{
			Run("ChangeReceiver");
		}

		static void ChangeReceiver()
		{
			Form1 form = Open(A56);
			Get<Button>(form, "buttonChangeModel").PerformClick();
			Assert.True(form.IsDisposed);
			Assert.True(form.IsChangeAvReceiver());
			Assert.Null(Get<IPSTRSettings>(form, "m_iStrDataIF"));
		}

		[Fact]
		public void OlderFirmwareOffersOnlyTheSystemPage()
		{
			Run("MaintenanceMode");
		}

		static void MaintenanceMode()
		{
			Answer(f => f is CustomMessageBox, box => Click(box, Deimos.Properties.Resources.ButtonSystemSettings));
			Form1 form = Open(OLD_FIRMWARE);
			TabControl pages = Get<TabControl>(form, "tabControlSetting");
			Assert.Equal(1, pages.TabCount);
			Assert.Same(Get<TabPage>(form, "tabSystem"), pages.TabPages[0]);
			Assert.True(Get<Button>(form, "buttonSysUpdate").Visible);
			Assert.False(Get<ListView>(form, "listViewSetting").Enabled);
			Assert.False(Get<Button>(form, "buttonMainWrite").Enabled);
			form.Close();
		}

		[Fact]
		public void OnlyThePostedCloseRequestClosesTheWindow()
		{
			Run("CloseRequest");
		}

		static void CloseRequest()
		{
			Form1 form = Open(A56);
			MethodInfo wndProc = typeof(Form1).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
			// Mono's mouse-entered message has the same number.
			object[] m = { Message.Create(form.Handle, 1025, IntPtr.Zero, IntPtr.Zero) };
			wndProc.Invoke(form, m);
			Assert.False(form.IsDisposed);

			wndProc.Invoke(form, new object[] { Message.Create(form.Handle, 17, IntPtr.Zero, IntPtr.Zero) });
			wndProc.Invoke(form, m);
			Assert.True(form.IsDisposed);
		}
	}
}

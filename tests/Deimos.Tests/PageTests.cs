using System;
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
	/// The settings pages J15–J30 as Form1 joins them: the main window is opened on the stand-in's
	/// A56 receiver, a value is changed through the page's control, written and read back, and
	/// saved to a CSV file and loaded into a fresh stand-in. As in Form1Tests, the window runs in a
	/// domain whose entry assembly sits beside Deimos.exe so that Form1 finds SetMan.ini.
	/// </summary>
	public class PageTests
	{
		static AppDomain s_Domain;

		[Serializable]
		class Job
		{
			public string m_Name;

			public void Run()
			{
				SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + Form1.REG_VENDORNAME + "\\" + Form1.REG_PRODUCTNAME))
				{
					key.SetValue("FirstlyDiscoveredOnly", 1);
					key.SetValue("ChangeAvReceiver", 0);
				}
				Form1 form = null;
				try
				{
					form = new Form1(new string[0]);
					form.Show();
					Assert.True(PumpUntil(() => form.Visible));
					typeof(PageTests).GetMethod(m_Name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { form });
				}
				catch (TargetInvocationException e)
				{
					throw new Exception(e.InnerException.ToString());
				}
				finally
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
						f.Dispose();
				}
			}
		}

		static void Run(string job)
		{
			if (s_Domain == null)
			{
				string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
				AssemblyBuilder host = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("PageTestHost"), AssemblyBuilderAccess.Save, dir);
				TypeBuilder type = host.DefineDynamicModule("PageTestHost.exe", "PageTestHost.exe").DefineType("Host", TypeAttributes.Public);
				MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), new[] { typeof(string[]) });
				main.GetILGenerator().Emit(OpCodes.Ret);
				type.CreateType();
				host.SetEntryPoint(main);
				host.Save("PageTestHost.exe");
				AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
				setup.ShadowCopyFiles = "false";
				s_Domain = AppDomain.CreateDomain("PageTests", null, setup);
				s_Domain.ExecuteAssembly(Path.Combine(dir, "PageTestHost.exe"));
			}
			s_Domain.DoCallBack(new Job { m_Name = job }.Run);
		}

		static bool PumpUntil(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}

		static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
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
				Get<IPSTRSettings>(form, "m_iStrDataIF").SaveSettings(csv);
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

		static Func<string> Texts(params Control[] controls)
		{
			return () => string.Join("|", controls.Select(c => c is TrackBar ? ((TrackBar)c).Value.ToString() : c is CheckBox ? ((CheckBox)c).Checked.ToString() : c.Text));
		}

		[Fact]
		public void AutoCalibrationGain()
		{
			Run("AutoCalibration");
		}

		static void AutoCalibration(Form1 form)
		{
			TrackBar bar = Get<TrackBar>(form, "trackBarGain31");
			RoundTrip(form, "AutoCalibMode", "", Texts(bar), () => bar.Value = bar.Value == bar.Maximum ? bar.Minimum : bar.Value + 1);
		}

		[Fact]
		public void SurroundLevels()
		{
			Run("Surround");
		}

		static void Surround(Form1 form)
		{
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

		static void EQ(Form1 form)
		{
			TrackBar bass = Get<TrackBar>(form, "trackBarEQSrBass");
			NumericUpDown treble = Get<NumericUpDown>(form, "numericUpDownEQFHTreble");
			RoundTrip(form, "EQSettingMode", "", Texts(bass, Get<TextBox>(form, "textBoxEQFHTreble")), () =>
			{
				bass.Value = bass.Value == bass.Maximum ? bass.Minimum : bass.Value + 1;
				treble.Value = treble.Value == treble.Maximum ? treble.Minimum : treble.Value + 0.5m;
			});
		}
	}
}

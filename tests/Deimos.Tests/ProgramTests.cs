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
	/// The program-level jobs that Form1Tests leaves out: the offline start. They run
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
				form.Close();
				Assert.True(form.IsDisposed);
			}
			finally
			{
				File.WriteAllText(ini, text);
			}
		}
	}
}

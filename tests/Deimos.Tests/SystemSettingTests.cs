/*
 * Exercises SystemSetting and the software update on one form per test instance. The constructor
 * makes a temporary folder and the system controls; NewPage runs ModelInfo.Init and then
 * SystemSetting.Init over them; Dispose removes both. RunUpdate writes a small update file, puts
 * its path in the location box and calls SystemUpdate. Meanwhile a timer answers the completion
 * box, notes whether the update dialog's Exit button was enabled and closes any other form as a
 * message. Tests check the values shown after reading, writing and reloading, the result of each
 * update outcome and the controls each model hides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The system page and the software update, driven through SystemSetting as Form1 joins it.
	/// </summary>
	public class SystemSettingTests : IDisposable
	{
		private readonly Form m_Form = new Form();
		/// <summary>
		/// Filled once in the constructor and reused by every NewPage, so each page made in a test
		/// binds these same controls.
		/// </summary>
		private strctSystemControl m_Ctrl = new strctSystemControl();
		/// <summary>
		/// xUnit builds a new instance for each test, and the Guid keeps each test's folder
		/// separate.
		/// </summary>
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "SystemSettingTests" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Captions of the message boxes the timer closed.
		/// </summary>
		private readonly List<string> m_Messages = new List<string>();
		/// <summary>
		/// Whether the update dialog's Exit button was ever enabled.
		/// </summary>
		private bool m_bExitEnabled;

		public SystemSettingTests()
		{
			Directory.CreateDirectory(m_Dir);
			m_Ctrl.comboBoxAutoStandby = AddCombo();
			m_Ctrl.comboBoxSys232C = AddCombo();
			m_Ctrl.comboBoxSysLanguage = AddCombo();
			m_Ctrl.comboBoxNetServer = AddCombo();
			m_Ctrl.comboBoxNetExternalCtrl = AddCombo();
			m_Ctrl.comboBoxNetStandby = AddCombo();
			m_Ctrl.labelSysRS232C = Add(new Label());
			m_Ctrl.labelSysLanguage = Add(new Label());
			m_Ctrl.labelSysVersion = Add(new Label());
			m_Ctrl.textBoxSysLocation = Add(new TextBox());
			m_Ctrl.buttonSysLocation = Add(new Button());
		}

		public void Dispose()
		{
			m_Form.Dispose();
			// Deleting recursively also removes the update and settings files written during the
			// test.
			Directory.Delete(m_Dir, true);
		}

		private T Add<T>(T control) where T : Control
		{
			m_Form.Controls.Add(control);
			return control;
		}

		private ComboBox AddCombo()
		{
			return Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
		}

		private SystemSetting NewPage(IPSTRSettings dataIF, enumModelCode code, enumModelDestination dest)
		{
			// Init must come before SystemSetting.Init so that the page sees this model.
			ModelInfo.Init((int)code, (int)enumModelVersion.IPSTR2, (int)dest);
			m_Ctrl.iStrDataIF = dataIF;
			SystemSetting page = new SystemSetting();
			page.Init(m_Ctrl);
			// Visible only reports true once the form is shown, which the RS232C test relies on.
			m_Form.Show();
			return page;
		}

		/// <summary>
		/// Runs the update from the page with the given file name, closing message boxes and
		/// answering the completion box with the given button text.
		/// </summary>
		private SoftwareUpdate.eSelectedAfter RunUpdate(SystemSetting page, string strFileName, string strAnswer)
		{
			string strPath = Path.Combine(m_Dir, strFileName);
			File.WriteAllText(strPath, "firmware");
			m_Ctrl.textBoxSysLocation.Text = strPath;
			// Once past the deadline an update dialog still open is closed, so a stuck update ends
			// the test instead of hanging it.
			DateTime deadline = DateTime.Now.AddSeconds(30);
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form is CustomMessageBox)
					{
						FindButton(form, strAnswer).PerformClick();
					}
					else if (form is SoftwareUpdate)
					{
						// The |= keeps the flag true once any tick saw Exit enabled.
						m_bExitEnabled |= FindButton(form, "&Exit").Enabled;
						if (DateTime.Now > deadline)
						{
							form.Close();
						}
					}
					else if (form != m_Form)
					{
						// Any other form except the test's own is taken as a message box: its
						// caption is recorded and the box is closed.
						m_Messages.Add(form.Text);
						form.Close();
					}
				}
			};
			timer.Start();
			// The stand-in raises its events through the context current at the restart request.
			SynchronizationContext.SetSynchronizationContext(new FormContext(m_Form));
			try
			{
				// SystemUpdate runs its dialogs on this thread, so only the timer's ticks answer
				// them. Disposing the timer stops it touching later tests' forms.
				return page.SystemUpdate(m_Form, EventArgs.Empty);
			}
			finally
			{
				timer.Dispose();
			}
		}

		/// <summary>
		/// Posts to this test's thread, the program's one UI thread; Mono's own WinForms context
		/// posts to the first thread that created a control, which may be another test's.
		/// </summary>
		internal sealed class FormContext : SynchronizationContext
		{
			private readonly Control m_Control;

			public FormContext(Control control)
			{
				m_Control = control;
			}

			public override void Post(SendOrPostCallback d, object state)
			{
				// BeginInvoke queues the callback on the control's thread and returns at once, as
				// Post requires.
				m_Control.BeginInvoke(d, state);
			}
		}

		private static Button FindButton(Control parent, string strText)
		{
			foreach (Control control in parent.Controls)
			{
				// A control that is a Button is not searched inside. Text must match exactly,
				// mnemonic ampersand included, as in "&Exit".
				Button button = control as Button ?? FindButton(control, strText);
				if (button != null && button.Text == strText)
				{
					return button;
				}
			}
			return null;
		}

		/// <summary>
		/// The stand-in with receiver nCookie of Receivers.ini selected.
		/// </summary>
		private static IPSTRSettingsClass Connect(int nCookie)
		{
			IPSTRSettingsClass dataIF = new IPSTRSettingsClass();
			dataIF.SelectModel(nCookie);
			return dataIF;
		}

		private string[] Shown()
		{
			// Auto standby, RS232C, language, server, external control, network standby and
			// version, in the order the asserts list them.
			return new string[] { m_Ctrl.comboBoxAutoStandby.Text, m_Ctrl.comboBoxSys232C.Text,
				m_Ctrl.comboBoxSysLanguage.Text, m_Ctrl.comboBoxNetServer.Text,
				m_Ctrl.comboBoxNetExternalCtrl.Text, m_Ctrl.comboBoxNetStandby.Text, m_Ctrl.labelSysVersion.Text };
		}

		[Fact]
		public void ReadChangeWriteAndReadBack()
		{
			SystemSetting page = NewPage(Connect(1), enumModelCode.A56, enumModelDestination.UC);
			Assert.True(page.GetDataFromIF(1));
			page.DisplayData();
			Assert.Equal(new string[] { "ON", "OFF", "English", "ON", "OFF", "ON", "1.020" }, Shown());

			page.ParamUpdated(false);
			m_Ctrl.comboBoxSysLanguage.SelectedItem = "German";
			m_Ctrl.comboBoxNetExternalCtrl.SelectedItem = "ON";
			Assert.True(page.IsParamUpdated());
			Assert.True(page.SetDataToIF(1));

			// Changing the controls before reading again proves the values shown come from the
			// receiver's written state, not from the controls.
			m_Ctrl.comboBoxSysLanguage.SelectedItem = "French";
			m_Ctrl.comboBoxNetExternalCtrl.SelectedItem = "OFF";
			Assert.True(page.GetDataFromIF(1));
			page.DisplayData();
			Assert.Equal(new string[] { "ON", "OFF", "German", "ON", "ON", "ON", "1.020" }, Shown());
		}

		[Fact]
		public void SaveAndLoadCarryTheSettings()
		{
			IPSTRSettingsClass dataIF = Connect(1);
			SystemSetting page = NewPage(dataIF, enumModelCode.A56, enumModelDestination.UC);
			string strFile = Path.Combine(m_Dir, "settings.csv");
			page.GetDataFromIF(1);
			m_Ctrl.comboBoxAutoStandby.SelectedItem = "OFF";
			m_Ctrl.comboBoxSys232C.SelectedItem = "ON";
			m_Ctrl.comboBoxSysLanguage.SelectedItem = "Spanish";
			page.SetDataToIF(0);
			dataIF.SaveSettings(strFile);

			// The later write of Italian is overwritten by LoadSettings, so the check shows that
			// the file, not the last write, is what GetDataFromIF(0) returns.
			m_Ctrl.comboBoxAutoStandby.SelectedItem = "ON";
			m_Ctrl.comboBoxSysLanguage.SelectedItem = "Italian";
			page.SetDataToIF(0);
			dataIF.LoadSettings(strFile);
			Assert.True(page.GetDataFromIF(0));
			page.DisplayData();
			Assert.Equal(new string[] { "OFF", "ON", "Spanish", "ON", "OFF", "ON", "1.020" }, Shown());
		}

		[Fact]
		public void UpdateRunsToItsEndAndExits()
		{
			IPSTRSettingsClass dataIF = Connect(1);
			SystemSetting page = NewPage(dataIF, enumModelCode.A56, enumModelDestination.UC);

			// Answering "Exit" gives Exit. The receiver's mode then reads 0, and no other message
			// box was shown.
			Assert.Equal(SoftwareUpdate.eSelectedAfter.Exit, RunUpdate(page, "a56u0200.bin", "Exit"));
			Assert.True(page.IsSoftwareUpdateExecuted());
			Assert.True(m_bExitEnabled);
			int nMode;
			dataIF.GetIPSTRMode(out nMode);
			Assert.Equal(0, nMode);
			Assert.Empty(m_Messages);
		}

		[Fact]
		public void UpdateRunsToItsEndAndContinues()
		{
			SystemSetting page = NewPage(Connect(2), enumModelCode.A46, enumModelDestination.EU);

			// Answering "Continue" to the completion box gives Reboot.
			Assert.Equal(SoftwareUpdate.eSelectedAfter.Reboot, RunUpdate(page, "A46E0200.bin", "Continue"));
		}

		[Fact]
		public void UpdateRefusedByTheReceiver()
		{
			SystemSetting page = NewPage(Connect(6), enumModelCode.A36, enumModelDestination.UC);

			// Receiver 6 refuses the update: one message is shown and the update counts as not
			// executed.
			Assert.Equal(SoftwareUpdate.eSelectedAfter.NotPermit, RunUpdate(page, "A36U0200.bin", "Exit"));
			Assert.Single(m_Messages);
			Assert.False(page.IsSoftwareUpdateExecuted());
		}

		[Fact]
		public void WrongUpdateFilesAreRefused()
		{
			// The page has no data interface. Both refusals below therefore come from the file
			// name alone, each with one message.
			SystemSetting page = NewPage(null, enumModelCode.A56, enumModelDestination.UC);

			// The first name carries no model, and the second names A46 and EU while the page is
			// A56 for UC.
			Assert.Equal(SoftwareUpdate.eSelectedAfter.NotSelected, RunUpdate(page, "firmware.bin", "Exit"));
			Assert.Equal(SoftwareUpdate.eSelectedAfter.NotSelected, RunUpdate(page, "A46E0100.bin", "Exit"));
			Assert.Equal(2, m_Messages.Count);
			Assert.False(page.IsSoftwareUpdateExecuted());
		}

		[Fact]
		public void RS232CAndLanguageHiddenOnModelsWithout()
		{
			// Each NewPage re-runs Init on the same controls. A46 for EU shows RS232C but hides
			// language, and N21 for UC hides RS232C.
			NewPage(null, enumModelCode.A46, enumModelDestination.EU);
			Assert.True(m_Ctrl.comboBoxSys232C.Visible && m_Ctrl.labelSysRS232C.Visible);
			Assert.False(m_Ctrl.comboBoxSysLanguage.Visible || m_Ctrl.labelSysLanguage.Visible);

			NewPage(null, enumModelCode.N21, enumModelDestination.UC);
			Assert.False(m_Ctrl.comboBoxSys232C.Visible || m_Ctrl.labelSysRS232C.Visible);
		}
	}
}

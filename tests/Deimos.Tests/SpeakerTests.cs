/*
 * Drives the Speaker page through a Page harness that builds the controls into a shown form, with
 * the list, channel label and seating box on the first of three position tabs. Each test reads the
 * settings of a receiver selected by cookie number and shows them. Edits go in through simulated
 * cell clicks and direct control changes, then SetDataToIF writes them and a new Page over the
 * same interface reads them back. Saving and loading run through a temporary file and the
 * interface's library copy. Page calls ModelInfo.Init before Speaker.Init, so the choices and
 * hidden controls follow the model code given.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	public class SpeakerTests
	{
		/// <summary>
		/// The speaker page as Form1 builds and joins it: the controls on a shown form, the list,
		/// channel label and position name on the first of three position tabs, whose
		/// SelectedIndexChanged calls SetTabIndex.
		/// </summary>
		private sealed class Page : IDisposable
		{
			public readonly Form Form = new Form();
			public readonly TabControl Positions = new TabControl();
			public readonly Speaker Speaker = new Speaker();
			/// <summary>
			/// Ctl must be a value type, since its fields are set without creating it. Speaker.Init
			/// gets a copy, so what Speaker and the test share is the control objects, not the
			/// struct.
			/// </summary>
			public strctSpeakerControl Ctl;

			public Page(IPSTRSettings dataIF, int nModelCode)
			{
				// IPSTR2 and UC stay fixed; only the model code varies between tests.
				ModelInfo.Init(nModelCode, (int)enumModelVersion.IPSTR2, (int)enumModelDestination.UC);
				Form.ClientSize = new Size(640, 560);
				Positions.SetBounds(0, 200, 600, 350);
				for (int i = 1; i <= 3; i++)
					Positions.TabPages.Add("Position " + i);
				// Details view gives each sub-item real bounds, which EditCell aims its clicks at.
				Ctl.listViewSpkSpkSetting = new ListView { View = View.Details, FullRowSelect = true, Bounds = new Rectangle(0, 30, 500, 280) };
				Ctl.labelSpkCh = new Label();
				Ctl.textBoxSpkSeatingPosition = new TextBox();
				// Only tab 0 holds these three controls at first. The read test expects
				// SetTabIndex to move them to whichever tab is chosen.
				Positions.TabPages[0].Controls.AddRange(new Control[] { Ctl.labelSpkCh, Ctl.listViewSpkSpkSetting, Ctl.textBoxSpkSeatingPosition });
				Ctl.comboSpkSpeakerPattern = Combo();
				Ctl.comboBoxSpkSpkInpedance = Combo();
				Ctl.comboBoxSpkCentADownMix = Combo();
				Ctl.comboBoxSpkSurBackAssign = Combo();
				Ctl.comboBoxSpkDrangeComp = Combo();
				Ctl.comboBoxSpkDistanceUnit = Combo();
				Ctl.numericUpDownSpkFront = new NumericUpDown();
				Ctl.numericUpDownSpkCenter = new NumericUpDown();
				Ctl.numericUpDownSpkSurround = new NumericUpDown();
				Ctl.numericUpDownSpkFrontHigh = new NumericUpDown();
				Ctl.labelSpkCentADownMix = new Label();
				Ctl.labelSpkSpeakerPattern = new Label();
				Form.Controls.AddRange(new Control[] { Positions, Ctl.comboSpkSpeakerPattern, Ctl.comboBoxSpkSpkInpedance,
					Ctl.comboBoxSpkCentADownMix, Ctl.comboBoxSpkSurBackAssign, Ctl.comboBoxSpkDrangeComp, Ctl.comboBoxSpkDistanceUnit,
					Ctl.numericUpDownSpkFront, Ctl.numericUpDownSpkCenter, Ctl.numericUpDownSpkSurround, Ctl.numericUpDownSpkFrontHigh,
					Ctl.labelSpkCentADownMix, Ctl.labelSpkSpeakerPattern });
				Ctl.iStrDataIF = dataIF;
				Speaker.Init(Ctl);
				// Attached after Init, so only changes made once the page is set up reach
				// SetTabIndex. The tests switch tabs through SelectedIndex, which raises this
				// event.
				Positions.SelectedIndexChanged += delegate { Speaker.SetTabIndex(Positions.SelectedIndex); };
				// Showing the form and pumping messages creates handles, which the sub-item bounds
				// and the Visible values the tests read depend on.
				Form.Show();
				Application.DoEvents();
			}

			private static ComboBox Combo()
			{
				return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			}

			/// <summary>
			/// Reads from the interface (1 = receiver, 0 = library copy) and shows the values.
			/// </summary>
			public void Read(int iFromIPSTR)
			{
				// The value passed picks the source: 1 reads the receiver and 0 reads the library
				// copy.
				Assert.True(Speaker.GetDataFromIF(iFromIPSTR));
				Speaker.DisplayData();
			}

			/// <summary>
			/// Clicks and double-clicks a cell of the speaker list and returns the editor it opens.
			/// </summary>
			public T EditCell<T>(int nRow, int nColumn) where T : Control
			{
				// The click lands in the middle of the cell.
				Rectangle bounds = Ctl.listViewSpkSpkSetting.Items[nRow].SubItems[nColumn].Bounds;
				MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 2, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
				// OnMouseClick and OnDoubleClick are protected, so they are called through
				// reflection, which runs the list's handlers as real input would.
				Raise("OnMouseClick", args);
				Raise("OnDoubleClick", args);
				// Single fails the test unless exactly one editor of type T is open in the list.
				return Ctl.listViewSpkSpkSetting.Controls.OfType<T>().Single();
			}

			private void Raise(string strMethod, EventArgs args)
			{
				typeof(Control).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctl.listViewSpkSpkSetting, new object[] { args });
			}

			public string Cell(int nRow, int nColumn)
			{
				return Ctl.listViewSpkSpkSetting.Items[nRow].SubItems[nColumn].Text;
			}

			public void Dispose()
			{
				Form.Dispose();
			}
		}

		/// <summary>
		/// The tests pair cookie 1 with A56 and cookie 3 with N21.
		/// </summary>
		private static IPSTRSettings Receiver(int nCookie)
		{
			IPSTRSettingsClass dataIF = new IPSTRSettingsClass();
			dataIF.SelectModel(nCookie);
			return dataIF;
		}

		[Fact]
		public void ReadShowsTheReceiversSettingsAndEachSeatingPositionOnItsTab()
		{
			using (Page page = new Page(Receiver(1), (int)enumModelCode.A56))
			{
				page.Read(1);

				// A56 offers 28 speaker patterns, where the N21 test expects 20.
				Assert.Equal(28, page.Ctl.comboSpkSpeakerPattern.Items.Count);
				Assert.True(page.Ctl.comboBoxSpkCentADownMix.Visible);
				Assert.Equal(new[] { "5", "8 OHM", "OFF", "SURROUND BACK", "AUTO", "METER" }, new[] { page.Ctl.comboSpkSpeakerPattern.Text,
					page.Ctl.comboBoxSpkSpkInpedance.Text, page.Ctl.comboBoxSpkCentADownMix.Text, page.Ctl.comboBoxSpkSurBackAssign.Text,
					page.Ctl.comboBoxSpkDrangeComp.Text, page.Ctl.comboBoxSpkDistanceUnit.Text });
				Assert.Equal(new decimal[] { 80, 100, 120, 90 }, new[] { page.Ctl.numericUpDownSpkFront.Value, page.Ctl.numericUpDownSpkCenter.Value,
					page.Ctl.numericUpDownSpkSurround.Value, page.Ctl.numericUpDownSpkFrontHigh.Value });
				Assert.Equal("MAIN", page.Ctl.textBoxSpkSeatingPosition.Text);
				// Row 2 is the Center channel. Its columns are channel, distance and level.
				Assert.Equal(new[] { "Center", "2.80 m", "-1.0dB" }, new[] { page.Cell(2, 0), page.Cell(2, 1), page.Cell(2, 2) });

				// Choosing tab 2 must move the list, label and seating box onto it and show that
				// position's own name and values.
				page.Positions.SelectedIndex = 2;

				Assert.Same(page.Positions.TabPages[2], page.Ctl.listViewSpkSpkSetting.Parent);
				Assert.Same(page.Positions.TabPages[2], page.Ctl.textBoxSpkSeatingPosition.Parent);
				Assert.Same(page.Positions.TabPages[2], page.Ctl.labelSpkCh.Parent);
				Assert.Equal("RIGHT SEAT", page.Ctl.textBoxSpkSeatingPosition.Text);
				Assert.Equal(new[] { "3.40 m", "-0.5dB" }, new[] { page.Cell(0, 1), page.Cell(0, 2) });
			}
		}

		[Fact]
		public void EditsInTheListAndEachControlAreWrittenAndReadBack()
		{
			IPSTRSettings dataIF = Receiver(1);
			using (Page page = new Page(dataIF, (int)enumModelCode.A56))
			{
				page.Read(1);
				// Clears the changed flag, so IsParamUpdated below reports only these edits.
				page.Speaker.ParamUpdated(false);
				page.Positions.SelectedIndex = 1;

				// Passing true to DestroyAllEditWindow commits the typed distance. After the unit
				// changes to feet, 4.25 m shows as "13.9 ft" (4.25 / 0.3048 = 13.94, one decimal).
				page.EditCell<TextBox>(0, 1).Text = "4.25";
				page.Speaker.DestroyAllEditWindow(true);
				// Level index 0 reads back as "-10.0dB". With index 40 giving "+10.0dB" in the
				// save test, each index is 0.5 dB.
				page.EditCell<ComboBox>(9, 2).SelectedIndex = 0;
				Application.DoEvents();
				page.Ctl.textBoxSpkSeatingPosition.Text = "SOFA";
				page.Ctl.comboSpkSpeakerPattern.SelectedIndex = 27;
				page.Ctl.comboBoxSpkSpkInpedance.SelectedIndex = 0;
				page.Ctl.comboBoxSpkCentADownMix.SelectedIndex = 1;
				page.Ctl.comboBoxSpkSurBackAssign.SelectedIndex = 3;
				page.Ctl.comboBoxSpkDrangeComp.SelectedIndex = 2;
				page.Ctl.comboBoxSpkDistanceUnit.SelectedIndex = 1;
				page.Ctl.numericUpDownSpkFront.Value = 200;
				page.Ctl.numericUpDownSpkCenter.Value = 40;
				page.Ctl.numericUpDownSpkSurround.Value = 150;
				page.Ctl.numericUpDownSpkFrontHigh.Value = 110;

				Assert.True(page.Speaker.IsParamUpdated());
				Assert.Equal("13.9 ft", page.Cell(0, 1));
				// SetDataToIF(1) writes to the receiver. The second Page reads that same interface
				// on tab 1 to prove every edit landed.
				Assert.True(page.Speaker.SetDataToIF(1));
			}
			using (Page page = new Page(dataIF, (int)enumModelCode.A56))
			{
				page.Read(1);
				page.Positions.SelectedIndex = 1;

				Assert.Equal(new[] { "28", "6 OHM", "ON", "ZONE2", "ON", "FEET" }, new[] { page.Ctl.comboSpkSpeakerPattern.Text,
					page.Ctl.comboBoxSpkSpkInpedance.Text, page.Ctl.comboBoxSpkCentADownMix.Text, page.Ctl.comboBoxSpkSurBackAssign.Text,
					page.Ctl.comboBoxSpkDrangeComp.Text, page.Ctl.comboBoxSpkDistanceUnit.Text });
				Assert.Equal(new decimal[] { 200, 40, 150, 110 }, new[] { page.Ctl.numericUpDownSpkFront.Value, page.Ctl.numericUpDownSpkCenter.Value,
					page.Ctl.numericUpDownSpkSurround.Value, page.Ctl.numericUpDownSpkFrontHigh.Value });
				Assert.Equal(new[] { "SOFA", "13.9 ft", "-10.0dB" }, new[] { page.Ctl.textBoxSpkSeatingPosition.Text, page.Cell(0, 1), page.Cell(9, 2) });
			}
		}

		[Fact]
		public void SaveAndLoadCarryTheSpeakerSettings()
		{
			string strFile = Path.Combine(Path.GetTempPath(), "SpeakerTests.csv");
			IPSTRSettings dataIF = Receiver(1);
			using (Page page = new Page(dataIF, (int)enumModelCode.A56))
			{
				page.Read(1);
				page.Ctl.comboBoxSpkSurBackAssign.SelectedIndex = 2;
				page.EditCell<ComboBox>(3, 2).SelectedIndex = 40;
				Application.DoEvents();
				// Writes to the library copy, which SaveSettings then puts in the file. The loaded
				// interface selects no receiver, so it is read with Read(0).
				Assert.True(page.Speaker.SetDataToIF(0));
				dataIF.SaveSettings(strFile);
			}
			IPSTRSettings loaded = new IPSTRSettingsClass();
			loaded.LoadSettings(strFile);
			File.Delete(strFile);
			using (Page page = new Page(loaded, (int)enumModelCode.A56))
			{
				page.Read(0);

				// Surround-back index 2 reads back as "BI-AMP". Row 3 shows the edited level while
				// its distance is unchanged.
				Assert.Equal("BI-AMP", page.Ctl.comboBoxSpkSurBackAssign.Text);
				Assert.Equal(new[] { "MAIN", "+10.0dB", "2.10 m" }, new[] { page.Ctl.textBoxSpkSeatingPosition.Text, page.Cell(3, 2), page.Cell(3, 1) });
			}
		}

		[Fact]
		public void ModelWithoutImpedanceEditOrCenterMixHidesThem()
		{
			// No Read is done, so these results come from Init and the model alone.
			using (Page page = new Page(Receiver(3), (int)enumModelCode.N21))
			{
				Assert.False(page.Ctl.comboBoxSpkSpkInpedance.Enabled);
				Assert.False(page.Ctl.comboBoxSpkCentADownMix.Visible);
				Assert.False(page.Ctl.labelSpkCentADownMix.Visible);
				Assert.Equal(20, page.Ctl.comboSpkSpeakerPattern.Items.Count);
			}
		}

		[Fact]
		public void DistanceTypedPastItsRangeIsSetToTheLimitAndTextIsIgnored()
		{
			using (Page page = new Page(Receiver(1), (int)enumModelCode.A56))
			{
				page.Read(1);

				page.EditCell<TextBox>(0, 1).Text = "25";
				page.Speaker.DestroyAllEditWindow(true);
				// 25 is past the top and is set to the 10.00 m limit.
				Assert.Equal("10.00 m", page.Cell(0, 1));

				page.EditCell<TextBox>(0, 1).Text = "abc";
				page.Speaker.DestroyAllEditWindow(true);
				// Text that is not a number leaves the previous distance, and the editor is
				// removed either way.
				Assert.Equal("10.00 m", page.Cell(0, 1));
				Assert.Empty(page.Ctl.listViewSpkSpkSetting.Controls);
			}
		}
	}
}

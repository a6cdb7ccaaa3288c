/*
 * Checks the rules that ModelInfo, the IR code tables and NetWorkSetting apply. ModelInfo is set
 * up through static calls, so each test calls ModelInfo.Init with a model code, version and
 * destination before it reads GetShowTabFlags, SysSetting or Tuner. The IR tests pick a
 * destination's table through Table, then walk each name back to the index or code the page would
 * store. The network tests build a NetWorkSetting over new controls. They run its checks inside
 * CloseMessageBoxes, which closes and counts the modal boxes the checks raise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The rules the pages rest on: which pages and features each model shows, the IR code tables
	/// the QuickClick page looks codes up in, and the checks on typed network addresses.
	/// </summary>
	public class RulesTests
	{
		/// <summary>
		/// The pages shared by all three models in the theory below. Each row adds only its model's
		/// extra pages, so a page that becomes model-dependent has to come out of this set.
		/// </summary>
		const ShowTabFlags Always = ShowTabFlags.Speaker | ShowTabFlags.Surround | ShowTabFlags.EQ | ShowTabFlags.Input
			| ShowTabFlags.SHOUTcast | ShowTabFlags.Network | ShowTabFlags.System;

		[Theory]
		[InlineData(enumModelCode.A56, enumModelDestination.UC, Always | ShowTabFlags.AutoCalibration | ShowTabFlags.MultiZone | ShowTabFlags.Tuner | ShowTabFlags.QuickClick)]
		[InlineData(enumModelCode.A46, enumModelDestination.JPN, Always | ShowTabFlags.MultiZone | ShowTabFlags.QuickClick)]
		[InlineData(enumModelCode.N21, enumModelDestination.EU, Always | ShowTabFlags.Tuner)]
		public void PagesFollowModelAndDestination(enumModelCode code, enumModelDestination dest, ShowTabFlags expected)
		{
			// Init takes the enums' int values, and IPSTR1 stays fixed. For example, A46 for JPN
			// adds MultiZone and QuickClick to Always but not Tuner or AutoCalibration.
			ModelInfo.Init((int)code, (int)enumModelVersion.IPSTR1, (int)dest);
			Assert.Equal(expected, ModelInfo.GetShowTabFlags());
		}

		/// <summary>
		/// Availability and name validity are separate answers. The A46 UC row shows that an
		/// E-named file can be valid without being available to a UC model. The a46e_0102 row shows
		/// that lower case and an underscore still pass. A name with no region and version, or with
		/// an unknown model prefix, is neither.
		/// </summary>
		[Theory]
		[InlineData(enumModelCode.A46, enumModelDestination.EU, "/fw/a46e_0102.bin", true, true)]
		[InlineData(enumModelCode.A46, enumModelDestination.UC, "/fw/A46E0102.bin", false, true)]
		[InlineData(enumModelCode.A64, enumModelDestination.JPN, "/fw/N21J0102.bin", true, true)]
		[InlineData(enumModelCode.A56, enumModelDestination.UC, "/fw/A56.bin", false, false)]
		[InlineData(enumModelCode.A56, enumModelDestination.UC, "/fw/X56U0102.bin", false, false)]
		public void UpdateFileMustNameModelAndRegion(enumModelCode code, enumModelDestination dest, string path, bool available, bool valid)
		{
			ModelInfo.Init((int)code, (int)enumModelVersion.IPSTR1, (int)dest);
			Assert.Equal(available, ModelInfo.SysSetting.IsUpdateFileAvailable(path));
			Assert.Equal(valid, ModelInfo.SysSetting.IsUpdateFileNameValid(path));
		}

		/// <summary>
		/// A56 in each region: UC with step 1 gives 530-1710 and EU with step 0 gives 531-1602. EU
		/// with step 1 and JPN are unsupported.
		/// </summary>
		[Theory]
		[InlineData(enumModelDestination.UC, 1, true, 530, 1710)]
		[InlineData(enumModelDestination.EU, 0, true, 531, 1602)]
		[InlineData(enumModelDestination.EU, 1, false, 0, 0)]
		[InlineData(enumModelDestination.JPN, 0, false, 0, 0)]
		public void AMBandDependsOnDestinationAndStep(enumModelDestination dest, int step, bool supported, int min, int max)
		{
			ModelInfo.Init((int)enumModelCode.A56, (int)enumModelVersion.IPSTR1, (int)dest);
			int nMin, nMax;
			Assert.Equal(supported, ModelInfo.Tuner.GetAMStep(out nMin, out nMax, step));
			// An unsupported band must also leave both out values at 0. Checking the bounds as a
			// pair reports both in one failure.
			Assert.Equal(new[] { min, max }, new[] { nMin, nMax });
		}

		/// <summary>
		/// Both rows fit 87.5 MHz plus Integer steps of step kHz: 87.5 + 1 x 0.1 = 87.6 and 87.5 +
		/// 1 x 0.01 = 87.51.
		/// </summary>
		[Theory]
		[InlineData(100, 1, "87.6MHz")]
		[InlineData(10, 1, "87.51MHz")]		// a step finer than 0.1 MHz keeps its second decimal
		public void FMFrequencyTextShowsTheStep(int step, int steps, string expected)
		{
			Assert.Equal(expected, new Tuner.FMFrequency { Integer = steps }.ToFreqString(step));
		}

		/// <summary>
		/// EU and JPN get their own tables; every other destination, UC included, gets the US
		/// table.
		/// </summary>
		static IRCodeManager Table(enumModelDestination dest)
		{
			switch (dest)
			{
				case enumModelDestination.EU: return new IRCode_EU();
				case enumModelDestination.JPN: return new IRCode_JPN();
				default: return new IRCode_US();
			}
		}

		/// <summary>
		/// The page stores a category by its PresetCategory number and a brand and code by their
		/// places in the table, and looks them up again by name: every name offered must lead back
		/// to the same slot, brand and code, as choosing it in the page does.
		/// </summary>
		[Theory]
		[InlineData(enumModelDestination.UC)]
		[InlineData(enumModelDestination.EU)]
		[InlineData(enumModelDestination.JPN)]
		public void IRTableNamesLeadBackToTheirCodes(enumModelDestination dest)
		{
			IRCodeManager table = Table(dest);
			string[] categories;
			table.GetCategoryNames(out categories);
			Assert.NotEmpty(categories);
			foreach (string category in categories)
			{
				// Setting String must keep the same text and set Integer to GetCategoryId's id, so
				// the number the page stores and the table's id agree.
				IRCodeSetting.PresetCategory preset = new IRCodeSetting.PresetCategory();
				preset.String = category;
				int cat = table.GetCategoryId(category);
				Assert.Equal(category, preset.String);
				Assert.Equal(cat, (int)preset.Integer);

				string[] brands;
				// GetBrandNames returns 0 on success. A brand's place b in that list must be the
				// index GetBrandName takes to give the same name back.
				Assert.Equal(0, table.GetBrandNames(category, out brands));
				for (int b = 0; b < brands.Length; b++)
				{
					string brand;
					table.GetBrandName(cat, b, out brand);
					Assert.Equal(brands[b], brand);

					string[] codes;
					// Codes are listed as digit strings, and GetPPCode at the same index must give
					// the parsed number.
					Assert.Equal(0, table.GetPPCodeLists(category, brand, out codes));
					for (int k = 0; k < codes.Length; k++)
					{
						int code, id;
						table.GetPPCode(cat, b, k, out code);
						Assert.Equal(int.Parse(codes[k]), code);
						// GetPPCodeID maps a code number back to a place. IndexOf finds the first
						// equal string, so a code a brand lists twice must resolve to its first
						// place.
						Assert.Equal(0, table.GetPPCodeID(cat, b, code, out id));
						Assert.Equal(Array.IndexOf(codes, codes[k]), id);
					}
				}
			}
		}

		[Fact]
		public void IRLookupsMissWithoutThrowing()
		{
			IRCodeManager table = Table(enumModelDestination.UC);
			string[] list;
			int id;
			Assert.Equal(-1, table.GetBrandNames("NO SUCH", out list));
			Assert.Null(list);
			Assert.Equal(-1, table.GetPPCodeLists("TV", "NO SUCH", out list));
			Assert.Null(list);
			// An unknown code and a brand index far past the end both return -1 instead of
			// throwing.
			Assert.Equal(-1, table.GetPPCodeID(0, 0, 99999, out id));
			Assert.Equal(-1, table.GetPPCodeID(0, 100000, 8201, out id));
		}

		/// <summary>
		/// A macro step stores the key as the number in characters 5-6 of the chosen key string and
		/// shows it again as keys[number - 1].
		/// </summary>
		[Fact]
		public void MacroKeyNumbersLeadBackToTheirKeys()
		{
			IRCodeManager table = Table(enumModelDestination.UC);
			// Components 0 to 20 must each return key strings with status 0. Null entries are gaps
			// and are skipped.
			for (int component = 0; component <= 20; component++)
			{
				string[] keys;
				Assert.Equal(0, table.GetKeyStrings(component, out keys));
				foreach (string key in keys.Where(k => k != null))
				{
					// For example, a key whose characters 5-6 are " 7" must sit at keys[6]. Trim
					// lets a one-digit number carry a space.
					Assert.Equal(key, keys[Convert.ToInt32(key.Substring(5, 2).Trim()) - 1]);
				}
			}
		}

		/// <summary>
		/// The controls struct is filled through reflection on one boxed object, so if it is a
		/// value type every write lands in the copy that is later unboxed into ctl. Each public
		/// field whose type is a Control gets a new instance of that type, and ctl and the
		/// NetWorkSetting share those objects.
		/// </summary>
		static NetWorkSetting NewNetWorkSetting(out strctNetWorkControl ctl)
		{
			object boxed = new strctNetWorkControl();
			foreach (var field in typeof(strctNetWorkControl).GetFields().Where(f => typeof(Control).IsAssignableFrom(f.FieldType)))
			{
				field.SetValue(boxed, Activator.CreateInstance(field.FieldType));
			}
			ctl = (strctNetWorkControl)boxed;
			NetWorkSetting net = new NetWorkSetting();
			net.Init(ctl);
			return net;
		}

		/// <summary>Runs f, closing each message box it shows; counts them.</summary>
		static T CloseMessageBoxes<T>(Func<T> f, out int shown)
		{
			int n = 0;
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				// The WinForms Timer ticks on this thread's message loop. It therefore runs while
				// a box shown inside f pumps messages, and closes that box.
				timer.Tick += (s, e) =>
				{
					// ToArray copies the list first because closing a form changes OpenForms.
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
					{
						form.Close();
						n++;
					}
				};
				timer.Start();
				T result = f();
				// Boxes are counted only until f returns. Disposing the timer stops further ticks.
				shown = n;
				return result;
			}
		}

		/// <summary>169.254.x.x is refused whichever of the two octets is typed last.</summary>
		[Theory]
		[InlineData("169", "254", false)]
		[InlineData("169", "253", true)]
		[InlineData("168", "254", true)]
		public void LinkLocalAddressIsRefused(string first, string second, bool accepted)
		{
			// The gateway half types octet 1, commits it, then checks octet 2. The IP half commits
			// octet 2 and checks octet 1. A refused octet is cleared to empty.
			int shown;
			strctNetWorkControl ctl;
			NetWorkSetting net = NewNetWorkSetting(out ctl);
			ctl.textBoxNetGateway1.Text = first;
			// Records octet 1 so that ChekGateway254 can judge the pair.
			net.SetNetGateway1();
			ctl.textBoxNetGateway2.Text = second;
			Assert.Equal(accepted, CloseMessageBoxes(() => net.ChekGateway254(ctl.textBoxNetGateway2), out shown));
			Assert.Equal(accepted ? second : "", ctl.textBoxNetGateway2.Text);
			Assert.Equal(accepted ? 0 : 1, shown);

			net = NewNetWorkSetting(out ctl);
			ctl.textBoxNetIPAd2.Text = second;
			net.SetIPAddress2();
			ctl.textBoxNetIPAd1.Text = first;
			Assert.Equal(accepted, CloseMessageBoxes(() => net.ChekAddress169(ctl.textBoxNetIPAd1), out shown));
			Assert.Equal(accepted ? first : "", ctl.textBoxNetIPAd1.Text);
		}

		/// <summary>The first octet takes 1-223: a third digit past the top is cut back, a value under it raised.</summary>
		[Theory]
		[InlineData("224", false, "223", 1)]
		[InlineData("223", true, "223", 0)]
		[InlineData("22", false, "22", 0)]
		public void OctetAboveRangeIsCutBack(string typed, bool next, string kept, int messages)
		{
			int shown;
			strctNetWorkControl ctl;
			NetWorkSetting net = NewNetWorkSetting(out ctl);
			ctl.textBoxNetIPAd1.Text = typed;
			// The range is 1 to 0xDF (223). Only a full in-range value returns true: "224" is cut
			// to "223" with one message, and "22" is kept without a message but returns false.
			Assert.Equal(next, CloseMessageBoxes(() => net.CheckMaxAddress(ctl.textBoxNetIPAd1, 0x01, 0xDF), out shown));
			Assert.Equal(kept, ctl.textBoxNetIPAd1.Text);
			Assert.Equal(messages, shown);
		}

		/// <summary>
		/// "0" and the non-number "x" are set to "1" with a message. Empty text is set to "1"
		/// silently. "1" passes.
		/// </summary>
		[Theory]
		[InlineData("0", false, "1", 1)]
		[InlineData("", false, "1", 0)]
		[InlineData("x", false, "1", 1)]
		[InlineData("1", true, "1", 0)]
		public void OctetBelowRangeIsRaised(string typed, bool ok, string kept, int messages)
		{
			int shown;
			strctNetWorkControl ctl;
			NetWorkSetting net = NewNetWorkSetting(out ctl);
			ctl.textBoxNetIPAd1.Text = typed;
			Assert.Equal(ok, CloseMessageBoxes(() => net.CheckMinAddress(ctl.textBoxNetIPAd1, 0x01, 0xDF), out shown));
			Assert.Equal(kept, ctl.textBoxNetIPAd1.Text);
			Assert.Equal(messages, shown);
		}
	}
}

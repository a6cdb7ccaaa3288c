/*
 * Keeps IR preset settings (category, manufacturer and code for each input component and for three
 * common slots) and twenty IR macros of twenty steps each, shows them in three ListViews, and
 * edits cells through PullDownEdit pop-ups. Init must run first: it takes the controls and the
 * data interface, fills the rows with their component number in Tag, and picks an IRCodeManager by
 * destination, which every display and edit path then queries for names and codes. A click stores
 * the mouse position, and a double-click uses it to open one editor for the hit cell. Choosing a
 * value or a change of mouse capture commits it through DestroyAllEditWindow, while the pull-down
 * losing focus discards it. GetPresetDataFromIF and GetMacroDataFromIF fill the in-memory arrays
 * from the IPSTRSettings interface, DisplayData repaints all lists from them, SetPresetDataToIF
 * and SetMacroDataToIF write them back, and edits raise the preset and macro update flags.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using IPSTRDataIFLib;
using Deimos.Properties;

namespace Deimos
{
	internal class IRCodeSetting
	{
		/// <summary>
		/// Component numbers 0 to 19 index m_PresetData, travel as ListViewItem.Tag on the preset
		/// rows, and are stored as a macro step's m_nComponent; GetPresetDataFromIF and
		/// SetPresetDataToIF map slot N to the interface record in this same order.
		/// </summary>
		private enum InpComponent
		{
			Video1				= 0,
			Video2				= 1,
			BD					= 2,
			DVD					= 3,
			SAT					= 4,
			TV					= 5,
			Tape				= 6,
			MD					= 7,
			MD_Tape				= 7,	// same value as MD to discriminate for A56
			SACD_CD				= 8,
			Tuner				= 9,
			MultiIn				= 10,
			HDMI1				= 11,
			HDMI2				= 12,
			HDMI3				= 13,
			HDMI4				= 14,
			HDMI5				= 15,
			HDMI6				= 16,
			/// <summary>
			/// Common1..Common3 are also indexed by literal values elsewhere: 17 and 18 in
			/// GetPresetDataFromIF and SetPresetDataToIF, and mc_iMacroInputCount (19) for Common3. If these
			/// values move, those places must move with them.
			/// </summary>
			Common1				= 17,	// Indexが変更された場合、対応するmc_iMacroInputCountの値を変更すること
			Common2				= 18,	// Indexが変更された場合、対応するmc_iMacroInputCountの値を変更すること
			Common3				= 19,	// Indexが変更された場合、対応するmc_iMacroInputCountの値を変更すること	
			MAX
		}

		/// <summary>
		/// Column indices of the two preset ListViews: 0 is the row label, and 1 to 3 are category,
		/// manufacturer and code; they index SubItems directly.
		/// </summary>
		private enum Param
		{
			InputComp			= 0,
			Category			= 1,
			Manufact			= 2,
			Code				= 3,
			MAX
		}

		/// <summary>
		/// Macro step fields. In the macro ListView column 0 holds the step number, so each value
		/// is used with +1 as a SubItems index, while m_TablePosition.Colum stores the raw value.
		/// </summary>
		private enum ParamMacro
		{
			Component			= 0,
			Code				= 1,
			Duration			= 2,
		}

		/// <summary>
		/// Wraps one category value and converts it to and from the label used in the category
		/// column; a new instance starts as VCR.
		/// </summary>
		public class PresetCategory
		{
			public enum eValue
			{
				TV		 = 0,
				PROJECTOR = 1,
				VCR		 = 2,
				DVD		 = 3,
				BD		 = 4,
				LD		 = 5,
				CD		 = 6,
				MD		 = 7,
				CABLE	 = 8,
				SAT		 = 9,
				LIGHT	 = 10,
				TAPE	 = 11,
				DVR		 = 12,
				TUNER	 = 13,
				DVDR	 = 14,
				BDR		 = 15,
				None	 = 255,
			}

			private eValue nValue = eValue.VCR;

			public eValue Integer
			{
				get
				{
					return this.nValue;
				}
				set
				{
					this.nValue = value;
				}
			}

			/// <summary>
			/// The getter maps each enum value to its label, with DVDR and BDR becoming "DVD-R" and
			/// "BD-R"; a value outside the enum, which a cast from interface data can produce,
			/// yields "". The setter accepts only these exact labels and leaves the value unchanged
			/// for any other string, so DestroyAllEditWindow, which shows String read back after
			/// assigning it, then displays the old category.
			/// </summary>
			public string String
			{
				get
				{
					switch( this.nValue )
					{
						case eValue.TV:			return "TV";
						case eValue.PROJECTOR: 	return "PROJECTOR";
						case eValue.VCR:		return "VCR";
						case eValue.DVD:		return "DVD";
						case eValue.BD:			return "BD";
						case eValue.CD:			return "CD";
						case eValue.MD:			return "MD";
						case eValue.CABLE:		return "CABLE";
						case eValue.SAT:		return "SAT";
						case eValue.LIGHT:		return "LIGHT";
						case eValue.TAPE:		return "TAPE";
						case eValue.DVR:		return "DVR";
						case eValue.TUNER:		return "TUNER";
						case eValue.DVDR:		return "DVD-R";
						case eValue.BDR:		return "BD-R";
						case eValue.LD:			return "LD";
						case eValue.None:		return "None";
					}
					return "";
				}
				set
				{
					switch( value )
					{
						case "TV":			nValue = eValue.TV;		break;
						case "PROJECTOR": 	nValue = eValue.PROJECTOR; break;
						case "VCR":			nValue = eValue.VCR;	break;
						case "DVD":			nValue = eValue.DVD;	break;
						case "BD":			nValue = eValue.BD;		break;
						case "CD":			nValue = eValue.CD;		break;
						case "MD":			nValue = eValue.MD;		break;
						case "CABLE":		nValue = eValue.CABLE;	break;
						case "SAT":			nValue = eValue.SAT;	break;
						case "LIGHT":		nValue = eValue.LIGHT;	break;
						case "TAPE":		nValue = eValue.TAPE;	break;
						case "DVR":			nValue = eValue.DVR;	break;
						case "TUNER":		nValue = eValue.TUNER;	break;
						case "DVD-R":		nValue = eValue.DVDR;	break;
						case "BD-R":		nValue = eValue.BDR;	break;
						case "LD":			nValue = eValue.LD;		break;
						case "None": 		nValue = eValue.None;	break;
					}
				}
			}
		}

		/// <summary>
		/// One preset slot: the category, the manufacturer as an index into the IRCodeManager brand
		/// list for that category, and the code number shown as four digits.
		/// </summary>
		public class PresetData
		{
			public PresetCategory	m_Category;
			public int		m_nManufacturer;
			public int		m_nPPCode;

			public PresetData()
			{
				m_Category		=	new PresetCategory();
				m_nManufacturer	=	0;
				m_nPPCode		=	0;
			}
		}

		public class MacroData
		{
			/// <summary>
			/// One macro step: m_nComponent is an InpComponent value or MACRO_COMP_WAIT or
			/// MACRO_COMP_NONE, m_nCode is a 1-based key number with 0 for none, and m_nDuration is
			/// an index into m_strArray.
			/// </summary>
			public class Data
			{
				public int	m_nComponent;
				public int	m_nCode;
				public int	m_nDuration;

				/// <summary>
				/// Thirty-two duration labels, indices 0 to 31. Example: indices 0 to 16 run from
				/// "150ms" to "950ms" in 50 ms steps, and index 17 is "1s". AppearMacroDurationEdit
				/// offers the same labels from its own copy, and SetDuration matches the chosen
				/// label against this one, so both lists must change together.
				/// </summary>
				private string[]	m_strArray = 
					{   "150ms",  "200ms", "250ms", "300ms", "350ms", "400ms",
						"450ms",  "500ms", "550ms", "600ms", "650ms", "700ms",
						"750ms",  "800ms", "850ms", "900ms", "950ms", "1s",
						"2s", "3s", "4s", "5s", "6s", "7s",
						"8s", "9s", "10s", "20s", "30s", "40s",
						"50s", "60s" };

				public Data()
				{
					m_nComponent	= 0;
					m_nCode			= 0;
					m_nDuration		= 0;
				}

				/// <summary>
				/// Stores the index of the exactly matching label; a label not in the table leaves
				/// m_nDuration unchanged.
				/// </summary>
				public void SetDuration(string strData)
				{
					for( int i = 0; i < m_strArray.Length; i ++)
					{
						if( strData == m_strArray[i] )
						{
							m_nDuration	= i;
							break;
						}
					}
				}

				/// <summary>
				/// An empty string keeps the current code; any other text goes through int.Parse,
				/// which throws on non-numeric input.
				/// </summary>
				public void	SetCode(string strInData)
				{
					if( strInData != "" )
					{
						m_nCode		= int.Parse(strInData);
					}
				}

				/// <summary>
				/// m_nDuration must be 0 to 31 or the array index throws; GetMacroDataFromIF copies
				/// durations from the interface without a range check.
				/// </summary>
				public string ToDurationString()
				{
					return m_strArray[m_nDuration];
				}


			}

			public string	m_strNames;
			/// <summary>
			/// The constructor creates all mc_iStepCount (20) steps, so callers can index any step
			/// without a null check. m_strNames stays null until it is loaded or edited, and both
			/// DisplayMacroData and the name box show the "Macro N" placeholder for a null or blank
			/// name.
			/// </summary>
			public Data[]	m_List	= new Data[IRCodeSetting.mc_iStepCount];

			public MacroData()
			{
				m_strNames		= null;
				for( int i = 0; i < m_List.Length; i ++)
				{
					m_List[i]	= new Data();
				}
			}
		}

		/// <summary>
		/// Row of the cell being edited and, in Colum, the Param or ParamMacro value of its column
		/// rather than its SubItems index; the macro commit paths read Row to find the step.
		/// </summary>
		private struct TablePosition
		{
			public int	Row;
			public int Colum;
		}

		private TablePosition		m_TablePosition;

		/// <summary>
		/// mc_iMacroInputCount + 1 = 20 slots, so every InpComponent value from 0 to 19, Common3 =
		/// 19 included, is a valid index.
		/// </summary>
		private PresetData[]		m_PresetData	= new PresetData[mc_iMacroInputCount + 1]; 
		/// <summary>
		/// Together with m_arrMacroItemValue these are parallel arrays that
		/// GetMacroNameFromInputSetting rebuilds: entry i is the label at position i of the macro
		/// component pull-down and the InpComponent value stored when that position is chosen. Each
		/// rebuild replaces the initial arrays with ones sized to the row count.
		/// </summary>
		private string[]			m_strMacroNames	= new string[mc_iMacroInputCount];
		private int[]				m_arrMacroItemValue	= new int[mc_iMacroInputCount];
		/// <summary>
		/// One MacroData per macro, 20 in all, selected by m_iInputNumber.
		/// </summary>
		private MacroData[]			m_MacroData		= new MacroData[mc_iInputCount];
		private IRCodeManager		m_IRCodeMgr		= null;

		/// <summary>
		/// Component values outside 0 to 19 that mark a wait step and an empty step; 255 also
		/// arrives as a code value from the interface, where it is turned into 0.
		/// </summary>
		private const int	MACRO_COMP_WAIT		= 254;
		private const int MACRO_COMP_NONE = 255;

		/// <summary>
		/// mc_iMacroInputCount is also the Common3 slot number and the last index of m_PresetData;
		/// mc_iInputCount is the number of macros and mc_iStepCount the number of steps per macro.
		/// </summary>
		private const int	mc_iMacroInputCount	= 19;
		private const int mc_iInputCount		= 20;
		private const int mc_iStepCount = 20;

		private ListView			m_listViewIRInput;
		private ListView			m_listViewIRCommon;
		private ListView			m_listViewInpSouceList;

		/// <summary>
		/// Row and cell captured by AppearEditWindow when an editor opens; DestroyAllEditWindow
		/// writes the committed value into them and reads the row's Tag to find the preset slot.
		/// </summary>
		private ListViewItem		m_LVITM;
		private ListViewItem.ListViewSubItem
									m_LVSBITM;
		/// <summary>
		/// The list whose cell is being edited; DestroyAllEditWindow compares it with
		/// m_listViewIRInput to decide whether the common rows and the macros need repainting.
		/// </summary>
		private ListView			m_listView;

		/// <summary>
		/// After AppearEditWindow at most one of these is non-null, because it commits any open
		/// editor before creating another; each Appear method creates its editor only while its own
		/// field is null.
		/// </summary>
		private PullDownEdit		m_PullDownCategory;
		private PullDownEdit		m_PullDownManufacturer;
		private PullDownEdit		m_PullDownCode;
		private PullDownEdit		m_PullDownMacroComponent;
		private PullDownEdit		m_PullDownMacroCode;
		private PullDownEdit		m_PullDownMacroDuration;
		private ComboBox			m_comboBoxIRMacroNo;
		private TextBox				m_textBoxIRName;
		private ListView			m_listViewMacro;

		/// <summary>
		/// Position of the last MouseClick on any of the three lists, in that list's client
		/// coordinates; AppearEditWindow hit-tests the double-clicked list with it.
		/// </summary>
		private Point				m_MousePos;

		/// <summary>
		/// Index 0 to 19 of the macro shown, taken from the macro-number combo; the user sees it as
		/// m_iInputNumber + 1.
		/// </summary>
		private int					m_iInputNumber = 0;

		// Preset
		private bool				m_bPresetUpdateParam;

		//  Macro
		private bool				m_bMacroUpdateParam;

		/// <summary>
		/// Reads fill m_pIRPreset and m_pIRMacro, and the write methods change these same buffers
		/// before putting them back, so any field this class never assigns keeps the value last
		/// read.
		/// </summary>
		private IPSTRDataIFLib.IPSTRSettings		m_iStrDataIF;
		private IPSTRDataIFLib.IR_CODE_PRESET_SETTINGS
													m_pIRPreset;
		private IPSTRDataIFLib.IR_CODE_MACRO_SETTINGS
													m_pIRMacro;

		/// <summary>
		/// Set by GotFocus and cleared by LostFocus, so a name is stored only after the box has
		/// been loaded with the current macro's name.
		/// </summary>
		private bool		bInGotFocus = false;
		/// <summary>
		/// Must run before the display, load and edit methods: it creates every PresetData and
		/// MacroData object and m_IRCodeMgr, which those paths dereference.
		/// </summary>
		public void Init( strctIRCodeControl IRCodeCtl )
		{
			m_iStrDataIF		= IRCodeCtl.iStrDataIF;
			m_listViewIRInput	= IRCodeCtl.listViewIRInput;
			m_listViewIRCommon	= IRCodeCtl.listViewIRCommon;
			m_listViewInpSouceList
								= IRCodeCtl.listViewInpSouceList;

			m_comboBoxIRMacroNo	= IRCodeCtl.comboBoxIRMacroNo;
			m_textBoxIRName		= IRCodeCtl.textBoxIRName;

			m_comboBoxIRMacroNo.SelectedIndexChanged += new EventHandler(m_comboBoxIRMacroNo_SelectedIndexChanged);
			m_textBoxIRName.GotFocus += new EventHandler(m_textBoxIRName_GotFocus);
			m_textBoxIRName.LostFocus += new EventHandler(m_textBoxIRName_LostFocus);
			m_textBoxIRName.TextChanged += new EventHandler(m_textBoxIRName_TextChanged);

			m_listViewMacro		= IRCodeCtl.listViewMacro;

			for( int i = 0; i < m_PresetData.Length; i ++ )
			{
				m_PresetData[i]		= new PresetData();
			}
			
			for(int i = 0; i < m_MacroData.Length; i ++ )
			{
				m_MacroData[i]		= new MacroData();
			}

			// Preset Inputの初期化
			m_listViewIRInput.View = View.Details;
			m_listViewIRInput.Columns.Add("Source Compornet", 140,System.Windows.Forms.HorizontalAlignment.Center);	
			m_listViewIRInput.Columns.Add("Category", 120,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewIRInput.Columns.Add("Manufacturer", 189,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewIRInput.Columns.Add("Code", 95,System.Windows.Forms.HorizontalAlignment.Center);

			// Defaults for slots 0 to 2 only; GetPresetDataFromIF overwrites every slot.
			InitDefaultInputParam();

			// The row order here must match GetMacroNameFromInputSetting, which sizes its arrays
			// from the row count. The list depends on the model: N21 adds neither Tape nor MD, A56
			// adds both, and other models add MD only, while Tuner and HDMI 5 and 6 depend on
			// ModelInfo. Example: an A56 with a tuner and six HDMI inputs gives 6 + 2 + 1 + 1 + 1
			// + 4 + 2 = 17 input rows, or 20 with the three common rows.
			ArrayList	availableInputCompList = new ArrayList();
			availableInputCompList.Add( (int)InpComponent.BD );
			availableInputCompList.Add( (int)InpComponent.DVD );
			availableInputCompList.Add( (int)InpComponent.SAT );
			availableInputCompList.Add( (int)InpComponent.TV );
			availableInputCompList.Add( (int)InpComponent.Video1 );
			availableInputCompList.Add( (int)InpComponent.Video2 );
			if( ModelInfo.GetCode() != enumModelCode.N21 )
			{
				if( ModelInfo.GetCode() == enumModelCode.A56 )
				{
					availableInputCompList.Add( (int)InpComponent.Tape );
					availableInputCompList.Add( (int)InpComponent.MD );
				}else{
					availableInputCompList.Add( (int)InpComponent.MD );
				}
			}
			availableInputCompList.Add( (int)InpComponent.SACD_CD );
			if( ModelInfo.InputIndividual.IsTunerEnabled() )
			{
				availableInputCompList.Add( (int)InpComponent.Tuner );
			}
			availableInputCompList.Add( (int)InpComponent.MultiIn );
			availableInputCompList.Add( (int)InpComponent.HDMI1 );
			availableInputCompList.Add( (int)InpComponent.HDMI2 );
			availableInputCompList.Add( (int)InpComponent.HDMI3 );
			availableInputCompList.Add( (int)InpComponent.HDMI4 );
			if( ModelInfo.InputIndividual.GetHDMICount() == 6)
			{
				availableInputCompList.Add( (int)InpComponent.HDMI5 );
				availableInputCompList.Add( (int)InpComponent.HDMI6 );
			}

			for( int i = 0; i < availableInputCompList.Count; i ++)
			{	
				string[] str;
				ListViewItem lvi;
				// Even rows get a light blue background. Tag holds the InpComponent number, which
				// every later read of the row uses as its m_PresetData index.
				if( i % 2 == 0 )
				{
					str = new string[]{"","","",	"",""};
					lvi = new ListViewItem(str,-1,Color.Empty,Color.FromArgb(217,231,247),null);
				}else{
					str = new string[]{"","","",	"",""};
					lvi = new ListViewItem(str);
				}

				lvi.Tag = (int)availableInputCompList[i];
				m_listViewIRInput.Items.Add(lvi);
			}

			// The three lists share these handlers: MouseClick records the position used by the
			// DoubleClick hit-test, and a change of mouse capture commits any open editor.
			m_listViewIRInput.MouseClick += new MouseEventHandler(m_listViewIR_MouseClick);
			m_listViewIRInput.DoubleClick += new EventHandler(m_listViewIR_DoubleClick);
			m_listViewIRInput.MouseCaptureChanged +=new EventHandler(m_listViewIR_MouseCaptureChanged);

			// Common Inputの初期化
			m_listViewIRCommon.View = View.Details;
			m_listViewIRCommon.Columns.Add("Common Component", 140,System.Windows.Forms.HorizontalAlignment.Center);	
			m_listViewIRCommon.Columns.Add("Category", 120,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewIRCommon.Columns.Add("Manufacturer", 189,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewIRCommon.Columns.Add("Code", 95,System.Windows.Forms.HorizontalAlignment.Center);

			InitDefaultComonParam();

			// The common rows carry Tags 17, 18 and 19; DisplayPresetCommonData replaces their
			// first-column text with the category label.
			ListViewItem lvi2 = new ListViewItem(new string[]{"TV" ,"","",	"",""},-1,Color.Empty,Color.FromArgb(217,231,247),null);
			lvi2.Tag = (int)InpComponent.Common1;
			m_listViewIRCommon.Items.Add(lvi2);
			
			lvi2 = new ListViewItem(new string[]{"Projector","","",	"",""});
			lvi2.Tag = (int)InpComponent.Common2;
			m_listViewIRCommon.Items.Add(lvi2);

			lvi2 = new ListViewItem(new string[]{"Light","","",	"",""},-1,Color.Empty,Color.FromArgb(217,231,247),null);
			lvi2.Tag = (int)InpComponent.Common3;
			m_listViewIRCommon.Items.Add(lvi2);

			

			m_listViewIRCommon.MouseClick += new MouseEventHandler(m_listViewIR_MouseClick);
			m_listViewIRCommon.DoubleClick += new EventHandler(m_listViewIR_DoubleClick);
			m_listViewIRCommon.MouseCaptureChanged +=new EventHandler(m_listViewIR_MouseCaptureChanged);

			// m_IRCodeMgr初期化
			SetIRCodeManager(ModelInfo.GetDestination());

			// Macro Settingsの初期化
			SetIRMacroSettingListViewItem();
		}

		/// <summary>
		/// Removes every "^" from the name and warns. Assigning the stripped text raises
		/// TextChanged again, and that pass finds no caret and only sets the flag. Any change marks
		/// the macros as updated, but the name itself is stored on LostFocus.
		/// </summary>
		private void m_textBoxIRName_TextChanged(object sender, EventArgs e)
		{
			string		str = ((TextBox)sender).Text;
			if( str.Contains("^"))
			{
				((TextBox)sender).Text = str.Replace( "^", "" );
				MessageBox.Show(Resources.CantContain, "Quick Click Settings");
			}
			this.MacroParamUpdated( true );
		}

		/// <summary>
		/// Switches the macro shown; DisplayData repaints all three lists, which also rebuilds the
		/// component names used by the macro editors.
		/// </summary>
		private void m_comboBoxIRMacroNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_iInputNumber				= ((ComboBox)sender).SelectedIndex;
			GetMacroNameFromInputSetting();
			DisplayData();

			this.MacroParamUpdated( true );
		}
		
		/// <summary>
		/// Closing an editor on a change of mouse capture commits its value, whereas the
		/// pull-down's own LostFocus discards it.
		/// </summary>
		private void m_listViewIR_MouseCaptureChanged(object sender, EventArgs e)
		{
			
			DestroyAllEditWindow(true);

		}

		private void m_listViewIR_DoubleClick(object sender, EventArgs e)
		{
			AppearEditWindow(sender);
		}

		private void m_listViewIR_MouseClick(object sender, MouseEventArgs e)
		{
			SetMousePoint(sender,e);
		}

		/// <summary>
		/// EU and JPN get their own managers, and UC or any other destination uses the US one. An
		/// exception is swallowed and leaves m_IRCodeMgr unchanged.
		/// </summary>
		private void SetIRCodeManager(enumModelDestination eDest)
		{
			try
			{
				switch(eDest)
				{
					case enumModelDestination.EU:
						m_IRCodeMgr	= new IRCode_EU();	
						break;
					case enumModelDestination.JPN:
						m_IRCodeMgr	= new IRCode_JPN();
						break;
					
					case enumModelDestination.UC:
					default:
						m_IRCodeMgr	= new IRCode_US();
						break;
				}
			}
			catch
			{
				// Fail safe
			}
		}

		/// <summary>
		/// Builds the 20 step rows, labelled 1 to 20 in column 0. Setting the combo to 0 selects
		/// the first macro; when this changes the index it raises SelectedIndexChanged and so
		/// DisplayData, which needs m_IRCodeMgr to exist already.
		/// </summary>
		public void SetIRMacroSettingListViewItem()
		{
			m_listViewMacro.View = View.Details;
			m_listViewMacro.Columns.Add("Step", 40,System.Windows.Forms.HorizontalAlignment.Center);	
			m_listViewMacro.Columns.Add("Component", 120,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewMacro.Columns.Add("Key", 243,System.Windows.Forms.HorizontalAlignment.Center);
			m_listViewMacro.Columns.Add("Duration", 100,System.Windows.Forms.HorizontalAlignment.Center);

			
			for(int i=0;i < mc_iStepCount; i++)
			{
				if(i%2 == 0)
				{
					m_listViewMacro.Items.Add(new ListViewItem(new string[]{(i + 1).ToString() ,"","",""}, -1,
						Color.Empty,Color.FromArgb(217,231,247),null));
				}
				else
				{
					m_listViewMacro.Items.Add(new ListViewItem(new string[]{(i + 1).ToString() ,"","",""}));
				}
			}

			m_comboBoxIRMacroNo.SelectedIndex = 0;

			m_listViewMacro.MouseClick += new MouseEventHandler(m_listViewIR_MouseClick);
			m_listViewMacro.DoubleClick += new EventHandler(m_listViewIR_DoubleClick);
			m_listViewMacro.MouseCaptureChanged +=new EventHandler(m_listViewIR_MouseCaptureChanged);
		}

		/// <summary>
		/// Pads the name with spaces to at least 8 characters before storing it, and longer names
		/// are stored as typed. Example: "Dim" is stored as "Dim" plus five spaces. A blank name is
		/// stored as eight spaces while the box shows "Macro N", N being the 1-based macro number;
		/// GotFocus reloads the stored name, so the placeholder never becomes the stored name.
		/// </summary>
		private void m_textBoxIRName_LostFocus(object sender, EventArgs e)
		{
			if( bInGotFocus )
			{
				string		str;
				int			iNumber = m_iInputNumber+1;

				str		= ((TextBox)sender).Text;
				while( str.Length < 8 ) str += " ";		// 空白８個で埋める
				m_MacroData[m_iInputNumber].m_strNames	= str;

				if( str.Trim().Length == 0 )
				{
					m_textBoxIRName.Text		= "Macro " + iNumber.ToString();		// (Macro X)
				}
				bInGotFocus = false;
			}
		}
		/// <summary>
		/// Replaces any placeholder with the stored name minus its trailing padding; a null name
		/// leaves the box empty.
		/// </summary>
		private void m_textBoxIRName_GotFocus(object sender, EventArgs e)
		{
			string	str;
			str		= m_MacroData[m_iInputNumber].m_strNames;
			if( str != null )	str		= str.TrimEnd(' ');		// 32bit分のデータなので、後ろの空白は除去

			m_textBoxIRName.Text		= str;

			bInGotFocus = true;
		}

		/// <summary>
		/// The update flags are set to true only inside this class; these public members let other
		/// code read and clear them.
		/// </summary>
		public void PresetParamUpdated( bool bflag )
		{
			m_bPresetUpdateParam			= bflag;
		}

		public bool IsPresetParamUpdated()
		{
			return m_bPresetUpdateParam;
		}

		public void MacroParamUpdated( bool bflag )
		{
			m_bMacroUpdateParam			= bflag;
		}

		public bool IsMacroParamUpdated()
		{
			return m_bMacroUpdateParam;
		}
		/// <summary>
		/// Repaints all lists from memory in this order. DisplayMacroData rebuilds the component
		/// names again after DisplayPresetCommonData has relabelled the common rows, so macro steps
		/// that point at a common slot show its current label.
		/// </summary>
		public void DisplayData()
		{
			 // Macro Component設定の更新
			GetMacroNameFromInputSetting();

			DisplayPresetInputData();
			DisplayPresetCommonData();			
			DisplayMacroData();
		}
		
		/// <summary>
		/// Each row's Tag selects the slot. A category of None shows None for manufacturer and
		/// code; otherwise m_IRCodeMgr supplies the brand from the category and manufacturer index,
		/// and the code is zero-padded to four digits, so 12 shows as "0012".
		/// </summary>
		public void DisplayPresetInputData()
		{
			int		iInputComponent;

			for(int i = 0; i < m_listViewIRInput.Items.Count; i ++)
			{
				iInputComponent	=
					(int)m_listViewIRInput.Items[i].Tag;

				m_listViewIRInput.Items[i].SubItems[(int)Param.InputComp].Text
					= GetInputNameString((InpComponent)iInputComponent);	

				m_listViewIRInput.Items[i].SubItems[(int)Param.Category].Text 
					= m_PresetData[iInputComponent].m_Category.String;

				//とりあえずNoneは設定を表示しない
				if(m_listViewIRInput.Items[i].SubItems[(int)Param.Category].Text == "None")
				{
					m_listViewIRInput.Items[i].SubItems[(int)Param.Manufact].Text = "None";
					m_listViewIRInput.Items[i].SubItems[(int)Param.Code].Text = "None";
				}
				else
				{
					string strBrandName;

					m_IRCodeMgr.GetBrandName((int)m_PresetData[iInputComponent].m_Category.Integer,
						m_PresetData[iInputComponent].m_nManufacturer, out 
							strBrandName);
					m_listViewIRInput.Items[i].SubItems[(int)Param.Manufact].Text = strBrandName;
					
					m_listViewIRInput.Items[i].SubItems[(int)Param.Code].Text
						= m_PresetData[iInputComponent].m_nPPCode.ToString("0000");	
					
				}

			}
		}


		/// <summary>
		/// Makes two passes over the three common rows. The first fills category, brand and code
		/// and counts the rows that use TV, PROJECTOR and LIGHT; the second sets each first-column
		/// label to its category and, when that category occurs two or more times, appends its
		/// running number. Example: TV, TV, LIGHT become "TV1", "TV2" and "LIGHT". Any other
		/// category, None included, keeps its plain label.
		/// </summary>
		public void DisplayPresetCommonData()
		{
			int i,iIndex;
			string		strCategory;
			int[]		categoryCount = {0,0,0};

			for( i = 0; i < m_listViewIRCommon.Items.Count; i ++ )
			{
				iIndex = (int)m_listViewIRCommon.Items[i].Tag;
				strCategory	= m_PresetData[iIndex].m_Category.String;
				switch(m_PresetData[iIndex].m_Category.Integer)
				{
					case PresetCategory.eValue.TV:			categoryCount[0] ++; break;
					case PresetCategory.eValue.PROJECTOR:	categoryCount[1] ++; break;
					case PresetCategory.eValue.LIGHT:		categoryCount[2] ++; break;
				}

				m_listViewIRCommon.Items[i].SubItems[(int)Param.Category].Text
					= strCategory;


				//とりあえずNoneは設定を表示しない
				if( m_PresetData[iIndex].m_Category.Integer==PresetCategory.eValue.None)
				{
					m_listViewIRCommon.Items[i].SubItems[(int)Param.Manufact].Text = "None";
					m_listViewIRCommon.Items[i].SubItems[(int)Param.Code].Text = "None";
				}
				else
				{
					string strBrandName;
					m_IRCodeMgr.GetBrandName((int)m_PresetData[iIndex].m_Category.Integer, m_PresetData[iIndex].m_nManufacturer, out 
						strBrandName);
					m_listViewIRCommon.Items[i].SubItems[(int)Param.Manufact].Text = strBrandName;
					
					m_listViewIRCommon.Items[i].SubItems[(int)Param.Code].Text
						= m_PresetData[iIndex].m_nPPCode.ToString("0000");	
					
				}
			}

			int[] executeNum = {0,0,0};
			for( i = 0; i < m_listViewIRCommon.Items.Count; i ++ )
			{
				iIndex = (int)m_listViewIRCommon.Items[i].Tag;
				strCategory	= m_PresetData[iIndex].m_Category.String;
				switch(m_PresetData[iIndex].m_Category.Integer)
				{
					case PresetCategory.eValue.TV:			
						executeNum[0] ++;
						if(categoryCount[0]>=2)
						{
							strCategory += executeNum[0].ToString();
						}
						break;
					case PresetCategory.eValue.PROJECTOR:	
						executeNum[1] ++;
						if(categoryCount[1]>=2)
						{
							strCategory += executeNum[1].ToString();
						}
						break;
					case PresetCategory.eValue.LIGHT:		
						executeNum[2] ++;
						if(categoryCount[2]>=2)
						{
							strCategory += executeNum[2].ToString();
						}
						break;
				}

				m_listViewIRCommon.Items[i].SubItems[(int)Param.InputComp].Text
					= strCategory;
			}
		}

		/// <summary>
		/// Shows the 20 steps of macro m_iInputNumber. A NONE step shows None twice, and a WAIT
		/// step shows Wait and "---". Otherwise the component label comes from GetInputNameString
		/// and the key label from the key list of the component's fixed category, with a code of 0
		/// showing None. The name box then shows the stored name or "Macro N".
		/// </summary>
		public void DisplayMacroData()
		{
			int iStep,iMacroComponent,iCode;
			string strData;

			string[] KeyCode;

			// Macroコンポーネントの取得
			GetMacroNameFromInputSetting();

			for(iStep = 0; iStep < m_listViewMacro.Items.Count; iStep ++)
			{
				iMacroComponent
					= m_MacroData[m_iInputNumber].m_List[iStep].m_nComponent;

				strData = "None";
				if( iMacroComponent == MACRO_COMP_NONE )
				{
					m_listViewMacro.Items[iStep].SubItems[(int)ParamMacro.Component + 1].Text	= "None";
				}
				else if( iMacroComponent == MACRO_COMP_WAIT )
				{
					strData = "---";
					m_listViewMacro.Items[iStep].SubItems[(int)ParamMacro.Component + 1].Text	= "Wait";
				}
				else
				{
					m_listViewMacro.Items[iStep].SubItems[(int)ParamMacro.Component + 1].Text
						= GetInputNameString( (InpComponent)iMacroComponent );
				}

				// Common slots are looked up by their configured category rather than by slot
				// number.
				iMacroComponent = GetFixCategory(iMacroComponent);

				iCode	= m_MacroData[m_iInputNumber].m_List[iStep].m_nCode;
				if( iCode != 0 && iMacroComponent != MACRO_COMP_NONE && iMacroComponent != MACRO_COMP_WAIT )
				{
					m_IRCodeMgr.GetKeyStrings(iMacroComponent, out KeyCode);
					// m_nCode is 1-based; 0 means no key is assigned. A code of 1 reads
					// KeyCode[0].
					strData	= KeyCode[iCode - 1];

				}
				m_listViewMacro.Items[iStep].SubItems[(int)ParamMacro.Code + 1].Text
					= strData;

				m_listViewMacro.Items[iStep].SubItems[(int)ParamMacro.Duration + 1].Text
					= m_MacroData[m_iInputNumber].m_List[iStep].ToDurationString();


			}

			// Macroタイトルテキストコントロールの更新
			int			iNumber	= m_iInputNumber + 1;
			string		str;
			
			str		= m_MacroData[m_iInputNumber].m_strNames;
			if( str == null || str.Trim().Length == 0 )			// (Macro X)
			{
				m_textBoxIRName.Text		= "Macro " + iNumber.ToString();
			}
			else
			{
				m_textBoxIRName.Text		= str;
			}

		}

			/// <summary>
			/// Only slots 0 to 2 get values here; the rest keep the PresetData constructor values
			/// (VCR, manufacturer 0, code 0).
			/// </summary>
			private void InitDefaultInputParam()
			{
				m_PresetData[0].m_Category.Integer = PresetCategory.eValue.VCR;
				m_PresetData[0].m_nManufacturer = 1;
				m_PresetData[0].m_nPPCode = 0x0001;

				m_PresetData[1].m_Category.Integer = PresetCategory.eValue.VCR;
				m_PresetData[1].m_nManufacturer = 3;
				m_PresetData[1].m_nPPCode = 0x0002;

				m_PresetData[2].m_Category.Integer = PresetCategory.eValue.TV;
				m_PresetData[2].m_nManufacturer = 0;
				m_PresetData[2].m_nPPCode = 0x0003;

			}

			/// <summary>
			/// Fills the three common slots 17, 18 and 19, expressed relative to
			/// mc_iMacroInputCount.
			/// </summary>
			private void InitDefaultComonParam()
			{
				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 2].m_Category.Integer = PresetCategory.eValue.VCR;
				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 2].m_nManufacturer = 1;
				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 2].m_nPPCode = 0x0001;

				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 1].m_Category.Integer = PresetCategory.eValue.PROJECTOR;
				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 1].m_nManufacturer = 2;
				m_PresetData[IRCodeSetting.mc_iMacroInputCount - 1].m_nPPCode = 0x0002;

				m_PresetData[mc_iMacroInputCount].m_Category.Integer = PresetCategory.eValue.PROJECTOR;
				m_PresetData[mc_iMacroInputCount].m_nManufacturer = 0;
				m_PresetData[mc_iMacroInputCount].m_nPPCode = 0x0003;
			}
		/// <summary>
		/// Reads the preset block for iFromIPSTR and copies each device record into the slot with
		/// the same InpComponent number: Video[0] and Video[1] go to 0 and 1, BD to 2 through
		/// MultiIn to 10, HDMI[0] to HDMI[5] to 11 to 16, and CCTV, Projector and Light to 17 to
		/// 19. A failed read returns false and leaves m_PresetData as it was. Category integers are
		/// cast without a range check, and an unknown value displays as an empty category.
		/// </summary>
		public bool GetPresetDataFromIF( int iFromIPSTR )
		{
			try
			{
				m_iStrDataIF.GetIRCodePresetSettings(
					out m_pIRPreset, iFromIPSTR );
			}
			catch
			{
				return false;
			}

			// preset input
			m_PresetData[0].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Video[0].m_nCategory;
			m_PresetData[0].m_nManufacturer = m_pIRPreset.m_Video[0].m_nManufacturer;
			m_PresetData[0].m_nPPCode = m_pIRPreset.m_Video[0].m_nCode;

			m_PresetData[1].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Video[1].m_nCategory;
			m_PresetData[1].m_nManufacturer = m_pIRPreset.m_Video[1].m_nManufacturer;
			m_PresetData[1].m_nPPCode = m_pIRPreset.m_Video[1].m_nCode;

			m_PresetData[2].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_BD.m_nCategory;
			m_PresetData[2].m_nManufacturer = m_pIRPreset.m_BD.m_nManufacturer;
			m_PresetData[2].m_nPPCode = m_pIRPreset.m_BD.m_nCode;

			m_PresetData[3].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_DVD.m_nCategory;
			m_PresetData[3].m_nManufacturer = m_pIRPreset.m_DVD.m_nManufacturer;
			m_PresetData[3].m_nPPCode = m_pIRPreset.m_DVD.m_nCode;
			
			m_PresetData[4].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_SAT.m_nCategory;
			m_PresetData[4].m_nManufacturer = m_pIRPreset.m_SAT.m_nManufacturer;
			m_PresetData[4].m_nPPCode = m_pIRPreset.m_SAT.m_nCode;
			
			m_PresetData[5].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_TV.m_nCategory;
			m_PresetData[5].m_nManufacturer = m_pIRPreset.m_TV.m_nManufacturer;
			m_PresetData[5].m_nPPCode = m_pIRPreset.m_TV.m_nCode;

			m_PresetData[6].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Tape.m_nCategory;
			m_PresetData[6].m_nManufacturer = m_pIRPreset.m_Tape.m_nManufacturer;
			m_PresetData[6].m_nPPCode = m_pIRPreset.m_Tape.m_nCode;
			
			m_PresetData[7].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_MD.m_nCategory;
			m_PresetData[7].m_nManufacturer = m_pIRPreset.m_MD.m_nManufacturer;
			m_PresetData[7].m_nPPCode = m_pIRPreset.m_MD.m_nCode;

			m_PresetData[8].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_CD.m_nCategory;
			m_PresetData[8].m_nManufacturer = m_pIRPreset.m_CD.m_nManufacturer;
			m_PresetData[8].m_nPPCode = m_pIRPreset.m_CD.m_nCode;

			m_PresetData[9].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Tuner.m_nCategory;
			m_PresetData[9].m_nManufacturer = m_pIRPreset.m_Tuner.m_nManufacturer;
			m_PresetData[9].m_nPPCode = m_pIRPreset.m_Tuner.m_nCode;

			m_PresetData[10].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_MultiIn.m_nCategory;
			m_PresetData[10].m_nManufacturer = m_pIRPreset.m_MultiIn.m_nManufacturer;
			m_PresetData[10].m_nPPCode = m_pIRPreset.m_MultiIn.m_nCode;
			
			m_PresetData[11].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[0].m_nCategory;
			m_PresetData[11].m_nManufacturer = m_pIRPreset.m_HDMI[0].m_nManufacturer;
			m_PresetData[11].m_nPPCode = m_pIRPreset.m_HDMI[0].m_nCode;
			
			m_PresetData[12].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[1].m_nCategory;
			m_PresetData[12].m_nManufacturer = m_pIRPreset.m_HDMI[1].m_nManufacturer;
			m_PresetData[12].m_nPPCode = m_pIRPreset.m_HDMI[1].m_nCode;
			
			m_PresetData[13].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[2].m_nCategory;
			m_PresetData[13].m_nManufacturer = m_pIRPreset.m_HDMI[2].m_nManufacturer;
			m_PresetData[13].m_nPPCode = m_pIRPreset.m_HDMI[2].m_nCode;


			m_PresetData[14].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[3].m_nCategory;
			m_PresetData[14].m_nManufacturer = m_pIRPreset.m_HDMI[3].m_nManufacturer;
			m_PresetData[14].m_nPPCode = m_pIRPreset.m_HDMI[3].m_nCode;
			
			m_PresetData[15].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[4].m_nCategory;
			m_PresetData[15].m_nManufacturer = m_pIRPreset.m_HDMI[4].m_nManufacturer;
			m_PresetData[15].m_nPPCode = m_pIRPreset.m_HDMI[4].m_nCode;
			
			m_PresetData[16].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_HDMI[5].m_nCategory;
			m_PresetData[16].m_nManufacturer = m_pIRPreset.m_HDMI[5].m_nManufacturer;
			m_PresetData[16].m_nPPCode = m_pIRPreset.m_HDMI[5].m_nCode;

			//preset common
			m_PresetData[17].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_CCTV.m_nCategory;
			m_PresetData[17].m_nManufacturer = m_pIRPreset.m_CCTV.m_nManufacturer;
			m_PresetData[17].m_nPPCode = m_pIRPreset.m_CCTV.m_nCode;

			m_PresetData[18].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Projector.m_nCategory;
			m_PresetData[18].m_nManufacturer = m_pIRPreset.m_Projector.m_nManufacturer;
			m_PresetData[18].m_nPPCode = m_pIRPreset.m_Projector.m_nCode;

			m_PresetData[mc_iMacroInputCount].m_Category.Integer = (PresetCategory.eValue)m_pIRPreset.m_Light.m_nCategory;
			m_PresetData[mc_iMacroInputCount].m_nManufacturer = m_pIRPreset.m_Light.m_nManufacturer;
			m_PresetData[mc_iMacroInputCount].m_nPPCode = m_pIRPreset.m_Light.m_nCode;

			return true;
		}

		/// <summary>
		/// Copies the name and all 20 steps of each of the 20 macros. A failed read returns false
		/// and leaves m_MacroData as it was.
		/// </summary>
		public bool GetMacroDataFromIF( int iFromIPSTR )
		{
			try
			{
				m_iStrDataIF.GetIRCodeMacroSettings(
					out m_pIRMacro, iFromIPSTR );
			}
			catch
			{		
				return false;
			}
		
			int	i, j, nData;

			for( i = 0; i < mc_iInputCount; i++ )
			{
				m_MacroData[i].m_strNames	= m_pIRMacro.m_Input[i].m_strName;

				for( j = 0; j < mc_iStepCount; j++ )
				{
					m_MacroData[i].m_List[j].m_nComponent	= m_pIRMacro.m_Input[i].m_Step[j].m_nComponent;
					// A code of 255 means no key here; it is stored as 0, the value that display
					// and editing treat as unassigned.
					nData						= m_pIRMacro.m_Input[i].m_Step[j].m_nCode;
					if( nData == MACRO_COMP_NONE )
					{
						nData					= 0;
					}
					m_MacroData[i].m_List[j].m_nCode			= nData;
					m_MacroData[i].m_List[j].m_nDuration		= m_pIRMacro.m_Input[i].m_Step[j].m_nDuration;
				}
			}
	
			return true;
		}

		/// <summary>
		/// Writes every slot back with the same mapping that GetPresetDataFromIF uses. If
		/// m_pIRPreset has not been read yet and m_Video is null, it is fetched first so there are
		/// arrays to write into. Each record also gets the ID that m_IRCodeMgr derives from its
		/// category, manufacturer and code. Any exception returns false, and records assigned
		/// before it stay changed in m_pIRPreset.
		/// </summary>
		public bool SetPresetDataToIF( int iToIPSTR )
		{
			int		ppcode;
			try
			{
				if( m_pIRPreset.m_Video == null )
				{
					m_iStrDataIF.GetIRCodePresetSettings(
						out m_pIRPreset, iToIPSTR );
				}

				// Preset inputのセーブ
				m_pIRPreset.m_Video[0].m_nCategory		= (int)m_PresetData[0].m_Category.Integer;
				m_pIRPreset.m_Video[0].m_nManufacturer	= m_PresetData[0].m_nManufacturer;
				m_pIRPreset.m_Video[0].m_nCode			= m_PresetData[0].m_nPPCode;
				
				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Video[0].m_nCategory,
					m_pIRPreset.m_Video[0].m_nManufacturer,
						m_pIRPreset.m_Video[0].m_nCode,
							out ppcode);
				m_pIRPreset.m_Video[0].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_Video[1].m_nCategory		= (int)m_PresetData[1].m_Category.Integer;
				m_pIRPreset.m_Video[1].m_nManufacturer	= m_PresetData[1].m_nManufacturer;
				m_pIRPreset.m_Video[1].m_nCode			= m_PresetData[1].m_nPPCode;
				
				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Video[1].m_nCategory,
					m_pIRPreset.m_Video[1].m_nManufacturer,
						m_pIRPreset.m_Video[1].m_nCode,
							out ppcode);
				m_pIRPreset.m_Video[1].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_BD.m_nCategory			= (int)m_PresetData[2].m_Category.Integer;
				m_pIRPreset.m_BD.m_nManufacturer		= m_PresetData[2].m_nManufacturer;
				m_pIRPreset.m_BD.m_nCode				= m_PresetData[2].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_BD.m_nCategory,
					m_pIRPreset.m_BD.m_nManufacturer,
						m_pIRPreset.m_BD.m_nCode,
							out ppcode);
				m_pIRPreset.m_BD.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_DVD.m_nCategory			= (int)m_PresetData[3].m_Category.Integer;
				m_pIRPreset.m_DVD.m_nManufacturer		= m_PresetData[3].m_nManufacturer;
				m_pIRPreset.m_DVD.m_nCode				= m_PresetData[3].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_DVD.m_nCategory,
					m_pIRPreset.m_DVD.m_nManufacturer,
						m_pIRPreset.m_DVD.m_nCode,
							out ppcode);
				m_pIRPreset.m_DVD.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_SAT.m_nCategory			= (int)m_PresetData[4].m_Category.Integer;
				m_pIRPreset.m_SAT.m_nManufacturer		= m_PresetData[4].m_nManufacturer;
				m_pIRPreset.m_SAT.m_nCode				= m_PresetData[4].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_SAT.m_nCategory,
					m_pIRPreset.m_SAT.m_nManufacturer,
						m_pIRPreset.m_SAT.m_nCode,
							out ppcode);
				m_pIRPreset.m_SAT.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_TV.m_nCategory			= (int)m_PresetData[5].m_Category.Integer;
				m_pIRPreset.m_TV.m_nManufacturer		= m_PresetData[5].m_nManufacturer;
				m_pIRPreset.m_TV.m_nCode				= m_PresetData[5].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_TV.m_nCategory,
					m_pIRPreset.m_TV.m_nManufacturer,
						m_pIRPreset.m_TV.m_nCode,
							out ppcode);
				m_pIRPreset.m_TV.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_Tape.m_nCategory			= (int)m_PresetData[6].m_Category.Integer;
				m_pIRPreset.m_Tape.m_nManufacturer		= m_PresetData[6].m_nManufacturer;
				m_pIRPreset.m_Tape.m_nCode				= m_PresetData[6].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Tape.m_nCategory,
					m_pIRPreset.m_Tape.m_nManufacturer,
						m_pIRPreset.m_Tape.m_nCode,
							out ppcode);
				m_pIRPreset.m_Tape.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_MD.m_nCategory			= (int)m_PresetData[7].m_Category.Integer;
				m_pIRPreset.m_MD.m_nManufacturer		= m_PresetData[7].m_nManufacturer;
				m_pIRPreset.m_MD.m_nCode				= m_PresetData[7].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_MD.m_nCategory,
					m_pIRPreset.m_MD.m_nManufacturer,
						m_pIRPreset.m_MD.m_nCode,
							out ppcode);
				m_pIRPreset.m_MD.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_CD.m_nCategory			= (int)m_PresetData[8].m_Category.Integer;
				m_pIRPreset.m_CD.m_nManufacturer		= m_PresetData[8].m_nManufacturer;
				m_pIRPreset.m_CD.m_nCode				= m_PresetData[8].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_CD.m_nCategory,
					m_pIRPreset.m_CD.m_nManufacturer,
						m_pIRPreset.m_CD.m_nCode,
							out ppcode);
				m_pIRPreset.m_CD.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_Tuner.m_nCategory			= (int)m_PresetData[9].m_Category.Integer;
				m_pIRPreset.m_Tuner.m_nManufacturer		= m_PresetData[9].m_nManufacturer;
				m_pIRPreset.m_Tuner.m_nCode				= m_PresetData[9].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Tuner.m_nCategory,
					m_pIRPreset.m_Tuner.m_nManufacturer,
						m_pIRPreset.m_Tuner.m_nCode,
							out ppcode);
				m_pIRPreset.m_Tuner.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_MultiIn.m_nCategory		= (int)m_PresetData[10].m_Category.Integer;
				m_pIRPreset.m_MultiIn.m_nManufacturer	= m_PresetData[10].m_nManufacturer;
				m_pIRPreset.m_MultiIn.m_nCode			= m_PresetData[10].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_MultiIn.m_nCategory,
					m_pIRPreset.m_MultiIn.m_nManufacturer,
						m_pIRPreset.m_MultiIn.m_nCode,
							out ppcode);
				m_pIRPreset.m_MultiIn.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_HDMI[0].m_nCategory		= (int)m_PresetData[11].m_Category.Integer;
				m_pIRPreset.m_HDMI[0].m_nManufacturer	= m_PresetData[11].m_nManufacturer;
				m_pIRPreset.m_HDMI[0].m_nCode			= m_PresetData[11].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[0].m_nCategory,
					m_pIRPreset.m_HDMI[0].m_nManufacturer,
						m_pIRPreset.m_HDMI[0].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[0].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_HDMI[1].m_nCategory		= (int)m_PresetData[12].m_Category.Integer;
				m_pIRPreset.m_HDMI[1].m_nManufacturer	= m_PresetData[12].m_nManufacturer;
				m_pIRPreset.m_HDMI[1].m_nCode			= m_PresetData[12].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[1].m_nCategory,
					m_pIRPreset.m_HDMI[1].m_nManufacturer,
						m_pIRPreset.m_HDMI[1].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[1].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_HDMI[2].m_nCategory		= (int)m_PresetData[13].m_Category.Integer;
				m_pIRPreset.m_HDMI[2].m_nManufacturer	= m_PresetData[13].m_nManufacturer;
				m_pIRPreset.m_HDMI[2].m_nCode			= m_PresetData[13].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[2].m_nCategory,
					m_pIRPreset.m_HDMI[2].m_nManufacturer,
						m_pIRPreset.m_HDMI[2].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[2].m_nPPCode_ID		= ppcode;


				m_pIRPreset.m_HDMI[3].m_nCategory		= (int)m_PresetData[14].m_Category.Integer;
				m_pIRPreset.m_HDMI[3].m_nManufacturer	= m_PresetData[14].m_nManufacturer;
				m_pIRPreset.m_HDMI[3].m_nCode			= m_PresetData[14].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[3].m_nCategory,
					m_pIRPreset.m_HDMI[3].m_nManufacturer,
						m_pIRPreset.m_HDMI[3].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[3].m_nPPCode_ID		= ppcode;

				
				m_pIRPreset.m_HDMI[4].m_nCategory		= (int)m_PresetData[15].m_Category.Integer;
				m_pIRPreset.m_HDMI[4].m_nManufacturer	= m_PresetData[15].m_nManufacturer;
				m_pIRPreset.m_HDMI[4].m_nCode			= m_PresetData[15].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[4].m_nCategory,
					m_pIRPreset.m_HDMI[4].m_nManufacturer,
						m_pIRPreset.m_HDMI[4].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[4].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_HDMI[5].m_nCategory		= (int)m_PresetData[16].m_Category.Integer;
				m_pIRPreset.m_HDMI[5].m_nManufacturer	= m_PresetData[16].m_nManufacturer;
				m_pIRPreset.m_HDMI[5].m_nCode			= m_PresetData[16].m_nPPCode;
				
				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_HDMI[5].m_nCategory,
					m_pIRPreset.m_HDMI[5].m_nManufacturer,
						m_pIRPreset.m_HDMI[5].m_nCode,
							out ppcode);
				m_pIRPreset.m_HDMI[5].m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_CCTV.m_nCategory			= (int)m_PresetData[17].m_Category.Integer;
				m_pIRPreset.m_CCTV.m_nManufacturer		= m_PresetData[17].m_nManufacturer;
				m_pIRPreset.m_CCTV.m_nCode				= m_PresetData[17].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_CCTV.m_nCategory,
					m_pIRPreset.m_CCTV.m_nManufacturer,
						m_pIRPreset.m_CCTV.m_nCode,
							out ppcode);
				m_pIRPreset.m_CCTV.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_Projector.m_nCategory			= (int)m_PresetData[18].m_Category.Integer;
				m_pIRPreset.m_Projector.m_nManufacturer		= m_PresetData[18].m_nManufacturer;
				m_pIRPreset.m_Projector.m_nCode				= m_PresetData[18].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Projector.m_nCategory,
					m_pIRPreset.m_Projector.m_nManufacturer,
						m_pIRPreset.m_Projector.m_nCode,
							out ppcode);
				m_pIRPreset.m_Projector.m_nPPCode_ID		= ppcode;

				m_pIRPreset.m_Light.m_nCategory			= (int)m_PresetData[mc_iMacroInputCount].m_Category.Integer;
				m_pIRPreset.m_Light.m_nManufacturer		= m_PresetData[mc_iMacroInputCount].m_nManufacturer;
				m_pIRPreset.m_Light.m_nCode				= m_PresetData[mc_iMacroInputCount].m_nPPCode;

				m_IRCodeMgr.GetPPCodeID(m_pIRPreset.m_Light.m_nCategory,
					m_pIRPreset.m_Light.m_nManufacturer,
						m_pIRPreset.m_Light.m_nCode,
							out ppcode);
				m_pIRPreset.m_Light.m_nPPCode_ID		= ppcode;



				// Nothing reaches the interface until this single put, after all twenty records
				// are filled.
				m_iStrDataIF.PutIRCodePresetSettings
					( ref m_pIRPreset, iToIPSTR );
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fetches m_pIRMacro first when it has not been read, copies the names and all steps, and
		/// puts the whole block at once; any exception returns false.
		/// </summary>
		public bool SetMacroDataToIF( int iToIPSTR )
		{
			try
			{
				if( m_pIRMacro.m_Input == null )
				{
					m_iStrDataIF.GetIRCodeMacroSettings(
						out m_pIRMacro, iToIPSTR );
				}


				int	i, j;
				// Macroのセーブ

				for( i = 0; i < mc_iInputCount; i++ )
				{
					m_pIRMacro.m_Input[i].m_strName			= m_MacroData[i].m_strNames;
					for( j = 0; j < mc_iStepCount; j++ )
					{
						m_pIRMacro.m_Input[i].m_Step[j].m_nComponent	= m_MacroData[i].m_List[j].m_nComponent;
						int nData;
						nData											= m_MacroData[i].m_List[j].m_nCode;
						// A code of 255 is written as 0, matching how GetMacroDataFromIF reads it.
						if( nData == MACRO_COMP_NONE )
						{
							nData										= 0;
						}
						m_pIRMacro.m_Input[i].m_Step[j].m_nCode			= nData;
						m_pIRMacro.m_Input[i].m_Step[j].m_nDuration		= m_MacroData[i].m_List[j].m_nDuration;
					}
				}

				m_iStrDataIF.PutIRCodeMacroSettings
					(ref m_pIRMacro, iToIPSTR);

	
			}
			catch
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Maps a component to its built-in input name, then returns the trimmed third column
		/// (index 2) of the row in m_listViewInpSouceList whose trimmed first column equals that
		/// name; no match gives "". The MD slot is named "MD" on A56 and "MD/Tape" on other models.
		/// Common slots instead return the last three entries of m_strMacroNames as last built by
		/// GetMacroNameFromInputSetting.
		/// </summary>
		private string GetInputNameString( InpComponent val )
		{
			int i;
			string	strString;
			switch (val)
			{
				case InpComponent.Video1:		strString	= "Video 1";	break;
				case InpComponent.Video2:		strString	= "Video 2";	break;
				case InpComponent.BD:			strString	= "BD";			break;
				case InpComponent.DVD:			strString	= "DVD";		break;
				case InpComponent.SAT:			strString	= "SAT/CATV";	break;
				case InpComponent.TV:			strString	= "TV";			break;
				case InpComponent.Tape:			strString	= "Tape";		break;
				case InpComponent.MD:			strString	= (ModelInfo.GetCode() != enumModelCode.A56) ? "MD/Tape" : "MD";		break;
				case InpComponent.SACD_CD:		strString	= "SA-CD/CD";	break;
				case InpComponent.Tuner:		strString	= "Tuner";		break;
				case InpComponent.MultiIn:		strString	= "Multi In";		break;
				case InpComponent.HDMI1:		strString	= "HDMI 1";		break;
				case InpComponent.HDMI2:		strString	= "HDMI 2";		break;
				case InpComponent.HDMI3:		strString	= "HDMI 3";		break;
				case InpComponent.HDMI4:		strString	= "HDMI 4";		break;
				case InpComponent.HDMI5:		strString	= "HDMI 5";		break;
				case InpComponent.HDMI6:		strString	= "HDMI 6";		break;
				case InpComponent.Common1:		return	m_strMacroNames[m_strMacroNames.Length - 3];				
				case InpComponent.Common2:		return	m_strMacroNames[m_strMacroNames.Length - 2];				
				case InpComponent.Common3:		return	m_strMacroNames[m_strMacroNames.Length - 1];				

				default:					return	"";
			}

			for( i = 0; i < m_listViewInpSouceList.Items.Count; i ++ )
			{
				if( m_listViewInpSouceList.Items[i].SubItems[0].Text.Trim() == strString )
				{
					return	m_listViewInpSouceList.Items[i].SubItems[2].Text.Trim();
				}
			}
			return	"";
		}

		/// <summary>
		/// Rebuilds the parallel name and value arrays in the same order, and under the same model
		/// conditions, as the input rows in Init, then adds the three common rows from the common
		/// list's first column. The arrays are sized from the input plus common row counts, so both
		/// places must add the same components. Example: an N21 without a tuner and with four HDMI
		/// inputs has 6 + 1 + 1 + 4 = 12 input rows and 15 entries.
		/// </summary>
		public void GetMacroNameFromInputSetting()
		{
			int		iCount			= 0;
			int		iRowCount	= m_listViewIRInput.Items.Count + m_listViewIRCommon.Items.Count;

			m_strMacroNames			= new string[iRowCount];
			m_arrMacroItemValue		= new int[iRowCount];
			
			// BD comes first, not Video 1, matching the row order Init gives m_listViewIRInput.
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.BD );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.BD;			
			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.DVD );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.DVD;
			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.SAT );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.SAT;			
			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.TV );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.TV;	

			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.Video1 );	
			m_arrMacroItemValue[iCount++] = (int)InpComponent.Video1;
						
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.Video2 );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.Video2;			

			if( ModelInfo.GetCode() != enumModelCode.N21 )
			{
				if( ModelInfo.GetCode() == enumModelCode.A56 )
				{
					m_strMacroNames[iCount]	= GetInputNameString( InpComponent.Tape );			
					m_arrMacroItemValue[iCount++] = (int)InpComponent.Tape;
					m_strMacroNames[iCount]	= GetInputNameString( InpComponent.MD );			
					m_arrMacroItemValue[iCount++] = (int)InpComponent.MD;
				}else{
					m_strMacroNames[iCount]	= GetInputNameString( InpComponent.MD );			
					m_arrMacroItemValue[iCount++] = (int)InpComponent.MD;
				}
			}

			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.SACD_CD );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.SACD_CD;			
			if( ModelInfo.InputIndividual.IsTunerEnabled() )
			{
				m_strMacroNames[iCount]	= GetInputNameString( InpComponent.Tuner );			
				m_arrMacroItemValue[iCount++] = (int)InpComponent.Tuner;			
			}
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.MultiIn );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.MultiIn;			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI1 );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI1;			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI2 );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI2;			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI3 );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI3;			
			m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI4 );			
			m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI4;
			if( ModelInfo.InputIndividual.GetHDMICount() == 6 )
			{
				m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI5 );			
				m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI5;			
				m_strMacroNames[iCount]	= GetInputNameString( InpComponent.HDMI6 );			
				m_arrMacroItemValue[iCount++] = (int)InpComponent.HDMI6;			
			}
			// Common
			m_strMacroNames[iCount]	= m_listViewIRCommon.Items[0].SubItems[(int)Param.InputComp].Text;
			// Any common slot whose label starts with "TV" gets "(common)" appended. This keeps it
			// distinct from the TV input's name in the macro component list. A category with no
			// name leaves the label empty.
			if( m_strMacroNames[iCount].StartsWith("TV") )
				m_strMacroNames[iCount]	= m_strMacroNames[iCount] + "(common)";
			m_arrMacroItemValue[iCount++] = (int)InpComponent.Common1;			
			
			// StartsWith also matches numbered labels, so "TV2" becomes "TV2(common)".
			m_strMacroNames[iCount]	= m_listViewIRCommon.Items[1].SubItems[(int)Param.InputComp].Text;
			if( m_strMacroNames[iCount].StartsWith("TV") )
				m_strMacroNames[iCount]	= m_strMacroNames[iCount] + "(common)";
			m_arrMacroItemValue[iCount++] = (int)InpComponent.Common2;			

			m_strMacroNames[iCount]	= m_listViewIRCommon.Items[2].SubItems[(int)Param.InputComp].Text;
			if( m_strMacroNames[iCount].StartsWith("TV") )
				m_strMacroNames[iCount]	= m_strMacroNames[iCount] + "(common)";

			// mc_iMacroInputCount has the same value as Common3, 19.
			m_arrMacroItemValue[iCount++] = mc_iMacroInputCount;			


			// Trims the labels read from the source list and the common list.
			for( int i = 0; i < m_strMacroNames.Length; i ++ )
			{
				m_strMacroNames[i]	= m_strMacroNames[i].Trim();
			}
		}
		

		/// <summary>
		/// DoubleClick carries no coordinates, so AppearEditWindow hit-tests with the position
		/// stored here by the preceding click.
		/// </summary>
		public void SetMousePoint(object sender,MouseEventArgs e)
		{
			m_MousePos.X = e.X;
			m_MousePos.Y = e.Y;

		}
		
		private void SetTableIndexPositionData(int iRow,int iColum)
		{
			m_TablePosition.Row = iRow;
			m_TablePosition.Colum = iColum;
		}

		/// <summary>
		/// Hit-tests the stored click position on the double-clicked list and opens the editor for
		/// that cell, committing any open editor first; the row-label column is never edited. In
		/// the preset lists the category is always editable, while manufacturer and code are
		/// editable only when the category is not None. Opening a preset or macro cell sets that
		/// list's update flag, even when no editor then appears.
		/// </summary>
		public void AppearEditWindow(object sender)
		{
			
			m_listView = (ListView)sender;

			ListViewItem lvItem = m_listView.GetItemAt(m_MousePos.X,m_MousePos.Y);
			
			if(lvItem == null)
			{
				// Listview外でのDblClickは無視
				return;
			}

			ListViewItem.ListViewSubItem lvSubItem = lvItem.GetSubItemAt(m_MousePos.X,m_MousePos.Y);

			if(lvSubItem == null)
			{
				return;
			}
			// The loop finds the row index i of the clicked item; only that row's cells are
			// compared with the clicked subitem. Column 0, the row label, is never editable.
			for(int i=0;i < m_listView.Items.Count;i ++)
			{
				if( !lvItem.Equals( m_listView.Items[i] ) )
					continue;
				DestroyAllEditWindow(true);
				if( lvSubItem.Equals( m_listView.Items[i].SubItems[0] ) )
				{
					return;
				}
				m_LVITM = lvItem;

				// 値の表示領域の場所を把握する(成型用インデックスに算出する
				m_LVSBITM = lvSubItem;

				// Both preset lists take this path; the common list differs only in its category
				// choices and in the repaint after a category commit.
				if(m_listView == m_listViewIRInput || m_listView == m_listViewIRCommon)
				{
					PresetParamUpdated( true );
					if( lvSubItem.Equals( m_listView.Items[i].SubItems[(int)Param.Category ] ) )
					{
						SetTableIndexPositionData(i,(int)Param.Category);
						if(m_listView == m_listViewIRCommon)
						{
							AppearCommonCategoryEdit();
						}else{
							AppearCategoryEdit();
						}
						return;
					}else if( lvSubItem.Equals( m_listView.Items[i].SubItems[ (int)Param.Manufact ] )
						&& m_listView.Items[i].SubItems[(int)Param.Category ].Text != "None")
					{
						SetTableIndexPositionData(i,(int)Param.Manufact);
						AppearManufacturerEdit();
						return;
					}else if( lvSubItem.Equals( m_listView.Items[i].SubItems[ (int)Param.Code ] ) 
						&& m_listView.Items[i].SubItems[(int)Param.Category ].Text != "None")
					{
						SetTableIndexPositionData(i,(int)Param.Code);
						AppearCodeEdit();
						return;
					}
				}else{
					MacroParamUpdated( true );
					// Macro cells are matched at SubItems[value + 1], but m_TablePosition stores
					// the ParamMacro value itself.
					if( lvSubItem.Equals( m_listView.Items[i].SubItems[(int)ParamMacro.Component + 1] ) )
					{
						SetTableIndexPositionData(i,(int)ParamMacro.Component);
						AppearMacroComponentEdit();
						return;
					}else if( lvSubItem.Equals( m_listView.Items[i].SubItems[(int)ParamMacro.Code + 1] ) )
					{
						SetTableIndexPositionData(i,(int)ParamMacro.Code);
						AppearMacroCodeEdit();
						return;
					}else if( lvSubItem.Equals( m_listView.Items[i].SubItems[(int)ParamMacro.Duration + 1] ) )
					{
						SetTableIndexPositionData(i,(int)ParamMacro.Duration);
						AppearMacroDurationEdit();
						return;
					}
				} 
			}
		}


		/// <summary>
		/// A fixed three-item list; the labels match PresetCategory.String, so the commit can
		/// assign them directly.
		/// </summary>
		private void AppearCommonCategoryEdit()
		{
			if(m_PullDownCategory == null)
			{
				string[] strName = {"TV","PROJECTOR","LIGHT"};
				
				m_PullDownCategory = new PullDownEdit(m_listView,m_LVSBITM,strName);
				m_PullDownCategory.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownCategory.LostFocus += new EventHandler(m_PullDown_LostFocus);
			}
		}
		/// <summary>
		/// The choices come from m_IRCodeMgr and are assigned to PresetCategory.String on commit; a
		/// label that String does not know leaves the category unchanged.
		/// </summary>
		private void AppearCategoryEdit()
		{
			if(m_PullDownCategory == null)
			{
				string[] strName;
				m_IRCodeMgr.GetCategoryNames(out strName);
				m_PullDownCategory = new PullDownEdit(m_listView,m_LVSBITM,strName);
				m_PullDownCategory.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownCategory.LostFocus += new EventHandler(m_PullDown_LostFocus);

			}
		}

		/// <summary>
		/// The pull-down losing focus closes it without storing its value.
		/// </summary>
		private void m_PullDown_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(false);
		}

		private void m_PullDown_Choiced(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);

		}
		
		/// <summary>
		/// Reads the category from the list's first selected row, not from m_LVITM. With nothing
		/// selected, or no brand list for that category, no editor opens; the chosen position is
		/// later stored as m_nManufacturer.
		/// </summary>
		private void AppearManufacturerEdit()
		{
			if(m_PullDownManufacturer == null)
			{
				if(m_listView.SelectedItems.Count <1)	
				{
					return;
				}
				ListViewItem lvi = m_listView.SelectedItems[0];
				string[] strName;
				m_IRCodeMgr.GetBrandNames(lvi.SubItems[(int)Param.Category].Text,
					out strName);
				if(strName == null)
				{
					return;
				}
				m_PullDownManufacturer = new PullDownEdit(m_listView,m_LVSBITM,strName);
				m_PullDownManufacturer.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownManufacturer.LostFocus += new EventHandler(m_PullDown_LostFocus);
			}
		}

		/// <summary>
		/// Codes are listed for the category and manufacturer texts of the first selected row; the
		/// commit parses the chosen text as an integer.
		/// </summary>
		private void AppearCodeEdit()
		{
			if(m_PullDownCode == null)
			{
				if(m_listView.SelectedItems.Count <1)
				{
					return;
				}
				ListViewItem lvi = m_listView.SelectedItems[0];

				string[] strName;
				m_IRCodeMgr.GetPPCodeLists(lvi.SubItems[(int)Param.Category].Text, lvi.SubItems[(int)Param.Manufact].Text, out strName);
				if(strName == null)
				{
					return;
				}
				m_PullDownCode = new PullDownEdit(m_listView,m_LVSBITM,strName);
				m_PullDownCode.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownCode.LostFocus += new EventHandler(m_PullDown_LostFocus);
			}
		}

		/// <summary>
		/// Lists m_strMacroNames in order and then "None" and "Wait", so a chosen position below
		/// m_strMacroNames.Length is also an index into m_arrMacroItemValue. Example: with 20
		/// names, position 20 is None and 21 is Wait.
		/// </summary>
		private void AppearMacroComponentEdit()
		{				
			if(m_PullDownMacroComponent == null)
			{

				string[] strComponentName = new string[m_strMacroNames.Length + 2];
				strComponentName[m_strMacroNames.Length]	= "None";
				strComponentName[m_strMacroNames.Length + 1]= "Wait";


				for(int i=0;i < m_strMacroNames.Length;i ++)
				{
					strComponentName[i]	= m_strMacroNames[i];
				}

				m_PullDownMacroComponent = new PullDownEdit(m_listView,m_LVSBITM,strComponentName);
				m_PullDownMacroComponent.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownMacroComponent.LostFocus += new EventHandler(m_PullDown_LostFocus);
			}
		}

		/// <summary>
		/// Changes only values 17 to 19: each becomes the slot matching that slot's configured
		/// category, TV to 17, PROJECTOR to 18 and LIGHT to 19. Example: slot 17 set to PROJECTOR
		/// returns 18, so its keys come from the projector list. Other categories and all
		/// non-common values come back unchanged.
		/// </summary>
		private int GetFixCategory( int nComponent )
		{
			if(nComponent >= (int)IRCodeSetting.InpComponent.Common1 && nComponent <= IRCodeSetting.mc_iMacroInputCount)
			{
				switch(m_PresetData[nComponent].m_Category.Integer)
				{
					case PresetCategory.eValue.TV:			nComponent = (int)IRCodeSetting.InpComponent.Common1; break;
					case PresetCategory.eValue.PROJECTOR:	nComponent = (int)IRCodeSetting.InpComponent.Common2; break;
					case PresetCategory.eValue.LIGHT:		nComponent = IRCodeSetting.mc_iMacroInputCount; break;
				}
			}
			return nComponent;
		}
		/// <summary>
		/// No editor opens for Wait or None steps. Null entries of the key list are dropped, so
		/// pull-down positions no longer equal key numbers, and the commit reads the key number
		/// from the chosen label instead.
		/// </summary>
		private void AppearMacroCodeEdit()
		{
			if(m_PullDownMacroCode == null) 
			{
				string[] strName;
				int iComponent = m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent;

				if(iComponent != MACRO_COMP_WAIT && iComponent != MACRO_COMP_NONE)
				{
					m_IRCodeMgr.GetKeyStrings(GetFixCategory(iComponent),out strName);
					
					int iNum = 0;
					int i;
					for(i=0;i<strName.Length;i++)
					{
						if(strName[i] != null)
							iNum++;
					}
					string[] strNameList = new string[iNum];
					iNum = 0;
					for(int j=0;j<strName.Length;j++)
					{
						if(strName[j]!=null)
						{
							strNameList[iNum]=strName[j];
							iNum++;
						}
					}
					m_PullDownMacroCode = new PullDownEdit(m_listView,m_LVSBITM,strNameList);
					m_PullDownMacroCode.Choiced += new EventHandler(m_PullDown_Choiced);
					m_PullDownMacroCode.LostFocus +=new EventHandler(m_PullDownMacroCode_LostFocus);
				}
			}
		}

		/// <summary>
		/// Like m_PullDown_LostFocus, this closes the key pull-down without storing its value.
		/// </summary>
		private void m_PullDownMacroCode_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(false);
		}
		
		

		/// <summary>
		/// No editor opens for None steps. The stored duration must be 0 to 31 (0x1f), the index
		/// range of the 32-label table.
		/// </summary>
		private void AppearMacroDurationEdit()
		{
			if(m_PullDownMacroDuration == null) 
			{
				//データが入っているところまでで処理は終了
				if( m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent == MACRO_COMP_NONE )
				{
					return;
				}

				int		iDuration	= m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nDuration;

				if( iDuration < 0 || iDuration > 0x1f )
				{
					//あり得ない
					return;
				}

				// Must stay identical to MacroData.Data.m_strArray, since the commit maps the
				// chosen label back through SetDuration.
				string[]	strArray = 
					{   "150ms",  "200ms", "250ms", "300ms", "350ms", "400ms",
						"450ms",  "500ms", "550ms", "600ms", "650ms", "700ms",
						"750ms",  "800ms", "850ms", "900ms", "950ms", "1s",
						"2s", "3s", "4s", "5s", "6s", "7s",
						"8s", "9s", "10s", "20s", "30s", "40s",
						"50s", "60s" };

				m_PullDownMacroDuration = new PullDownEdit(m_listView,m_LVSBITM,strArray);
				
				m_PullDownMacroDuration.Choiced += new EventHandler(m_PullDownMacroDuration_Choiced);
				m_PullDownMacroDuration.LostFocus += new EventHandler(m_PullDownMacroDuration_LostFocus);
			}
		}

		private void m_PullDownMacroDuration_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(false);
		}

		private void m_PullDownMacroDuration_Choiced(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		private void m_UpDownEditMacroDuration_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		

		/// <summary>
		/// Closes the open editor, the first non-null field in this chain, and stores its value in
		/// memory and in the list when bUpdateValue is true. A chosen item or a change of mouse
		/// capture passes true, and the pull-down losing focus passes false, which discards the
		/// choice. With no editor open it does nothing.
		/// </summary>
		public void DestroyAllEditWindow(bool bUpdateValue)
		{
			

			if(m_PullDownCategory != null)
			{
				if(bUpdateValue)
				{
					int	iInputComponent		= (int)m_LVITM.Tag;

					// A new category resets the manufacturer to index 0 and the code to the one
					// m_IRCodeMgr gives for that category with manufacturer 0 and code index 0, so
					// no brand from the old category remains.
					m_PresetData[iInputComponent].m_Category.String	= m_PullDownCategory.GetString();

					m_LVSBITM.Text = m_PresetData[iInputComponent].m_Category.String;

					m_PresetData[iInputComponent].m_nManufacturer = 0;
					int iCat		= m_IRCodeMgr.GetCategoryId(m_LVSBITM.Text);
					int iPPCode;

					m_IRCodeMgr.GetPPCode(iCat,0,0,out iPPCode);
					m_PresetData[iInputComponent].m_nPPCode = iPPCode;

					//とりあえずNoneは設定を表示しない
					if( m_PresetData[iInputComponent].m_Category.Integer==PresetCategory.eValue.None)
					{
						m_LVITM.SubItems[(int)Param.Manufact].Text = "None";
						m_LVITM.SubItems[(int)Param.Code].Text = "None";

					}
					else
					{
						iCat		= m_IRCodeMgr.GetCategoryId(m_LVSBITM.Text);
						string					strBrandName;
						
						m_IRCodeMgr.GetBrandName(iCat, 0, out strBrandName);

						m_LVITM.SubItems[(int)Param.Manufact].Text = strBrandName;

						m_IRCodeMgr.GetPPCode(iCat,0,0,out iPPCode);
						m_LVITM.SubItems[(int)Param.Code].Text	= iPPCode.ToString("0000");
					}
					// Common categories drive the common labels and the macro key lists, so
					// editing a common row repaints both.
					if( m_listView != m_listViewIRInput )
					{
						DisplayPresetCommonData();
						DisplayMacroData();
					}
				}

				m_PullDownCategory.Destroy();
				m_PullDownCategory = null;
			}
			else if(m_PullDownManufacturer != null)
			{
				if(bUpdateValue)
				{
					int	iInputComponent		= (int)m_LVITM.Tag;

					// The manufacturer is stored as its pull-down position, and the code is reset
					// to the first code listed for the category and the new manufacturer; when no
					// list comes back the old code stays.
					m_PresetData[iInputComponent].m_nManufacturer = m_PullDownManufacturer.GetSelectedIndex();
					
					m_LVSBITM.Text			= m_PullDownManufacturer.GetString();

					// CodeをデフォルトCodeに書き換える
					string[]strArray;

					m_IRCodeMgr.GetPPCodeLists(m_LVITM.SubItems[(int)Param.Category].Text,m_LVITM.SubItems[(int)Param.Manufact].Text,out strArray);

					if(strArray != null)
					{
						m_PresetData[iInputComponent].m_nPPCode	= int.Parse(strArray[0]);
						m_LVITM.SubItems[(int)Param.Code].Text = strArray[0];
					}
				}

				m_PullDownManufacturer.Destroy();
				m_PullDownManufacturer = null;
			}
			else if(m_PullDownCode != null)
			{

				if(bUpdateValue)
				{
					int	iInputComponent		= (int)m_LVITM.Tag;

					// The chosen text is parsed and shown again padded to four digits.
					m_PresetData[iInputComponent].m_nPPCode	= int.Parse( m_PullDownCode.GetString());

					m_LVSBITM.Text = m_PresetData[iInputComponent].m_nPPCode.ToString("0000");
				}

				m_PullDownCode.Destroy();
				m_PullDownCode = null;
			}
			else if(m_PullDownMacroComponent != null)
			{
				if(bUpdateValue)
				{
					int	iComponent;

					// Choosing the component already stored closes the editor and returns early,
					// keeping the step's code and duration.
					if( m_PullDownMacroComponent.GetString() == "None" )
					{
						if( m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent == MACRO_COMP_NONE )
						{
							m_PullDownMacroComponent.Destroy();
							m_PullDownMacroComponent = null;
							return;
						}
						m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent = MACRO_COMP_NONE;
					}
					else if( m_PullDownMacroComponent.GetString() == "Wait" )
					{
						if( m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent == MACRO_COMP_WAIT )
						{
							m_PullDownMacroComponent.Destroy();
							m_PullDownMacroComponent = null;
							return;
						}
						m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent = MACRO_COMP_WAIT;
					}
					else
					{
						// The pull-down position maps through m_arrMacroItemValue to an
						// InpComponent value; position 0, for example, is BD (2).
						iComponent = m_PullDownMacroComponent.GetSelectedIndex(); // Macroコンポーネントを記録
						iComponent	= m_arrMacroItemValue[iComponent];

						if( m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent == iComponent )
						{
							m_PullDownMacroComponent.Destroy();
							m_PullDownMacroComponent = null;
							return;
						}
						m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent = iComponent;
					}
					m_LVSBITM.Text = m_PullDownMacroComponent.GetString(); // テーブル整形

					int		iNewComponent	= m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nComponent;

					// A new component resets its step: key number 1, the first key, for a real
					// component, or 0 for Wait and None, and duration index 0, "150ms".
					m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nCode
						= (iNewComponent == MACRO_COMP_WAIT || iNewComponent == MACRO_COMP_NONE) ? 0 : 1;
					m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nDuration	= 0;

					int		iCode	= m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nCode;

					string		str = (iNewComponent == MACRO_COMP_WAIT) ?  "---" : "None";
					if( iCode != 0 &&
						iNewComponent != MACRO_COMP_WAIT &&
						iNewComponent != MACRO_COMP_NONE )
					{
						int	fixCategory = GetFixCategory( iNewComponent );
						string[]	KeyCode;
						m_IRCodeMgr.GetKeyStrings( fixCategory, out KeyCode );
						str	= KeyCode[iCode - 1];

					}
					m_LVITM.SubItems[(int)ParamMacro.Code + 1].Text
						= str;
					m_LVITM.SubItems[(int)ParamMacro.Duration + 1].Text
						= m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].ToDurationString();

				}

				m_PullDownMacroComponent.Destroy();
				m_PullDownMacroComponent = null;
			}
			else 
				if(m_PullDownMacroCode != null)
			{
				if(bUpdateValue)
				{ 
					string strName = m_PullDownMacroCode.GetString();
					// The key number is read from the two characters at positions 5 and 6 of the
					// chosen label, trimmed, rather than from the pull-down position.
					string strCode = strName.Substring(5,2);
					strCode = strCode.Trim();
					m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].m_nCode = System.Convert.ToInt32(strCode);
					m_LVSBITM.Text = m_PullDownMacroCode.GetString();
				}

				m_PullDownMacroCode.Destroy();
				m_PullDownMacroCode = null;
			}
			else if(m_PullDownMacroDuration != null)
			{

				if(bUpdateValue)
				{

					// SetDuration leaves the duration unchanged when the label is not found, and
					// the cell shows whatever is stored.
					m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].SetDuration( m_PullDownMacroDuration.GetString());

					m_LVSBITM.Text = m_MacroData[m_iInputNumber].m_List[m_TablePosition.Row].ToDurationString(); // テーブル整形
				}

				m_PullDownMacroDuration.Destroy();
				m_PullDownMacroDuration = null;
			}

		} 
	}
}

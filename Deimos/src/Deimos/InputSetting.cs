using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Deimos.Properties;

namespace Deimos
{
	/// <summary>
	/// Input Settings
	/// </summary>
	internal class InputSetting
	{
		/// <summary>
		/// 共通設定
		/// </summary>
		private DualMono m_DualMode = new DualMono();
		/// <summary>
		/// Each global setting is held in one of the small Integer/String classes below, or in
		/// OffOn. The combo handlers write these objects by text, GetGlobalDataFromIF and
		/// SetGlobalDataToIF move them by number, and DisplayGlobalData turns them back into a
		/// combo selection.
		/// </summary>
		private DigitalLegatoLinear m_DigitalLegatoLinear = new DigitalLegatoLinear();
		private Resolution m_Resolution = new Resolution();
		private ZoneResolution m_ZoneResolution = new ZoneResolution();
		private AudioOut m_AudioOut = new AudioOut();
		private SoundFieldMode m_SoundFieldMode = new SoundFieldMode();
		private PassThrough m_PassThrough = new PassThrough();
		/// <summary>
		/// OffOn backs four switches here. The code uses only its Integer, its String and the value
		/// OffOn.eValue.ON, which UpdateControlforHDMI and the Video Assign check compare against.
		/// </summary>
		private OffOn m_VideoDiret = new OffOn();
		private OffOn m_ControlHDMI = new OffOn();
		private OffOn m_NightMode = new OffOn();
		private OffOn m_HATS = new OffOn();

		/// <summary>
		/// ListView
		/// </summary>
		private ListView m_lvSourceList;
		/// <summary>
		/// Holds the row (a list row) and the column (a Param value) of the cell whose editor is
		/// open. AppearTextEditWindow sets it after closing the previous editor. The Appear*
		/// builders read it to pick the source, and DestroyAllEditWindow reads it to find the table
		/// entry and cell to update.
		/// </summary>
		private TablePosition m_TablePosition = new TablePosition();

		/// <summary>
		/// Control
		/// </summary>
		private ComboBox m_comboBoxDualMode;						// DualMode
		private ComboBox m_comboBoxDigitalFilter;					// DigitalFilter
		private ComboBox m_comboBoxResolution;						// Resolution
		private ComboBox m_comboBoxZoneRes;							// ZoneRes
		private ComboBox m_comboBoxCtrlHDMI;						// ControlHDMI
		private ComboBox m_comboBoxAudioOut;						// AudioOut
		private ComboBox m_comboBoxHATS;							// HATS
		private ComboBox m_comboBoxVDirect;							// VideoDiret
		private ComboBox m_comboBoxNightMode;						// NightMode
		private ComboBox m_comboBoxSoundField;						// SoundField
		private ComboBox m_comboBoxPassThrough;						// PassThrough
		private ListViewItem m_LVITM;
		/// <summary>
		/// The clicked sub-item, saved by AppearTextEditWindow. Every pop-up editor is created
		/// against it, and the AVSync bar is placed just below its Bounds.
		/// </summary>
		private ListViewItem.ListViewSubItem m_LVSBITM;
		private PullDownImgEdit m_PullDownIcon;
		private TextBoxEdit m_TextBoxName;
		private PullDownEdit m_PullDownVideoAssign;
		private PullDownEdit m_PullDownAudioAssign;
		private ContextMenuEdit m_PullDownSoundField;
		private PullDownEdit m_PullDownAVSync;
		private PullDownEdit m_PullDownDPriority;
		private PullDownEdit m_PullDownSWLevel;
		private PullDownEdit m_PullDownSWLPF;
		private AVSyncTBar m_TrackBarAVSync;
		/// <summary>
		/// True while the AVSync track bar is open. AppearTextEditWindow refuses to open a second
		/// bar, and the bar's LostFocus handler clears the flag.
		/// </summary>
		private bool m_bAvSyncShowed;
		private int m_iSourceListDataRow;                   // AVSync編集中のデータテーブルインデックス
		/// <summary>
		/// List row of the open AVSync bar. Its LostFocus handler writes the chosen text back into
		/// that row's A/V Sync cell; m_iSourceListDataRow holds the matching table slot.
		/// </summary>
		private int m_iAVSyncRow;
		/// <summary>
		/// Last point clicked in the list, in list client coordinates. MouseClick stores it, the
		/// following DoubleClick hit-tests it, and the Sound Field menu opens at it.
		/// </summary>
		private Point m_MousePos;

		/// <summary>
		/// ICONを表すクラス
		/// </summary>
		private class IconImage
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			/// <summary>
			/// Each setting class pairs a stored enum with the exact text shown in the UI. The
			/// getter maps the number to text and the setter parses that text back, so a value
			/// picked in a pull-down round-trips into the number sent to the interface.
			/// </summary>
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.COMPOUND:	return "ICON_COMPOUND.png";
						case eValue.AMP:		return "ICON_AMP.png";
						case eValue.PC:			return "ICON_PC.png";
						case eValue.GAME:		return "ICON_GAME.png";
						case eValue.TV:			return "ICON_TV.png";
						case eValue.DISC:		return "ICON_DISC.png";
						case eValue.MD:			return "ICON_MD.png";
						case eValue.TAPE:		return "ICON_TAPE.png";
						case eValue.PHONO:		return "ICON_PHONO.png";
						case eValue.HDMI:		return "ICON_HDMI.png";
						case eValue.MULTIIN:	return "ICON_MULTIIN.png";
						case eValue.DMPORT:		return "ICON_DMPORT.png";
						case eValue.TUNER:		return "ICON_TUNER.png";
						case eValue.HANDYCAM:	return "ICON_HADYCAM.png";
					}
					// A number with no matching case, for example one read from the interface
					// outside 0..13, shows as an empty string. The setter likewise leaves nValue
					// unchanged when it is given unknown text.
					return "";
				}
				set
				{
					switch (value)
					{
						case "ICON_COMPOUND.png":	nValue = eValue.COMPOUND;	break;
						case "ICON_AMP.png":		nValue = eValue.AMP;		break;
						case "ICON_PC.png":			nValue = eValue.PC;			break;
						case "ICON_GAME.png":		nValue = eValue.GAME;		break;
						case "ICON_TV.png":			nValue = eValue.TV;			break;
						case "ICON_DISC.png":		nValue = eValue.DISC;		break;
						case "ICON_MD.png":			nValue = eValue.MD;			break;
						case "ICON_TAPE.png":		nValue = eValue.TAPE;		break;
						case "ICON_PHONO.png":		nValue = eValue.PHONO;		break;
						case "ICON_HDMI.png":		nValue = eValue.HDMI;		break;
						case "ICON_MULTIIN.png":	nValue = eValue.MULTIIN;	break;
						case "ICON_DMPORT.png":		nValue = eValue.DMPORT;		break;
						case "ICON_TUNER.png":		nValue = eValue.TUNER;		break;
						case "ICON_HADYCAM.png":	nValue = eValue.HANDYCAM;	break;
					}
				}
			}
			public enum eValue
			{
				COMPOUND = 0,
				AMP,
				PC,
				GAME,
				TV,
				DISC,
				MD,
				TAPE,
				PHONO,
				HDMI,
				MULTIIN,
				DMPORT,
				TUNER,
				HANDYCAM,
			};
		}

		/// <summary>
		/// Video Assignを表すクラス
		/// </summary>
		private class VideoAssign
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			/// <summary>
			/// These texts must match the ones AppearVideoAssigneEdit offers, because
			/// DestroyAllEditWindow stores the picked item through this setter. A text not listed
			/// below would leave the old value in place.
			/// </summary>
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.None:			return "None";
						case eValue.V1_Composite:	return "Video1:Composite";
						case eValue.V2_Composite:	return "Video2:Composite";
						case eValue.BD_Composite:	return "BD:Composite";
						case eValue.DVD_Composite:	return "DVD:Composite";
						case eValue.SAT_Composite:	return "SAT/CATV:Composite";
						case eValue.HDMI1:			return "HDMI1";
						case eValue.HDMI2:			return "HDMI2";
						case eValue.HDMI3:			return "HDMI3";
						case eValue.HDMI4:			return "HDMI4";
						case eValue.HDMI5:			return "HDMI5";
						case eValue.HDMI6:			return "HDMI6";
						case eValue.Component1:		return "Component1";
						case eValue.Component2:		return "Component2";
						case eValue.Component3:		return "Component3";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "None":				nValue = eValue.None;			break;
						case "Video1:Composite":	nValue = eValue.V1_Composite;	break;
						case "Video2:Composite":	nValue = eValue.V2_Composite;	break;
						case "BD:Composite":		nValue = eValue.BD_Composite;	break;
						case "DVD:Composite":		nValue = eValue.DVD_Composite;	break;
						case "SAT/CATV:Composite":	nValue = eValue.SAT_Composite;	break;
						case "HDMI1":				nValue = eValue.HDMI1;			break;
						case "HDMI2":				nValue = eValue.HDMI2;			break;
						case "HDMI3":				nValue = eValue.HDMI3;			break;
						case "HDMI4":				nValue = eValue.HDMI4;			break;
						case "HDMI5":				nValue = eValue.HDMI5;			break;
						case "HDMI6":				nValue = eValue.HDMI6;			break;
						case "Component1":			nValue = eValue.Component1;		break;
						case "Component2":			nValue = eValue.Component2;		break;
						case "Component3":			nValue = eValue.Component3;		break;
					}
				}
			}
			public enum eValue
			{
				None = 0,
				V1_Composite,
				V2_Composite,
				BD_Composite,
				DVD_Composite,
				SAT_Composite,
				HDMI1,
				HDMI2,
				HDMI3,
				HDMI4,
				HDMI5,
				HDMI6,
				Component1,
				Component2,
				Component3
			};
		}

		/// <summary>
		/// AudioAssignを表すクラス
		/// </summary>
		private class AudioAssign
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Analog:			return "Analog";
						case eValue.V1_OPT:			return "Video1:OPT";
						case eValue.V2_OPT:			return "Video2:OPT";
						case eValue.SAT_OPT:		return "SAT/CATV:OPT";
						case eValue.Tape_OPT:		return "Tape:OPT";
						// MD_OPT has two display texts. On models where MD and Tape share an
						// input, the same stored number is shown as MD/Tape:OPT.
						case eValue.MD_OPT:
							if (ModelInfo.InputIndividual.IsMDTapeMix())
							{
								return "MD/Tape:OPT";
							}
							return "MD:OPT";
						// BD_COAX reads as BD:OPT on the N21 model, which is also the only block
						// of the AppearAudioAssigneEdit table that offers BD:OPT.
						case eValue.BD_COAX:
							if (ModelInfo.GetCode() == enumModelCode.N21)
							{
								return "BD:OPT";
							}
							return "BD:COAX";
						case eValue.DVD_COAX:		return "DVD:COAX";
						case eValue.SACD_CD_COAX:	return "SA-CD/CD:COAX";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "Analog":			nValue = eValue.Analog;			break;
						case "Video1:OPT":		nValue = eValue.V1_OPT;			break;
						case "Video2:OPT":		nValue = eValue.V2_OPT;			break;
						case "SAT/CATV:OPT":	nValue = eValue.SAT_OPT;		break;
						case "Tape:OPT":		nValue = eValue.Tape_OPT;		break;
						case "MD:OPT":			nValue = eValue.MD_OPT;			break;
						// Both spellings map to one stored value, so the number written to the
						// interface does not depend on which text the model shows.
						case "MD/Tape:OPT":		nValue = eValue.MD_OPT;			break;
						case "BD:COAX":			nValue = eValue.BD_COAX;		break;
						case "BD:OPT":			nValue = eValue.BD_COAX;		break;
						case "DVD:COAX":		nValue = eValue.DVD_COAX;		break;
						case "SA-CD/CD:COAX":	nValue = eValue.SACD_CD_COAX;	break;
					}
				}
			}
			public enum eValue
			{
				Analog = 0,
				V1_OPT,
				V2_OPT,
				SAT_OPT,
				Tape_OPT,
				MD_OPT,
				BD_COAX,
				DVD_COAX,
				SACD_CD_COAX,
				/// <summary>
				/// MD_Tape_OPT and BD_OPT are aliases of MD_OPT (5) and BD_COAX (6), not separate
				/// values. A switch on this enum can list only one name from each pair.
				/// </summary>
				MD_Tape_OPT = 5,
				BD_OPT = 6
			};
		}

		/// <summary>
		/// AVSyncを表すクラス
		/// ・HDMIへのアップコンバート処理時間の遅延時間を表すためのクラス
		/// ・音声の遅延を行うためのクラス
		/// </summary>
		private class AVSync
		{
			/// <summary>
			/// Marker for the HDMI AUTO choice. It lies outside the 0..120 step range, so it cannot
			/// collide with a delay value.
			/// </summary>
			private const int HDMI_AUTO = 0xff;
			private int  nValue;

			public int Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					// The value counts 10 ms steps, so 0..120 reads as 0ms..1200ms; for example,
					// 25 shows as 250ms. Any other value except HDMI_AUTO shows as empty text.
					if (nValue >= 0 && nValue <= 120)
					{
						return (nValue * 10).ToString() + "ms";
					}
					else if (nValue == HDMI_AUTO)
					{
						return "HDMI AUTO";
					}
					return "";
				}
				set
				{
					if (value.Equals("HDMI AUTO"))
					{
						nValue = HDMI_AUTO;
						return;
					}
					string strSetget = value;
					// Drops the last two characters (the ms suffix) and then divides the number by
					// 10. For example, 250ms becomes 250 and then 25, and 255ms also gives 25
					// because integer division truncates.
					strSetget = strSetget.Remove(value.Length - 2);
					nValue = int.Parse(strSetget) / 10;
					return;
				}
			}
		}
		/// <summary>
		/// Decode Priorityを表すクラス
		/// </summary>
		private class DPriority
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Auto:	return "AUTO";
						case eValue.PCM:	return "PCM";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "AUTO":	nValue = eValue.Auto;	break;
						case "PCM":		nValue = eValue.PCM;	break;
					}
				}
			}
			public enum eValue
			{
				Auto = 0,		// AUTO
				PCM,			// PCM
			};
		}
		/// <summary>
		/// SWLevelを表すクラス
		/// </summary>
		private class SWLevel
		{
			/// <summary>
			/// Unlike the other settings, a new SWLevel starts at Auto rather than at the enum's
			/// zero value, and keeps it until GetGUIParam overwrites it.
			/// </summary>
			private eValue nValue = eValue.Auto;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue._0dB:   return "0dB";
						case eValue._10dB:  return "+10dB";
						case eValue.Auto:   return "AUTO";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "0dB":		nValue = eValue._0dB;   break;
						case "+10dB":	nValue = eValue._10dB;  break;
						case "AUTO":	nValue = eValue.Auto;   break;
					}
				}
			}
			public enum eValue
			{
				_0dB = 0,		// 0dB
				_10dB,			// +10dB
				Auto,			// Auto
			};
		}

		/// <summary>
		/// 個別設定
		/// </summary>
		private class IndividualList
		{
			/// <summary>
			/// One entry per InpType slot in m_ListTbl. funcName is the function text read from the
			/// interface and is shown whenever Name is null or blank. DestroyAllEditWindow pads
			/// Name to at least eight characters.
			/// </summary>
			public string		funcName;
			public string		Name;
			public IconImage	Icon = new IconImage();
			public VideoAssign	VAssign = new VideoAssign();
			public AudioAssign	AAssign = new AudioAssign();
			/// <summary>
			/// SField uses the same Integer/String pair as the other setting objects, and
			/// SoundField.GetAvailableList supplies its choices.
			/// </summary>
			public SoundField	SField = new SoundField();
			public AVSync		AVSync = new AVSync();
			public DPriority	DPriority = new DPriority();
			public SWLevel		SWLevel = new SWLevel();
			public OffOn		SWLPF = new OffOn();
		};	/* class IndividualList */

		/// <summary>
		/// Dual Monoを表すクラス
		/// </summary>
		private class DualMono
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Main:		return "MAIN";
						case eValue.Sub:		return "SUB";
						case eValue.Main_Sub:	return "MAIN/SUB";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "MAIN":		nValue = eValue.Main;		break;
						case "SUB":			nValue = eValue.Sub;		break;
						case "MAIN/SUB":	nValue = eValue.Main_Sub;	break;
					}
				}
			}
			public enum eValue
			{
				Main = 0,
				Sub,
				Main_Sub,
			};
		}

		/// <summary>
		/// Digital Legato Linearを表すクラス
		/// </summary>
		private class DigitalLegatoLinear
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Off:	return "OFF";
						case eValue.Auto1:	return "AUTO1";
						case eValue.Auto2:	return "AUTO2";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "OFF":		nValue = eValue.Off;	break;
						case "AUTO1":	nValue = eValue.Auto1;	break;
						case "AUTO2":	nValue = eValue.Auto2;	break;
					}
				}
			}
			public enum eValue
			{
				Off = 0,
				Auto1,
				Auto2,
			};
		}

		/// <summary>
		/// Resolutionを表すクラス
		/// </summary>
		private class Resolution
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Auto:		return "AUTO";
						case eValue.Direct:		return "DIRECT";
						case eValue._480i_576i:	return "480i/576i";
						case eValue._480p_576p:	return "480p/576p";
						case eValue._720p:		return "720p";
						case eValue._1080i:		return "1080i";
						case eValue._1080p:		return "1080p";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "AUTO":		nValue = eValue.Auto;		break;
						case "DIRECT":		nValue = eValue.Direct;		break;
						case "480i/576i":	nValue = eValue._480i_576i;	break;
						case "480p/576p":	nValue = eValue._480p_576p;	break;
						case "720p":		nValue = eValue._720p;		break;
						case "1080i":		nValue = eValue._1080i;		break;
						case "1080p":		nValue = eValue._1080p;		break;
					}
				}
			}
			public enum eValue
			{
				Auto = 0,
				Direct,
				_480i_576i,
				_480p_576p,
				_720p,
				_1080i,
				_1080p,
			};
		}

		/// <summary>
		/// Zone Resolutionを表すクラス
		/// </summary>
		private class ZoneResolution
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue._480i_576i:	return "480i/576i";
						case eValue._480p_576p:	return "480p/576p";
						case eValue._720p:		return "720p";
						case eValue._1080i:		return "1080i";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "480i/576i":	nValue = eValue._480i_576i;	break;
						case "480p/576p":	nValue = eValue._480p_576p;	break;
						case "720p":		nValue = eValue._720p;		break;
						case "1080i":		nValue = eValue._1080i;		break;
					}
				}
			}
			public enum eValue
			{
				_480i_576i = 0,
				_480p_576p,
				_720p,
				_1080i,
			};
		}

		/// <summary>
		/// Audio Outを表すクラス
		/// </summary>
		private class AudioOut
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.AMP:		return "AMP";
						case eValue.TVplusAMP:	return "TV+AMP";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "AMP":		nValue = eValue.AMP;		break;
						case "TV+AMP":	nValue = eValue.TVplusAMP;	break;
					}
				}
			}
			public enum eValue
			{
				AMP = 0,
				TVplusAMP,
			};
		}

		/// <summary>
		/// Sound Field Modeを表すクラス
		/// </summary>
		private class SoundFieldMode
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Auto:	return "AUTO";
						case eValue.Manual:	return "MANUAL";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "AUTO":	nValue = eValue.Auto;	break;
						case "MANUAL":	nValue = eValue.Manual;	break;
					}
				}
			}
			public enum eValue
			{
				Auto = 0,
				Manual,
			};
		}

		/// <summary>
		/// Pass Throughを表すクラス
		/// </summary>
		private class PassThrough
		{
			private eValue nValue;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}
			public string String
			{
				get
				{
					switch (nValue)
					{
						case eValue.Off:	return "OFF";
						case eValue.Auto:	return "AUTO";
						case eValue.On:		return "ON";
					}
					return "";
				}
				set
				{
					switch (value)
					{
						case "OFF":		nValue = eValue.Off;	break;
						case "AUTO":	nValue = eValue.Auto;	break;
						case "ON":		nValue = eValue.On;		break;
					}
				}
			}
			public enum eValue
			{
				Off = 0,
				Auto,
				On,
			};
		}

		/// <summary>
		/// Input Data
		/// </summary>
		private enum InpType
		{
			Video1 = 0,
			Video2,
			BD,
			DVD,
			SAT,
			TV,
			Tape,
			MD,
			SACD_CD,
			Phono,
			MultiIn,
			DMPORT1,
			DMPORT2,
			HDMI1,
			HDMI2,
			HDMI3,
			HDMI4,
			HDMI5,
			HDMI6,
			Server,
			Rhapsody,
			Tuner,
			/// <summary>
			/// MAX is the number of slots (22) and sizes m_ListTbl. GetGUIParam and SetToIFParam
			/// use the same index on both sides, so this order is also the element order of the
			/// interface's input array.
			/// </summary>
			MAX,
			/// <summary>
			/// MD_Tape is another name for slot 7. On models where MD and Tape share an input, the
			/// combined row therefore reads and writes MD's slot, and every switch case on MD also
			/// covers it.
			/// </summary>
			MD_Tape = 7
		};
		/// <summary>
		/// 外部からの設定変更個別設定データテーブル用の定数
		/// </summary>
		private enum Param
		{
			/// <summary>
			/// Each value is both a ListView column index and a sub-item index, so this order must
			/// match the column order added in SetInputSettingListViewItem.
			/// </summary>
			Function = 0,
			Icon,
			Name,
			VAssign,
			AAssign,
			SoundField,
			AVSync,
			DPriority,
			SWLevel,
			SWLPF
		};
		/// <summary>
		/// 編集中のセル位置
		/// </summary>
		private struct TablePosition
		{
			/// <summary>
			/// Row is a list row, not a table slot; IFDataOfRow converts it. Colum holds a Param
			/// value.
			/// </summary>
			public int Row;
			public int Colum;
		}
		// 個別設定データテーブルインスタンス
		private IndividualList[] m_ListTbl = new IndividualList[(int)InpType.MAX];

		/// <summary>
		/// 個別入力ソース
		/// </summary>
		private ArrayList m_arryaInputItem = new ArrayList();
		/// <summary>
		/// Dirty flags. AppearTextEditWindow sets the individual flag when a cell is clicked, and
		/// every global combo handler that stores a value sets the global flag. Both are written
		/// only through ParamIndivUpdated and ParamGlobalUpdated.
		/// </summary>
		private bool m_bIndivUpdateParam = false;
		private bool m_bGlobalUpdateParam = false;

		/// <summary>
		/// Audio Assign 選択可能表示データテーブル
		/// </summary>
		[Flags]
		private enum eTbl
		{
			// テーブルデータ定義
			BD_COAX = 0x01,
			/// <summary>
			/// One bit per audio input that an assignment list may offer. A table entry ORs the
			/// allowed bits, and AppearAudioAssigneEdit turns the set bits into pull-down texts in
			/// a fixed order, always appending Analog last.
			/// </summary>
			BD_OPT = 0x02,
			DVD = 0x04,
			SACD = 0x08,
			SAT = 0x10,
			VIDEO1 = 0x20,
			VIDEO2 = 0x40,
			TAPE = 0x80,
			MD = 0x100,
			MD_TAPE = 0x200,
			ANALOG = 0x400,
		};

		// IPSTR Data Access Component
		IPSTRSettings m_iStrDataIF = null;
		/// <summary>
		/// The last structures read from or sent to the interface. SetIndividualDataToIF reuses
		/// m_pIndivInput and fetches it first if its input array is still null. SetGlobalDataToIF
		/// writes into m_pGlobalInput as it stands, so any field this class does not set keeps what
		/// the last read left there.
		/// </summary>
		INDIVIDUAL_INPUT_SETTINGS m_pIndivInput;
		GLOBAL_INPUT_SETTINGS m_pGlobalInput;
		/// <summary>
		/// Set while the name box's TextChanged handler runs; DestroyAllEditWindow returns at once
		/// while it is true.
		/// </summary>
		private bool bInTextChanged;

		#region インプット設定の初期化
		/// <summary>
		/// Basicのイニット
		/// </summary>
		/// <param name="InpSettingCtl">Controlにアクセスするための構造体</param>
		/// <returns>なし</returns>
		public void Init(strctInpSettingControl InpSettingCtl)
		{
			// インターフェイスクラスのアドレス取り込み
			m_iStrDataIF = InpSettingCtl.iStrDataIF;

			// 個別データ格納用リストビューのコントロールをコピー
			m_lvSourceList = InpSettingCtl.listViewInpSouceList;
			// 共通設定Combo BoxのControlをコピー
			m_comboBoxDualMode = InpSettingCtl.comboBoxInpDualMono;
			m_comboBoxDigitalFilter = InpSettingCtl.comboBoxInpDigitalFilter;
			m_comboBoxResolution = InpSettingCtl.comboBoxInpResolution;
			m_comboBoxZoneRes = InpSettingCtl.comboBoxInpZoneRes;
			m_comboBoxCtrlHDMI = InpSettingCtl.comboBoxInpContHDMI;
			m_comboBoxAudioOut = InpSettingCtl.comboBoxInpAudioOut;
			m_comboBoxHATS = InpSettingCtl.comboBoxInpHATS;
			m_comboBoxVDirect = InpSettingCtl.comboBoxInpVDirect;
			m_comboBoxNightMode = InpSettingCtl.comboBoxInpNight;
			m_comboBoxSoundField = InpSettingCtl.comboBoxInpSoundField;
			m_comboBoxPassThrough = InpSettingCtl.comboBoxInpPassThrough;
			// Nightモードをサポートしていないモデルは、項目を非表示
			if ( !ModelInfo.InputGlobal.IsNightModeEnable() )
			{
				// Hiding a combo does not detach it. Its handler is still wired below, and
				// DisplayGlobalData still selects a value in it.
				m_comboBoxNightMode.Visible = false;
				InpSettingCtl.labelDualNight.Visible = false;
			}
			//
			// Digital Legato Linearをサポートしていないモデルは表示しない
			//
			if ( !ModelInfo.InputGlobal.IsDigitalLegatoLinearEnabled() )
			{
				InpSettingCtl.labelDigitalFilter.Visible = false;
				m_comboBoxDigitalFilter.Visible = false;
			}
			//
			// Zone Resolutionをサポートしていないモデルは表示しない
			//
			if ( !ModelInfo.InputGlobal.IsZoneResolutionEnabled() )
			{
				InpSettingCtl.labelInpZoneResolution.Visible = false;
				m_comboBoxZoneRes.Visible = false;
			}
			//
			// Resolution Direct/480i hide
			//
			if ( !ModelInfo.InputGlobal.IsResolutionHaveDirect() )
			{
				// Items are removed by their text, so these strings must match the designer items
				// exactly. Remove does nothing when the text is absent.
				m_comboBoxResolution.Items.Remove( "DIRECT" );
			}
			if ( !ModelInfo.InputGlobal.IsResolutionHave480i() )
			{
				m_comboBoxResolution.Items.Remove( "480i/576i" );
			}
			// N21モデル以外はPass ThroughのAUTO非対応
			if (ModelInfo.GetCode() != enumModelCode.N21)
			{
				// With AUTO removed, a stored Pass Through value of Auto matches no item in
				// DisplayGlobalData, so FindString returns -1 and the combo is left with no
				// selection.
				m_comboBoxPassThrough.Items.Remove("AUTO");
			}
			// Individual data
			for ( int i = 0; i < m_ListTbl.Length; i++ )
			{
				// Every slot gets a record, including slots without a list row, because the read
				// and write methods walk all MAX slots.
				m_ListTbl[i] = new IndividualList();
			}

			// Fill list
			SetInputSettingListViewItem();

			// Set event
			this.m_comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpResolution_SelectedIndexChanged);
			// The handlers are attached only after the item removals and the row fill, so those
			// steps raise none of them. From here on, every selection change runs a handler,
			// including the changes DisplayGlobalData makes.
			this.m_comboBoxZoneRes.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpZoneRes_SelectedIndexChanged);
			this.m_comboBoxAudioOut.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpAudioOut_SelectedIndexChanged);
			this.m_comboBoxDualMode.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpDualMode_SelectedIndexChanged);
			this.m_comboBoxNightMode.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxNightMode_SelectedIndexChanged);
			this.m_comboBoxHATS.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpHATS_SelectedIndexChanged);
			this.m_comboBoxCtrlHDMI.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxCtrlHDMI_SelectedIndexChanged);
			this.m_comboBoxDigitalFilter.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpDigitalFilter_SelectedIndexChanged);
			this.m_comboBoxVDirect.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxInpVDirect_SelectedIndexChanged);
			this.m_comboBoxSoundField.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxSoundField_SelectedIndexChanged);
			this.m_comboBoxPassThrough.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxPassThrough_SelectedIndexChanged);
			this.m_lvSourceList.MouseCaptureChanged += new System.EventHandler(this.m_lvSourceList_MouseCaptureChanged);
			// MouseClick records the point that the DoubleClick handler then hit-tests.
			// MouseCaptureChanged and ColumnWidthChanging commit and close any open editor before
			// the cells move or resize.
			this.m_lvSourceList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_lvSourceList_MouseClick);
			this.m_lvSourceList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.m_lvSourceList_ColumnWidthChanging);
			this.m_lvSourceList.DoubleClick += new System.EventHandler(this.m_lvSourceList_DoubleClick);
			this.m_lvSourceList.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.m_lvSourceList_DrawColumnHeader);
			this.m_lvSourceList.DrawSubItem += new DrawListViewSubItemEventHandler(this.m_lvSourceList_DrawSubItem);
			// Position adjust controls for non-supported items
			AdjustGrobalPullDownPosition(ref InpSettingCtl);

		}
		/// <summary>
		/// 個別Input設定　項目の描画
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			// The list is owner-drawn, so every sub-item, text columns included, is painted
			// through DrawIcon.
			DrawIcon(sender, e);
		}
		/// <summary>
		/// 個別Input設定　カラムヘッダの描画
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			// Column headers are left to the default drawing.
			e.DrawDefault = true;
		}
		/// <summary>
		/// 個別Input設定　項目のダブルクリック
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_DoubleClick(object sender, System.EventArgs e)
		{
			// Opens the editor for the cell under the point saved by the last MouseClick, not at
			// the double-click event's own position.
			AppearTextEditWindow();
		}
		/// <summary>
		/// 個別Input設定　カラム幅の変更
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			DestroyAllEditWindow(true);
		}
		/// <summary>
		/// 個別Input設定　マウスボタンがクリックされた
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetMousePoint(sender, e);
		}
		/// <summary>
		/// 個別Input設定　マウスがキャプチャされていない
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void m_lvSourceList_MouseCaptureChanged(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		/// <summary>
		/// HDMI（CEC）が無効のとき関連するメニューを灰色表示にする
		/// </summary>
		/// <returns></returns>
		private void UpdateControlforHDMI()
		{
			// Sound Field and Pass Through can be used only while Control for HDMI is ON. This
			// runs after the new value is stored, so the enabled state follows m_ControlHDMI
			// rather than the raw combo text.
			bool bEnabled = (m_ControlHDMI.Integer == OffOn.eValue.ON);
			m_comboBoxSoundField.Enabled = bEnabled;
			m_comboBoxPassThrough.Enabled = bEnabled;
		}
		/// <summary>
		/// 共通設定　パス・スルー変更
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Avguments</param>
		private void m_comboBoxPassThrough_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each global handler copies the combo text into its setting through the String setter
			// and marks global data as changed. An item text the setter does not list leaves the
			// stored value unchanged but still sets the flag.
			ComboBox cmbx = (ComboBox)sender;
			m_PassThrough.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定 Hear From Sound Field機能からFrom Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxSoundField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_SoundFieldMode.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Video Direct From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpVDirect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_VideoDiret.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Digital Filter From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpDigitalFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_DigitalLegatoLinear.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Control for HDMI From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxCtrlHDMI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Control for HDMI may not be turned ON while any HDMI1..HDMI6 slot has a Component
			// video assignment. All six slots are checked, even on models that list only four HDMI
			// rows.
			string strItem = ((ComboBox)sender).Text;
			// Check new value is not disable
			for (int i = (int)InpType.HDMI1; i <= (int)InpType.HDMI6; i++)
			{
				// Video Assignがコンポーネントのとき？
				VideoAssign.eValue vaItem = m_ListTbl[i].VAssign.Integer;
				if (	vaItem == VideoAssign.eValue.Component1
					 || vaItem == VideoAssign.eValue.Component2
					 || vaItem == VideoAssign.eValue.Component3)
				{
					if (strItem == "ON")
					{
						MessageBox.Show(Resources.CompoIsAssingedToVideo, "Input Settings");
						((ComboBox)sender).Text = "OFF";
						// The combo is forced back to OFF, and this call returns without storing
						// the refused value or setting the flag.
						return;
					}
				}
			}
			// Get new value and store
			m_ControlHDMI.String = strItem;

			// HDMI（CEC）の状態に合わせて関連するメニューを更新する
			UpdateControlforHDMI();

			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　HATs From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpHATS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_HATS.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　NightMode　From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxNightMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_NightMode.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Dual Mode From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpDualMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_DualMode.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Audio Out From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpAudioOut_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_AudioOut.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Zone Resolution From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpZoneRes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_ZoneResolution.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}
		/// <summary>
		/// 共通設定　Resolution From Changed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_comboBoxInpResolution_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cmbx = (ComboBox)sender;
			m_Resolution.String = cmbx.Text;
			ParamGlobalUpdated(true);
		}

		/// <summary>
		/// 個別Inpt設定
		/// </summary>
		/// <returns>なし</returns>
		public void SetInputSettingListViewItem()
		{
			// Called once from Init. It switches the list to an owner-drawn details view and adds
			// one column per Param value, in Param order, with fixed pixel widths.
			m_lvSourceList.View = System.Windows.Forms.View.Details;
			m_lvSourceList.OwnerDraw = true;
			m_lvSourceList.Columns.Add("Input", 68, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Icon", 36, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Name", 64, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Video Assign", 75, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Audio Assign", 75, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Sound Field", 75, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("A/V Sync", 66, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("Decode Priority", 64, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("SW Level", 62, HorizontalAlignment.Center);
			m_lvSourceList.Columns.Add("SW LPF", 62, HorizontalAlignment.Center);
			m_lvSourceList.Font = new System.Drawing.Font("Arial", 9.0f);
			// Rows are not in InpType order. m_arryaInputItem maps each list row to its slot, so
			// row 0 is BD (slot 2) and row 4 is Video1 (slot 0). Only the sources the model
			// reports are added.
			m_arryaInputItem.Add((int)InpType.BD);		// BD
			m_arryaInputItem.Add((int)InpType.DVD);		// DVD
			m_arryaInputItem.Add((int)InpType.SAT);		// SAT/CATV
			m_arryaInputItem.Add((int)InpType.TV);		// TV
			m_arryaInputItem.Add((int)InpType.Video1);		// Video1
			m_arryaInputItem.Add((int)InpType.Video2);		// Video2
			// モデルがN21の場合Tape、MDなし
			if (ModelInfo.GetCode() != enumModelCode.N21)
			{
				// Tapeが入力共有しているかどうかで登録するテーブルを変更
				if (ModelInfo.InputIndividual.IsMDTapeMix())
				{
					// Tape ⇔ MD設定可能
					m_arryaInputItem.Add((int)InpType.MD_Tape);	// MD/Tape =MD
				}
				else
				{
					m_arryaInputItem.Add((int)InpType.Tape);	// Tape
					m_arryaInputItem.Add((int)InpType.MD);	// MD
				}
			}
			m_arryaInputItem.Add((int)InpType.SACD_CD);		// SA-CD/CD
			if (ModelInfo.InputIndividual.IsTunerEnabled())
			{
				m_arryaInputItem.Add((int)InpType.Tuner);	// Tuner
			}
			if (ModelInfo.InputIndividual.IsPhonoEnabled())
			{
				m_arryaInputItem.Add((int)InpType.Phono);	// Phono
			}
			if (ModelInfo.InputIndividual.IsMultiInEnabled())
			{
				m_arryaInputItem.Add((int)InpType.MultiIn);	// MultiIn
			}
			m_arryaInputItem.Add((int)InpType.DMPORT1);		// DMPORT1
			m_arryaInputItem.Add((int)InpType.HDMI1);		// HDMI1
			m_arryaInputItem.Add((int)InpType.HDMI2);		// HDMI2
			m_arryaInputItem.Add((int)InpType.HDMI3);		// HDMI3
			m_arryaInputItem.Add((int)InpType.HDMI4);		// HDMI4
			// HDMI5 and HDMI6 rows are added only when the model reports exactly six HDMI inputs;
			// their slots in m_ListTbl exist either way.
			if (ModelInfo.InputIndividual.GetHDMICount() == 6)
			{
				m_arryaInputItem.Add((int)InpType.HDMI5);		// HDMI5
				m_arryaInputItem.Add((int)InpType.HDMI6);		// HDMI6
			}
			m_arryaInputItem.Add((int)InpType.Server);       // Server
			if (ModelInfo.InputIndividual.IsRhapsodyEnabled())
			{
				m_arryaInputItem.Add((int)InpType.Rhapsody);   // Rhapsody
			}
			// リストアイテムを設定
			for (int i = 0; i < m_arryaInputItem.Count; i++)
			{
				// Each row starts with blank texts, and DisplayIndivData fills them later. The
				// item text is sub-item 0 and ten more follow, so every Param index from Function
				// to SWLPF is addressable.
				ListViewItem itemData = new ListViewItem("", 0);
				itemData.SubItems.Add("        ");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				itemData.SubItems.Add("");
				m_lvSourceList.Items.Add(itemData);
			}
		}
		/// <summary>
		/// Hide or adjust controls for non-supported items
		/// </summary>
		/// <param name="stCtrls">Controlにアクセスするための構造体</param>
		private void AdjustGrobalPullDownPosition(ref strctInpSettingControl stCtrls)
		{
			// Video Direct、Sound Field、HATSの位置の差分を求める
			int iRowDiffPos = m_comboBoxVDirect.Top - m_comboBoxSoundField.Top;
			// Both offsets are measured from the designer positions before anything moves.
			// iRowDiffPos is Video Direct's top minus Sound Field's top, and iColDiffPos is Video
			// Direct's right edge minus HATS's right edge.
			int iColDiffPos = m_comboBoxVDirect.Right - m_comboBoxHATS.Right;
			bool bVDirect = ModelInfo.InputGlobal.IsHDMIVideoDirectEnabled();
			bool bHATS = ModelInfo.InputGlobal.IsHATSEnabled();
			bool bSField = ModelInfo.InputGlobal.IsSoundFieldEnabled();
			// サポートしている項目のみ表示
			stCtrls.labelInpVideoDirect.Visible = bVDirect;
			// stCtrls and the fields refer to the same control objects, so a control moved through
			// either one moves on screen.
			m_comboBoxVDirect.Visible = bVDirect;
			//===============================================================
			stCtrls.labelInpHATS.Visible = bHATS;
			m_comboBoxHATS.Visible = bHATS;
			//===============================================================
			stCtrls.labelInpSoundField.Visible = bSField;
			m_comboBoxSoundField.Visible = bSField;
			//
			// 画面バランスをとるためにControlの位置を移動する
			//
			if (bHATS) // HATS有効
			{
				// With HATS shown and Sound Field hidden, Audio Out moves up one row and right by
				// the column offset, and Video Direct with its label moves left by that offset.
				// With both shown, nothing moves.
				if (!bSField) // Hear of Sound Field無効
				{
					// AudioOutを上(iRowDiffPos)、右(iColDiffPos)へ移動する
					stCtrls.labelInpAudioOut.Location =
						new Point(stCtrls.labelInpAudioOut.Location.X + iColDiffPos,
								  stCtrls.labelInpAudioOut.Location.Y - iRowDiffPos);
					stCtrls.comboBoxInpAudioOut.Location =
						new Point(stCtrls.comboBoxInpAudioOut.Location.X + iColDiffPos,
								  stCtrls.comboBoxInpAudioOut.Location.Y - iRowDiffPos);
					//===========================================================================
					stCtrls.comboBoxInpVDirect.Location =
						new Point(stCtrls.comboBoxInpVDirect.Location.X - iColDiffPos, stCtrls.comboBoxInpVDirect.Location.Y);
					stCtrls.labelInpVideoDirect.Location =
						new Point(stCtrls.labelInpVideoDirect.Location.X - iColDiffPos, stCtrls.labelInpVideoDirect.Location.Y);
				}
			}
			//
			// Sound Field 可能 HATS 無効
			//
			else if (bSField)
			{
				// With Sound Field shown and HATS hidden, Sound Field and its label move left by
				// the column offset, and Audio Out and Video Direct move as in the HATS-only case.
				stCtrls.labelInpSoundField.Location =
					new Point(stCtrls.labelInpSoundField.Location.X - iColDiffPos, stCtrls.labelInpSoundField.Location.Y);
				m_comboBoxSoundField.Location =
					new Point(m_comboBoxSoundField.Location.X - iColDiffPos, m_comboBoxSoundField.Location.Y);
				//
				stCtrls.labelInpAudioOut.Location =
					new Point(stCtrls.labelInpAudioOut.Location.X + iColDiffPos,
							  stCtrls.labelInpAudioOut.Location.Y - iRowDiffPos);
				stCtrls.comboBoxInpAudioOut.Location =
					new Point(stCtrls.comboBoxInpAudioOut.Location.X + iColDiffPos,
							  stCtrls.comboBoxInpAudioOut.Location.Y - iRowDiffPos);
				//===========================================================================
				stCtrls.comboBoxInpVDirect.Location =
					new Point(stCtrls.comboBoxInpVDirect.Location.X - iColDiffPos, stCtrls.comboBoxInpVDirect.Location.Y);
				stCtrls.labelInpVideoDirect.Location =
					new Point(stCtrls.labelInpVideoDirect.Location.X - iColDiffPos, stCtrls.labelInpVideoDirect.Location.Y);
			}
			// HATS、Sound Filed 両方無効の場合
			else
			{
				// With neither shown, Audio Out and Video Direct move up one row and keep their
				// columns.
				stCtrls.labelInpAudioOut.Location =
					new Point(stCtrls.labelInpAudioOut.Location.X, stCtrls.labelInpAudioOut.Location.Y - iRowDiffPos);
				stCtrls.comboBoxInpAudioOut.Location =
					new Point(stCtrls.comboBoxInpAudioOut.Location.X, stCtrls.comboBoxInpAudioOut.Location.Y - iRowDiffPos);
				//===========================================================================
				stCtrls.comboBoxInpVDirect.Location =
					new Point(stCtrls.comboBoxInpVDirect.Location.X, stCtrls.comboBoxInpVDirect.Location.Y - iRowDiffPos);
				stCtrls.labelInpVideoDirect.Location =
					new Point(stCtrls.labelInpVideoDirect.Location.X, stCtrls.labelInpVideoDirect.Location.Y - iRowDiffPos);
			}
			//
			// 有効な項目が1つ以下ならHDMIグループを縮める
			//
			int iHDMIOn = (bVDirect == true ? 1 : 0) + (bHATS == true ? 1 : 0) + (bSField == true ? 1 : 0);
			// Counts how many of the three optional HDMI items are shown. With one or none, the
			// group box loses 32 pixels of height; for example, showing only Video Direct gives 1
			// and shrinks the group.
			if (iHDMIOn <= 1)
			{
				stCtrls.groupBoxInpHDMI.Height -= 32;
			}
		}
		#endregion

		#region データの変換
		/// <summary>
		/// 個別のInpt設定時、項目位置から設定データテーブルのインデックスに変換
		/// </summary>
		/// <param name="iIndex">項目リストのインデックス</param>
		/// <returns>IndividualListに対応させたインデックス</returns>
		public int IFDataOfRow(int iIndex)
		{
			// Turns a list row into an m_ListTbl slot by parsing the boxed int stored in
			// m_arryaInputItem. A row outside the list throws from the ArrayList indexer.
			return int.Parse(m_arryaInputItem[iIndex].ToString());
		}
		/// <summary>
		/// 設定データテーブルのインデックスから個別のInpt設定時、項目位置に変換
		/// </summary>
		/// <param name="iIFData">設定データテーブルのインデックス</param>
		/// <returns>項目リストのインデックス</returns>
		public int RowOfIFData(int iIFData)
		{
			// The reverse lookup. A slot without a row, such as HDMI5 on a four-HDMI model, gives
			// -1.
			return m_arryaInputItem.IndexOf(iIFData);
		}
		#endregion

		#region パラメータ更新の操作
		/// <summary>
		/// 個別設定パラメータ更新
		/// </summary>
		/// <param name="bflag">true:Set false:Reset</param>
		/// <returns>なし</returns>
		public void ParamIndivUpdated(bool bflag)
		{
			// AppearTextEditWindow calls this with true whenever a non-Function cell is
			// double-clicked, even when no editor opens for that cell.
			m_bIndivUpdateParam = bflag;
		}
		/// <summary>
		/// 個別パラメータ更新状態
		/// </summary>
		/// <returns>true:パラメータ更新済み　false:パラメータ未更新</returns>
		public bool IsParamIndivUpdated()
		{
			return m_bIndivUpdateParam;
		}
		/// <summary>
		/// 共通設定パラメータ更新
		/// </summary>
		/// <param name="bflag">true:Set false:Reset</param>
		/// <returns>なし</returns>
		public void ParamGlobalUpdated(bool bflag)
		{
			// Called with true by every global combo handler that stores a value. A refused
			// Control for HDMI change does not call it.
			m_bGlobalUpdateParam = bflag;
		}
		/// <summary>
		/// 共通パラメータ更新状態
		/// </summary>
		/// <returns>true:パラメータ更新済み　false:パラメータ未更新</returns>
		public bool IsParamGlobalUpdated()
		{
			return m_bGlobalUpdateParam;
		}
		#endregion

		// ユーザコマンド
		#region データ表示
		/// <summary>
		/// データ画面表示
		/// </summary>
		/// <returns>なし</returns>
		public void DisplayData()
		{
			// Individual rows are filled before the global combos. Setting a combo's SelectedIndex
			// to a new value raises its handler, which also sets the global flag.
			DisplayIndivData();
			DisplayGlobalData();
		}
		/// <summary>
		/// 個別Input設定データの表示
		/// </summary>
		/// <returns>なし</returns>
		public void DisplayIndivData()
		{
			int iSubItemIndex = 0;
			// テーブルの設定値を、ソースリストへコピー
			int iRowData = 0;
			// Each row looks up its slot and fills its cells. A cell the source does not support
			// shows a dimmed N/A instead of the stored value, and the same source lists are
			// checked again when a cell is clicked, so such cells open no editor.
			for (int i = 0; i < m_lvSourceList.Items.Count; i++)
			{
				iRowData = IFDataOfRow(i);
				// 
				// Function名
				//			
				m_lvSourceList.Items[i].SubItems[(int)Param.Function].Text = m_ListTbl[iRowData].funcName;
				//
				// 個別Input Name
				//
				string strInputName = m_ListTbl[iRowData].Name;
				// A null or all-blank name shows the function text instead. Otherwise the padded
				// name from DestroyAllEditWindow is shown without trimming.
				if (strInputName == null || strInputName.Trim().Length == 0)
				{
					strInputName = m_ListTbl[iRowData].funcName;
				}
				m_lvSourceList.Items[i].SubItems[(int)Param.Name].Text = strInputName;
				//
				// コンポーネント、オーディオ出力は、部分的に表示が異なる内容になっている。
				// その処理
				//
				// Video Assign State
				//
				iSubItemIndex = (int)Param.VAssign;
				if ( iRowData == (int)InpType.TV
					 || iRowData == (int)InpType.Phono
					 || iRowData == (int)InpType.DMPORT1
					 || iRowData == (int)InpType.DMPORT2
					 || iRowData == (int)InpType.Server
					 || iRowData == (int)InpType.Rhapsody )
				{
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
				}
				else
				{
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].VAssign.String;
				}
				//
				// Audio Assign State
				//
				iSubItemIndex = (int)Param.AAssign;
				// Only these nine sources, Tuner included, carry an Audio Assign. Every other
				// source, HDMI included, shows N/A; AppearAudioAssigneEdit accepts the same set.
				switch (iRowData)
				{
					case (int)InpType.Video1:
					case (int)InpType.Video2:
					case (int)InpType.BD:
					case (int)InpType.DVD:
					case (int)InpType.SAT:
					case (int)InpType.Tape:
					case (int)InpType.MD:
					case (int)InpType.SACD_CD:
					case (int)InpType.Tuner:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].AAssign.String;
						break;
					default:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
						break;
				}
				//
				// Sound Field State
				//
				iSubItemIndex = (int)Param.SoundField;
				if ( iRowData == (int)InpType.MultiIn )
				{
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
				}
				else
				{
					m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].SField.String;
				}
				//
				// AVSync State
				//
				iSubItemIndex = (int)Param.AVSync;
				switch ( iRowData )
				{
					case (int)InpType.MultiIn:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
						break;
					default:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].AVSync.String;
						break;
				}
				//
				// Decode Priority State
				//
				iSubItemIndex = (int)Param.DPriority;
				switch ( iRowData )
				{
					case (int)InpType.DMPORT2:
					case (int)InpType.MultiIn:
					case (int)InpType.Phono:
					case (int)InpType.DMPORT1:
					case (int)InpType.Server:
					case (int)InpType.Rhapsody:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
						break;
					default:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].DPriority.String;
						break;
				}
				// Decode Priority is dimmed when it is N/A or when the audio assignment reads
				// Analog, and shown normally otherwise. DestroyAllEditWindow repeats this test
				// after an Audio Assign edit, and AppearTextEditWindow opens no Decode Priority
				// editor while the row reads Analog.
				if ( m_lvSourceList.Items[i].SubItems[(int)Param.AAssign].Text == "Analog"
					 || m_lvSourceList.Items[i].SubItems[(int)Param.DPriority].Text == "N/A" )
				{
					m_lvSourceList.Items[i].SubItems[(int)Param.DPriority].ForeColor = SystemColors.ControlDark;
				}
				else
				{
					m_lvSourceList.Items[i].SubItems[(int)Param.DPriority].ForeColor = SystemColors.ControlText;
				}
				//
				// SW Level State
				//
				iSubItemIndex = (int)Param.SWLevel;
				// SW Level and SW LPF apply only to the HDMI slots; every other row shows N/A in
				// both columns.
				switch ( iRowData )
				{
					case (int)InpType.HDMI1:
					case (int)InpType.HDMI2:
					case (int)InpType.HDMI3:
					case (int)InpType.HDMI4:
					case (int)InpType.HDMI5:
					case (int)InpType.HDMI6:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].SWLevel.String;
						break;
					default:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
						break;
				}
				//
				// SW LPF State
				//
				iSubItemIndex = (int)Param.SWLPF;
				switch ( iRowData )
				{
					case (int)InpType.HDMI1:
					case (int)InpType.HDMI2:
					case (int)InpType.HDMI3:
					case (int)InpType.HDMI4:
					case (int)InpType.HDMI5:
					case (int)InpType.HDMI6:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = m_ListTbl[iRowData].SWLPF.String;
						break;
					default:
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].ForeColor = SystemColors.ControlDark;
						m_lvSourceList.Items[i].SubItems[iSubItemIndex].Text = "N/A";
						break;
				}
			}	/* for Itemの回数 */
		}

		/// <summary>
		/// 共通Input設定データの表示
		/// </summary>
		/// <returns>なし</returns>
		public void DisplayGlobalData()
		{
			// DualModeを整合
			m_comboBoxDualMode.SelectedIndex = m_comboBoxDualMode.FindStringExact(m_DualMode.String);
			// DigitalFilterを整合
			m_comboBoxDigitalFilter.SelectedIndex = m_comboBoxDigitalFilter.FindString(m_DigitalLegatoLinear.String);
			// NightModeを整合
			m_comboBoxNightMode.SelectedIndex = m_comboBoxNightMode.FindString(m_NightMode.String);
			// Resolutionを整合
			m_comboBoxResolution.SelectedIndex = m_comboBoxResolution.FindString(m_Resolution.String);
			// ZoneResを整合
			m_comboBoxZoneRes.SelectedIndex = m_comboBoxZoneRes.FindString(m_ZoneResolution.String);
			// Cont HDMIを整合
			m_comboBoxCtrlHDMI.SelectedIndex = m_comboBoxCtrlHDMI.FindString(m_ControlHDMI.String);
			// AudioOutを整合
			m_comboBoxAudioOut.SelectedIndex = m_comboBoxAudioOut.FindString(m_AudioOut.String);
			// HATSを整合
			m_comboBoxHATS.SelectedIndex = m_comboBoxHATS.FindString(m_HATS.String);
			// VideoDirectを整合
			m_comboBoxVDirect.SelectedIndex = m_comboBoxVDirect.FindString(m_VideoDiret.String);
			// SoundFieldを整合
			m_comboBoxSoundField.SelectedIndex = m_comboBoxSoundField.FindString(m_SoundFieldMode.String);
			// PassThroughを整合
			m_comboBoxPassThrough.SelectedIndex = m_comboBoxPassThrough.FindString(m_PassThrough.String);
		}
		#endregion /* データ表示 */

		#region データの取得
		/// <summary>
		/// IPSTRからのデータ取得処理
		/// </summary>
		/// <param name="iFromIPSTR">設定データの取得先</param>
		/// <returns>trueデータ取得済み falseデータ取得失敗</returns>
		public bool GetIndividualDataFromIF(int iFromIPSTR)
		{
			try
			{
				// The interface fills m_pIndivInput for the given source. Any exception is caught
				// and reported only as false, and m_ListTbl is left untouched.
				m_iStrDataIF.GetIndividualInputSettings(out m_pIndivInput, iFromIPSTR);
			}
			catch
			{
				return false;
			}
			// 設定データ取得
			for ( int i = 0; i < (int)InpType.MAX; i++ )
				GetGUIParam(i, i);
			// Every slot is copied with the same index on both sides, so slot i of m_ListTbl
			// mirrors element i of the interface array whether or not the slot has a list row.
			return true;
		}
		/// <summary>
		/// IPSTR各データの取得
		/// </summary>
		/// <param name="iRow">項目/行</param>
		/// <param name="iIFData">設定データテーブル</param>
		/// <returns>なし</returns>
		private void GetGUIParam(int iRow, int iIFData)
		{
			// Funcの取得
			m_ListTbl[iRow].funcName = m_pIndivInput.m_Input[iIFData].m_strFunction;
			// Iconの取得
			m_ListTbl[iRow].Icon.Integer = (IconImage.eValue)m_pIndivInput.m_Input[iIFData].m_nIcon;
			// Nameの取得
			m_ListTbl[iRow].Name = m_pIndivInput.m_Input[iIFData].m_strName;
			// VideoAssignの取得
			m_ListTbl[iRow].VAssign.Integer = (VideoAssign.eValue)m_pIndivInput.m_Input[iIFData].m_nVAssign;
			// AudioAssignの取得
			m_ListTbl[iRow].AAssign.Integer = (AudioAssign.eValue)m_pIndivInput.m_Input[iIFData].m_nAAssign;
			// SoundFIeldの取得
			m_ListTbl[iRow].SField.Integer = (SoundField.eValue)m_pIndivInput.m_Input[iIFData].m_nSF;
			// AVSyncの取得
			m_ListTbl[iRow].AVSync.Integer = (int)m_pIndivInput.m_Input[iIFData].m_nAVSync;
			// DecodePriorityの取得
			m_ListTbl[iRow].DPriority.Integer = (DPriority.eValue)m_pIndivInput.m_Input[iIFData].m_nDPriority;
			// SWLevelの取得
			m_ListTbl[iRow].SWLevel.Integer = (SWLevel.eValue)m_pIndivInput.m_Input[iIFData].m_nSWLevel;
			// SWLPFの取得
			m_ListTbl[iRow].SWLPF.Integer = (OffOn.eValue)m_pIndivInput.m_Input[iIFData].m_nSWLPF;
		}
		/// <summary>
		/// IPSTRからのデータ取得処理
		/// </summary>
		/// <param name="iFromIPSTR">設定データの取得先</param>
		/// <returns>trueデータ取得済み falseデータ取得失敗</returns>
		public bool GetGlobalDataFromIF(int iFromIPSTR)
		{
			try
			{
				// On failure nothing changes and false is returned. On success the eleven global
				// values below are cast straight from the interface integers, so a number outside
				// an enum's range shows as empty text.
				m_iStrDataIF.GetGrobalInputSettings( out m_pGlobalInput, iFromIPSTR );
			}
			catch
			{
				return false;
			}
			// Dual Monoの取得
			m_DualMode.Integer = (DualMono.eValue)m_pGlobalInput.m_nAudio_DualMono;
			// Digital Filterの取得
			m_DigitalLegatoLinear.Integer = (DigitalLegatoLinear.eValue)m_pGlobalInput.m_nAudio_DigitalLegatoLinear;
			// Resolutionの取得
			m_Resolution.Integer = (Resolution.eValue)m_pGlobalInput.m_nVideo_Resolution;
			// Zone Resolutionの取得
			m_ZoneResolution.Integer = (ZoneResolution.eValue)m_pGlobalInput.m_nVide_ZoneResolution;
			// Control Hdmiの取得
			m_ControlHDMI.Integer = (OffOn.eValue)m_pGlobalInput.m_nControl_for_HDMI;
			// Audio Outの取得
			m_AudioOut.Integer = (AudioOut.eValue)m_pGlobalInput.m_nHDMI_AudioOut;
			// HATs Outの取得
			m_HATS.Integer = (OffOn.eValue)m_pGlobalInput.m_nHDMI_HATS;
			// Video Directの取得
			m_VideoDiret.Integer = (OffOn.eValue)m_pGlobalInput.m_nHDMI_VideoDirect;
			// Night Modeの取得
			m_NightMode.Integer = (OffOn.eValue)m_pGlobalInput.m_nNightMode;
			// Sound Field Modeの取得
			m_SoundFieldMode.Integer = (SoundFieldMode.eValue)m_pGlobalInput.m_nHDMI_Sound_Field;
			// Pass Throughの取得
			m_PassThrough.Integer = (PassThrough.eValue)m_pGlobalInput.m_nHDMI_Pass_Through;

			return true;
		}
		#endregion /* データの取得 */
		#region データの設定
		/// <summary>
		/// IPSTRへのデータ送信処理
		/// </summary>
		/// <param name="iToIPSTR">設定データの送信先</param>
		/// <returns>true:成功 false:失敗</returns>
		public bool SetIndividualDataToIF(int iToIPSTR)
		{
			try
			{
				// Fetches the interface structure once if its input array has never been filled,
				// so SetToIFParam has elements to write into. An earlier GetIndividualDataFromIF
				// makes this fetch unnecessary.
				if ( m_pIndivInput.m_Input == null )
				{
					m_iStrDataIF.GetIndividualInputSettings( out m_pIndivInput, iToIPSTR );
				}

				// 設定データ設定
				for ( int i = 0; i < (int)InpType.MAX; i++ )
					SetToIFParam(i, i);

				// All slots are written back in one call. An exception from the read, the copy or
				// the write returns false.
				m_iStrDataIF.PutIndividualInputSettings( ref m_pIndivInput, iToIPSTR );
			}
			catch
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// IPSTR各データの設定
		/// </summary>
		/// <param name="iRow">項目/行</param>
		/// <param name="iIFData">設定データテーブル</param>
		/// <returns>なし</returns>
		private void SetToIFParam(int iRow, int iIFData)
		{
			// The exact mirror of GetGUIParam: every field read there is written here, each enum
			// cast back to its integer, so an unedited value round-trips unchanged.
			m_pIndivInput.m_Input[iIFData].m_strFunction	= m_ListTbl[iRow].funcName;
			m_pIndivInput.m_Input[iIFData].m_nIcon			= (int)m_ListTbl[iRow].Icon.Integer;
			m_pIndivInput.m_Input[iIFData].m_strName		= m_ListTbl[iRow].Name;
			m_pIndivInput.m_Input[iIFData].m_nVAssign		= (int)m_ListTbl[iRow].VAssign.Integer;
			m_pIndivInput.m_Input[iIFData].m_nAAssign		= (int)m_ListTbl[iRow].AAssign.Integer;
			m_pIndivInput.m_Input[iIFData].m_nSF			= (int)m_ListTbl[iRow].SField.Integer;
			m_pIndivInput.m_Input[iIFData].m_nAVSync		= m_ListTbl[iRow].AVSync.Integer;
			m_pIndivInput.m_Input[iIFData].m_nDPriority		= (int)m_ListTbl[iRow].DPriority.Integer;
			m_pIndivInput.m_Input[iIFData].m_nSWLevel		= (int)m_ListTbl[iRow].SWLevel.Integer;
			m_pIndivInput.m_Input[iIFData].m_nSWLPF			= (int)m_ListTbl[iRow].SWLPF.Integer;
		}
		/// <summary>
		/// IPSTRへのデータ送信処理
		/// </summary>
		/// <param name="iToIPSTR">設定データの送信先</param>
		/// <returns>true:成功 false:失敗</returns>
		public bool SetGlobalDataToIF(int iToIPSTR)
		{
			try
			{
				// 設定データ設定
				// Dual Monoの設定
				m_pGlobalInput.m_nAudio_DualMono = (int)m_DualMode.Integer;
				// Digital Filterの設定
				m_pGlobalInput.m_nAudio_DigitalLegatoLinear = (int)m_DigitalLegatoLinear.Integer;
				// Resolutionの設定
				m_pGlobalInput.m_nVideo_Resolution = (int)m_Resolution.Integer;
				// Zone Resolutionの設定
				m_pGlobalInput.m_nVide_ZoneResolution = (int)m_ZoneResolution.Integer;
				// Control Hdmiの設定
				m_pGlobalInput.m_nControl_for_HDMI = (int)m_ControlHDMI.Integer;
				// Audio Outの設定
				m_pGlobalInput.m_nHDMI_AudioOut = (int)m_AudioOut.Integer;
				// HATs Outの設定
				m_pGlobalInput.m_nHDMI_HATS = (int)m_HATS.Integer;
				// Video Directの設定
				m_pGlobalInput.m_nHDMI_VideoDirect = (int)m_VideoDiret.Integer;
				// Night Modeの設定
				m_pGlobalInput.m_nNightMode = (int)m_NightMode.Integer;
				// Sound Field Modeの設定
				m_pGlobalInput.m_nHDMI_Sound_Field = (int)m_SoundFieldMode.Integer;
				// Pass Throughの設定
				m_pGlobalInput.m_nHDMI_Pass_Through = (int)m_PassThrough.Integer;
				// The whole structure is sent after the eleven fields above are refreshed from the
				// setting objects.
				m_iStrDataIF.PutGrobalInputSettings( ref m_pGlobalInput, iToIPSTR );
			}
			catch
			{
				return false;
			}
			return true;
		}
		#endregion

		#region 個別設定値の操作
		/// <summary>
		/// マウスの位置を得る
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Mouse Event args</param>
		/// <returns>なし</returns>
		private void SetMousePoint(object sender, MouseEventArgs e)
		{
			// Only the coordinates are kept; the DoubleClick that follows uses them.
			m_MousePos.X = e.X;
			m_MousePos.Y = e.Y;
		}

		/// <summary>
		/// パーツを生成
		/// </summary>
		/// <returns>なし</returns>
		public void AppearTextEditWindow()
		{
			int		iLvIFIndex = 0;

			// ListViewItemを取得
			ListViewItem itemData = m_lvSourceList.GetItemAt(m_MousePos.X , m_MousePos.Y);
			// A double click on empty space below the rows, or outside any sub-item, opens nothing
			// and leaves any open editor in place.
			if ( itemData == null )
				return;

			// SubItemを取得
			ListViewItem.ListViewSubItem subItemData = itemData.GetSubItemAt(m_MousePos.X, m_MousePos.Y);
			if ( subItemData == null )
				return;
			// どこの項目か調べる
			for ( int row = 0; row < m_lvSourceList.Items.Count; row++ )
			{
				// Only the clicked row is looked at.
				if ( !itemData.Equals(m_lvSourceList.Items[row]) )
					continue;
				// Functionクリック
				if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.Function]) )
				{
					// Function cells are never editable. Clicking one commits and closes whatever
					// editor is open.
					DestroyAllEditWindow(true);
					return;
				}
				// 保存
				m_LVITM = itemData;
				m_LVSBITM = subItemData;
				// The open editor is committed before SetTableIndexPositionData overwrites
				// m_TablePosition, because DestroyAllEditWindow finds the edited cell and slot
				// through that position.
				DestroyAllEditWindow(true);
				ParamIndivUpdated(true);
				iLvIFIndex = IFDataOfRow(row);
				// Iconクリック
				if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.Icon]) )
				{
					SetTableIndexPositionData(row, (int)Param.Icon);
					AppearIconEdit(row);
					return;
				}
				// Nameクリック
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.Name]) )
				{
					SetTableIndexPositionData(row, (int)Param.Name);
					AppearNameEdit(row);
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.VAssign]) )
				{
					SetTableIndexPositionData(row, (int)Param.VAssign);
					AppearVideoAssigneEdit();
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.AAssign]) )
				{
					SetTableIndexPositionData(row, (int)Param.AAssign);
					AppearAudioAssigneEdit();
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.SoundField]) )
				{
					// Sound Field クリック
					if ( iLvIFIndex == (int)InpType.MultiIn ) return;	// N/A
					SetTableIndexPositionData(row, (int)Param.SoundField);
					AppearSoundFieldEdit();
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.AVSync]) )
				{
					// MultiIn has no A/V Sync. A bar that is already open is left as it is rather
					// than opening a second one.
					if ( iLvIFIndex == (int)InpType.MultiIn ) return;	// N/A
					if ( m_bAvSyncShowed ) return;
					m_bAvSyncShowed = true;
					SetTableIndexPositionData(row, (int)Param.AVSync);
					// 生成と同時に表示
					m_TrackBarAVSync = new AVSyncTBar();
					// m_MousePosではなく、セルの位置を取得
					Point ControlPos;
					// m_LVSBITMのポジションと下にずらして表示する
					ControlPos = m_LVSBITM.Bounds.Location;
					// The bar opens directly under the clicked cell: the cell's top-left corner is
					// moved down by its height and then converted to screen coordinates.
					ControlPos.Y += m_LVSBITM.Bounds.Height;
					// コンバートしてセット
					Point FormControlPos = m_lvSourceList.PointToScreen(ControlPos);
					m_TrackBarAVSync.SetWindowPos(FormControlPos.X , FormControlPos.Y);
					// The slider limit depends on the model: 1200 on A56, otherwise 300. It is set
					// before the current cell text is handed to the bar.
					int iAVSyncMaxValue = (ModelInfo.Model.IsA56() == true ? 1200 : 300);
					//
					m_TrackBarAVSync.SetMaximumValue( iAVSyncMaxValue );
					// 現在値をセットする
					m_TrackBarAVSync.SetString(m_lvSourceList.Items[row].SubItems[(int)Param.AVSync].Text);
					m_TrackBarAVSync.Show();
					// The bar is closed only through this LostFocus handler, which copies the
					// result back only when the bar reports OK.
					m_TrackBarAVSync.LostFocus += new EventHandler(this.m_TrackBarAVSync_LostFocus);
					m_iAVSyncRow = row;
					m_iSourceListDataRow = iLvIFIndex;
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.DPriority]) )
				{
					// Decode Priority is not editable for these six sources, matching the N/A
					// cells drawn by DisplayIndivData.
					if ( iLvIFIndex == (int)InpType.DMPORT2 || iLvIFIndex == (int)InpType.MultiIn || iLvIFIndex == (int)InpType.Phono ||
					    iLvIFIndex == (int)InpType.DMPORT1 || iLvIFIndex == (int)InpType.Server || iLvIFIndex == (int)InpType.Rhapsody )
						return;
					SetTableIndexPositionData(row, (int)Param.DPriority);
					// The position is recorded even when the Analog test opens no editor, so a
					// later DestroyAllEditWindow works against this cell.
					if ( m_lvSourceList.Items[row].SubItems[(int)Param.AAssign].Text != "Analog" )
					{
						AppearDPriorityEdit();
					}
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.SWLevel]) )
				{
					// Only HDMI slots accept SW Level and SW LPF. For every other row the click
					// ends here, after the previous editor has already been closed.
					switch ( iLvIFIndex )
					{
						case (int)InpType.HDMI1:
						case (int)InpType.HDMI2:
						case (int)InpType.HDMI3:
						case (int)InpType.HDMI4:
						case (int)InpType.HDMI5:
						case (int)InpType.HDMI6:
							break;
						default:
							return;
					}
					SetTableIndexPositionData(row, (int)Param.SWLevel);
					AppearSWLevelEdit();
					return;
				}
				else if ( subItemData.Equals(m_lvSourceList.Items[row].SubItems[(int)Param.SWLPF]) )
				{
					switch ( iLvIFIndex )
					{
						case (int)InpType.HDMI1:
						case (int)InpType.HDMI2:
						case (int)InpType.HDMI3:
						case (int)InpType.HDMI4:
						case (int)InpType.HDMI5:
						case (int)InpType.HDMI6:
							break;
						default:
							return;
					}
					SetTableIndexPositionData(row, (int)Param.SWLPF);
					AppearSWLPFEdit();
					return;
				}
			}
		}
		/// <summary>
		/// AVSyncのLostFocusイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_TrackBarAVSync_LostFocus(object sender, System.EventArgs e)
		{
			// The bar's text goes to the list cell and, through the AVSync setter, into the slot
			// saved when the bar opened; for example, 120ms stores 12. The cell at the recorded
			// table position is then set from the stored value's text.
			if ( m_TrackBarAVSync.IsOKClicked())
			{
				m_lvSourceList.Items[m_iAVSyncRow].SubItems[(int)Param.AVSync].Text = m_TrackBarAVSync.GetString();
				m_ListTbl[m_iSourceListDataRow].AVSync.String = m_TrackBarAVSync.GetString();
				m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
					= m_ListTbl[m_iSourceListDataRow].AVSync.String;
			}
			// Whether or not OK was pressed, the bar is destroyed and the open flag cleared, so
			// the next click on an A/V Sync cell can open a new one.
			m_TrackBarAVSync.Destroy();
			m_TrackBarAVSync = null;
			m_bAvSyncShowed = false;
		}

		/// <summary>
		/// Table指定用に値保管
		/// </summary>
		/// <param name="iRow">行</param>
		/// <param name="iColum">桁</param>
		/// <returns>なし</returns>
		private void SetTableIndexPositionData(int iRow, int iColum)
		{
			m_TablePosition.Row = iRow;
			m_TablePosition.Colum = iColum;
		}
		/// <summary>
		/// Icon用Editクリエィト
		/// </summary>
		/// <param name="iRow">行</param>
		/// <returns>なし</returns>
		private void AppearIconEdit(int iRow)
		{
			// No icon editor opens for TV, Phono, DMPORT1, DMPORT2, Server or Rhapsody, and none
			// opens while another icon editor exists.
			int iLvIFIndex = IFDataOfRow(iRow);
			if ( m_PullDownIcon == null &&
				 iLvIFIndex != (int)InpType.TV && iLvIFIndex != (int)InpType.Phono &&
				 iLvIFIndex != (int)InpType.DMPORT1 && iLvIFIndex != (int)InpType.DMPORT2 &&
				 iLvIFIndex != (int)InpType.Server && iLvIFIndex != (int)InpType.Rhapsody )
			{
				// The file names are in IconImage.eValue order, so the current enum value is also
				// the index of the current file; for example, TV (4) selects the fifth name. They
				// also match IconImage.String, whose setter turns the picked name back into the
				// enum.
				string[] strIconFiles = {
					"ICON_COMPOUND.png",
					"ICON_AMP.png",
					"ICON_PC.png",
					"ICON_GAME.png",
					"ICON_TV.png",
					"ICON_DISC.png",
					"ICON_MD.png",
					"ICON_TAPE.png",
					"ICON_PHONO.png",
					"ICON_HDMI.png",
					"ICON_MULTIIN.png",
					"ICON_DMPORT.png",
					"ICON_TUNER.png",
					"ICON_HADYCAM.png"
				};
				int iResIndex = (int)m_ListTbl[iLvIFIndex].Icon.Integer;
				m_PullDownIcon = new PullDownImgEdit(m_lvSourceList, m_LVSBITM, strIconFiles, iResIndex);
				// Choosing an icon commits it through m_PullDown_Choiced; losing focus closes the
				// editor without saving.
				m_PullDownIcon.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownIcon.LostFocus += new EventHandler(this.m_PullDownIcon_LostFocus);
			}
		}
		/// <summary>
		/// PullDownIconのフォーカスロストイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_PullDownIcon_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// Name用Editクリエィト
		/// </summary>
		/// <param name="iRow">項目位置</param>
		/// <returns>なし</returns>
		private void AppearNameEdit(int iRow)
		{
			int iLvIFIndex = IFDataOfRow(iRow);
			if ( m_TextBoxName == null &&
				 iLvIFIndex != (int)InpType.Server && iLvIFIndex != (int)InpType.Rhapsody )
			{
				string strInput = m_ListTbl[iLvIFIndex].Name;
				if (strInput != null)
				{
					// Trailing spaces added by the eight-character padding are removed before
					// editing, so the box shows the name as typed.
					strInput = strInput.TrimEnd(' ');
				}
				// 生成と同時に表示
				m_TextBoxName = new TextBoxEdit(m_lvSourceList, m_LVSBITM, strInput, 8, false);
				// lostFocusイベント
				m_TextBoxName.LostFocus += new EventHandler(this.m_TextBoxName_LostFocus);
				// TextChanged
				m_TextBoxName.TextChanged += new EventHandler(this.m_TextBoxName_TextChanged);
			}
		}
		/// <summary>
		/// m_TextBoxNameのTextChangedイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event Argument</param>
		private void m_TextBoxName_TextChanged(object sender, System.EventArgs e)
		{
			//
			// 「^」が含まれていたら、メッセージを出力して取り除く
			//
			bInTextChanged = true;
			// The flag stays set while the message box is up and while the text is rewritten. Any
			// LostFocus raised meanwhile finds DestroyAllEditWindow inert, so the box survives.
			// Every caret is removed; for example, A^B becomes AB.
			string strTxt = ((TextBox)sender).Text;
			if (strTxt.Contains("^"))
			{
				MessageBox.Show(Resources.CantContain, "Input Settings");
				(((TextBox)sender).Text) = strTxt.Replace("^", "");
			}
			bInTextChanged = false;
		}
		/// <summary>
		/// m_TextBoxNameのフォーカスロストイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		private void m_TextBoxName_LostFocus(object sender, System.EventArgs e)
		{
			// Losing focus is the only event that commits and closes the name box.
			DestroyAllEditWindow( true );
		}

		/// <summary>
		/// Video Assignエディット生成
		/// </summary>
		/// <returns>なし</returns>
		private void AppearVideoAssigneEdit()
		{
			if ( m_PullDownVideoAssign == null )
			{
				// The list holds Component1..3, then the source's own composite or HDMI input,
				// then every HDMI input the model has (non-HDMI sources only), then None. For
				// example, Video1 on a six-HDMI model gets 11 items, and HDMI3 gets Component1..3,
				// HDMI3 and None.
				ArrayList arrayPullDown = new ArrayList();
				// リストの固定部分の作成
				arrayPullDown.Add("Component1");
				arrayPullDown.Add("Component2");
				arrayPullDown.Add("Component3");

				// HDMI入力か？
				bool bIsHDMI = false;

				// インデックスデータが示す想定したVideo Assignの設定
				switch ( IFDataOfRow(m_TablePosition.Row) )
				{
					///////////////////////////////////////////////////////////
					/////			Video1の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.Video1:
					{
						arrayPullDown.Add("Video1:Composite");
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Video2の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.Video2:
					{
						arrayPullDown.Add("Video2:Composite");
						break;
					}
					///////////////////////////////////////////////////////////
					/////			BDの入力ソース定義 				///////
					///////////////////////////////////////////////////////////
					case (int)InpType.BD:
					{
						arrayPullDown.Add("BD:Composite");
						break;
					}
					///////////////////////////////////////////////////////////
					/////			DVDの入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.DVD:
					{
						arrayPullDown.Add("DVD:Composite");
						break;
					}
					///////////////////////////////////////////////////////////
					/////			SAT/CATVの入力ソース定義 		///////
					///////////////////////////////////////////////////////////
					case (int)InpType.SAT:
					{
						arrayPullDown.Add("SAT/CATV:Composite");
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI1の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI1:
					{
						arrayPullDown.Add("HDMI1");
						// An HDMI source is offered only its own HDMI input among the HDMI items.
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI2の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI2:
					{
						arrayPullDown.Add("HDMI2");
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI3の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI3:
					{
						arrayPullDown.Add("HDMI3");
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI4の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI4:
					{
						arrayPullDown.Add("HDMI4");
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI5の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI5:
					{
						arrayPullDown.Add("HDMI5");
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			HDMI6の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.HDMI6:
					{
						arrayPullDown.Add("HDMI6");
						bIsHDMI = true;
						break;
					}
					///////////////////////////////////////////////////////////
					/////			固有のComposite入力なし 		///////
					///////////////////////////////////////////////////////////
					case (int)InpType.Tape:
					case (int)InpType.MD:
					case (int)InpType.SACD_CD:
					case (int)InpType.MultiIn:
					case (int)InpType.Tuner:
					{
						// These sources have no composite input of their own, so their list is the
						// Components, the HDMI inputs and None.
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Video Assign 対象外 			///////
					///////////////////////////////////////////////////////////
					case (int)InpType.TV:
					case (int)InpType.Phono:
					case (int)InpType.DMPORT1:
					case (int)InpType.DMPORT2:
					case (int)InpType.Server:
					case (int)InpType.Rhapsody:
					{
						// These sources have no Video Assign, so no editor opens; the default case
						// does the same for any slot not listed.
						return;	// 配置する項目なし
					}
					default:
					{
						return;
					}
				}
				//
				// HDMI入力以外はHDMIの項目を追加する
				//
				if(bIsHDMI == false)
				{
					arrayPullDown.Add("HDMI1");
					arrayPullDown.Add("HDMI2");
					arrayPullDown.Add("HDMI3");
					arrayPullDown.Add("HDMI4");
					if (ModelInfo.InputIndividual.GetHDMICount() == 6)
					{
						arrayPullDown.Add("HDMI5");
						arrayPullDown.Add("HDMI6");
					}
				}
				arrayPullDown.Add("None");
				// 配列変換
				string[] strArray = new string[arrayPullDown.Count];
				// The texts must match VideoAssign.String so that the setter in
				// DestroyAllEditWindow can store the choice.
				arrayPullDown.CopyTo(strArray);
				m_PullDownVideoAssign = new PullDownEdit(m_lvSourceList, m_LVSBITM, strArray);
				m_PullDownVideoAssign.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownVideoAssign.LostFocus += new EventHandler(this.m_PullDownVideoAssign_LostFocus);
			}
		}
		/// <summary>
		/// Video Assignエディットロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownVideoAssign_LostFocus(object sender, System.EventArgs e)
		{
			// Losing focus closes the pull-down without saving; only a choice, through
			// m_PullDown_Choiced, saves.
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// Pulldown Event Handling
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void m_PullDown_Choiced(object sender, System.EventArgs e)
		{
			// Shared by every pull-down and by the Sound Field menu: a choice commits the open
			// editor's value and closes it.
			DestroyAllEditWindow(true);
		}
		/// <summary>
		/// Audio Assignエディット生成
		/// </summary>
		/// <returns>なし</returns>
		private void AppearAudioAssigneEdit()
		{
			// Builds the allowed Audio Assign list from a flag table with one block per model.
			// Each block lists BD, DVD, SAT, Video1, Video2, Tape, MD, MD/Tape and SACD/CD, and
			// the A56 and A46/A36 blocks then add Tuner. An entry is found at block times ten plus
			// the source's position.
			if ( m_PullDownAudioAssign == null )
			{
				// 項目初期化（モデルごとに10項目）
				eTbl[] stZonesTbl = {
					// A56
					eTbl.BD_COAX | eTbl.SAT | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.TAPE | eTbl.MD,		// BD Assignabled
					eTbl.DVD | eTbl.SAT | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.TAPE | eTbl.MD,				// DVD Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.SAT,										// SAT Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO1,									// Video1 Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO2,									// Video2 Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.TAPE,									// Tape Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.MD,										// MD Assignabled
					0,																					// MD/Tape Assignabled
					eTbl.SACD | eTbl.SAT | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.TAPE | eTbl.MD,				// SACD/CD Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.SAT | eTbl.VIDEO1 | eTbl.VIDEO2|
						eTbl.TAPE| eTbl.MD,																// Tuner Assignabled
					// A46, A36
					eTbl.BD_COAX | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.MD_TAPE,							// BD Assignabled
					eTbl.DVD | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.MD_TAPE,								// DVD Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.MD_TAPE,	// SAT Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO1,									// Video1 Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO2,									// Video2 Assignabled
					0,																					// Tape Assignabled
					0,																					// MD Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.MD_TAPE,									// MD/Tape Assignabled
					eTbl.SACD | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.MD_TAPE,								// SACD/CD Assignabled
					eTbl.BD_COAX | eTbl.DVD | eTbl.SACD | eTbl.VIDEO1 | eTbl.VIDEO2 | eTbl.MD_TAPE,	// Tuner Assignabled
					// N21
					eTbl.BD_OPT | eTbl.DVD ,															// BD Assignabled
					eTbl.BD_OPT | eTbl.DVD | eTbl.SAT,													// DVD Assignabled
					eTbl.DVD | eTbl.SAT,																// SAT Assignabled
					eTbl.BD_OPT | eTbl.DVD | eTbl.SAT,													// Video1 Assignabled
					eTbl.BD_OPT | eTbl.DVD | eTbl.SAT,													// Video2 Assignabled
					0,																					// Tape Assignabled
					0,																					// MD Assignabled
					0,																					// MD/Tape Assignabled
					eTbl.BD_OPT | eTbl.DVD | eTbl.SAT,													// SACD/CD Assignabled
				};

				int iModelTblIndex;
				// A46 and A36 share a block. Any model code not listed gets no Audio Assign
				// editor.
				switch (ModelInfo.GetCode())
				{
					case enumModelCode.A56 :
						iModelTblIndex = 0;
						break;
					case enumModelCode.A46 :
					case enumModelCode.A36 :
						iModelTblIndex = 1;
						break;
					case enumModelCode.N21:
						iModelTblIndex = 2;
						break;
					default:
						return;
				}

				eTbl stAssign;
				switch ( (InpType)IFDataOfRow(m_TablePosition.Row) )
				{
					///////////////////////////////////////////////////////////
					/////			BDの入力ソース定義 				///////
					///////////////////////////////////////////////////////////
					case InpType.BD:
					{
						// For example, A46 (block 1) with DVD reads entry 11,
						// DVD|VIDEO1|VIDEO2|MD_TAPE. The bit tests below turn it into DVD:COAX,
						// Video1:OPT, Video2:OPT, MD/Tape:OPT and Analog.
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 0];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			DVDの入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case InpType.DVD:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 1];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			SAT/CATVの入力ソース定義 		///////
					///////////////////////////////////////////////////////////
					case InpType.SAT:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 2];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Video1の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case InpType.Video1:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 3];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Video2の入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case InpType.Video2:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 4];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Tapeの入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case InpType.Tape:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 5];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			MDの入力ソース定義 				///////
					///////////////////////////////////////////////////////////
					case InpType.MD:			// InpType.MD_Tape
					{
						// TapeがMDのTapeと共有しているか？
						if ( ModelInfo.InputIndividual.IsMDTapeMix() == true )
						{
							// 共用設定
							stAssign = stZonesTbl[(iModelTblIndex * 10) + 7];
						}
						else
						{
							// MD用の設定
							stAssign = stZonesTbl[(iModelTblIndex * 10) + 6];
						}
						// The MD case also serves the combined MD/Tape row, because
						// InpType.MD_Tape equals MD. The model check picks entry 7 for a shared
						// input and entry 6 otherwise. A zero entry leaves Analog as the only
						// item.
						break;
					}
					///////////////////////////////////////////////////////////
					/////			CD/SACDの入力ソース定義 		///////
					///////////////////////////////////////////////////////////
					case InpType.SACD_CD:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 8];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			Tunerの入力ソース定義 			///////
					///////////////////////////////////////////////////////////
					case InpType.Tuner:
					{
						stAssign = stZonesTbl[(iModelTblIndex * 10) + 9];
						break;
					}
					///////////////////////////////////////////////////////////
					/////			TVの入力ソース定義 				///////
					///////////////////////////////////////////////////////////
					case InpType.TV:
					{
						return;		// 該当なし
					}
					default:
					{
						return;
					}
				}
				// 外で回す変数
				ArrayList arrayPullDown = new ArrayList();
				//
				if ( (stAssign & eTbl.BD_COAX) == eTbl.BD_COAX )
				{
					// Bits are tested in a fixed order, so the pull-down order does not depend on
					// how the table entry lists its flags. Each text matches AudioAssign.String.
					arrayPullDown.Add("BD:COAX");		// BD入力アイテム
				}
				if ( (stAssign & eTbl.BD_OPT) == eTbl.BD_OPT )
				{
					arrayPullDown.Add("BD:OPT");		// BD入力アイテム
				}
				if ( (stAssign & eTbl.DVD) == eTbl.DVD )
				{
					arrayPullDown.Add("DVD:COAX");		// DVD入力アイテム
				}
				if ( (stAssign & eTbl.SACD) == eTbl.SACD )
				{
					arrayPullDown.Add("SA-CD/CD:COAX");	// SACD入力アイテム
				}
				if ( (stAssign & eTbl.SAT) == eTbl.SAT )
				{
					arrayPullDown.Add("SAT/CATV:OPT");	// SAT/CATV入力アイテム
				}
				if ( (stAssign & eTbl.VIDEO1) == eTbl.VIDEO1 )
				{
					arrayPullDown.Add("Video1:OPT");	// Video1入力アイテム
				}
				if ( (stAssign & eTbl.VIDEO2) == eTbl.VIDEO2 )
				{
					arrayPullDown.Add("Video2:OPT");	// Video2入力アイテム
				}
				if ( (stAssign & eTbl.TAPE) == eTbl.TAPE )
				{
					arrayPullDown.Add("Tape:OPT");		// Tap入力アイテム
				}
				if ( (stAssign & eTbl.MD) == eTbl.MD )
				{
					arrayPullDown.Add("MD:OPT");		// MD入力アイテム
				}
				if ( (stAssign & eTbl.MD_TAPE) == eTbl.MD_TAPE )
				{
					arrayPullDown.Add("MD/Tape:OPT");	// MD/Tape入力アイテム
				}
				// アナログアイテムを最後に入れる
				arrayPullDown.Add("Analog");
				// アラリストをそのまま配列の空間に放り込む
				string[]	pStrArray = new string[arrayPullDown.Count];		// 配列空間を作る
				arrayPullDown.CopyTo(pStrArray);					// アレイリストを丸ごと突っ込む
				// 生成
				m_PullDownAudioAssign = new PullDownEdit(m_lvSourceList, m_LVSBITM, pStrArray);
				// Wired like the Video Assign pull-down: a choice commits and losing focus
				// discards.
				m_PullDownAudioAssign.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownAudioAssign.LostFocus += new EventHandler(this.m_PullDownAudioAssign_LostFocus);
			}
		}
		/// <summary>
		/// Audio Assignエディットロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownAudioAssign_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// SoundField用Editクリエィト
		/// </summary>
		/// <returns>なし</returns>
		private void AppearSoundFieldEdit()
		{
			if ( m_PullDownSoundField == null )
			{
				// The flag passed to SoundField.GetAvailableList is false for the HDMI inputs,
				// Server and Rhapsody, and true for every other source.
				bool bIsMutiChNotSel = true;
				switch ( IFDataOfRow(m_TablePosition.Row) )
				{
					case (int)InpType.HDMI1:
					case (int)InpType.HDMI2:
					case (int)InpType.HDMI3:
					case (int)InpType.HDMI4:
					case (int)InpType.HDMI5:
					case (int)InpType.HDMI6:
					case (int)InpType.Rhapsody:
					case (int)InpType.Server:
						bIsMutiChNotSel = false;
						break;
				}
				// 項目取得
				string[] pStrArray = SoundField.GetAvailableList( bIsMutiChNotSel );

				// 選択項目を移動するサウンドフィールド用コントロールに変更
				m_PullDownSoundField = new ContextMenuEdit(m_lvSourceList, pStrArray, m_MousePos);
				// The Sound Field menu opens at the click point rather than on the cell, and it
				// has no LostFocus handler. It closes through a choice or when
				// DestroyAllEditWindow runs for another reason.
				m_PullDownSoundField.Choiced += new EventHandler(m_PullDown_Choiced);
			}
		}
		/// <summary>
		/// AVsync用Editクリエィト
		/// </summary>
		/// <returns>なし</returns>
		private void AppearAVSyncEdit()
		{
			if ( m_PullDownAVSync == null )
			{
				// 項目取得
				string[] pStrArray =
				{
					"0ms",
					"10ms",
					"20ms",
					"30ms",
					"40ms",
					"50ms",
					"60ms",
					"70ms",
					"80ms",
					"90ms",
					"100ms",
					"110ms",
					"120ms",
					"130ms",
					"140ms",
					"150ms",
					"160ms",
					"170ms",
					"180ms",
					"190ms",
					"200ms",
					"210ms",
					"220ms",
					"230ms",
					"240ms",
					"250ms",
					"260ms",
					"270ms",
					"280ms",
					"290ms",
					"300ms",
					"HDMI AUTO"
				};
				// 項目を挿入
				m_PullDownAVSync = new PullDownEdit(m_lvSourceList, m_LVSBITM, pStrArray);
				m_PullDownAVSync.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownAVSync.LostFocus += new EventHandler(this.m_PullDownAVSync_LostFocus);
			}
		}
		/// <summary>
		/// AVSync用Editロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownAVSync_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// Decode Priority用Editクリエィト
		/// </summary>
		/// <returns>なし</returns>
		private void AppearDPriorityEdit()
		{
			// The texts match DPriority.String, as the SW Level texts below match SWLevel.String,
			// so a choice stored through the setter round-trips.
			if ( m_PullDownDPriority == null )
			{
				// 項目取得
				string[] pStrArray =
				{
					"AUTO",
					"PCM"
				};
				// 項目を挿入
				m_PullDownDPriority = new PullDownEdit(m_lvSourceList, m_LVSBITM, pStrArray);
				m_PullDownDPriority.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownDPriority.LostFocus += new EventHandler(this.m_PullDownDPriority_LostFocus);
			}
		}
		/// <summary>
		/// Decode Priority用Editロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownDPriority_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// SW Level用Editクリエィト
		/// </summary>
		/// <returns>なし</returns>
		private void AppearSWLevelEdit()
		{
			if ( m_PullDownSWLevel == null )
			{
				// 項目取得
				string[] pStrArray =
				{
					"0dB",
					"+10dB",
					"AUTO"
				};
				// 項目を挿入
				m_PullDownSWLevel = new PullDownEdit(m_lvSourceList, m_LVSBITM, pStrArray);
				m_PullDownSWLevel.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownSWLevel.LostFocus += new EventHandler(this.m_PullDownSWLevel_LostFocus);
			}
		}
		/// <summary>
		/// SW LPF用Editクリエィト
		/// </summary>
		/// <returns>なし</returns>
		private void AppearSWLPFEdit()
		{
			if ( m_PullDownSWLPF == null )
			{
				// 項目取得
				string[] pStrArray =
				{
					"OFF",
					"ON"
				};
				// 項目を挿入
				m_PullDownSWLPF = new PullDownEdit(m_lvSourceList, m_LVSBITM, pStrArray);
				m_PullDownSWLPF.Choiced += new EventHandler(m_PullDown_Choiced);
				m_PullDownSWLPF.LostFocus += new EventHandler(this.m_PullDownSWLPF_LostFocus);
			}
		}
		/// <summary>
		/// SW Level用Editロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownSWLevel_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// SW LPF用Editロストフォーカスイベント
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void m_PullDownSWLPF_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow( false );
		}
		/// <summary>
		/// すべてのパーツを破棄
		/// </summary>
		/// <param name="bUpdateValue">値を更新:true 更新しない:false</param>
		/// <returns>なし</returns>
		public void DestroyAllEditWindow( bool bUpdateValue )
		{
			//
			// TextChangedイベント処理中は何もしない
			//
			if (bInTextChanged == true)
			{
				// Leaves every editor alone while the name box's TextChanged handler is running.
				return;
			}
			//
			// 表示行からデータテーブルのインデックスを取得
			//
			int iLvIFIndex = IFDataOfRow(m_TablePosition.Row);
			// Icon
			if ( m_PullDownIcon != null )
			{
				// Each call handles one editor: the chain stops at the first non-null field, and
				// AppearTextEditWindow closes the open editor before opening another. The slot
				// comes from m_TablePosition, so that position must still describe the cell being
				// closed.
				if ( bUpdateValue == true )
					m_ListTbl[iLvIFIndex].Icon.String = m_PullDownIcon.GetString();
				m_PullDownIcon.Destroy();
				m_PullDownIcon = null;
			}
			// Name
			else if ( m_TextBoxName != null )
			{
				// The name is saved whatever bUpdateValue says. It is padded with spaces to at
				// least eight characters, so AB gains six spaces and an empty box becomes eight
				// spaces, after which the cell shows the function text.
				string strName = m_TextBoxName.GetString();
				//
				// Nameの文字数を強制的にそろえる
				//
				while ( strName.Length < 8 )
				{
					strName += " ";
				}
				m_ListTbl[iLvIFIndex].Name = strName;
				if (strName.Trim().Length == 0)
				{
					//
					// もし、Inputの文字列が空白になったら、InputのFunctionをセットする
					//
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].funcName;
				}
				else
				{
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].Name;
				}

				m_TextBoxName.Destroy();
				m_TextBoxName = null;
			}
			// Video Assign
			else if ( m_PullDownVideoAssign != null )
			{
				// PullDownされた内容取得
				string strVAssign = m_PullDownVideoAssign.GetString();
				// HDMI1〜6の場合、Control for HDMIがONならコンポーネントは割り当て不可
				switch ( iLvIFIndex )
				{
					case (int)InpType.HDMI1:
					case (int)InpType.HDMI2:
					case (int)InpType.HDMI3:
					case (int)InpType.HDMI4:
					case (int)InpType.HDMI5:
					case (int)InpType.HDMI6:
						// With Control for HDMI ON, Component is refused on an HDMI slot, the
						// counterpart of the check in the Control for HDMI handler. The choice is
						// discarded with a message even when bUpdateValue is false.
						if (m_ControlHDMI.Integer == OffOn.eValue.ON)
						{
							if ( strVAssign == "Component1" || strVAssign == "Component2" || strVAssign == "Component3" )
							{
								MessageBox.Show(Resources.CforHDMIIsON, "Input Settings");
								m_PullDownVideoAssign.Destroy();
								m_PullDownVideoAssign = null;
								return;
							}
						}
						break;
				}
				// The cell is set from the setter's round trip rather than from the picked string,
				// so a text the setter does not know leaves the previous value showing.
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].VAssign.String = strVAssign;
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].VAssign.String;
				}
				m_PullDownVideoAssign.Destroy();
				m_PullDownVideoAssign = null;
			}
			// Audio Assign
			else if ( m_PullDownAudioAssign != null )
			{
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].AAssign.String = m_PullDownAudioAssign.GetString();
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].AAssign.String;
				}
				// The greying follows the stored assignment, so a value that was not saved does not
				// change it.
				if ( m_ListTbl[iLvIFIndex].AAssign.String == "Analog"
					 || m_lvSourceList.Items[m_TablePosition.Row].SubItems[(int)Param.DPriority].Text == "N/A" )
				{
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[(int)Param.DPriority].ForeColor = SystemColors.ControlDark;
				}
				else
				{
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[(int)Param.DPriority].ForeColor = SystemColors.ControlText;
				}
				m_PullDownAudioAssign.Destroy();
				m_PullDownAudioAssign = null;
			}
			// Sound Field
			else if ( m_PullDownSoundField != null )
			{
				if ( bUpdateValue == true )
				{
					string strText = m_PullDownSoundField.GetString();
					// A null result leaves both the stored Sound Field and the cell unchanged.
					if ( strText != null )
					{
						// PullDownされた内容をもとに、設定の更新
						m_ListTbl[iLvIFIndex].SField.String = strText;
						// 同時に表示値にも反映
						m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
							= m_ListTbl[iLvIFIndex].SField.String;
					}
				}
				m_PullDownSoundField.Destroy();
				m_PullDownSoundField = null;
			}
			// AVSync
			else if ( m_PullDownAVSync != null )
			{
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].AVSync.String = m_PullDownAVSync.GetString();
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].AVSync.String;
				}
				m_PullDownAVSync.Destroy();
				m_PullDownAVSync = null;
			}
			// Decode Priority
			else if ( m_PullDownDPriority != null )
			{
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].DPriority.String = m_PullDownDPriority.GetString();
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].DPriority.String;
				}
				m_PullDownDPriority.Destroy();
				m_PullDownDPriority = null;
			}
			// SW Level
			else if ( m_PullDownSWLevel != null )
			{
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].SWLevel.String = m_PullDownSWLevel.GetString();
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].SWLevel.String;
				}
				m_PullDownSWLevel.Destroy();
				m_PullDownSWLevel = null;
			}
			// SW LPF
			else if ( m_PullDownSWLPF != null )
			{
				if ( bUpdateValue == true )
				{
					// PullDownされた内容をもとに、設定の更新
					m_ListTbl[iLvIFIndex].SWLPF.String = m_PullDownSWLPF.GetString();
					// 同時に表示値にも反映
					m_lvSourceList.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum].Text
						= m_ListTbl[iLvIFIndex].SWLPF.String;
				}
				m_PullDownSWLPF.Destroy();
				m_PullDownSWLPF = null;
			}
		}
		/// <summary>
		/// ソースリストのアイコンを表示するための独自カスタム描画処理
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event argument</param>
		/// <returns>なし</returns>
		private void DrawIcon( object sender, DrawListViewSubItemEventArgs e )
		{
			// 奇数行に色を付ける
			Color colBG =  (e.ItemIndex % 2 == 0) ? Color.FromArgb( 217, 231, 247 ) : Color.Empty;
			// 各項目に設定したフォントをセットする
			e.Item.SubItems[(int)Param.Function].Font = IndivFont;
			// Sets the font on Function and on the Name through DPriority columns each time a
			// sub-item is drawn.
			for ( int i = (int)Param.Name; i < (int)Param.SWLevel; i++ )
			{
				e.Item.SubItems[i].Font = IndivFont;
			}
			// Under Mono every colour set repaints the item, so the colour is set only when it
			// differs (odd rows keep the default, empty colour); otherwise the list never stops
			// repainting.
			if ( e.ColumnIndex == (int)Param.Icon )
			{
				if (!colBG.IsEmpty && e.Item.SubItems[e.ColumnIndex].BackColor != colBG)
					e.Item.SubItems[e.ColumnIndex].BackColor = colBG;
				Rectangle rect = e.Item.SubItems[(int)Param.Icon].Bounds;
				// 寸法再計算
				Point loc = new Point();
				// The icon is offset from the cell's left edge by half of the column width minus
				// 25, with a minimum of 1 pixel; at the initial width of 36 the offset is 5.
				int iWidth =(m_lvSourceList.Columns[(int)Param.Icon].Width - 25) / 2;
				// 最小値の調整
				if (iWidth < 1)
				{
					iWidth = 1;
				}
				//
				loc.X = rect.Location.X + iWidth;
				loc.Y = rect.Location.Y;
				rect.Location = loc;
				// 縦横サイズ調整
				rect.Height = rect.Height * 95 / 100;
				// The image is 95% of the cell height and 80/48 as wide as it is high, in integer
				// arithmetic; a 20-pixel cell gives 19 by 31.
				rect.Width = rect.Height * 80 / 48;
				// 矩形を塗りつぶす
				if ((e.ItemState & ListViewItemStates.Selected) != 0)
				{
					// A selected row's icon cell is filled with the highlight brush, and other
					// rows get the normal background.
					e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, e.Bounds);
				}
				else
				{
					e.DrawBackground();
				}
				// The image list is indexed by the slot's icon enum, so its images must be in
				// IconImage.eValue order. Any exception here is caught and ignored, leaving only
				// the background painted.
				try
				{
					// 画像を描く：LargeImageListの場所にi番目の画像があります
					e.Graphics.DrawImage (m_lvSourceList.LargeImageList.Images[(int)m_ListTbl[IFDataOfRow(e.ItemIndex)].Icon.Integer],
										 rect);
				}
				catch
				{
				}
			}
			else
			{
				if (!colBG.IsEmpty && e.Item.SubItems[e.ColumnIndex].BackColor != colBG)
					e.Item.SubItems[e.ColumnIndex].BackColor = colBG;
				// 通常の描画（テキストを表示します）
				e.DrawDefault = true;
			}
		}
		#endregion

		/// <summary>
		/// Shared by DrawIcon for every row; it is created once, with the instance.
		/// </summary>
		private Font IndivFont = new Font("Arial", 9.0f);
	}
}

/*
 * Declares the settings records exchanged with the data interface as plain structs of public
 * fields, with no methods or checks of their own. Small records such as IPSTR_FM_PRESET or
 * IPSTR_IR_MACRO_STEP sit inside larger ones, either as inline value fields or as fixed-length
 * arrays marked ByValArray. C# lays out structs sequentially by default, so the field order here
 * is the order the fields take when marshaled; moving, adding or removing a field changes that
 * layout. Copying one of these structs copies its array fields as references, so both copies then
 * share one array.
 */
namespace IPSTRDataIFLib
{
	using System.Runtime.InteropServices;

	// Settings records passed to and from the data interface. Array fields stay null until a Get
	// fills them; SizeConst gives each array's length.

	public struct AUTO_CALIBRATION
	{
		/// <summary>
		/// With ByValArray the 31 ints are embedded in the marshaled record itself rather than
		/// pointed to, and the marshaler rejects a managed array shorter than SizeConst.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public int[] m_nACAL_Band_Gain;
	}

	public struct IPSTR_SHOUTCAST
	{
		public string m_strTitile;
		public string m_strURL;
	}

	public struct SHOUTCAST_PRESET_SETTINGS
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public IPSTR_SHOUTCAST[] m_SC;
	}

	public struct SHOUTCAST_SF_SETTINGS
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public int[] m_nSF;
	}

	public struct SURROUND_SETTINGS
	{
		public int m_nCinemaStudioEXA_Level;
		public int m_nCinemaStudioEXB_Level;
		public int m_nCinemaStudioEXC_Level;
		public int m_nHD_DCS;
		public int m_nPLIIz_Height_Gain_Control;
	}

	public struct EQ_SETTINGS
	{
		public int m_nEQ_FrontBass;
		public int m_nEQ_FrontTreble;
		public int m_nEQ_CenterBass;
		public int m_nEQ_CenterTreble;
		public int m_nEQ_SurroundBass;
		public int m_nEQ_SurroundTreble;
		public int m_nEQ_FrontHighBass;
		public int m_nEQ_FrontHighTreble;
	}

	public struct TRIGGER_SETTINGS
	{
		public int m_nMainZone_12VTrigger;
		public int m_nZone2_12VTrigger;
		public int m_nZone3_12VTrigger;
		public int m_nZone2LineOutLevel;
		public int m_nInputTrigger1;
		public int m_nInputTrigger2;
		public int m_nMainZone_PresetVolume;
		public int m_nZone2_PresetVolume;
	}

	/// <summary>
	/// An address is held as two int fields rather than as text, and nothing in these structs
	/// converts it to or from another form.
	/// </summary>
	public struct IPSTR_IP_ADDRESS
	{
		public int m_nUpper;
		public int m_nLower;
	}

	public struct IPSTR_MAC_ADDRESS
	{
		public int m_nUpper;
		public int m_nMiddle;
		public int m_nLower;
	}

	/// <summary>
	/// The address structs are value fields here, so each client record carries its own copies of
	/// them, and NETWORK_SETTINGS holds ten such records inline.
	/// </summary>
	public struct IPSTR_CLIENT
	{
		public string m_strName;
		public IPSTR_IP_ADDRESS m_IPAddress;
		public IPSTR_MAC_ADDRESS m_MacAddress;
		public int m_nConnection;
	}

	public struct NETWORK_SETTINGS
	{
		public string m_strNetwork_Name;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public IPSTR_CLIENT[] m_Client;
		public IPSTR_MAC_ADDRESS m_MacAddress;
		public int m_nIPSetup;
		public IPSTR_IP_ADDRESS m_IPAddress;
		public IPSTR_IP_ADDRESS m_SubnetMask;
		public IPSTR_IP_ADDRESS m_DefaultGateway;
		public IPSTR_IP_ADDRESS m_PrimaryDNS;
		public IPSTR_IP_ADDRESS m_SecondaryDNS;
		public int m_nProxyServer;
		/// <summary>
		/// Unlike the addresses above, the proxy address is a string, with its port kept separately
		/// in m_nProxyPort.
		/// </summary>
		public string m_strProxyAddress;
		public int m_nProxyPort;
		public int m_nAutoPermission;
	}

	public struct IPSTR_FM_PRESET
	{
		public string m_strName;
		public int m_nFrequency;
		public int m_nMode;
		public int m_nSF;
	}

	public struct FM_TUNER_SETTINGS
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public IPSTR_FM_PRESET[] m_FM;
	}

	public struct IPSTR_AM_PRESET
	{
		public string m_strName;
		public int m_nFrequency;
		public int m_nSF;
	}

	public struct AM_TUNER_SETTINGS
	{
		public int m_nAM_FrequencyStep;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public IPSTR_AM_PRESET[] m_AM;
	}

	public struct IPSTR_SR_CHANNEL
	{
		public string m_strCHName;
	}

	public struct SIRIUS_TUNER_AVAILABLE_STAUTS
	{
		public int m_nSR_Available_Flag;
		/// <summary>
		/// m_nSR_Available has 16 entries and m_SR has 255, so an index into one is not an index
		/// into the other.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public int[] m_nSR_Available;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
		public IPSTR_SR_CHANNEL[] m_SR;
	}

	public struct IPSTR_SR_PRESET
	{
		public int m_nCHNumber;
		public int m_nSF;
	}

	public struct SIRIUS_TUNER_PRESET_SETTINGS
	{
		public string m_strSR_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public IPSTR_SR_PRESET[] m_SR;
	}

	public struct IPSTR_IR_PRESET
	{
		public int m_nCategory;
		public int m_nManufacturer;
		public int m_nCode;
		public int m_nPPCode_ID;
	}

	public struct IR_CODE_PRESET_SETTINGS
	{
		/// <summary>
		/// Mixes arrays with single inline presets: 2 video, 9 singles, 6 HDMI and 3 more singles
		/// give 20 presets of four ints each, 80 ints in all, laid out in declaration order.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public IPSTR_IR_PRESET[] m_Video;
		public IPSTR_IR_PRESET m_BD;
		public IPSTR_IR_PRESET m_DVD;
		public IPSTR_IR_PRESET m_SAT;
		public IPSTR_IR_PRESET m_TV;
		public IPSTR_IR_PRESET m_Tape;
		public IPSTR_IR_PRESET m_MD;
		public IPSTR_IR_PRESET m_CD;
		public IPSTR_IR_PRESET m_Tuner;
		public IPSTR_IR_PRESET m_MultiIn;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public IPSTR_IR_PRESET[] m_HDMI;
		public IPSTR_IR_PRESET m_CCTV;
		public IPSTR_IR_PRESET m_Projector;
		public IPSTR_IR_PRESET m_Light;
	}

	public struct IPSTR_IR_MACRO_STEP
	{
		public int m_nComponent;
		public int m_nCode;
		public int m_nDuration;
	}

	public struct IPSTR_IR_MACRO
	{
		public string m_strName;
		/// <summary>
		/// Each macro holds 20 steps and IR_CODE_MACRO_SETTINGS holds 20 macros, so a full record
		/// carries 20 × 20 = 400 steps of three ints each, 1200 ints besides the 20 names.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public IPSTR_IR_MACRO_STEP[] m_Step;
	}

	public struct IR_CODE_MACRO_SETTINGS
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public IPSTR_IR_MACRO[] m_Input;
	}

	public struct IPSTR_INPUT
	{
		public string m_strFunction;
		public int m_nIcon;
		public string m_strName;
		public int m_nVAssign;
		public int m_nAAssign;
		public int m_nSF;
		public int m_nAVSync;
		public int m_nDPriority;
		public int m_nSWLevel;
		public int m_nSWLPF;
	}

	public struct INDIVIDUAL_INPUT_SETTINGS
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
		public IPSTR_INPUT[] m_Input;
	}

	public struct GLOBAL_INPUT_SETTINGS
	{
		public int m_nAudio_DualMono;
		public int m_nAudio_DigitalLegatoLinear;
		public int m_nVideo_Resolution;
		public int m_nVide_ZoneResolution;
		public int m_nControl_for_HDMI;
		public int m_nHDMI_AudioOut;
		public int m_nHDMI_HATS;
		public int m_nHDMI_VideoDirect;
		public int m_nNightMode;
		public int m_nHDMI_Sound_Field;
		public int m_nHDMI_Pass_Through;
	}
}

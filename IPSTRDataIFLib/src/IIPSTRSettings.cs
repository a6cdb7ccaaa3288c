/*
 * Declares the receiver library's programming surface. A session is set up, searched, bound to one
 * model and torn down through the first methods. Settings move in paired Get/Put calls, one pair
 * per settings group, and the pages in Deimos read and write them through these pairs.
 * Notifications come back as six events, declared once as a source interface, once as delegates
 * and once as .NET events. IPSTRSettings merges the event side with the data side, so one
 * reference serves both.
 */
namespace IPSTRDataIFLib
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Data interface of an IPSTR receiver. The last argument of every Get/Put is the source or
	/// target: 1 = the receiver, 0 = the library's own copy (what LoadSettings fills and
	/// SaveSettings writes).
	/// </summary>
	public interface IIPSTRSettings
	{
		void Init();
		void StartSearch();
		void SelectModel(int nCookie);
		void Terminate();
		void GetLastError(out string bstrMessage);
		void GetSpecVersion(out int nIFSpecVersion1, out int nIFSpecVersion2, out int nUDSpecVersion1, out int nUDSpecVersion2);
		void GetIPSTRSpec(out int nModelCode, out int nModelVersion, out string bstrText);
		void GetIPSTRDestination(out int nDestination);
		void GetIPSTRMode(out int nMode);
		void RequestRestart(int nMode);
		void LoadSettings(string bstrFileName);
		void SaveSettings(string bstrFileName);
		void StartHTTPServer();
		void StartPCUpdate();
		/// <summary>
		/// The count is passed by ref, so the caller must hand in an initialized int, which the
		/// call may overwrite.
		/// </summary>
		void GetUpdateRequiredTime(ref int nMinutes);

		/// <summary>
		/// Every Get takes its struct as out, so the caller's whole struct is replaced by what the
		/// call returns. Every Put takes it by ref, so Put receives the caller's own variable and
		/// may change it. The speaker and system pages keep one buffer for both directions. The
		/// speaker page therefore calls Get before its first Put, since the buffer's position array
		/// is still null until then.
		/// </summary>
		void GetAutoCalibration(out AUTO_CALIBRATION p, int iFromIPSTR);
		void PutAutoCalibration(ref AUTO_CALIBRATION p, int iToIPSTR);
		void GetSpeakerSettings(out SPEAKER_SETTINGS p, int iFromIPSTR);
		void PutSpeakerSettings(ref SPEAKER_SETTINGS p, int iToIPSTR);
		void GetSurroundSettings(out SURROUND_SETTINGS p, int iFromIPSTR);
		void PutSurroundSettings(ref SURROUND_SETTINGS p, int iToIPSTR);
		void GetEQSettings(out EQ_SETTINGS p, int iFromIPSTR);
		void PutEQSettings(ref EQ_SETTINGS p, int iToIPSTR);
		void Get12VTriggerSettings(out TRIGGER_SETTINGS p, int iFromIPSTR);
		void Put12VTriggerSettings(ref TRIGGER_SETTINGS p, int iToIPSTR);
		void GetIndividualInputSettings(out INDIVIDUAL_INPUT_SETTINGS p, int iFromIPSTR);
		void PutIndividualInputSettings(ref INDIVIDUAL_INPUT_SETTINGS p, int iToIPSTR);
		void GetGrobalInputSettings(out GLOBAL_INPUT_SETTINGS p, int iFromIPSTR);
		void PutGrobalInputSettings(ref GLOBAL_INPUT_SETTINGS p, int iToIPSTR);
		void GetFMTunerSettings(out FM_TUNER_SETTINGS p, int iFromIPSTR);
		void PutFMTunerSettings(ref FM_TUNER_SETTINGS p, int iToIPSTR);
		void GetAMTunerSettings(out AM_TUNER_SETTINGS p, int iFromIPSTR);
		void PutAMTunerSettings(ref AM_TUNER_SETTINGS p, int iToIPSTR);
		/// <summary>
		/// Only a Get exists for the available status, so through this interface that group can be
		/// read but never written.
		/// </summary>
		void GetSRTunerAvailableStatus(out SIRIUS_TUNER_AVAILABLE_STAUTS p, int iFromIPSTR);
		void GetSRTunerPresetSettings(out SIRIUS_TUNER_PRESET_SETTINGS p, int iFromIPSTR);
		void PutSRTunerPresetSettings(ref SIRIUS_TUNER_PRESET_SETTINGS p, int iToIPSTR);
		void GetShoutcastPresetSettings(out SHOUTCAST_PRESET_SETTINGS p, int iFromIPSTR);
		void PutShoutcastPresetSettings(ref SHOUTCAST_PRESET_SETTINGS p, int iToIPSTR);
		void GetShoutcastSFSettings(out SHOUTCAST_SF_SETTINGS p, int iFromIPSTR);
		void PutShoutcastSFSettings(ref SHOUTCAST_SF_SETTINGS p, int iToIPSTR);
		void GetIRCodePresetSettings(out IR_CODE_PRESET_SETTINGS p, int iFromIPSTR);
		void PutIRCodePresetSettings(ref IR_CODE_PRESET_SETTINGS p, int iToIPSTR);
		void GetIRCodeMacroSettings(out IR_CODE_MACRO_SETTINGS p, int iFromIPSTR);
		void PutIRCodeMacroSettings(ref IR_CODE_MACRO_SETTINGS p, int iToIPSTR);
		void GetNetworkSettings(out NETWORK_SETTINGS p, int iFromIPSTR);
		void PutNetworkSettings(ref NETWORK_SETTINGS p, int iToIPSTR);
		void GetSystemSettings(out SYSTEM_SETTINGS p, int iFromIPSTR);
		void PutSystemSettings(ref SYSTEM_SETTINGS p, int iToIPSTR);
	}

	/// <summary>
	/// The interface the program holds: every data-interface method and the events.
	/// </summary>
	public interface IPSTRSettings : IIPSTRSettings, _IIPSTRSettingsEvents_Event
	{
	}

	/// <summary>
	/// Source interface of the events, asked for by the event provider's connection point.
	/// </summary>
	[Guid("F5AFFE79-A88B-4A2F-B0F5-D49A888389BA")]
	public interface _IIPSTRSettingsEvents
	{
		/// <summary>
		/// Each method here has the same name and arguments as the event of that name below and as
		/// the matching delegate.
		/// </summary>
		void StatusChanged();
		void IPSTRDiscovered(int nCookie, string bstrModelName, string bstrIPAddr, int nModelType);
		void IPSTRRemoved();
		void SearchCompleted();
		void FWUpdaterDiscovered();
		void FWUpdaterRemoved();
	}

	/// <summary>
	/// The six delegates mirror the source methods one for one, and none of them returns a value.
	/// </summary>
	public delegate void _IIPSTRSettingsEvents_StatusChangedEventHandler();
	public delegate void _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(int nCookie, string bstrModelName, string bstrIPAddr, int nModelType);
	public delegate void _IIPSTRSettingsEvents_IPSTRRemovedEventHandler();
	public delegate void _IIPSTRSettingsEvents_SearchCompletedEventHandler();
	public delegate void _IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler();
	public delegate void _IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler();

	/// <summary>
	/// These are the .NET events that IPSTRSettings adds to the data methods, so callers subscribe
	/// on the same object they call.
	/// </summary>
	public interface _IIPSTRSettingsEvents_Event
	{
		event _IIPSTRSettingsEvents_StatusChangedEventHandler StatusChanged;
		event _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler IPSTRDiscovered;
		event _IIPSTRSettingsEvents_IPSTRRemovedEventHandler IPSTRRemoved;
		event _IIPSTRSettingsEvents_SearchCompletedEventHandler SearchCompleted;
		event _IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler FWUpdaterDiscovered;
		event _IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler FWUpdaterRemoved;
	}
}

// Stand-in for the native data-interface library and for the AV receivers it finds on the
// network. It is not a receiver: it lets the program run on a machine without one. The receivers
// come from Receivers.ini next to this assembly, their settings from the CSV data files named there
// (the format SaveSettings writes); discovery, restarts and the firmware update are simulated with
// timers, and the events travel through the event provider as they would from the native library.
namespace IPSTRDataIFLib
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Threading;
	using ComTypes = System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// The data-interface object the program creates. It keeps two copies of every settings
	/// struct: the receiver's (1) and the library's own (0), and it is the connection point of
	/// its own events.
	/// </summary>
	public class IPSTRSettingsClass : IPSTRSettings, ComTypes.IConnectionPointContainer, ComTypes.IConnectionPoint
	{
		/// <summary>Delay from Init or StartSearch to the discovery reports, in milliseconds.</summary>
		public const int SEARCH_DELAY = 300;
		/// <summary>Time a receiver takes to restart, in milliseconds.</summary>
		public const int RESTART_DELAY = 2000;
		/// <summary>Time the firmware update takes until the receiver is back in mode 0, in milliseconds.</summary>
		public const int UPDATE_DELAY = 10000;

		private const int E_FAIL = unchecked((int)0x80004005);
		private const int E_INVALIDARG = unchecked((int)0x80070057);
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private const int E_NOT_PERMITTED = unchecked((int)0x8004220E);

		/// <summary>
		/// One receiver of Receivers.ini and its state.
		/// </summary>
		private sealed class Receiver
		{
			public int m_nCookie;
			public string m_strName;
			public string m_strAddress;
			public int m_nModelType;
			public int m_nDestination;
			public int m_nVersion;
			public int[] m_nSpecVersion = new int[4];
			public int m_nMode;
			public string m_strData;
			public bool m_bRefuseUpdate;
			public bool m_bRestarting;
			public bool m_bHTTPServer;
			public bool m_bUpdating;
			/// <summary>[0] own copy, [1] the receiver's; null until first selected.</summary>
			public Dictionary<Type, object>[] m_Copies;
		}

		private readonly _IIPSTRSettingsEvents_EventProvider m_Provider;
		private readonly List<KeyValuePair<int, _IIPSTRSettingsEvents>> m_Sinks = new List<KeyValuePair<int, _IIPSTRSettingsEvents>>();
		private int m_nNextSinkCookie = 1;
		private readonly List<Timer> m_Timers = new List<Timer>();
		private SynchronizationContext m_Context;
		private readonly List<Receiver> m_Receivers = new List<Receiver>();
		private readonly string m_strDirectory;
		private Receiver m_Selected;
		/// <summary>The own copy while no receiver is selected (offline).</summary>
		private readonly Dictionary<Type, object> m_OfflineCopy = new Dictionary<Type, object>();
		private string m_strLastError = "";

		public IPSTRSettingsClass()
		{
			m_Provider = new _IIPSTRSettingsEvents_EventProvider(this);
			string strCodeBase = typeof(IPSTRSettingsClass).Assembly.CodeBase;
			m_strDirectory = Path.GetDirectoryName(strCodeBase != null
				? new Uri(strCodeBase).LocalPath : typeof(IPSTRSettingsClass).Assembly.Location);
			LoadReceivers(Path.Combine(m_strDirectory, "Receivers.ini"));
		}

		#region Receivers

		/// <summary>
		/// Reads one receiver per INI section; the cookies are 1, 2, 3 … in file order.
		/// </summary>
		private void LoadReceivers(string strFile)
		{
			Receiver receiver = null;
			foreach (string strRawLine in File.ReadAllLines(strFile))
			{
				string strLine = strRawLine.Trim();
				if (strLine.Length == 0 || strLine[0] == ';' || strLine[0] == '#')
				{
					continue;
				}
				if (strLine[0] == '[')
				{
					receiver = new Receiver();
					receiver.m_nCookie = m_Receivers.Count + 1;
					receiver.m_strName = strLine.Trim('[', ']');
					receiver.m_strAddress = "127.0.0.1";
					m_Receivers.Add(receiver);
					continue;
				}
				int nEqual = strLine.IndexOf('=');
				if (receiver == null || nEqual < 0)
				{
					throw new FormatException(strFile + ": bad line \"" + strLine + "\"");
				}
				string strValue = strLine.Substring(nEqual + 1).Trim();
				switch (strLine.Substring(0, nEqual).Trim())
				{
					case "Name": receiver.m_strName = strValue; break;
					case "Address": receiver.m_strAddress = strValue; break;
					case "ModelType": receiver.m_nModelType = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "Destination": receiver.m_nDestination = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "Version": receiver.m_nVersion = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "IFSpecVersion1": receiver.m_nSpecVersion[0] = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "IFSpecVersion2": receiver.m_nSpecVersion[1] = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "UDSpecVersion1": receiver.m_nSpecVersion[2] = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "UDSpecVersion2": receiver.m_nSpecVersion[3] = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "Mode": receiver.m_nMode = int.Parse(strValue, CultureInfo.InvariantCulture); break;
					case "Data": receiver.m_strData = strValue; break;
					case "RefuseUpdate": receiver.m_bRefuseUpdate = strValue == "1"; break;
					default: throw new FormatException(strFile + ": unknown key \"" + strLine + "\"");
				}
			}
		}

		/// <summary>
		/// The selected receiver; throws when none is selected.
		/// </summary>
		private Receiver Selected()
		{
			if (m_Selected == null)
			{
				throw Fail("No AV receiver is selected.", E_FAIL);
			}
			return m_Selected;
		}

		/// <summary>
		/// Records the message for GetLastError and returns the exception to throw.
		/// </summary>
		private COMException Fail(string strMessage, int nHResult)
		{
			m_strLastError = strMessage;
			return new COMException(strMessage, nHResult);
		}

		/// <summary>
		/// Reports every receiver that is not restarting, then SearchCompleted.
		/// </summary>
		private void Search()
		{
			m_Context = SynchronizationContext.Current ?? new SynchronizationContext();
			Schedule(SEARCH_DELAY, delegate
			{
				foreach (Receiver receiver in m_Receivers.ToArray())
				{
					if (!receiver.m_bRestarting)
					{
						Discovered(receiver);
					}
				}
				CallSinks(delegate(_IIPSTRSettingsEvents sink) { sink.SearchCompleted(); });
			});
		}

		private void Discovered(Receiver receiver)
		{
			CallSinks(delegate(_IIPSTRSettingsEvents sink)
			{
				sink.IPSTRDiscovered(receiver.m_nCookie, receiver.m_strName, receiver.m_strAddress, receiver.m_nModelType);
			});
		}

		/// <summary>
		/// The receiver goes away and is reported again in nMode after nDelay milliseconds.
		/// </summary>
		private void Restart(Receiver receiver, int nMode, int nDelay)
		{
			receiver.m_bRestarting = true;
			receiver.m_bHTTPServer = false;
			Schedule(nDelay, delegate
			{
				receiver.m_nMode = nMode;
				receiver.m_bRestarting = false;
				receiver.m_bUpdating = false;
				Discovered(receiver);
			});
		}

		/// <summary>
		/// Runs action on the captured synchronization context after nDelay milliseconds unless
		/// Terminate cancels it first.
		/// </summary>
		private void Schedule(int nDelay, ThreadStart action)
		{
			SynchronizationContext context = m_Context ?? new SynchronizationContext();
			Timer timer = null;
			timer = new Timer(delegate
			{
				context.Post(delegate
				{
					lock (m_Timers)
					{
						if (!m_Timers.Remove(timer))
						{
							return;
						}
					}
					timer.Dispose();
					action();
				}, null);
			}, null, Timeout.Infinite, Timeout.Infinite);
			lock (m_Timers)
			{
				m_Timers.Add(timer);
			}
			timer.Change(nDelay, Timeout.Infinite);
		}

		/// <summary>
		/// Calls every advised sink, as the native library calls its connection points.
		/// </summary>
		private void CallSinks(Action<_IIPSTRSettingsEvents> call)
		{
			KeyValuePair<int, _IIPSTRSettingsEvents>[] sinks;
			lock (m_Sinks)
			{
				sinks = m_Sinks.ToArray();
			}
			foreach (KeyValuePair<int, _IIPSTRSettingsEvents> sink in sinks)
			{
				call(sink.Value);
			}
		}

		#endregion

		#region IIPSTRSettings: library and receiver

		public void Init()
		{
			Search();
		}

		public void StartSearch()
		{
			Search();
		}

		public void SelectModel(int nCookie)
		{
			Receiver receiver = m_Receivers.Find(delegate(Receiver r) { return r.m_nCookie == nCookie; });
			if (receiver == null)
			{
				throw Fail("No AV receiver has the cookie " + nCookie + ".", E_INVALIDARG);
			}
			if (receiver.m_Copies == null)
			{
				Dictionary<Type, object>[] copies = { new Dictionary<Type, object>(), new Dictionary<Type, object>() };
				foreach (string strFile in (receiver.m_strData ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					ReadCsv(Path.Combine(m_strDirectory, strFile.Trim()), copies[1]);
				}
				foreach (KeyValuePair<Type, object> entry in copies[1])
				{
					copies[0][entry.Key] = Copy(entry.Value, entry.Key);
				}
				receiver.m_Copies = copies;
			}
			m_Selected = receiver;
		}

		public void Terminate()
		{
			lock (m_Timers)
			{
				foreach (Timer timer in m_Timers)
				{
					timer.Dispose();
				}
				m_Timers.Clear();
			}
			m_Selected = null;
		}

		public void GetLastError(out string bstrMessage)
		{
			bstrMessage = m_strLastError;
		}

		public void GetSpecVersion(out int nIFSpecVersion1, out int nIFSpecVersion2, out int nUDSpecVersion1, out int nUDSpecVersion2)
		{
			int[] nSpec = Selected().m_nSpecVersion;
			nIFSpecVersion1 = nSpec[0];
			nIFSpecVersion2 = nSpec[1];
			nUDSpecVersion1 = nSpec[2];
			nUDSpecVersion2 = nSpec[3];
		}

		public void GetIPSTRSpec(out int nModelCode, out int nModelVersion, out string bstrText)
		{
			Receiver receiver = Selected();
			nModelCode = receiver.m_nModelType;
			nModelVersion = receiver.m_nVersion;
			bstrText = receiver.m_strName;
		}

		public void GetIPSTRDestination(out int nDestination)
		{
			nDestination = Selected().m_nDestination;
		}

		public void GetIPSTRMode(out int nMode)
		{
			nMode = Selected().m_nMode;
		}

		public void RequestRestart(int nMode)
		{
			Receiver receiver = Selected();
			if (nMode != 0 && nMode != 1)
			{
				throw Fail("Unknown restart mode " + nMode + ".", E_INVALIDARG);
			}
			if (nMode == 1 && receiver.m_bRefuseUpdate)
			{
				throw Fail("The AV receiver does not permit the restart into update mode.", E_NOT_PERMITTED);
			}
			m_Context = SynchronizationContext.Current ?? new SynchronizationContext();
			Restart(receiver, nMode, RESTART_DELAY);
		}

		public void StartHTTPServer()
		{
			Receiver receiver = Selected();
			if (receiver.m_nMode != 1 || receiver.m_bRestarting)
			{
				throw Fail("The AV receiver is not in update mode.", E_FAIL);
			}
			receiver.m_bHTTPServer = true;
		}

		public void StartPCUpdate()
		{
			Receiver receiver = Selected();
			if (!receiver.m_bHTTPServer)
			{
				throw Fail("The HTTP server for the update has not been started.", E_FAIL);
			}
			receiver.m_bUpdating = true;
			Restart(receiver, 0, UPDATE_DELAY);
		}

		public void GetUpdateRequiredTime(ref int nMinutes)
		{
			if (!Selected().m_bUpdating)
			{
				throw Fail("No update is running.", E_FAIL);
			}
			nMinutes = (UPDATE_DELAY + 59999) / 60000;
		}

		#endregion

		#region IIPSTRSettings: settings store

		/// <summary>
		/// Copy n (0 own, 1 receiver) of the current store.
		/// </summary>
		private Dictionary<Type, object> Store(int n)
		{
			if (n == 0)
			{
				return m_Selected != null ? m_Selected.m_Copies[0] : m_OfflineCopy;
			}
			if (n == 1)
			{
				return Selected().m_Copies[1];
			}
			throw Fail("Unknown source or target " + n + ".", E_INVALIDARG);
		}

		private T Get<T>(int n)
		{
			object value;
			Store(n).TryGetValue(typeof(T), out value);
			return (T)Copy(value, typeof(T));
		}

		private void Put<T>(T value, int n)
		{
			Store(n)[typeof(T)] = Copy(value, typeof(T));
		}

		public void GetAutoCalibration(out AUTO_CALIBRATION p, int iFromIPSTR) { p = Get<AUTO_CALIBRATION>(iFromIPSTR); }
		public void PutAutoCalibration(ref AUTO_CALIBRATION p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetSpeakerSettings(out SPEAKER_SETTINGS p, int iFromIPSTR) { p = Get<SPEAKER_SETTINGS>(iFromIPSTR); }
		public void PutSpeakerSettings(ref SPEAKER_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetSurroundSettings(out SURROUND_SETTINGS p, int iFromIPSTR) { p = Get<SURROUND_SETTINGS>(iFromIPSTR); }
		public void PutSurroundSettings(ref SURROUND_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetEQSettings(out EQ_SETTINGS p, int iFromIPSTR) { p = Get<EQ_SETTINGS>(iFromIPSTR); }
		public void PutEQSettings(ref EQ_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void Get12VTriggerSettings(out TRIGGER_SETTINGS p, int iFromIPSTR) { p = Get<TRIGGER_SETTINGS>(iFromIPSTR); }
		public void Put12VTriggerSettings(ref TRIGGER_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetIndividualInputSettings(out INDIVIDUAL_INPUT_SETTINGS p, int iFromIPSTR) { p = Get<INDIVIDUAL_INPUT_SETTINGS>(iFromIPSTR); }
		public void PutIndividualInputSettings(ref INDIVIDUAL_INPUT_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetGrobalInputSettings(out GLOBAL_INPUT_SETTINGS p, int iFromIPSTR) { p = Get<GLOBAL_INPUT_SETTINGS>(iFromIPSTR); }
		public void PutGrobalInputSettings(ref GLOBAL_INPUT_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetFMTunerSettings(out FM_TUNER_SETTINGS p, int iFromIPSTR) { p = Get<FM_TUNER_SETTINGS>(iFromIPSTR); }
		public void PutFMTunerSettings(ref FM_TUNER_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetAMTunerSettings(out AM_TUNER_SETTINGS p, int iFromIPSTR) { p = Get<AM_TUNER_SETTINGS>(iFromIPSTR); }
		public void PutAMTunerSettings(ref AM_TUNER_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetSRTunerAvailableStatus(out SIRIUS_TUNER_AVAILABLE_STAUTS p, int iFromIPSTR) { p = Get<SIRIUS_TUNER_AVAILABLE_STAUTS>(iFromIPSTR); }
		public void GetSRTunerPresetSettings(out SIRIUS_TUNER_PRESET_SETTINGS p, int iFromIPSTR) { p = Get<SIRIUS_TUNER_PRESET_SETTINGS>(iFromIPSTR); }
		public void PutSRTunerPresetSettings(ref SIRIUS_TUNER_PRESET_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetShoutcastPresetSettings(out SHOUTCAST_PRESET_SETTINGS p, int iFromIPSTR) { p = Get<SHOUTCAST_PRESET_SETTINGS>(iFromIPSTR); }
		public void PutShoutcastPresetSettings(ref SHOUTCAST_PRESET_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetShoutcastSFSettings(out SHOUTCAST_SF_SETTINGS p, int iFromIPSTR) { p = Get<SHOUTCAST_SF_SETTINGS>(iFromIPSTR); }
		public void PutShoutcastSFSettings(ref SHOUTCAST_SF_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetIRCodePresetSettings(out IR_CODE_PRESET_SETTINGS p, int iFromIPSTR) { p = Get<IR_CODE_PRESET_SETTINGS>(iFromIPSTR); }
		public void PutIRCodePresetSettings(ref IR_CODE_PRESET_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetIRCodeMacroSettings(out IR_CODE_MACRO_SETTINGS p, int iFromIPSTR) { p = Get<IR_CODE_MACRO_SETTINGS>(iFromIPSTR); }
		public void PutIRCodeMacroSettings(ref IR_CODE_MACRO_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetNetworkSettings(out NETWORK_SETTINGS p, int iFromIPSTR) { p = Get<NETWORK_SETTINGS>(iFromIPSTR); }
		public void PutNetworkSettings(ref NETWORK_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }
		public void GetSystemSettings(out SYSTEM_SETTINGS p, int iFromIPSTR) { p = Get<SYSTEM_SETTINGS>(iFromIPSTR); }
		public void PutSystemSettings(ref SYSTEM_SETTINGS p, int iToIPSTR) { Put(p, iToIPSTR); }

		/// <summary>
		/// Deep copy of a settings value: arrays get their SizeConst length, strings are never
		/// null, a null value gives the type's empty value.
		/// </summary>
		private static object Copy(object value, Type type)
		{
			if (type == typeof(string))
			{
				return value ?? "";
			}
			if (type.IsPrimitive || type.IsEnum)
			{
				return value ?? Activator.CreateInstance(type);
			}
			object copy = Activator.CreateInstance(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object fieldValue = value == null ? null : field.GetValue(value);
				if (field.FieldType.IsArray)
				{
					Array source = (Array)fieldValue;
					Type elementType = field.FieldType.GetElementType();
					MarshalAsAttribute marshalAs = (MarshalAsAttribute)Attribute.GetCustomAttribute(field, typeof(MarshalAsAttribute));
					int nLength = (marshalAs != null && marshalAs.SizeConst > 0) ? marshalAs.SizeConst : (source == null ? 0 : source.Length);
					Array array = Array.CreateInstance(elementType, nLength);
					for (int i = 0; i < nLength; i++)
					{
						array.SetValue(Copy((source != null && i < source.Length) ? source.GetValue(i) : null, elementType), i);
					}
					fieldValue = array;
				}
				else
				{
					fieldValue = Copy(fieldValue, field.FieldType);
				}
				field.SetValue(copy, fieldValue);
			}
			return copy;
		}

		/// <summary>
		/// Every settings struct of the interface, in the order of its methods.
		/// </summary>
		private static List<Type> SettingsTypes()
		{
			List<Type> types = new List<Type>();
			foreach (MethodInfo method in typeof(IIPSTRSettings).GetMethods())
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length != 2 || !parameters[0].ParameterType.IsByRef)
				{
					continue;
				}
				Type type = parameters[0].ParameterType.GetElementType();
				if (!type.IsPrimitive && !types.Contains(type))
				{
					types.Add(type);
				}
			}
			return types;
		}

		#endregion

		#region IIPSTRSettings: CSV files

		public void SaveSettings(string bstrFileName)
		{
			StringBuilder text = new StringBuilder();
			Dictionary<Type, object> store = Store(0);
			foreach (Type type in SettingsTypes())
			{
				object value;
				store.TryGetValue(type, out value);
				WriteCsv(text, type.Name, "", Copy(value, type), type);
			}
			try
			{
				File.WriteAllText(bstrFileName, text.ToString(), new UTF8Encoding(false));
			}
			catch (Exception e)
			{
				throw Fail("The settings cannot be saved to \"" + bstrFileName + "\": " + e.Message, E_FAIL);
			}
		}

		public void LoadSettings(string bstrFileName)
		{
			ReadCsv(bstrFileName, Store(0));
		}

		/// <summary>
		/// One line per leaf field: STRUCT_NAME,field.path[index].sub,value.
		/// </summary>
		private static void WriteCsv(StringBuilder text, string strStruct, string strPath, object value, Type type)
		{
			if (type == typeof(string) || type.IsPrimitive || type.IsEnum)
			{
				string strValue = Convert.ToString(value, CultureInfo.InvariantCulture);
				if (strValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0 || strValue.Trim() != strValue)
				{
					strValue = "\"" + strValue.Replace("\"", "\"\"") + "\"";
				}
				text.Append(strStruct).Append(',').Append(strPath).Append(',').Append(strValue).Append("\r\n");
				return;
			}
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				string strField = strPath.Length == 0 ? field.Name : strPath + "." + field.Name;
				object fieldValue = field.GetValue(value);
				if (field.FieldType.IsArray)
				{
					Array array = (Array)fieldValue;
					for (int i = 0; i < array.Length; i++)
					{
						WriteCsv(text, strStruct, strField + "[" + i + "]", array.GetValue(i), field.FieldType.GetElementType());
					}
				}
				else
				{
					WriteCsv(text, strStruct, strField, fieldValue, field.FieldType);
				}
			}
		}

		/// <summary>
		/// Reads a CSV file into store: each struct named in the file starts from its value in
		/// store and gets the file's fields. Throws, with the reason for GetLastError, on a file
		/// that cannot be read or a bad line; store is then unchanged.
		/// </summary>
		private void ReadCsv(string strFile, Dictionary<Type, object> store)
		{
			string strText;
			try
			{
				strText = File.ReadAllText(strFile);
			}
			catch (Exception e)
			{
				throw Fail("The settings file \"" + strFile + "\" cannot be read: " + e.Message, E_FAIL);
			}
			Dictionary<string, Type> types = new Dictionary<string, Type>();
			foreach (Type type in SettingsTypes())
			{
				types[type.Name] = type;
			}
			Dictionary<Type, object> loaded = new Dictionary<Type, object>();
			int nPos = 0;
			int nLine = 1;
			while (nPos < strText.Length)
			{
				int nRecordLine = nLine;
				List<string> fields = ReadRecord(strText, ref nPos, ref nLine);
				if (fields == null)
				{
					throw Fail(strFile + " line " + nRecordLine + ": a quoted value is not closed.", E_FAIL);
				}
				if (fields.Count == 1 && fields[0].Trim().Length == 0)
				{
					continue;
				}
				Type type;
				if (fields.Count != 3 || !types.TryGetValue(fields[0], out type))
				{
					throw Fail(strFile + " line " + nRecordLine + ": expected STRUCT_NAME,field,value with a known struct name.", E_FAIL);
				}
				object value;
				if (!loaded.TryGetValue(type, out value))
				{
					store.TryGetValue(type, out value);
					value = Copy(value, type);
				}
				string strError = SetField(value, type, fields[1], fields[2]);
				if (strError != null)
				{
					throw Fail(strFile + " line " + nRecordLine + ": " + strError, E_FAIL);
				}
				loaded[type] = value;
			}
			foreach (KeyValuePair<Type, object> entry in loaded)
			{
				store[entry.Key] = entry.Value;
			}
		}

		/// <summary>
		/// Reads one CSV record from nPos; null when a quoted field is not closed.
		/// </summary>
		private static List<string> ReadRecord(string strText, ref int nPos, ref int nLine)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool bQuoted = false;
			while (nPos < strText.Length)
			{
				char c = strText[nPos++];
				if (bQuoted)
				{
					if (c == '"' && nPos < strText.Length && strText[nPos] == '"')
					{
						field.Append('"');
						nPos++;
					}
					else if (c == '"')
					{
						bQuoted = false;
					}
					else
					{
						if (c == '\n')
						{
							nLine++;
						}
						field.Append(c);
					}
				}
				else if (c == '"' && field.Length == 0)
				{
					bQuoted = true;
				}
				else if (c == ',')
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else if (c == '\n')
				{
					nLine++;
					break;
				}
				else if (c != '\r')
				{
					field.Append(c);
				}
			}
			if (bQuoted)
			{
				return null;
			}
			fields.Add(field.ToString());
			return fields;
		}

		/// <summary>
		/// Sets the leaf field at strPath (e.g. m_FM[3].m_strName) inside the boxed value; returns
		/// the reason when the path or the value does not fit.
		/// </summary>
		private static string SetField(object box, Type type, string strPath, string strValue)
		{
			int nDot = strPath.IndexOf('.');
			string strPart = nDot < 0 ? strPath : strPath.Substring(0, nDot);
			string strRest = nDot < 0 ? null : strPath.Substring(nDot + 1);
			int nIndex = -1;
			int nBracket = strPart.IndexOf('[');
			if (nBracket >= 0)
			{
				if (!strPart.EndsWith("]") || !int.TryParse(strPart.Substring(nBracket + 1, strPart.Length - nBracket - 2),
					NumberStyles.None, CultureInfo.InvariantCulture, out nIndex))
				{
					return "bad index in \"" + strPath + "\".";
				}
				strPart = strPart.Substring(0, nBracket);
			}
			FieldInfo field = type.GetField(strPart, BindingFlags.Public | BindingFlags.Instance);
			if (field == null || field.FieldType.IsArray != (nIndex >= 0))
			{
				return "no field \"" + strPath + "\" in " + type.Name + ".";
			}
			Type fieldType = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			Array array = field.FieldType.IsArray ? (Array)field.GetValue(box) : null;
			if (array != null && nIndex >= array.Length)
			{
				return "index out of range in \"" + strPath + "\".";
			}
			object value = array != null ? array.GetValue(nIndex) : field.GetValue(box);
			bool bLeaf = fieldType == typeof(string) || fieldType.IsPrimitive || fieldType.IsEnum;
			if (bLeaf != (strRest == null))
			{
				return "\"" + strPath + "\" is not a value field.";
			}
			if (bLeaf)
			{
				try
				{
					value = fieldType == typeof(string) ? strValue
						: fieldType.IsEnum ? Enum.Parse(fieldType, strValue)
						: Convert.ChangeType(strValue, fieldType, CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					return "\"" + strValue + "\" is not a valid value for \"" + strPath + "\".";
				}
			}
			else
			{
				string strError = SetField(value, fieldType, strRest, strValue);
				if (strError != null)
				{
					return strError;
				}
			}
			if (array != null)
			{
				array.SetValue(value, nIndex);
			}
			else
			{
				field.SetValue(box, value);
			}
			return null;
		}

		#endregion

		#region Events through the event provider

		public event _IIPSTRSettingsEvents_StatusChangedEventHandler StatusChanged
		{
			add { m_Provider.add_StatusChanged(value); }
			remove { try { m_Provider.remove_StatusChanged(value); } catch (ArgumentException) { } }
		}

		public event _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler IPSTRDiscovered
		{
			add { m_Provider.add_IPSTRDiscovered(value); }
			remove { try { m_Provider.remove_IPSTRDiscovered(value); } catch (ArgumentException) { } }
		}

		public event _IIPSTRSettingsEvents_IPSTRRemovedEventHandler IPSTRRemoved
		{
			add { m_Provider.add_IPSTRRemoved(value); }
			remove { try { m_Provider.remove_IPSTRRemoved(value); } catch (ArgumentException) { } }
		}

		public event _IIPSTRSettingsEvents_SearchCompletedEventHandler SearchCompleted
		{
			add { m_Provider.add_SearchCompleted(value); }
			remove { try { m_Provider.remove_SearchCompleted(value); } catch (ArgumentException) { } }
		}

		public event _IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler FWUpdaterDiscovered
		{
			add { m_Provider.add_FWUpdaterDiscovered(value); }
			remove { try { m_Provider.remove_FWUpdaterDiscovered(value); } catch (ArgumentException) { } }
		}

		public event _IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler FWUpdaterRemoved
		{
			add { m_Provider.add_FWUpdaterRemoved(value); }
			remove { try { m_Provider.remove_FWUpdaterRemoved(value); } catch (ArgumentException) { } }
		}

		#endregion

		#region IConnectionPointContainer, IConnectionPoint

		public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
		{
			if (riid != typeof(_IIPSTRSettingsEvents).GUID)
			{
				ppCP = null;
				throw new COMException("No connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		/// <summary>
		/// This stub throws NotImplementedException here, whereas
		/// IConnectionPointContainer.EnumConnectionPoints, as COM defines it, returns an enumerator
		/// over the container's connection points. Code that lists connection points instead of
		/// calling FindConnectionPoint fails against the stub.
		/// </summary>
		public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = typeof(_IIPSTRSettingsEvents).GUID;
		}

		public void GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC)
		{
			ppCPC = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			_IIPSTRSettingsEvents sink = (_IIPSTRSettingsEvents)pUnkSink;
			lock (m_Sinks)
			{
				pdwCookie = m_nNextSinkCookie++;
				m_Sinks.Add(new KeyValuePair<int, _IIPSTRSettingsEvents>(pdwCookie, sink));
			}
		}

		public void Unadvise(int dwCookie)
		{
			lock (m_Sinks)
			{
				int nIndex = m_Sinks.FindIndex(delegate(KeyValuePair<int, _IIPSTRSettingsEvents> sink) { return sink.Key == dwCookie; });
				if (nIndex < 0)
				{
					throw new COMException("No connection with cookie " + dwCookie + ".", CONNECT_E_NOCONNECTION);
				}
				m_Sinks.RemoveAt(nIndex);
			}
		}

		/// <summary>
		/// This stub throws NotImplementedException, whereas IConnectionPoint.EnumConnections is
		/// defined to return an enumerator of the current connections, each giving its sink and
		/// cookie. Here the advised sinks are kept only in m_Sinks.
		/// </summary>
		public void EnumConnections(out ComTypes.IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}

/*
 * Drives the main settings window from launch to first display and handles its system-menu,
 * session-end, key and resize messages. The constructor reads a hexadecimal splash-window handle
 * from the first argument. Form1_Load picks a device or an offline model, checks spec versions,
 * and then hands each mode object a struct of its controls plus the shared m_iStrDataIF. It either
 * aborts, switches to maintenance mode, or finishes setup and restores the window position.
 * Form1_Shown then reads and displays all settings, or strips the tabs down for maintenance.
 * m_bMaintenanceMode, m_bIsOfflineMode and m_bLock carry state between these steps and the message
 * handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;

namespace Deimos
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reports the m_bChangeAvReceiver flag as it stands; nothing in this part of the class
        /// sets it.
        /// </summary>
        public bool IsChangeAvReceiver()
        {
            return m_bChangeAvReceiver;
        }

        // define class for each mode
        private AutoCalibration AutoCalibMode = new AutoCalibration();
        /// <summary>
        /// Each mode object is created with the form but stays inert until Form1_Load passes it its
        /// control struct through Init.
        /// </summary>
        private Speaker SpeakerMode = new Speaker();
        private Surround SurroundMode = new Surround();
        private MultiZone MultiZoneMode = new MultiZone();
        private InputSetting InputMode = new InputSetting();
        private Tuner TunerMode = new Tuner();
        private TunerSIRIUS TunerSIRIUSMode = new TunerSIRIUS();
        private SHOUTcast SHOUTcastMode = new SHOUTcast();
        private NetWorkSetting NetWorkMode = new NetWorkSetting();
        private SystemSetting SystemSettingMode = new SystemSetting();
        private EQSetting EQSettingMode = new EQSetting();
        private IRCodeSetting IRCodeMode = new IRCodeSetting();

        // list for mode setting classes
        private ArrayList m_aryModeSetting = new ArrayList();

        // modes name array
        private string[] m_strTopTitle = new string[] {
            "Auto Calibration Settings", "Speaker Settings",
            "Surround Settings", "EQ Settings",
            "Multi Zone Settings", "Input Settings",
            "Tuner Settings",	"SHOUTcast Settings",
            "Quick Click Settings", "Network Settings",
            "System Settings"
        };

        // global dataif object
        private IPSTRDataIFLib.IPSTRSettings m_iStrDataIF
            = new IPSTRDataIFLib.IPSTRSettingsClass();

        // IPSTR interface cookie
        private Guid IID_IPSTRSettings = Marshal.GenerateGuidForType(
            typeof(IPSTRDataIFLib.IPSTRSettings));

        /// <summary>
        /// Reassigned to labelForm1Mode on every DrawModeLine call, so the mode title keeps this
        /// bold face after each resize.
        /// </summary>
        private Font SettingModeFont = new System.Drawing.Font("Arial", 9.0F,
            System.Drawing.FontStyle.Bold);

        /// <summary>
        /// Prepares the shared error box with the data interface before any dialog can need it,
        /// then builds the designer controls.
        /// </summary>
        public Form1(string[] args)
        {

            ErrorMsgBox.Init(m_iStrDataIF);

            // With no arguments, m_hWndSplash keeps its field value, and every later PostMessage
            // to the splash window goes to that handle.
            if (args.Length > 0)
            {
                // The handle arrives as hexadecimal text, so "1A2B" becomes 6699. Text that is not
                // valid hexadecimal throws FormatException here, before InitializeComponent runs.
                m_hWndSplash = Convert.ToInt32(args[0], 16);
            }

            InitializeComponent();
        }

        #region window_position
        /// <summary>
        /// Restores the saved window placement under the current user's registry key, falling back
        /// to 800x600 whenever the data is missing or unusable.
        /// </summary>
        private void LoadWindowPosFromReg()
        {
            // OpenSubKey returns null when the key was never written, for example on first run, so
            // the null branch gives the default size.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Sony Corporation\\Setup Manager");

            if (regKey == null)
            {
                Size = new Size(800, 600);
                return;
            }

            // SaveWindowPosToReg stores the state as an int, which is unboxed straight to the
            // enum; with no value the default is Normal.
            FormWindowState winState = (FormWindowState)regKey.GetValue("WindowState", FormWindowState.Normal);

            // A window saved while minimized is reopened normal at the default size rather than
            // minimized.
            if (winState == FormWindowState.Minimized)
            {
                regKey.Close();
                Size = new Size(800, 600);
                return;
            }
            else if (winState == FormWindowState.Maximized)
            {
                // The default size is set before maximizing, so un-maximizing returns to 800x600.
                // The stored bounds are ignored because they describe the maximized frame.
                Size = new Size(800, 600);
                WindowState = FormWindowState.Maximized;
                regKey.Close();
                return;
            }

            // Missing coordinates default to -1 and missing size to 800x600; these defaults only
            // matter when a key is partly written.
            int left = (int)regKey.GetValue("WindowPosLeft", -1);
            int top = (int)regKey.GetValue("WindowPosTop", -1);
            int width = (int)regKey.GetValue("WindowPosWidth", 800);
            int height = (int)regKey.GetValue("WindowPosHeight", 600);

            // Only the screen containing the origin is tested. A window saved at left=-2000, width
            // 800 on a monitor to the left spans -2000..-1200 and misses it, so the branch below
            // applies.
            Rectangle clientRect = Screen.GetBounds(new Point(0, 0));
            Rectangle formRect = new Rectangle(left, top, width, height);

            if (clientRect.IntersectsWith(formRect))
            {
                Location = new Point(left, top);
                Size = new Size(width, height);
            }
            else
            {
                // Location is left as the designer set it; only the size is reset.
                Size = new Size(800, 600);
            }

            regKey.Close();
        }

        /// <summary>
        /// Records the current bounds and state so LoadWindowPosFromReg can restore them;
        /// CreateSubKey opens the key or creates it if absent.
        /// </summary>
        private void SaveWindowPosToReg()
        {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\Sony Corporation\\Setup Manager");

            if (regKey == null)
            {
                return;
            }

            regKey.SetValue("WindowPosLeft", this.Left);
            regKey.SetValue("WindowPosTop", this.Top);
            regKey.SetValue("WindowPosWidth", this.Width);
            regKey.SetValue("WindowPosHeight", this.Height);
            // Stored as an int so that LoadWindowPosFromReg can cast the value back to
            // FormWindowState.
            regKey.SetValue("WindowState", (int)WindowState);

            regKey.Close();
        }
        #endregion

        // check out IPSTR lib version
        private CheckResult CheckIPSTRVersion()
        {
            // Compares the device's interface and data spec major versions with the ones
            // SetMan.ini beside the executable expects. The result tells Form1_Load whether to
            // continue or which message to show.
            try
            {
                string strifinifile;
                string strudinifile;
                string file;
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
                file = Path.GetDirectoryName(asm.Location) + "\\SetMan.ini";

                StringBuilder strInifile = new StringBuilder(256);
                // When the section or key is absent, "0" is copied into the buffer, so a missing
                // setting expects version 0.
                GetPrivateProfileString("IPSTR", "IFSpecVersion", "0", strInifile, (uint)strInifile.Capacity, file);
                strifinifile = strInifile.ToString();

                // The same buffer is reused; the call overwrites it, so the first value was
                // captured into strifinifile before this.
                GetPrivateProfileString("IPSTR", "UDSpecVersion", "0", strInifile, (uint)strInifile.Capacity, file);
                strudinifile = strInifile.ToString();

                // Non-numeric ini text throws FormatException, which the catch below turns into
                // FATAL.
                int nifinifile = Convert.ToInt32(strifinifile);
                int nudinifile = Convert.ToInt32(strudinifile);

                int ifv1, ifv2, udv1, udv2;


                // Only the first and third outputs, the major parts, take part in the comparison;
                // ifv2 and udv2 are read but unused.
                m_iStrDataIF.GetSpecVersion(out ifv1, out ifv2, out udv1, out udv2);

                // Example with ini IF=3, UD=2: device 3,2 is OK; device 3,1 or 2,5 is UPPER
                // because one device value is below the ini; device 4,2 is LOWER.
                if (ifv1 == nifinifile && udv1 == nudinifile)
                {
                    return CheckResult.OK;
                }
                else if (ifv1 < nifinifile || udv1 < nudinifile)
                {
                    // At least one device version is older than the ini requires, and Form1_Load
                    // treats it as firmware being older.
                    return CheckResult.UPPER;

                }
                else
                {
                    // Reached only when neither device version is lower and they are not both
                    // equal, so at least one is newer than this application expects.
                    return CheckResult.LOWER;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether ini parsing or the COM call, is shown to the user and
                // reported as FATAL, so Form1_Load closes the window.
                MessageBox.Show(ex.Message, REG_PRODUCTNAME);
                return CheckResult.FATAL;
            }
        }

        /// <summary>
        /// Reads the Offline key from SetMan.ini; only the exact text "1" enables offline mode, and
        /// a missing key or file reads as "0".
        /// </summary>
        private bool IsOfflineMode()
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
            string file;
            file = Path.GetDirectoryName(asm.Location) + "\\SetMan.ini";

            StringBuilder strInifile = new StringBuilder(256);
            GetPrivateProfileString("IPSTR", "Offline", "0", strInifile, (uint)strInifile.Capacity, file);
            string offline = strInifile.ToString();

            if (offline != "1")
            {
                return false;
            }
            return true;
        }

        // load event
        private void Form1_Load(object sender, EventArgs e)
        {

            // Inverts whatever KeyPreview the designer set, which decides whether Form1_KeyUp sees
            // keys before the focused control.
            KeyPreview = !KeyPreview;

            // Tells the splash window that the connection phase has started, before the modal
            // model-selection dialog blocks this thread.
            PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_CONNECT, (IntPtr)0);

            SelectModel smDlg = new SelectModel((IntPtr)m_hWndSplash, m_iStrDataIF);
            smDlg.ShowDialog();

            // Defaults used when no device answers: code 0, destination 0, version 1. In offline
            // mode they may be replaced by the debug dialog's choice.
            int code = 0;
            int dest = 0;
            int ver = 1;
            string text = null;

            try
            {
                // These calls are attempted even when no device was selected; any exception just
                // leaves destination 0.
                m_iStrDataIF.GetIPSTRSpec(out code, out ver, out text);
                m_iStrDataIF.GetIPSTRDestination(out dest);
            }
            catch
            {
                dest = 0;
            }

            if (!smDlg.IsIPSTRSelected())
            {
                // With no device selected, a model can still be chosen by hand when SetMan.ini
                // enables offline mode. Choosing one sets m_bIsOfflineMode, which later stops the
                // fatal close below.
                if (IsOfflineMode())
                {
                    SelectModelDbg smDlgDebug = new SelectModelDbg();
                    smDlgDebug.ShowDialog();
                    if (smDlgDebug.IsIPSTRSelected())
                    {
                        m_bIsOfflineMode = true;
                        code = (int)smDlgDebug.GetCode();
                        dest = (int)smDlgDebug.GetDestination();
                        ver = (int)smDlgDebug.GetVersion();
                    }
                }
            }

            // ModelInfo must be set up before the mode list is built and before the Init calls
            // below, since the Sirius tab check reads ModelInfo.Tuner.
            ModelInfo.Init(code, ver, dest);

            // Builds the mode list before any abort path, so it already exists if maintenance mode
            // is entered.
            ShowListviewModeSetting();

            if (smDlg.IsIPSTRSelected())
            {
                // A device reporting mode 1 is refused with an error, and the window closes before
                // any settings are read.
                if (IsIPSTRUpdateMode())
                {
                    MessageBox.Show(Deimos.Properties.Resources.ErrModeUpdate, "Error");
                    Close();
                    return;
                }

                CheckResult cr = CheckIPSTRVersion();

                if (cr == CheckResult.LOWER)
                {
                    // The splash is closed before the modal box appears so it does not hide the
                    // message.
                    PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_COMPLETED, (IntPtr)0);
                    CustomMessageBox MsgBox = new CustomMessageBox();
                    MsgBox.Text = Deimos.Properties.Resources.AppName;
                    MsgBox.SetMessage(Deimos.Properties.Resources.ApliIsOlder);
                    MsgBox.SetButton1Title(Deimos.Properties.Resources.ButtonExit);
                    MsgBox.SetButton2Title(Deimos.Properties.Resources.ButtonSupportWebsite);
                    MsgBox.TopMost = true;
                    MsgBox.ShowInTaskbar = true;
                    MsgBox.ShowDialog();
                    // Either button closes the application; the second button also opens the
                    // support site first.
                    if (MsgBox.GetClickedResult() == (int)CustomMessageBox.eClicked.Button2)
                    {
                        ShowSupportURLSite();
                    }
                    Close();
                    return;
                }
                else if (cr == CheckResult.UPPER)
                {
                    // The device firmware is older than this application expects. The user can
                    // exit, or continue with only system settings to update it.
                    PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_COMPLETED, (IntPtr)0);
                    CustomMessageBox MsgBox = new CustomMessageBox();
                    MsgBox.Text = Deimos.Properties.Resources.AppName;
                    MsgBox.SetMessage(Deimos.Properties.Resources.FirmIsOlder);
                    MsgBox.SetButton1Title(Deimos.Properties.Resources.ButtonExit);
                    MsgBox.SetButton2Title(Deimos.Properties.Resources.ButtonSystemSettings);
                    MsgBox.TopMost = true;
                    MsgBox.ShowInTaskbar = true;
                    MsgBox.ShowDialog();

                    if (MsgBox.GetClickedResult() == (int)CustomMessageBox.eClicked.Button2)
                    {
                        // The return here skips all later control initialization and
                        // LoadWindowPosFromReg. Only the system settings mode is set up, by
                        // ChangeMaintenanceMode, and Form1_Shown takes its maintenance branch.
                        ChangeMaintenanceMode();
                        return;
                    }
                    else
                    {
                        Close();
                    }
                    return;
                }
                else if (cr == CheckResult.FATAL)
                {
                    // The splash is told of the failure before the window closes.
                    PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_FATAL, (IntPtr)0);
                    Close();
                    return;
                }
            }
            else
            {
                if (!m_bIsOfflineMode)
                {
                    // No device and no offline model chosen, so there is nothing to edit and the
                    // form closes.
                    PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_FATAL, (IntPtr)0);
                    Close();
                    return;
                }
            }

            //　プログレスバー閉じる
            PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)0, (IntPtr)0);

            // setup custom control structure & init contorl
            strctAutoCalibControl acCtrl = new strctAutoCalibControl();

            // Thirty-one gain bars are mapped in order: index 0 is trackBarGain01 and index 30 is
            // trackBarGain31.
            acCtrl.trackBarGain = new TrackBar[31];
            acCtrl.labelACGain = labelACGain;
            acCtrl.trackBarGain[0] = trackBarGain01;
            acCtrl.trackBarGain[1] = trackBarGain02;
            acCtrl.trackBarGain[2] = trackBarGain03;
            acCtrl.trackBarGain[3] = trackBarGain04;
            acCtrl.trackBarGain[4] = trackBarGain05;
            acCtrl.trackBarGain[5] = trackBarGain06;
            acCtrl.trackBarGain[6] = trackBarGain07;
            acCtrl.trackBarGain[7] = trackBarGain08;
            acCtrl.trackBarGain[8] = trackBarGain09;
            acCtrl.trackBarGain[9] = trackBarGain10;
            acCtrl.trackBarGain[10] = trackBarGain11;
            acCtrl.trackBarGain[11] = trackBarGain12;
            acCtrl.trackBarGain[12] = trackBarGain13;
            acCtrl.trackBarGain[13] = trackBarGain14;
            acCtrl.trackBarGain[14] = trackBarGain15;
            acCtrl.trackBarGain[15] = trackBarGain16;
            acCtrl.trackBarGain[16] = trackBarGain17;
            acCtrl.trackBarGain[17] = trackBarGain18;
            acCtrl.trackBarGain[18] = trackBarGain19;
            acCtrl.trackBarGain[19] = trackBarGain20;
            acCtrl.trackBarGain[20] = trackBarGain21;
            acCtrl.trackBarGain[21] = trackBarGain22;
            acCtrl.trackBarGain[22] = trackBarGain23;
            acCtrl.trackBarGain[23] = trackBarGain24;
            acCtrl.trackBarGain[24] = trackBarGain25;
            acCtrl.trackBarGain[25] = trackBarGain26;
            acCtrl.trackBarGain[26] = trackBarGain27;
            acCtrl.trackBarGain[27] = trackBarGain28;
            acCtrl.trackBarGain[28] = trackBarGain29;
            acCtrl.trackBarGain[29] = trackBarGain30;
            acCtrl.trackBarGain[30] = trackBarGain31;
            acCtrl.labelAC20Hz = labelAC20Hz;
            acCtrl.labelAC50Hz = labelAC50Hz;
            acCtrl.labelAC100Hz = labelAC100Hz;
            acCtrl.labelAC200Hz = labelAC200Hz;
            acCtrl.labelAC500Hz = labelAC500Hz;
            acCtrl.labelAC1kHz = labelAC1kHz;
            acCtrl.labelAC2kHz = labelAC2kHz;
            acCtrl.labelAC5kHz = labelAC5kHz;
            acCtrl.labelAC10kHz = labelAC10kHz;
            acCtrl.labelAC20kHz = labelAC20kHz;
            acCtrl.iStrDataIF = this.m_iStrDataIF;
            AutoCalibMode.Init(acCtrl);


            // setup custom control structure & init contorl
            strctSpeakerControl sCtrl = new strctSpeakerControl();
            // Every control struct receives the same m_iStrDataIF instance, so all modes read and
            // write through one shared interface.
            sCtrl.listViewSpkSpkSetting = listViewSpkSpkSetting;
            sCtrl.comboBoxSpkSpkInpedance = comboBoxSpkSpkInpedance;
            sCtrl.comboSpkSpeakerPattern = comboSpkSpeakerPattern;
            sCtrl.comboBoxSpkCentADownMix = comboBoxSpkCentADownMix;
            sCtrl.numericUpDownSpkFront = numericUpDownSpkFront;
            sCtrl.numericUpDownSpkCenter = numericUpDownSpkCenter;
            sCtrl.numericUpDownSpkSurround = numericUpDownSpkSurround;
            sCtrl.numericUpDownSpkFrontHigh = numericUpDownSpkFrontHigh;
            sCtrl.comboBoxSpkSurBackAssign = comboBoxSpkSurBackAssign;
            sCtrl.comboBoxSpkDrangeComp = comboBoxSpkDrangeComp;
            sCtrl.comboBoxSpkDistanceUnit = comboBoxSpkDistanceUnit;
            sCtrl.labelSpkCentADownMix = labelSpkCentADownMix;
            sCtrl.textBoxSpkSeatingPosition = textBoxSpkSeatingPosition;
            sCtrl.labelSpkSpeakerPattern = labelSpkSpeakerPattern;
            sCtrl.labelSpkCh = labelSpkCh;
            sCtrl.iStrDataIF = this.m_iStrDataIF;
            SpeakerMode.Init(sCtrl);

            // setup custom control structure & init contorl
            strctSurroundContorl surCtrl = new strctSurroundContorl();
            surCtrl.comboBoxSurrHighGain = comboBoxSurrHighGain;
            surCtrl.groupSurrPLIIzHeight = groupSurrPLIIzHeight;
            surCtrl.groupSurroundMovie = groupSurroundMovie;
            surCtrl.labelSurCinemaA = labelSurCinemaA;
            surCtrl.labelSurCinemaB = labelSurCinemaB;
            surCtrl.labelSurCinemaC = labelSurCinemaC;
            surCtrl.labelSurHDDCS = labelSurHDDCS;
            surCtrl.comboBoxSurrChinemaA = comboBoxSurrChinemaA;
            surCtrl.comboBoxSurrChinemaB = comboBoxSurrChinemaB;
            surCtrl.comboBoxSurrChinemaC = comboBoxSurrChinemaC;
            surCtrl.comboBoxSurHDDCS = comboBoxSurHDDCS;
            surCtrl.iStrDataIF = this.m_iStrDataIF;
            SurroundMode.Init(surCtrl);

            // setup custom control structure & init contorl
            strctMultiZoneControl mzCtrl = new strctMultiZoneControl();
            mzCtrl.panelZone2 = panelZone2;
            mzCtrl.panelZone3 = panelZone3;
            mzCtrl.comboBox12VMainZone = comboBox12VMainZone;
            mzCtrl.comboBox12VZone2 = comboBox12VZone2;
            mzCtrl.comboBox12VZone3 = comboBox12VZone3;
            mzCtrl.listViewMainZone = listViewMainZone;
            // The Zone 2 line-out member is bound to comboBoxMultiZone, a control whose name
            // differs from the field.
            mzCtrl.comboBoxZone2LineOutLevel = comboBoxMultiZone;
            mzCtrl.checkBoxPVMain = checkBoxPVMain;
            mzCtrl.trackBarPVMain = trackBarPVMain;
            mzCtrl.textBoxPVMain = textBoxPVMain;
            mzCtrl.labelPVZone2 = labelPVZone2;
            mzCtrl.numericUpDownPVMain = numericUpDownPVMain;
            mzCtrl.checkBoxPVZone2 = checkBoxPVZone2;
            mzCtrl.trackBarPVZone2 = trackBarPVZone2;
            mzCtrl.textBoxPVZone2 = textBoxPVZone2;
            mzCtrl.numericUpDownPVZone2 = numericUpDownPVZone2;
            // comboBoxSpkSurBackAssign is also given to the speaker mode above, so both modes hold
            // the same control.
            mzCtrl.comboBoxSpkSurBackAssign = comboBoxSpkSurBackAssign;
            mzCtrl.iStrDataIF = this.m_iStrDataIF;
            MultiZoneMode.Init(mzCtrl);

            // setup custom control structure & init contorl
            strctInpSettingControl inputSettingCtrl = new strctInpSettingControl();
            inputSettingCtrl.listViewInpSouceList = listViewInpSouceList;
            inputSettingCtrl.comboBoxInpDualMono = comboBoxInpDualMono;
            inputSettingCtrl.comboBoxInpDigitalFilter = comboBoxInpDigitalFilter;
            inputSettingCtrl.comboBoxInpResolution = comboBoxInpResolution;
            inputSettingCtrl.comboBoxInpZoneRes = comboBoxInpZoneRes;
            inputSettingCtrl.comboBoxInpContHDMI = comboBoxInpContHDMI;
            inputSettingCtrl.comboBoxInpAudioOut = comboBoxInpAudioOut;
            inputSettingCtrl.comboBoxInpHATS = comboBoxInpHATS;
            inputSettingCtrl.comboBoxInpVDirect = comboBoxInpVDirect;
            inputSettingCtrl.comboBoxInpNight = comboBoxInpNight;
            inputSettingCtrl.labelDualNight = labelDualNight;
            inputSettingCtrl.labelInpVideoDirect = labelInpVideoDirect;
            inputSettingCtrl.labelInpHATS = labelInpHATS;
            inputSettingCtrl.labelInpPassThrough = labelInpPassThrough;
            inputSettingCtrl.labelInpAudioOut = labelInpAudioOut;
            inputSettingCtrl.labelDigitalFilter = labelDigitalFilter;
            inputSettingCtrl.labelInpSoundField = labelInpSoundField;
            inputSettingCtrl.comboBoxInpSoundField = comboBoxInpSoundField;
            inputSettingCtrl.comboBoxInpPassThrough = comboBoxInpPassThrough;
            inputSettingCtrl.labelInpZoneResolution = labelInpZoneResolution;
            inputSettingCtrl.groupBoxInpHDMI = groupBoxInpHDMI;
            inputSettingCtrl.iStrDataIF = this.m_iStrDataIF;
            InputMode.Init(inputSettingCtrl);

            // setup custom control structure & init contorl
            strctTunerFMAMControl tunerFMAMCtrl = new strctTunerFMAMControl();
            tunerFMAMCtrl.listViewFM = listViewFM;
            tunerFMAMCtrl.listViewTnrAM = listViewTnrAM;
            tunerFMAMCtrl.radioButtonTnrAM10 = radioButtonTnrAM10;
            // The 9 kHz member takes radioButtonAM9, which lacks the Tnr prefix its 10 kHz
            // counterpart has.
            tunerFMAMCtrl.radioButtonTnrAM9 = radioButtonAM9;
            tunerFMAMCtrl.labelTnrAM = labelTnrAM;
            tunerFMAMCtrl.iStrDataIF = m_iStrDataIF;
            TunerMode.Init(tunerFMAMCtrl);

            // setup custom control structure & init contorl
            strctTunerSRControl tunerSRCtrl = new strctTunerSRControl();
            tunerSRCtrl.listViewTnrSIRIUS = listViewTnrSIRIUS;
            tunerSRCtrl.textBoxSRSiriusID = textBoxSRSiriusID;
            tunerSRCtrl.iStrDataIF = m_iStrDataIF;
            TunerSIRIUSMode.Init(tunerSRCtrl);

            // setup custom control structure & init contorl
            strctSHOUTCastControl shoutCtrl = new strctSHOUTCastControl();
            shoutCtrl.listViewSHOUT = listViewSHOUT;
            shoutCtrl.buttonShowLogo = buttonSHOUTWeb;
            shoutCtrl.iStrDataIF = m_iStrDataIF;
            SHOUTcastMode.Init(shoutCtrl);

            // if sirius not enabled, destroy tab
            if (!ModelInfo.Tuner.IsSiriusEnabled())
            {
                // Disposing the page removes it from tabTnrSelect. Index 2 assumes the Sirius page
                // is the third tab, and TunerSIRIUSMode has already been given its controls by
                // this point.
                tabTnrSelect.TabPages[2].Dispose();
            }

            // setup custom control structure & init contorl
            strctNetWorkControl networkControl = new strctNetWorkControl();
            // comboBoxNetServer, comboBoxNetExternalCtrl and comboBoxNetStandby are passed here
            // and again in InitSystemSetting, so two modes hold them.
            networkControl.textBoxNetName = this.textBoxNetName;
            networkControl.comboBoxNetIPAuto = this.comboBoxNetIPAuto;
            networkControl.textBoxNetIPAdd = this.textBoxNetIPAdd;
            networkControl.textBoxNetIPAd1 = this.textBoxNetIPAd1;
            networkControl.textBoxNetIPAd2 = this.textBoxNetIPAd2;
            networkControl.textBoxNetIPAd3 = this.textBoxNetIPAd3;
            networkControl.textBoxNetIPAd4 = this.textBoxNetIPAd4;
            networkControl.textBoxNetSubnetMask = this.textBoxNetSubnetMask;
            networkControl.textBoxNetSubnet1 = this.textBoxNetSubnet1;
            networkControl.textBoxNetSubnet2 = this.textBoxNetSubnet2;
            networkControl.textBoxNetSubnet3 = this.textBoxNetSubnet3;
            networkControl.textBoxNetSubnet4 = this.textBoxNetSubnet4;
            networkControl.textBoxNetGateWay = this.textBoxNetGateWay;
            networkControl.textBoxNetGateway1 = this.textBoxNetGateway1;
            networkControl.textBoxNetGateway2 = this.textBoxNetGateway2;
            networkControl.textBoxNetGateway3 = this.textBoxNetGateway3;
            networkControl.textBoxNetGateway4 = this.textBoxNetGateway4;
            networkControl.textBoxNetDNS = this.textBoxNetDNS;
            networkControl.textBoxNetDNS1 = this.textBoxNetDNS1;
            networkControl.textBoxNetDNS2 = this.textBoxNetDNS2;
            networkControl.textBoxNetDNS3 = this.textBoxNetDNS3;
            networkControl.textBoxNetDNS4 = this.textBoxNetDNS4;
            networkControl.textBoxNetSecDNS = this.textBoxNetSecDNS;
            networkControl.textBoxNetSecDNS1 = this.textBoxNetSecDNS1;
            networkControl.textBoxNetSecDNS2 = this.textBoxNetSecDNS2;
            networkControl.textBoxNetSecDNS3 = this.textBoxNetSecDNS3;
            networkControl.textBoxNetSecDNS4 = this.textBoxNetSecDNS4;
            networkControl.labelNetMACAddress = this.labelNetMACAddress;
            networkControl.comboBoxNetProxyOnOff = this.comboBoxNetProxyOnOff;
            networkControl.textBoxNetProxyAddress = this.textBoxNetProxyAddress;
            networkControl.textBoxNetProxyPort = this.textBoxNetProxyPort;
            networkControl.comboBoxNetServer = this.comboBoxNetServer;
            networkControl.labelNetServerFunction = this.labelNetServerFunction;
            networkControl.comboBoxNetExternalCtrl = this.comboBoxNetExternalCtrl;
            networkControl.comboBoxNetStandby = this.comboBoxNetStandby;
            networkControl.listViewNetClientConnect = this.listViewNetClientConnect;
            networkControl.checkBoxNetAutoPerm = this.checkBoxNetAutoPerm;
            networkControl.buttonNetRemoveAll = this.buttonNetRemoveAll;
            networkControl.labelNetIpDot1 = this.labelNetIpDot1;
            networkControl.labelNetIpDot2 = this.labelNetIpDot2;
            networkControl.labelNetIpDot3 = this.labelNetIpDot3;
            networkControl.labelNetSubDot1 = this.labelNetSubDot1;
            networkControl.labelNetSubDot2 = this.labelNetSubDot2;
            networkControl.labelNetSubDot3 = this.labelNetSubDot3;
            networkControl.labelNetGADot1 = this.labelNetGADot1;
            networkControl.labelNetGADot2 = this.labelNetGADot2;
            networkControl.labelNetGADot3 = this.labelNetGADot3;
            networkControl.labelNetPriDot1 = this.labelNetPriDot1;
            networkControl.labelNetPriDot2 = this.labelNetPriDot2;
            networkControl.labelNetPriDot3 = this.labelNetPriDot3;
            networkControl.labelNetSecDot1 = this.labelNetSecDot1;
            networkControl.labelNetSecDot2 = this.labelNetSecDot2;
            networkControl.labelNetSecDot3 = this.labelNetSecDot3;
            networkControl.iStrDataIF = m_iStrDataIF;
            NetWorkMode.Init(networkControl);

            // create system setting class
            InitSystemSetting();

            // setup custom control structure & init contorl
            strctEQControl eqControl = new strctEQControl();
            eqControl.groupBoxEQFront = groupBoxEQFront;
            eqControl.pictureBoxEQFr = pictureBoxEQFr;
            eqControl.trackBarEQFrBass = trackBarEQFrBass;
            eqControl.trackBarEQFrTreble = trackBarEQFrTreble;
            eqControl.numericUpDownEQFrBass = numericUpDownEQFrBass;
            // The front treble controls are the generically named numericUpDownEQTreble and
            // textBoxEQTreble, not Fr-prefixed ones.
            eqControl.numericUpDownEQFrTreble = numericUpDownEQTreble;
            eqControl.textBoxEQFrBass = textBoxEQFrBass;
            eqControl.textBoxEQFrTreble = textBoxEQTreble;
            eqControl.labelEQFrBass = labelEQFrBass;
            eqControl.labelEQFrBassdB = labelEQFrBassdB;
            eqControl.labelEQFrTreble = labelEQFrTreble;
            eqControl.labelEQFrTrebledB = labelEQFrTrebledB;
            eqControl.groupBoxEQCenter = groupBoxEQCenter;
            eqControl.pictureBoxEQCe = pictureBoxEQCe;
            eqControl.trackBarEQCeBass = trackBarEQCeBass;
            eqControl.trackBarEQCeTreble = trackBarEQCeTreble;
            eqControl.numericUpDownEQCeBass = numericUpDownEQCeBass;
            eqControl.numericUpDownEQCeTreble = numericUpDownEQCeTreble;
            eqControl.textBoxEQCeBass = textBoxEQCeBass;
            eqControl.textBoxEQCeTreble = textBoxEQCeTreble;
            eqControl.groupBoxEQSurround = groupBoxEQSurround;
            eqControl.pictureBoxEQSr = pictureBoxEQSr;
            eqControl.trackBarEQSrBass = trackBarEQSrBass;
            eqControl.trackBarEQSrTreble = trackBarEQSrTreble;
            eqControl.numericUpDownEQSrBass = numericUpDownEQSrBass;
            eqControl.numericUpDownEQSrTreble = numericUpDownEQSrTreble;
            eqControl.textBoxEQSrBass = textBoxEQSrBass;
            eqControl.textBoxEQSrTreble = textBoxEQSrTreble;
            eqControl.groupBoxEQFrontHigh = groupBoxEQFrontHigh;
            eqControl.pictureBoxEQFH = pictureBoxEQFH;
            eqControl.trackBarEQFHBass = trackBarEQFHBass;
            eqControl.trackBarEQFHTreble = trackBarEQFHTreble;
            eqControl.numericUpDownEQFHBass = numericUpDownEQFHBass;
            eqControl.numericUpDownEQFHTreble = numericUpDownEQFHTreble;
            eqControl.textBoxEQFHBass = textBoxEQFHBass;
            eqControl.textBoxEQFHTreble = textBoxEQFHTreble;
            eqControl.iStrDataIF = m_iStrDataIF;
            EQSettingMode.Init(eqControl);

            // setup custom control structure & init contorl
            strctIRCodeControl irCtrl = new strctIRCodeControl();
            irCtrl.listViewIRInput = listViewIRInput;
            irCtrl.listViewIRCommon = listViewIRCommon;
            irCtrl.comboBoxIRMacroNo = comboBoxIRMacroNo;
            irCtrl.textBoxIRName = textBoxIRName;
            irCtrl.listViewMacro = listViewMacro;
            // listViewInpSouceList is shared with the input mode, so both see the same source
            // list.
            irCtrl.listViewInpSouceList = listViewInpSouceList;
            irCtrl.iStrDataIF = this.m_iStrDataIF;
            IRCodeMode.Init(irCtrl);

            // setup control settings
            ShowSelectedMode();

            // Runs last, so a form that aborted or entered maintenance mode above keeps its
            // designer placement.
            LoadWindowPosFromReg();
        }

        /// <summary>
        /// Returns true only when the device reports mode 1; a failed query counts as not updating,
        /// so startup continues.
        /// </summary>
        private bool IsIPSTRUpdateMode()
        {
            try
            {
                int iStrMode;
                m_iStrDataIF.GetIPSTRMode(out iStrMode);

                if (iStrMode == 1)
                {
                    return true;
                }
            }
            catch
            {
                
            }
            return false;
        }

        // create system setting class
        private void InitSystemSetting()
        {
            // setup custom control structure & init contorl
            strctSystemControl ssCtrl = new strctSystemControl();
            // Called from both Form1_Load and ChangeMaintenanceMode, so the system mode is the one
            // mode set up in maintenance mode as well.
            ssCtrl.comboBoxAutoStandby = comboBoxAutoStandby;
            ssCtrl.comboBoxSys232C = comboBoxSys232C;
            ssCtrl.comboBoxSysLanguage = comboBoxSysLanguage;
            ssCtrl.labelSysVersion = labelIPSTRFWVersion;
            ssCtrl.textBoxSysLocation = textBoxFWLocation;
            ssCtrl.comboBoxNetServer = comboBoxNetServer;
            ssCtrl.comboBoxNetExternalCtrl = comboBoxNetExternalCtrl;
            ssCtrl.comboBoxNetStandby = comboBoxNetStandby;
            ssCtrl.labelSysLanguage = labelSysLanguage;
            ssCtrl.labelSysRS232C = labelSysRS232C;
            ssCtrl.buttonSysLocation = buttonSysLocation;
            ssCtrl.iStrDataIF = this.m_iStrDataIF;
            SystemSettingMode.Init(ssCtrl);
        }



        /// <summary>
        /// Switches the window to firmware-maintenance use. It sets up only system settings and
        /// disables the editable system controls and the main load, save, read and write buttons.
        /// Form1_Shown and Form1_KeyUp read the flag set here.
        /// </summary>
        private void ChangeMaintenanceMode()
        {
            m_bMaintenanceMode = true;
            InitSystemSetting();
            comboBoxAutoStandby.Enabled = false;
            comboBoxSys232C.Enabled = false;
            comboBoxSysLanguage.Enabled = false;
            textBoxFWLocation.Enabled = false;
            buttonMainLoad.Enabled = false;
            buttonMainSave.Enabled = false;
            buttonMainRead.Enabled = false;
            buttonMainWrite.Enabled = false;
            labelForm1Mode.Text = "System Settings";
            // The mode title text changed, so the label is re-centred over the tab control.
            DrawModeLine();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even for a form that Form1_Load has closed; Windows does not.
            if (IsDisposed)
            {
                return;
            }

            //　プログレスバー閉じる
            PostMessage((IntPtr)m_hWndSplash, WM_USER_SPLASH, (IntPtr)SPLASH_MSG_COMPLETED, (IntPtr)0);

            if (!m_bMaintenanceMode)
            {
                // On failure ForceClose is called, and no partially read values are kept. In
                // offline mode the display still fills from whatever data the modes hold and is
                // marked unchanged.
                if (!ReadAllSetting())
                {
                    // エラーがあるので、強制終了させた場合、
                    // 一つもデータを書き直していいということになるので、なにもここで受け取らない
                    ForceClose();
                    if (m_bIsOfflineMode)
                    {
                        DisplayAllData();
                        ParamUpdatedAll(false);
                    }
                    return;
                }

                DisplayAllData();
                // Clears the changed flags after the initial display so freshly read values are
                // not reported by IsParamUpdated as user edits.
                ParamUpdatedAll(false);
            }
            else
            {
                // In maintenance mode the system entry is selected and the list is disabled, so
                // the user cannot switch to another mode.
                m_iSettingIndex = GetModeIndex(eTab.System);
                listViewSetting.Items[m_iSettingIndex].Selected = true;
                listViewSetting.EnsureVisible(m_iSettingIndex);
                listViewSetting.BackColor = Color.White;
                listViewSetting.Enabled = false;
                // TabCount is captured once in i because it shrinks as pages are disposed. Page 0
                // is disposed i-1 times, so with 11 pages 10 go and only the originally last page
                // remains.
                for (int i = tabControlSetting.TabCount, j = 0; j < i - 1; j++)
                {
                    tabControlSetting.TabPages[0].Dispose();
                }
                // Mono leaves the page that moved into the selected place hidden.
                tabControlSetting.SelectedTab.Show();
            }
            // Focus starts on the mode list in both branches.
            listViewSetting.Focus();
        }

        /// <summary>
        /// Adds the About entry to the window's system menu; it runs each time that menu opens.
        /// </summary>
        private void SetCustomMenu()
        {
            // get menu handle
            uint hSys = GetSystemMenu(this.Handle, 0);

            // check menu created already or not
            if (bCustomMenuCreated)
            {
                // The entry inserted on the previous popup is removed by command ID first, so the
                // menu never shows two About entries.
                DeleteMenu(hSys, ID_MENU_ABOUT, MF_BYCOMMAND);
            }
            else
            {
                bCustomMenuCreated = true;
            }

            // getting menu number
            uint n = GetMenuItemCount(hSys);

            // insert to about & position minus 2 (for separator & close)
            InsertMenu(hSys, n - 2, MF_BYPOSITION, ID_MENU_ABOUT, Deimos.Properties.Resources.AboutMenuString);
        }

        /// <summary>
        /// The lock flag is consulted only by WndProc, to refuse a session end while set.
        /// </summary>
        private bool IsLock()
        {
            return m_bLock;
        }

        private void Lock()
        {
            m_bLock = true;
        }

        private void UnLock()
        {
            m_bLock = false;
        }

        /// <summary>
        /// Handles the About menu command, session shutdown, the posted close request and
        /// system-menu popups; everything else, including these messages when they fall through,
        /// reaches the base handler.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low 16 bits of wParam carry the command ID, so the mask isolates the About
                // ID from any other bits.
                if ((m.WParam.ToInt32() & 0xffff) == ID_MENU_ABOUT)
                {
                    About aboutForm = new About();
                    aboutForm.Text = Deimos.Properties.Resources.AboutMenuTitle;
                    aboutForm.StartPosition = FormStartPosition.CenterParent;
                    aboutForm.ShowDialog();
                    return;
                }
            }
            else if (m.Msg == WM_QUERYENDSESSION)
            {
                if (IsLock())
                {
                    // Returning 0 to WM_QUERYENDSESSION asks Windows not to end the session while
                    // the form is locked.
                    m.Result = (IntPtr)0;
                    return;
                }
                else
                {
                    // Unsaved edits also refuse the session end (0); with nothing changed, 1
                    // allows it.
                    m.Result = (IsParamUpdated() ? (IntPtr)0 : (IntPtr)1);

                    // The flag arms the WM_USER_CLOSE branch below, so the window is closed later
                    // from the posted message rather than inside this query.
                    bCloseRequestPosted = true;
                    PostMessage(this.Handle, WM_USER_SPLASH, (IntPtr)0, (IntPtr)0);
                    return;
                }
            }
            else if (m.Msg == WM_USER_CLOSE && bCloseRequestPosted)
            {
                // Under Mono 1025 is also the mouse-entered message, so only the close request
                // posted above closes the window.
                Close();
                return;
            }
            else if (m.Msg == WM_INITMENUPOPUP)
            {
                // A non-zero high word in lParam means the popup is the window's system menu, the
                // only case where the About entry is needed.
                if ((m.LParam.ToInt32() & 0xFFFF0000) != 0)
                {
                    SetCustomMenu();
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Lays out the mode title strip: the title label is centred over the tab control, with a
        /// 22-pixel band and a 1-pixel line under it spanning panel1.
        /// </summary>
        private void DrawModeLine()
        {
            // Centres the label on y=11, the middle of the 22-pixel band. A 14-pixel-high label
            // gets 11-7=4 plus panel1.Top.
            int iPosY = 11 - labelForm1Mode.Height / 2 + panel1.Top;

            labelForm1Mode.Location = new Point(
                tabControlSetting.Left
                + (tabControlSetting.Width / 2 - labelForm1Mode.Width / 2),
                iPosY);
            labelForm1Mode.Font = SettingModeFont;

            pictureBoxMode.Size = new Size(panel1.Size.Width, 22);
            // The line sits at y=24, two pixels below the 22-pixel band.
            labelBorderLine.Location = new Point(pictureBoxMode.Left, 24);
            labelBorderLine.Size = new Size(panel1.Size.Width, 1);
        }

        /// <summary>
        /// The strip spans panel1's width, so it must be redone after every resize.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            DrawModeLine();
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter closes any open in-place edit windows in the modes with editable lists. This
            // is skipped in maintenance mode because Form1_Load returned before those modes were
            // given their controls.
            if (e.KeyCode == Keys.Return)
            {
                if (!m_bMaintenanceMode)
                {
                    SpeakerMode.DestroyAllEditWindow(true);
                    InputMode.DestroyAllEditWindow(true);
                    TunerMode.DestroyAllEditWindow(true);
                    TunerSIRIUSMode.DestroyAllEditWindow(true);
                    SHOUTcastMode.DestroyAllEditWindow(true);
                    IRCodeMode.DestroyAllEditWindow(true);
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                button_Help_Show();
            }
        }

        private void buttonMainClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Terminates the shared data interface and drops the reference. A second call finds null
        /// and skips Terminate, but all mode structs still hold the old reference.
        /// </summary>
        private void releaseDeviceHandler()
        {
            if (m_iStrDataIF != null)
            {
                m_iStrDataIF.Terminate();
            }

            m_iStrDataIF = null;
        }

        /// <summary>
        /// Re-reads every setting from the device through the dialog form of the read.
        /// </summary>
        private void buttonMainRead_Click(object sender, EventArgs e)
        {
            ReadAllSettingDialog();
        }
    }
}

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace Deimos
{
    public partial class Form1 : Form
    {
        #region "定数"

        private const int WM_USER_SPLASH = 1025;			                    // ｽﾌﾟﾗｯｼｭｳｨﾝﾄﾞｳのﾒｯｾｰｼﾞ
        private const int SPLASH_MSG_BOOT  = 0;				                    // ﾌﾞｰﾄﾒｯｾｰｼﾞ
        private const int SPLASH_MSG_CONNECT= 1;			                    // 接続ﾒｯｾｰｼﾞ
        private const int SPLASH_MSG_COMPLETED = 10;			                // 完了ﾒｯｾｰｼﾞ
        private const int SPLASH_MSG_FATAL = 21;	                          	// 初期化失敗

        private const uint WM_SYSCOMMAND				= 274;                  // ｼｽﾃﾑﾒﾆｭｰ呼出ﾒｯｾｰ
        private const uint WM_QUERYENDSESSION			= 17;	                // ｼｽﾃﾑON/OFF確認
        private const uint WM_INITMENUPOPUP				= 279;	                // ｼｽﾃﾑﾒﾆｭｰが呼ばれた
        private const uint WM_USER_CLOSE				= 1025;
        
        private const uint ID_MENU_ABOUT				= 10000;	            // ﾊﾞｰｼﾞｮﾝ情報ﾒﾆｭｰのID

        private const int MF_BYPOSITION     			= 0x00000400;	        // 位置指定のフラグ
        private const int MF_BYCOMMAND      			= 0x00000000;           // このフラグは、基本値なの

        internal const string REG_VENDORNAME            = @"Sony Corporation";  // 会社名
        internal const string REG_PRODUCTNAME           = @"Setup Manager";     // 製品名

        #endregion
       
        

        #region "変数"

        private Int32 m_hWndSplash      = 0;                                    // ｽﾌﾟﾗｯｼｭｳｨﾝﾄﾞｳのﾊﾝﾄﾞﾙ（参照するだけでセットはしない）
        private Int32 m_iOldSelectedIndex = 0;                                  // Modeの直前のﾀﾌﾞの値                  
        private Boolean m_bModeTabChanged = false;                              // ﾀﾌﾞの値が変化していたか
        private Int32 m_iSettingIndex = 0;                                      // 各項目数

        private Boolean m_bIsOfflineMode    = false;			                    // ｵﾌﾗｲﾝﾓｰﾄﾞフラグ（旧ｽﾀﾝﾄﾞｱﾛｰﾝ）
        private Boolean m_bChangeAvReceiver = false;                            // AV Receiver変更を実施した
        private Boolean m_bMaintenanceMode  = false;                            // ﾒﾝﾃﾅﾝｽﾓｰﾄﾞフラグ
        private Boolean bCustomMenuCreated  = false;                            // ｼｽﾃﾑﾒﾆｭｰ拡張したか

        private Boolean m_bLock = false;                                        // 以下の設定は何も反映されない　ユーザー向けIPSTRのFW提供のため
        private Boolean bForceClose = false;
        private Boolean bCloseRequestPosted = false;                            // the close request (1025) was posted to this window

        #endregion


        //**
        // 通常パーミッション
        //**
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(
	      string lpApplicationName,
	      string lpEntryName,
	      string lpDefault,
	      StringBuilder lpReturnedString,
        uint nSize,
	      string lpFileName);

        [DllImport("user32.dll")]
        private static extern uint PostMessage(
	      IntPtr window,                //メッセージを送るウィンドウハンドル
	      int msg,                      //送るメッセージ
	      IntPtr wParam,                //wParam
	      IntPtr lParam                 //lParam
    );


        //**
        // Offline Mode Permission
        //**
#if !DEBUG
        [DllImport("user32.dll")]
        private static extern uint GetSystemMenu(
           IntPtr hWnd,                                                         // ｼｽﾃﾑﾒﾆｭｰの取得を行うｳｨﾝﾄﾞｳﾊﾝﾄﾞﾙ
           int bRevert                                                          // ｺﾋﾟｰの場合はFALSE,ﾘｾｯﾄの場合はTRUE
        );

        [DllImport("user32.dll")]
        private static extern uint GetMenuItemCount(
           uint hMenu                                                           // ﾒﾆｭｰｱｲﾃﾑを取得するﾒﾆｭｰﾊﾝﾄﾞﾙ 
        );

        [DllImport("user32.dll")]
        private static extern uint InsertMenu(        
           uint hMenu,                                                          // ﾒﾆｭｰﾊﾝﾄﾞﾙ
           uint  uPosition,                                                     // 挿入先の位置
           uint  uFlags,                                                        // ﾒﾆｭｰｵﾌﾟｼｮﾝ
           uint  uIDNewItem,                                                    // 挿入ﾒﾆｭｰ項目のID
           string  strItemName                                                  // ﾒﾆｭｰ項目の文字列
        );
 
        [DllImport("user32.dll")]
        private static extern uint DeleteMenu(
           uint hMenu,                                                          // ﾒﾆｭｰﾊﾝﾄﾞﾙ
           uint uPosition,                                                      // 削除する項目の位置
           uint uFlags                                                          // ﾒﾆｭｰ項目の検索対象を示す値（識別子or位置）
        );
#endif

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewSetting;
        private System.Windows.Forms.ImageList imageListSetting;
        private System.Windows.Forms.TabControl tabControlSetting;
        private System.Windows.Forms.TabPage tabPageSpkSpeaker;
        private System.Windows.Forms.TabPage tabPageSurround;
        private System.Windows.Forms.ComboBox comboBoxSpkSpkInpedance;
        private System.Windows.Forms.TabControl tabControlSpSetPostion;
        private System.Windows.Forms.TabPage tabPageSpkSetPos1;
        private System.Windows.Forms.ComboBox comboBoxSpkCentADownMix;
        private System.Windows.Forms.ComboBox comboSpkSpeakerPattern;
        private System.Windows.Forms.GroupBox groupBoxSpCrsoverFreq;
        private System.Windows.Forms.ComboBox comboBoxSpkSurBackAssign;
        private System.Windows.Forms.NumericUpDown numericUpDownSpkFront;
        private System.Windows.Forms.NumericUpDown numericUpDownSpkCenter;
        private System.Windows.Forms.NumericUpDown numericUpDownSpkSurround;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageSpkSetPos3;
        private System.Windows.Forms.Button buttonMainLoad;
        private System.Windows.Forms.Button buttonMainSave;
        private System.Windows.Forms.Button buttonMainRead;
        private System.Windows.Forms.Button buttonMainWrite;
        private System.Windows.Forms.Button buttonMainClose;
        private System.Windows.Forms.ComboBox comboBoxSpkDistanceUnit;
        private System.Windows.Forms.ComboBox comboBoxSpkDrangeComp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPageSpSetPos2;
        private System.Windows.Forms.ComboBox comboBoxSurrHighGain;
        private System.Windows.Forms.TabPage tabEQSetting;
        private System.Windows.Forms.TabPage tab12VTrigger;
        private System.Windows.Forms.Panel panelMainZone1;
        private System.Windows.Forms.ComboBox comboBox12VZone2;
        private System.Windows.Forms.Label label12VTrigger3;
        private System.Windows.Forms.ComboBox comboBox12VZone3;
        private System.Windows.Forms.TabPage tabInput;
        private System.Windows.Forms.TabControl tabControlInp;
        private System.Windows.Forms.TabPage tabInpIndividual;
        private System.Windows.Forms.TabPage tabInpGlobal;
        private System.Windows.Forms.ListView listViewInpSouceList;
        private System.Windows.Forms.ListView listViewMainZone;
        private System.Windows.Forms.ListView listViewSpkSpkSetting;
        private System.Windows.Forms.GroupBox groupBoxInpHDMI;
        private System.Windows.Forms.ComboBox comboBoxInpDigitalFilter;
        private System.Windows.Forms.ComboBox comboBoxInpResolution;
        private System.Windows.Forms.ComboBox comboBoxInpZoneRes;
        private System.Windows.Forms.ComboBox comboBoxInpContHDMI;
        private System.Windows.Forms.ComboBox comboBoxInpVDirect;
        private System.Windows.Forms.ComboBox comboBoxInpHATS;
        private System.Windows.Forms.ComboBox comboBoxInpAudioOut;
        private System.Windows.Forms.TabPage tabTuner;
        private System.Windows.Forms.TabControl tabTnrSelect;
        private System.Windows.Forms.TabPage tabPageTnrFM;
        private System.Windows.Forms.TabPage tabPageTnrAM;
        private System.Windows.Forms.TabPage tabPageSIRIUS;
        private System.Windows.Forms.ListView listViewFM;
        private System.Windows.Forms.ListView listViewTnrAM;
        private System.Windows.Forms.RadioButton radioButtonAM9;
        private System.Windows.Forms.RadioButton radioButtonTnrAM10;
        private System.Windows.Forms.ImageList imageListInput;
        private System.Windows.Forms.ListView listViewTnrSIRIUS;
        private System.Windows.Forms.TabPage tabSHOUT;
        private System.Windows.Forms.TabPage tabIR;
        private System.Windows.Forms.TabPage tabNetWork;
        private System.Windows.Forms.TabPage tabSystem;
        private System.Windows.Forms.ListView listViewSHOUT;
        private System.Windows.Forms.Button buttonSHOUTWeb;
        private System.Windows.Forms.GroupBox groupBoxNetIPAddress;
        private System.Windows.Forms.ComboBox comboBoxNetIPAuto;
        private System.Windows.Forms.TextBox textBoxNetIPAdd;
        private System.Windows.Forms.TextBox textBoxNetIPAd1;
        private System.Windows.Forms.TextBox textBoxNetIPAd4;
        private System.Windows.Forms.TextBox textBoxNetIPAd3;
        private System.Windows.Forms.TextBox textBoxNetIPAd2;
        private System.Windows.Forms.TextBox textBoxNetSubnet4;
        private System.Windows.Forms.TextBox textBoxNetSubnet3;
        private System.Windows.Forms.TextBox textBoxNetSubnet2;
        private System.Windows.Forms.TextBox textBoxNetSubnet1;
        private System.Windows.Forms.TextBox textBoxNetSubnetMask;
        private System.Windows.Forms.TextBox textBoxNetGateway4;
        private System.Windows.Forms.TextBox textBoxNetGateway3;
        private System.Windows.Forms.TextBox textBoxNetGateway2;
        private System.Windows.Forms.TextBox textBoxNetGateway1;
        private System.Windows.Forms.TextBox textBoxNetGateWay;
        private System.Windows.Forms.TextBox textBoxNetDNS4;
        private System.Windows.Forms.TextBox textBoxNetDNS3;
        private System.Windows.Forms.TextBox textBoxNetDNS2;
        private System.Windows.Forms.TextBox textBoxNetDNS1;
        private System.Windows.Forms.TextBox textBoxNetDNS;
        private System.Windows.Forms.TextBox textBoxNetSecDNS4;
        private System.Windows.Forms.TextBox textBoxNetSecDNS3;
        private System.Windows.Forms.TextBox textBoxNetSecDNS2;
        private System.Windows.Forms.TextBox textBoxNetSecDNS1;
        private System.Windows.Forms.ComboBox comboBoxNetProxyOnOff;
        private System.Windows.Forms.TextBox textBoxNetProxyPort;
        private System.Windows.Forms.TextBox textBoxNetProxyAddress;
        private System.Windows.Forms.ListView listViewNetClientConnect;
        private System.Windows.Forms.GroupBox groupBoxNetConnect;
        private System.Windows.Forms.TextBox textBoxSRSiriusID;
        private System.Windows.Forms.GroupBox groupBoxSysFWUp;
        private System.Windows.Forms.ComboBox comboBoxSys232C;
        private System.Windows.Forms.Button buttonSysUpdate;
        private System.Windows.Forms.Button buttonSysLocation;
        private System.Windows.Forms.GroupBox groupBoxEQFront;
        private System.Windows.Forms.PictureBox pictureBoxEQFr;
        private System.Windows.Forms.NumericUpDown numericUpDownEQTreble;
        private System.Windows.Forms.NumericUpDown numericUpDownEQFrBass;
        private System.Windows.Forms.TrackBar trackBarEQFrBass;
        private System.Windows.Forms.TrackBar trackBarEQFrTreble;
        private System.Windows.Forms.GroupBox groupBoxEQCenter;
        private System.Windows.Forms.TrackBar trackBarEQCeTreble;
        private System.Windows.Forms.TrackBar trackBarEQCeBass;
        private System.Windows.Forms.PictureBox pictureBoxEQCe;
        private System.Windows.Forms.NumericUpDown numericUpDownEQCeTreble;
        private System.Windows.Forms.NumericUpDown numericUpDownEQCeBass;
        private System.Windows.Forms.GroupBox groupBoxEQSurround;
        private System.Windows.Forms.TrackBar trackBarEQSrTreble;
        private System.Windows.Forms.TrackBar trackBarEQSrBass;
        private System.Windows.Forms.PictureBox pictureBoxEQSr;
        private System.Windows.Forms.NumericUpDown numericUpDownEQSrTreble;
        private System.Windows.Forms.NumericUpDown numericUpDownEQSrBass;
        private System.Windows.Forms.TabControl tabControlIRCode;
        private System.Windows.Forms.TabPage tabPageIRPreset;
        private System.Windows.Forms.TabPage tabPageIRMacro;
        private System.Windows.Forms.ListView listViewIRInput;
        private System.Windows.Forms.ListView listViewIRCommon;
        private System.Windows.Forms.GroupBox groupBoxIRMacro;
        private System.Windows.Forms.ComboBox comboBoxIRMacroNo;
        private System.Windows.Forms.ListView listViewMacro;
        private System.Windows.Forms.TextBox textBoxIRName;
        private System.Windows.Forms.PictureBox pictureBoxMode;
        private System.Windows.Forms.Label labelForm1Mode;
        private System.Windows.Forms.Label labelNetIpDot1;
        private System.Windows.Forms.Label labelNetIpDot2;
        private System.Windows.Forms.Label labelNetIpDot3;
        private System.Windows.Forms.Label labelNetPriDot3;
        private System.Windows.Forms.Label labelNetPriDot2;
        private System.Windows.Forms.Label labelNetPriDot1;
        private System.Windows.Forms.Label labelNetGADot3;
        private System.Windows.Forms.Label labelNetGADot2;
        private System.Windows.Forms.Label labelNetGADot1;
        private System.Windows.Forms.Label labelNetSubDot3;
        private System.Windows.Forms.Label labelNetSubDot2;
        private System.Windows.Forms.Label labelNetSubDot1;
        private System.Windows.Forms.Label labelNetSecDot3;
        private System.Windows.Forms.Label labelNetSecDot2;
        private System.Windows.Forms.Label labelNetSecDot1;
        private System.Windows.Forms.Label labelIPSTRFWVersion;
        private System.Windows.Forms.Label labelBorderLine;
        private System.Windows.Forms.Label labelNetMACAddress;
        private System.Windows.Forms.GroupBox groupBoxProxy;
        private System.Windows.Forms.TextBox textBoxFWLocation;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelMultiZone;
        private System.Windows.Forms.ComboBox comboBoxMultiZone;
        private System.Windows.Forms.ComboBox comboBoxSysLanguage;
        private System.Windows.Forms.ComboBox comboBox12VMainZone;
        private System.Windows.Forms.TextBox textBoxNetSecDNS;
        private System.Windows.Forms.ComboBox comboBoxInpNight;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Label labelSpkCh;
        private System.Windows.Forms.Button buttonSupportURL;
        private System.Windows.Forms.Button buttonChangeModel;
        private System.Windows.Forms.ComboBox comboBoxInpPassThrough;
        private System.Windows.Forms.ComboBox comboBoxInpSoundField;
        private System.Windows.Forms.Label labelInpHATS;
        private System.Windows.Forms.Label labelInpSoundField;
        private System.Windows.Forms.Label labelDigitalFilter;
        private System.Windows.Forms.Label labelInpZoneResolution;
        private System.Windows.Forms.Label labelSysLanguage;
        private System.Windows.Forms.Label labelDualNight;
        private System.Windows.Forms.Label labelTnrAM;
        private System.Windows.Forms.Label labelSpkSpeakerPattern;
        private System.Windows.Forms.GroupBox groupSurroundMovie;
        private System.Windows.Forms.ComboBox comboBoxSurrChinemaA;
        private System.Windows.Forms.ComboBox comboBoxSurrChinemaC;
        private System.Windows.Forms.ComboBox comboBoxSurrChinemaB;
        private System.Windows.Forms.ComboBox comboBoxSurHDDCS;
        private System.Windows.Forms.Label labelSurHDDCS;
        private System.Windows.Forms.Label labelSurCinemaC;
        private System.Windows.Forms.Label labelSurCinemaB;
        private System.Windows.Forms.Label labelSurCinemaA;
        private System.Windows.Forms.Label labelSysRS232C;
        private System.Windows.Forms.NumericUpDown numericUpDownSpkFrontHigh;
        private System.Windows.Forms.Label labelSpkCentADownMix;
        private System.Windows.Forms.TextBox textBoxSpkSeatingPosition;
        private System.Windows.Forms.GroupBox groupBoxEQFrontHigh;
        private System.Windows.Forms.TrackBar trackBarEQFHTreble;
        private System.Windows.Forms.TrackBar trackBarEQFHBass;
        private System.Windows.Forms.PictureBox pictureBoxEQFH;
        private System.Windows.Forms.NumericUpDown numericUpDownEQFHTreble;
        private System.Windows.Forms.NumericUpDown numericUpDownEQFHBass;
        private System.Windows.Forms.Panel panelZone3;
        private System.Windows.Forms.Panel panelZone2;
        private System.Windows.Forms.Label labelEQFrTrebledB;
        private System.Windows.Forms.Label labelEQFrBassdB;
        private System.Windows.Forms.Label labelEQFrTreble;
        private System.Windows.Forms.Label labelEQFrBass;
        private System.Windows.Forms.TextBox textBoxNetName;
        private System.Windows.Forms.ComboBox comboBoxNetServer;
        private System.Windows.Forms.ComboBox comboBoxNetExternalCtrl;
        private System.Windows.Forms.ComboBox comboBoxNetStandby;
        private System.Windows.Forms.ComboBox comboBoxAutoStandby;
        private System.Windows.Forms.CheckBox checkBoxPVMain;
        private System.Windows.Forms.Label labelPVZone2;
        private System.Windows.Forms.NumericUpDown numericUpDownPVMain;
        private System.Windows.Forms.TrackBar trackBarPVMain;
        private System.Windows.Forms.NumericUpDown numericUpDownPVZone2;
        private System.Windows.Forms.TrackBar trackBarPVZone2;
        private System.Windows.Forms.CheckBox checkBoxPVZone2;
        private System.Windows.Forms.TextBox textBoxPVMain;
        private System.Windows.Forms.TextBox textBoxPVZone2;
        private System.Windows.Forms.GroupBox groupSurrPLIIzHeight;
        private System.Windows.Forms.Label labelInpVideoDirect;
        private System.Windows.Forms.ComboBox comboBoxInpDualMono;
        private System.Windows.Forms.CheckBox checkBoxNetAutoPerm;
        private System.Windows.Forms.Button buttonNetRemoveAll;
        private System.Windows.Forms.Label labelNetServerFunction;
        private System.Windows.Forms.TrackBar trackBarGain01;
        private System.Windows.Forms.TrackBar trackBarGain20;
        private System.Windows.Forms.TrackBar trackBarGain10;
        private System.Windows.Forms.TrackBar trackBarGain25;
        private System.Windows.Forms.TrackBar trackBarGain15;
        private System.Windows.Forms.TrackBar trackBarGain05;
        private System.Windows.Forms.TrackBar trackBarGain29;
        private System.Windows.Forms.TrackBar trackBarGain19;
        private System.Windows.Forms.TrackBar trackBarGain09;
        private System.Windows.Forms.TrackBar trackBarGain24;
        private System.Windows.Forms.TrackBar trackBarGain14;
        private System.Windows.Forms.TrackBar trackBarGain04;
        private System.Windows.Forms.TrackBar trackBarGain27;
        private System.Windows.Forms.TrackBar trackBarGain17;
        private System.Windows.Forms.TrackBar trackBarGain07;
        private System.Windows.Forms.TrackBar trackBarGain22;
        private System.Windows.Forms.TrackBar trackBarGain12;
        private System.Windows.Forms.TrackBar trackBarGain02;
        private System.Windows.Forms.TrackBar trackBarGain28;
        private System.Windows.Forms.TrackBar trackBarGain18;
        private System.Windows.Forms.TrackBar trackBarGain08;
        private System.Windows.Forms.TrackBar trackBarGain23;
        private System.Windows.Forms.TrackBar trackBarGain13;
        private System.Windows.Forms.TrackBar trackBarGain03;
        private System.Windows.Forms.TrackBar trackBarGain26;
        private System.Windows.Forms.TrackBar trackBarGain16;
        private System.Windows.Forms.TrackBar trackBarGain06;
        private System.Windows.Forms.TrackBar trackBarGain21;
        private System.Windows.Forms.TrackBar trackBarGain11;
        private System.Windows.Forms.TrackBar trackBarGain31;
        private System.Windows.Forms.Label labelAC20kHz;
        private System.Windows.Forms.Label labelAC20Hz;
        private System.Windows.Forms.TrackBar trackBarGain30;
        private System.Windows.Forms.Label labelAC100Hz;
        private System.Windows.Forms.Label labelAC50Hz;
        private System.Windows.Forms.Label labelACGain;
        private System.Windows.Forms.Label labelAC10kHz;
        private System.Windows.Forms.Label labelAC5kHz;
        private System.Windows.Forms.Label labelAC2kHz;
        private System.Windows.Forms.Label labelAC1kHz;
        private System.Windows.Forms.Label labelAC500Hz;
        private System.Windows.Forms.Label labelAC200Hz;
        private System.Windows.Forms.Label labelInpAudioOut;
        private System.Windows.Forms.Label labelInpPassThrough;
        private System.Windows.Forms.TextBox textBoxEQFrBass;
        private System.Windows.Forms.TextBox textBoxEQTreble;
        private System.Windows.Forms.TextBox textBoxEQFHTreble;
        private System.Windows.Forms.TextBox textBoxEQSrTreble;
        private System.Windows.Forms.TextBox textBoxEQSrBass;
        private System.Windows.Forms.TextBox textBoxEQFHBass;
        private System.Windows.Forms.TextBox textBoxEQCeTreble;
        private System.Windows.Forms.TextBox textBoxEQCeBass;
        private System.Windows.Forms.TabPage tabPageAutoCalibration;
        private System.Windows.Forms.Label labelSpkImpedance;
        private System.Windows.Forms.Label labelSpkSurBackAssign;
        private System.Windows.Forms.Label labelSpkDrangeComp;
        private System.Windows.Forms.Label labelSpkDistanceUnit;
        private System.Windows.Forms.Label labelSpkCenter;
        private System.Windows.Forms.Label labelSpkSurround;
        private System.Windows.Forms.Label labelSpkFrontHigh;
        private System.Windows.Forms.Label label12VMainZone;
        private System.Windows.Forms.Label label12VZone2;
        private System.Windows.Forms.Label labelPVMain;
        private System.Windows.Forms.Label labelInpDualMono;
        private System.Windows.Forms.Label labelInpResolution;
        private System.Windows.Forms.Label labelInpContHDMI;
        private System.Windows.Forms.Label labelSRSiriusID;
        private System.Windows.Forms.Label labelIRMacroNo;
        private System.Windows.Forms.Label labelIRName;
        private System.Windows.Forms.Label labelNetName;
        private System.Windows.Forms.Label labelNetIPAuto;
        private System.Windows.Forms.Label labelNetIPAddress;
        private System.Windows.Forms.Label labelNetSubnetMask;
        private System.Windows.Forms.Label labelNetGateway;
        private System.Windows.Forms.Label labelNetDNS;
        private System.Windows.Forms.Label labelNetSecDNS;
        private System.Windows.Forms.Label labelNetMAC;
        private System.Windows.Forms.Label labelNetProxy;
        private System.Windows.Forms.Label labelNetProxyAddress;
        private System.Windows.Forms.Label labelNetProxyPort;
        private System.Windows.Forms.Label labelNetExternalCtrl;
        private System.Windows.Forms.Label labelNetStandby;
        private System.Windows.Forms.Label labelSysAutoStandby;
        private System.Windows.Forms.Label labelSysFWVersion;

        /// <summary>
        /// Designer support method: creates every control of the window, sets its properties,
        /// places it on its page and wires the form's event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelForm1Mode = new System.Windows.Forms.Label();
            this.labelBorderLine = new System.Windows.Forms.Label();
            this.pictureBoxMode = new System.Windows.Forms.PictureBox();
            this.listViewSetting = new System.Windows.Forms.ListView();
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonMainRead = new System.Windows.Forms.Button();
            this.buttonMainWrite = new System.Windows.Forms.Button();
            this.buttonMainLoad = new System.Windows.Forms.Button();
            this.buttonMainSave = new System.Windows.Forms.Button();
            this.buttonChangeModel = new System.Windows.Forms.Button();
            this.buttonSupportURL = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.buttonMainClose = new System.Windows.Forms.Button();
            this.tabPageAutoCalibration = new System.Windows.Forms.TabPage();
            this.tabPageSpkSpeaker = new System.Windows.Forms.TabPage();
            this.tabPageSurround = new System.Windows.Forms.TabPage();
            this.tabEQSetting = new System.Windows.Forms.TabPage();
            this.tab12VTrigger = new System.Windows.Forms.TabPage();
            this.tabInput = new System.Windows.Forms.TabPage();
            this.tabTuner = new System.Windows.Forms.TabPage();
            this.tabSHOUT = new System.Windows.Forms.TabPage();
            this.tabIR = new System.Windows.Forms.TabPage();
            this.tabNetWork = new System.Windows.Forms.TabPage();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.labelACGain = new System.Windows.Forms.Label();
            this.trackBarGain01 = new System.Windows.Forms.TrackBar();
            this.trackBarGain02 = new System.Windows.Forms.TrackBar();
            this.trackBarGain03 = new System.Windows.Forms.TrackBar();
            this.trackBarGain04 = new System.Windows.Forms.TrackBar();
            this.trackBarGain05 = new System.Windows.Forms.TrackBar();
            this.trackBarGain06 = new System.Windows.Forms.TrackBar();
            this.trackBarGain07 = new System.Windows.Forms.TrackBar();
            this.trackBarGain08 = new System.Windows.Forms.TrackBar();
            this.trackBarGain09 = new System.Windows.Forms.TrackBar();
            this.trackBarGain10 = new System.Windows.Forms.TrackBar();
            this.trackBarGain11 = new System.Windows.Forms.TrackBar();
            this.trackBarGain12 = new System.Windows.Forms.TrackBar();
            this.trackBarGain13 = new System.Windows.Forms.TrackBar();
            this.trackBarGain14 = new System.Windows.Forms.TrackBar();
            this.trackBarGain15 = new System.Windows.Forms.TrackBar();
            this.trackBarGain16 = new System.Windows.Forms.TrackBar();
            this.trackBarGain17 = new System.Windows.Forms.TrackBar();
            this.trackBarGain18 = new System.Windows.Forms.TrackBar();
            this.trackBarGain19 = new System.Windows.Forms.TrackBar();
            this.trackBarGain20 = new System.Windows.Forms.TrackBar();
            this.trackBarGain21 = new System.Windows.Forms.TrackBar();
            this.trackBarGain22 = new System.Windows.Forms.TrackBar();
            this.trackBarGain23 = new System.Windows.Forms.TrackBar();
            this.trackBarGain24 = new System.Windows.Forms.TrackBar();
            this.trackBarGain25 = new System.Windows.Forms.TrackBar();
            this.trackBarGain26 = new System.Windows.Forms.TrackBar();
            this.trackBarGain27 = new System.Windows.Forms.TrackBar();
            this.trackBarGain28 = new System.Windows.Forms.TrackBar();
            this.trackBarGain29 = new System.Windows.Forms.TrackBar();
            this.trackBarGain30 = new System.Windows.Forms.TrackBar();
            this.trackBarGain31 = new System.Windows.Forms.TrackBar();
            this.labelAC20Hz = new System.Windows.Forms.Label();
            this.labelAC50Hz = new System.Windows.Forms.Label();
            this.labelAC100Hz = new System.Windows.Forms.Label();
            this.labelAC200Hz = new System.Windows.Forms.Label();
            this.labelAC500Hz = new System.Windows.Forms.Label();
            this.labelAC1kHz = new System.Windows.Forms.Label();
            this.labelAC2kHz = new System.Windows.Forms.Label();
            this.labelAC5kHz = new System.Windows.Forms.Label();
            this.labelAC10kHz = new System.Windows.Forms.Label();
            this.labelAC20kHz = new System.Windows.Forms.Label();
            this.labelSpkSpeakerPattern = new System.Windows.Forms.Label();
            this.comboSpkSpeakerPattern = new System.Windows.Forms.ComboBox();
            this.labelSpkImpedance = new System.Windows.Forms.Label();
            this.comboBoxSpkSpkInpedance = new System.Windows.Forms.ComboBox();
            this.labelSpkCentADownMix = new System.Windows.Forms.Label();
            this.comboBoxSpkCentADownMix = new System.Windows.Forms.ComboBox();
            this.labelSpkSurBackAssign = new System.Windows.Forms.Label();
            this.comboBoxSpkSurBackAssign = new System.Windows.Forms.ComboBox();
            this.labelSpkDrangeComp = new System.Windows.Forms.Label();
            this.comboBoxSpkDrangeComp = new System.Windows.Forms.ComboBox();
            this.labelSpkDistanceUnit = new System.Windows.Forms.Label();
            this.comboBoxSpkDistanceUnit = new System.Windows.Forms.ComboBox();
            this.groupBoxSpCrsoverFreq = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownSpkFront = new System.Windows.Forms.NumericUpDown();
            this.labelSpkCenter = new System.Windows.Forms.Label();
            this.numericUpDownSpkCenter = new System.Windows.Forms.NumericUpDown();
            this.labelSpkSurround = new System.Windows.Forms.Label();
            this.numericUpDownSpkSurround = new System.Windows.Forms.NumericUpDown();
            this.labelSpkFrontHigh = new System.Windows.Forms.Label();
            this.numericUpDownSpkFrontHigh = new System.Windows.Forms.NumericUpDown();
            this.tabControlSpSetPostion = new System.Windows.Forms.TabControl();
            this.tabPageSpkSetPos1 = new System.Windows.Forms.TabPage();
            this.tabPageSpSetPos2 = new System.Windows.Forms.TabPage();
            this.tabPageSpkSetPos3 = new System.Windows.Forms.TabPage();
            this.labelSpkCh = new System.Windows.Forms.Label();
            this.textBoxSpkSeatingPosition = new System.Windows.Forms.TextBox();
            this.listViewSpkSpkSetting = new System.Windows.Forms.ListView();
            this.groupSurroundMovie = new System.Windows.Forms.GroupBox();
            this.labelSurCinemaA = new System.Windows.Forms.Label();
            this.comboBoxSurrChinemaA = new System.Windows.Forms.ComboBox();
            this.labelSurCinemaB = new System.Windows.Forms.Label();
            this.comboBoxSurrChinemaB = new System.Windows.Forms.ComboBox();
            this.labelSurCinemaC = new System.Windows.Forms.Label();
            this.comboBoxSurrChinemaC = new System.Windows.Forms.ComboBox();
            this.labelSurHDDCS = new System.Windows.Forms.Label();
            this.comboBoxSurHDDCS = new System.Windows.Forms.ComboBox();
            this.groupSurrPLIIzHeight = new System.Windows.Forms.GroupBox();
            this.comboBoxSurrHighGain = new System.Windows.Forms.ComboBox();
            this.groupBoxEQFront = new System.Windows.Forms.GroupBox();
            this.trackBarEQFrBass = new System.Windows.Forms.TrackBar();
            this.pictureBoxEQFr = new System.Windows.Forms.PictureBox();
            this.trackBarEQFrTreble = new System.Windows.Forms.TrackBar();
            this.labelEQFrBass = new System.Windows.Forms.Label();
            this.labelEQFrTreble = new System.Windows.Forms.Label();
            this.textBoxEQFrBass = new System.Windows.Forms.TextBox();
            this.numericUpDownEQFrBass = new System.Windows.Forms.NumericUpDown();
            this.textBoxEQTreble = new System.Windows.Forms.TextBox();
            this.numericUpDownEQTreble = new System.Windows.Forms.NumericUpDown();
            this.labelEQFrBassdB = new System.Windows.Forms.Label();
            this.labelEQFrTrebledB = new System.Windows.Forms.Label();
            this.groupBoxEQCenter = new System.Windows.Forms.GroupBox();
            this.trackBarEQCeBass = new System.Windows.Forms.TrackBar();
            this.pictureBoxEQCe = new System.Windows.Forms.PictureBox();
            this.trackBarEQCeTreble = new System.Windows.Forms.TrackBar();
            this.textBoxEQCeBass = new System.Windows.Forms.TextBox();
            this.numericUpDownEQCeBass = new System.Windows.Forms.NumericUpDown();
            this.textBoxEQCeTreble = new System.Windows.Forms.TextBox();
            this.numericUpDownEQCeTreble = new System.Windows.Forms.NumericUpDown();
            this.groupBoxEQSurround = new System.Windows.Forms.GroupBox();
            this.trackBarEQSrBass = new System.Windows.Forms.TrackBar();
            this.pictureBoxEQSr = new System.Windows.Forms.PictureBox();
            this.trackBarEQSrTreble = new System.Windows.Forms.TrackBar();
            this.textBoxEQSrBass = new System.Windows.Forms.TextBox();
            this.numericUpDownEQSrBass = new System.Windows.Forms.NumericUpDown();
            this.textBoxEQSrTreble = new System.Windows.Forms.TextBox();
            this.numericUpDownEQSrTreble = new System.Windows.Forms.NumericUpDown();
            this.groupBoxEQFrontHigh = new System.Windows.Forms.GroupBox();
            this.trackBarEQFHBass = new System.Windows.Forms.TrackBar();
            this.pictureBoxEQFH = new System.Windows.Forms.PictureBox();
            this.trackBarEQFHTreble = new System.Windows.Forms.TrackBar();
            this.textBoxEQFHBass = new System.Windows.Forms.TextBox();
            this.numericUpDownEQFHBass = new System.Windows.Forms.NumericUpDown();
            this.textBoxEQFHTreble = new System.Windows.Forms.TextBox();
            this.numericUpDownEQFHTreble = new System.Windows.Forms.NumericUpDown();
            this.panelMainZone1 = new System.Windows.Forms.Panel();
            this.label12VMainZone = new System.Windows.Forms.Label();
            this.comboBox12VMainZone = new System.Windows.Forms.ComboBox();
            this.listViewMainZone = new System.Windows.Forms.ListView();
            this.panelZone2 = new System.Windows.Forms.Panel();
            this.label12VZone2 = new System.Windows.Forms.Label();
            this.comboBox12VZone2 = new System.Windows.Forms.ComboBox();
            this.labelMultiZone = new System.Windows.Forms.Label();
            this.comboBoxMultiZone = new System.Windows.Forms.ComboBox();
            this.panelZone3 = new System.Windows.Forms.Panel();
            this.label12VTrigger3 = new System.Windows.Forms.Label();
            this.comboBox12VZone3 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelPVMain = new System.Windows.Forms.Label();
            this.checkBoxPVMain = new System.Windows.Forms.CheckBox();
            this.textBoxPVMain = new System.Windows.Forms.TextBox();
            this.numericUpDownPVMain = new System.Windows.Forms.NumericUpDown();
            this.trackBarPVMain = new System.Windows.Forms.TrackBar();
            this.labelPVZone2 = new System.Windows.Forms.Label();
            this.checkBoxPVZone2 = new System.Windows.Forms.CheckBox();
            this.textBoxPVZone2 = new System.Windows.Forms.TextBox();
            this.numericUpDownPVZone2 = new System.Windows.Forms.NumericUpDown();
            this.trackBarPVZone2 = new System.Windows.Forms.TrackBar();
            this.tabControlInp = new System.Windows.Forms.TabControl();
            this.tabInpIndividual = new System.Windows.Forms.TabPage();
            this.tabInpGlobal = new System.Windows.Forms.TabPage();
            this.listViewInpSouceList = new System.Windows.Forms.ListView();
            this.labelInpDualMono = new System.Windows.Forms.Label();
            this.comboBoxInpDualMono = new System.Windows.Forms.ComboBox();
            this.labelDualNight = new System.Windows.Forms.Label();
            this.comboBoxInpNight = new System.Windows.Forms.ComboBox();
            this.labelDigitalFilter = new System.Windows.Forms.Label();
            this.comboBoxInpDigitalFilter = new System.Windows.Forms.ComboBox();
            this.labelInpResolution = new System.Windows.Forms.Label();
            this.comboBoxInpResolution = new System.Windows.Forms.ComboBox();
            this.labelInpZoneResolution = new System.Windows.Forms.Label();
            this.comboBoxInpZoneRes = new System.Windows.Forms.ComboBox();
            this.groupBoxInpHDMI = new System.Windows.Forms.GroupBox();
            this.labelInpContHDMI = new System.Windows.Forms.Label();
            this.comboBoxInpContHDMI = new System.Windows.Forms.ComboBox();
            this.labelInpPassThrough = new System.Windows.Forms.Label();
            this.comboBoxInpPassThrough = new System.Windows.Forms.ComboBox();
            this.labelInpHATS = new System.Windows.Forms.Label();
            this.comboBoxInpHATS = new System.Windows.Forms.ComboBox();
            this.labelInpSoundField = new System.Windows.Forms.Label();
            this.comboBoxInpSoundField = new System.Windows.Forms.ComboBox();
            this.labelInpAudioOut = new System.Windows.Forms.Label();
            this.comboBoxInpAudioOut = new System.Windows.Forms.ComboBox();
            this.labelInpVideoDirect = new System.Windows.Forms.Label();
            this.comboBoxInpVDirect = new System.Windows.Forms.ComboBox();
            this.tabTnrSelect = new System.Windows.Forms.TabControl();
            this.tabPageTnrFM = new System.Windows.Forms.TabPage();
            this.tabPageTnrAM = new System.Windows.Forms.TabPage();
            this.tabPageSIRIUS = new System.Windows.Forms.TabPage();
            this.listViewFM = new System.Windows.Forms.ListView();
            this.labelTnrAM = new System.Windows.Forms.Label();
            this.radioButtonTnrAM10 = new System.Windows.Forms.RadioButton();
            this.radioButtonAM9 = new System.Windows.Forms.RadioButton();
            this.listViewTnrAM = new System.Windows.Forms.ListView();
            this.labelSRSiriusID = new System.Windows.Forms.Label();
            this.textBoxSRSiriusID = new System.Windows.Forms.TextBox();
            this.listViewTnrSIRIUS = new System.Windows.Forms.ListView();
            this.listViewSHOUT = new System.Windows.Forms.ListView();
            this.buttonSHOUTWeb = new System.Windows.Forms.Button();
            this.tabControlIRCode = new System.Windows.Forms.TabControl();
            this.tabPageIRPreset = new System.Windows.Forms.TabPage();
            this.tabPageIRMacro = new System.Windows.Forms.TabPage();
            this.listViewIRInput = new System.Windows.Forms.ListView();
            this.listViewIRCommon = new System.Windows.Forms.ListView();
            this.groupBoxIRMacro = new System.Windows.Forms.GroupBox();
            this.labelIRMacroNo = new System.Windows.Forms.Label();
            this.comboBoxIRMacroNo = new System.Windows.Forms.ComboBox();
            this.labelIRName = new System.Windows.Forms.Label();
            this.textBoxIRName = new System.Windows.Forms.TextBox();
            this.listViewMacro = new System.Windows.Forms.ListView();
            this.labelNetName = new System.Windows.Forms.Label();
            this.textBoxNetName = new System.Windows.Forms.TextBox();
            this.groupBoxNetIPAddress = new System.Windows.Forms.GroupBox();
            this.labelNetIPAuto = new System.Windows.Forms.Label();
            this.comboBoxNetIPAuto = new System.Windows.Forms.ComboBox();
            this.labelNetIPAddress = new System.Windows.Forms.Label();
            this.textBoxNetIPAdd = new System.Windows.Forms.TextBox();
            this.textBoxNetIPAd1 = new System.Windows.Forms.TextBox();
            this.textBoxNetIPAd2 = new System.Windows.Forms.TextBox();
            this.textBoxNetIPAd3 = new System.Windows.Forms.TextBox();
            this.textBoxNetIPAd4 = new System.Windows.Forms.TextBox();
            this.labelNetIpDot1 = new System.Windows.Forms.Label();
            this.labelNetIpDot2 = new System.Windows.Forms.Label();
            this.labelNetIpDot3 = new System.Windows.Forms.Label();
            this.labelNetSubnetMask = new System.Windows.Forms.Label();
            this.textBoxNetSubnetMask = new System.Windows.Forms.TextBox();
            this.textBoxNetSubnet1 = new System.Windows.Forms.TextBox();
            this.textBoxNetSubnet2 = new System.Windows.Forms.TextBox();
            this.textBoxNetSubnet3 = new System.Windows.Forms.TextBox();
            this.textBoxNetSubnet4 = new System.Windows.Forms.TextBox();
            this.labelNetSubDot1 = new System.Windows.Forms.Label();
            this.labelNetSubDot2 = new System.Windows.Forms.Label();
            this.labelNetSubDot3 = new System.Windows.Forms.Label();
            this.labelNetGateway = new System.Windows.Forms.Label();
            this.textBoxNetGateWay = new System.Windows.Forms.TextBox();
            this.textBoxNetGateway1 = new System.Windows.Forms.TextBox();
            this.textBoxNetGateway2 = new System.Windows.Forms.TextBox();
            this.textBoxNetGateway3 = new System.Windows.Forms.TextBox();
            this.textBoxNetGateway4 = new System.Windows.Forms.TextBox();
            this.labelNetGADot1 = new System.Windows.Forms.Label();
            this.labelNetGADot2 = new System.Windows.Forms.Label();
            this.labelNetGADot3 = new System.Windows.Forms.Label();
            this.labelNetDNS = new System.Windows.Forms.Label();
            this.textBoxNetDNS = new System.Windows.Forms.TextBox();
            this.textBoxNetDNS1 = new System.Windows.Forms.TextBox();
            this.textBoxNetDNS2 = new System.Windows.Forms.TextBox();
            this.textBoxNetDNS3 = new System.Windows.Forms.TextBox();
            this.textBoxNetDNS4 = new System.Windows.Forms.TextBox();
            this.labelNetPriDot1 = new System.Windows.Forms.Label();
            this.labelNetPriDot2 = new System.Windows.Forms.Label();
            this.labelNetPriDot3 = new System.Windows.Forms.Label();
            this.labelNetSecDNS = new System.Windows.Forms.Label();
            this.textBoxNetSecDNS = new System.Windows.Forms.TextBox();
            this.textBoxNetSecDNS1 = new System.Windows.Forms.TextBox();
            this.textBoxNetSecDNS2 = new System.Windows.Forms.TextBox();
            this.textBoxNetSecDNS3 = new System.Windows.Forms.TextBox();
            this.textBoxNetSecDNS4 = new System.Windows.Forms.TextBox();
            this.labelNetSecDot1 = new System.Windows.Forms.Label();
            this.labelNetSecDot2 = new System.Windows.Forms.Label();
            this.labelNetSecDot3 = new System.Windows.Forms.Label();
            this.labelNetMAC = new System.Windows.Forms.Label();
            this.labelNetMACAddress = new System.Windows.Forms.Label();
            this.groupBoxProxy = new System.Windows.Forms.GroupBox();
            this.labelNetProxy = new System.Windows.Forms.Label();
            this.comboBoxNetProxyOnOff = new System.Windows.Forms.ComboBox();
            this.labelNetProxyAddress = new System.Windows.Forms.Label();
            this.textBoxNetProxyAddress = new System.Windows.Forms.TextBox();
            this.labelNetProxyPort = new System.Windows.Forms.Label();
            this.textBoxNetProxyPort = new System.Windows.Forms.TextBox();
            this.labelNetServerFunction = new System.Windows.Forms.Label();
            this.comboBoxNetServer = new System.Windows.Forms.ComboBox();
            this.labelNetExternalCtrl = new System.Windows.Forms.Label();
            this.comboBoxNetExternalCtrl = new System.Windows.Forms.ComboBox();
            this.labelNetStandby = new System.Windows.Forms.Label();
            this.comboBoxNetStandby = new System.Windows.Forms.ComboBox();
            this.groupBoxNetConnect = new System.Windows.Forms.GroupBox();
            this.listViewNetClientConnect = new System.Windows.Forms.ListView();
            this.checkBoxNetAutoPerm = new System.Windows.Forms.CheckBox();
            this.buttonNetRemoveAll = new System.Windows.Forms.Button();
            this.labelSysAutoStandby = new System.Windows.Forms.Label();
            this.comboBoxAutoStandby = new System.Windows.Forms.ComboBox();
            this.labelSysRS232C = new System.Windows.Forms.Label();
            this.comboBoxSys232C = new System.Windows.Forms.ComboBox();
            this.labelSysLanguage = new System.Windows.Forms.Label();
            this.comboBoxSysLanguage = new System.Windows.Forms.ComboBox();
            this.labelSysFWVersion = new System.Windows.Forms.Label();
            this.labelIPSTRFWVersion = new System.Windows.Forms.Label();
            this.groupBoxSysFWUp = new System.Windows.Forms.GroupBox();
            this.textBoxFWLocation = new System.Windows.Forms.TextBox();
            this.buttonSysLocation = new System.Windows.Forms.Button();
            this.buttonSysUpdate = new System.Windows.Forms.Button();
            this.imageListSetting = new System.Windows.Forms.ImageList(this.components);
            this.imageListInput = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageAutoCalibration.SuspendLayout();
            this.tabPageSpkSpeaker.SuspendLayout();
            this.tabPageSurround.SuspendLayout();
            this.tabEQSetting.SuspendLayout();
            this.tab12VTrigger.SuspendLayout();
            this.tabInput.SuspendLayout();
            this.tabTuner.SuspendLayout();
            this.tabSHOUT.SuspendLayout();
            this.tabIR.SuspendLayout();
            this.tabNetWork.SuspendLayout();
            this.tabSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain31)).BeginInit();
            this.groupBoxSpCrsoverFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkSurround)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkFrontHigh)).BeginInit();
            this.tabControlSpSetPostion.SuspendLayout();
            this.tabPageSpkSetPos1.SuspendLayout();
            this.tabPageSpSetPos2.SuspendLayout();
            this.tabPageSpkSetPos3.SuspendLayout();
            this.groupSurroundMovie.SuspendLayout();
            this.groupSurrPLIIzHeight.SuspendLayout();
            this.groupBoxEQFront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFrBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQFr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFrTreble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFrBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQTreble)).BeginInit();
            this.groupBoxEQCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQCeBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQCeTreble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQCeBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQCeTreble)).BeginInit();
            this.groupBoxEQSurround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQSrBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQSr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQSrTreble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQSrBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQSrTreble)).BeginInit();
            this.groupBoxEQFrontHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFHBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQFH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFHTreble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFHBass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFHTreble)).BeginInit();
            this.panelMainZone1.SuspendLayout();
            this.panelZone2.SuspendLayout();
            this.panelZone3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPVMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPVMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPVZone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPVZone2)).BeginInit();
            this.tabControlInp.SuspendLayout();
            this.tabInpIndividual.SuspendLayout();
            this.tabInpGlobal.SuspendLayout();
            this.groupBoxInpHDMI.SuspendLayout();
            this.tabTnrSelect.SuspendLayout();
            this.tabPageTnrFM.SuspendLayout();
            this.tabPageTnrAM.SuspendLayout();
            this.tabPageSIRIUS.SuspendLayout();
            this.tabControlIRCode.SuspendLayout();
            this.tabPageIRPreset.SuspendLayout();
            this.tabPageIRMacro.SuspendLayout();
            this.groupBoxIRMacro.SuspendLayout();
            this.groupBoxNetIPAddress.SuspendLayout();
            this.groupBoxProxy.SuspendLayout();
            this.groupBoxNetConnect.SuspendLayout();
            this.groupBoxSysFWUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelForm1Mode);
            this.panel1.Controls.Add(this.labelBorderLine);
            this.panel1.Controls.Add(this.pictureBoxMode);
            this.panel1.Controls.Add(this.listViewSetting);
            this.panel1.Controls.Add(this.tabControlSetting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 518);
            this.panel1.TabIndex = 0;
            // 
            // labelForm1Mode
            // 
            this.labelForm1Mode.AutoSize = true;
            this.labelForm1Mode.BackColor = System.Drawing.Color.Transparent;
            this.labelForm1Mode.Location = new System.Drawing.Point(380, 4);
            this.labelForm1Mode.Name = "labelForm1Mode";
            this.labelForm1Mode.TabIndex = 0;
            this.labelForm1Mode.Text = "Auto Calibration Settings";
            // 
            // labelBorderLine
            // 
            this.labelBorderLine.BackColor = System.Drawing.Color.Gray;
            this.labelBorderLine.Location = new System.Drawing.Point(0, 24);
            this.labelBorderLine.Name = "labelBorderLine";
            this.labelBorderLine.Size = new System.Drawing.Size(784, 1);
            this.labelBorderLine.TabIndex = 1;
            // 
            // pictureBoxMode
            // 
            this.pictureBoxMode.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxMode.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMode.Name = "pictureBoxMode";
            this.pictureBoxMode.Size = new System.Drawing.Size(784, 22);
            this.pictureBoxMode.TabStop = false;
            // 
            // listViewSetting
            // 
            this.listViewSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listViewSetting.HideSelection = false;
            this.listViewSetting.LargeImageList = this.imageListSetting;
            this.listViewSetting.Location = new System.Drawing.Point(0, 26);
            this.listViewSetting.MultiSelect = false;
            this.listViewSetting.Name = "listViewSetting";
            this.listViewSetting.Scrollable = true;
            this.listViewSetting.Size = new System.Drawing.Size(160, 492);
            this.listViewSetting.TabIndex = 3;
            this.listViewSetting.UseCompatibleStateImageBehavior = false;
            this.listViewSetting.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewSetting_ItemSelectionChanged);
            this.listViewSetting.MouseLeave += new System.EventHandler(this.listViewSetting_MouseLeave);
            this.listViewSetting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewSetting_MouseMove);
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Controls.Add(this.tabPageAutoCalibration);
            this.tabControlSetting.Controls.Add(this.tabPageSpkSpeaker);
            this.tabControlSetting.Controls.Add(this.tabPageSurround);
            this.tabControlSetting.Controls.Add(this.tabEQSetting);
            this.tabControlSetting.Controls.Add(this.tab12VTrigger);
            this.tabControlSetting.Controls.Add(this.tabInput);
            this.tabControlSetting.Controls.Add(this.tabTuner);
            this.tabControlSetting.Controls.Add(this.tabSHOUT);
            this.tabControlSetting.Controls.Add(this.tabIR);
            this.tabControlSetting.Controls.Add(this.tabNetWork);
            this.tabControlSetting.Controls.Add(this.tabSystem);
            this.tabControlSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSetting.Location = new System.Drawing.Point(162, 26);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.Size = new System.Drawing.Size(622, 492);
            this.tabControlSetting.TabIndex = 4;
            this.tabControlSetting.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlSetting_Selected);
            this.tabControlSetting.SelectedIndexChanged += new System.EventHandler(this.tabControlSetting_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonMainRead);
            this.panel2.Controls.Add(this.buttonMainWrite);
            this.panel2.Controls.Add(this.buttonMainLoad);
            this.panel2.Controls.Add(this.buttonMainSave);
            this.panel2.Controls.Add(this.buttonChangeModel);
            this.panel2.Controls.Add(this.buttonSupportURL);
            this.panel2.Controls.Add(this.button_Help);
            this.panel2.Controls.Add(this.buttonMainClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 518);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 44);
            this.panel2.TabIndex = 1;
            // 
            // buttonMainRead
            // 
            this.buttonMainRead.Location = new System.Drawing.Point(8, 9);
            this.buttonMainRead.Name = "buttonMainRead";
            this.buttonMainRead.Size = new System.Drawing.Size(80, 26);
            this.buttonMainRead.TabIndex = 0;
            this.buttonMainRead.Text = "Read";
            this.buttonMainRead.UseVisualStyleBackColor = true;
            this.buttonMainRead.Click += new System.EventHandler(this.buttonMainRead_Click);
            // 
            // buttonMainWrite
            // 
            this.buttonMainWrite.Location = new System.Drawing.Point(94, 9);
            this.buttonMainWrite.Name = "buttonMainWrite";
            this.buttonMainWrite.Size = new System.Drawing.Size(80, 26);
            this.buttonMainWrite.TabIndex = 1;
            this.buttonMainWrite.Text = "Write";
            this.buttonMainWrite.UseVisualStyleBackColor = true;
            this.buttonMainWrite.Click += new System.EventHandler(this.buttonMainWrite_Click);
            // 
            // buttonMainLoad
            // 
            this.buttonMainLoad.Location = new System.Drawing.Point(180, 9);
            this.buttonMainLoad.Name = "buttonMainLoad";
            this.buttonMainLoad.Size = new System.Drawing.Size(80, 26);
            this.buttonMainLoad.TabIndex = 2;
            this.buttonMainLoad.Text = "Load...";
            this.buttonMainLoad.UseVisualStyleBackColor = true;
            this.buttonMainLoad.Click += new System.EventHandler(this.buttonMainLoad_Click);
            // 
            // buttonMainSave
            // 
            this.buttonMainSave.Location = new System.Drawing.Point(266, 9);
            this.buttonMainSave.Name = "buttonMainSave";
            this.buttonMainSave.Size = new System.Drawing.Size(80, 26);
            this.buttonMainSave.TabIndex = 3;
            this.buttonMainSave.Text = "Save...";
            this.buttonMainSave.UseVisualStyleBackColor = true;
            this.buttonMainSave.Click += new System.EventHandler(this.buttonMainSave_Click);
            // 
            // buttonChangeModel
            // 
            this.buttonChangeModel.Location = new System.Drawing.Point(352, 9);
            this.buttonChangeModel.Name = "buttonChangeModel";
            this.buttonChangeModel.Size = new System.Drawing.Size(130, 26);
            this.buttonChangeModel.TabIndex = 4;
            this.buttonChangeModel.Text = "Change AV Receiver";
            this.buttonChangeModel.UseVisualStyleBackColor = true;
            this.buttonChangeModel.Click += new System.EventHandler(this.buttonChangeModel_Click);
            // 
            // buttonSupportURL
            // 
            this.buttonSupportURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSupportURL.Location = new System.Drawing.Point(488, 9);
            this.buttonSupportURL.Name = "buttonSupportURL";
            this.buttonSupportURL.Size = new System.Drawing.Size(116, 26);
            this.buttonSupportURL.TabIndex = 5;
            this.buttonSupportURL.Text = "Support Website";
            this.buttonSupportURL.UseVisualStyleBackColor = true;
            this.buttonSupportURL.Click += new System.EventHandler(this.buttonSupportURL_Click);
            // 
            // button_Help
            // 
            this.button_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Help.Location = new System.Drawing.Point(610, 9);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(80, 26);
            this.button_Help.TabIndex = 6;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // buttonMainClose
            // 
            this.buttonMainClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMainClose.Location = new System.Drawing.Point(696, 9);
            this.buttonMainClose.Name = "buttonMainClose";
            this.buttonMainClose.Size = new System.Drawing.Size(80, 26);
            this.buttonMainClose.TabIndex = 7;
            this.buttonMainClose.Text = "Close";
            this.buttonMainClose.UseVisualStyleBackColor = true;
            this.buttonMainClose.Click += new System.EventHandler(this.buttonMainClose_Click);
            // 
            // tabPageAutoCalibration
            // 
            this.tabPageAutoCalibration.Controls.Add(this.labelACGain);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain01);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain02);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain03);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain04);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain05);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain06);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain07);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain08);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain09);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain10);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain11);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain12);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain13);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain14);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain15);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain16);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain17);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain18);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain19);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain20);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain21);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain22);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain23);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain24);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain25);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain26);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain27);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain28);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain29);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain30);
            this.tabPageAutoCalibration.Controls.Add(this.trackBarGain31);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC20Hz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC50Hz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC100Hz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC200Hz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC500Hz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC1kHz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC2kHz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC5kHz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC10kHz);
            this.tabPageAutoCalibration.Controls.Add(this.labelAC20kHz);
            this.tabPageAutoCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageAutoCalibration.Name = "tabPageAutoCalibration";
            this.tabPageAutoCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAutoCalibration.Size = new System.Drawing.Size(614, 467);
            this.tabPageAutoCalibration.TabIndex = 0;
            this.tabPageAutoCalibration.Text = "Auto Calibration";
            this.tabPageAutoCalibration.UseVisualStyleBackColor = true;
            // 
            // tabPageSpkSpeaker
            // 
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkSpeakerPattern);
            this.tabPageSpkSpeaker.Controls.Add(this.comboSpkSpeakerPattern);
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkImpedance);
            this.tabPageSpkSpeaker.Controls.Add(this.comboBoxSpkSpkInpedance);
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkCentADownMix);
            this.tabPageSpkSpeaker.Controls.Add(this.comboBoxSpkCentADownMix);
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkSurBackAssign);
            this.tabPageSpkSpeaker.Controls.Add(this.comboBoxSpkSurBackAssign);
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkDrangeComp);
            this.tabPageSpkSpeaker.Controls.Add(this.comboBoxSpkDrangeComp);
            this.tabPageSpkSpeaker.Controls.Add(this.labelSpkDistanceUnit);
            this.tabPageSpkSpeaker.Controls.Add(this.comboBoxSpkDistanceUnit);
            this.tabPageSpkSpeaker.Controls.Add(this.groupBoxSpCrsoverFreq);
            this.tabPageSpkSpeaker.Controls.Add(this.tabControlSpSetPostion);
            this.tabPageSpkSpeaker.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpkSpeaker.Name = "tabPageSpkSpeaker";
            this.tabPageSpkSpeaker.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpkSpeaker.Size = new System.Drawing.Size(614, 467);
            this.tabPageSpkSpeaker.TabIndex = 1;
            this.tabPageSpkSpeaker.Text = "Speaker";
            this.tabPageSpkSpeaker.UseVisualStyleBackColor = true;
            // 
            // tabPageSurround
            // 
            this.tabPageSurround.Controls.Add(this.groupSurroundMovie);
            this.tabPageSurround.Controls.Add(this.groupSurrPLIIzHeight);
            this.tabPageSurround.Location = new System.Drawing.Point(4, 22);
            this.tabPageSurround.Name = "tabPageSurround";
            this.tabPageSurround.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurround.Size = new System.Drawing.Size(614, 467);
            this.tabPageSurround.TabIndex = 2;
            this.tabPageSurround.Text = "Surround";
            this.tabPageSurround.UseVisualStyleBackColor = true;
            // 
            // tabEQSetting
            // 
            this.tabEQSetting.Controls.Add(this.groupBoxEQFront);
            this.tabEQSetting.Controls.Add(this.groupBoxEQCenter);
            this.tabEQSetting.Controls.Add(this.groupBoxEQSurround);
            this.tabEQSetting.Controls.Add(this.groupBoxEQFrontHigh);
            this.tabEQSetting.Location = new System.Drawing.Point(4, 22);
            this.tabEQSetting.Name = "tabEQSetting";
            this.tabEQSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabEQSetting.Size = new System.Drawing.Size(614, 467);
            this.tabEQSetting.TabIndex = 3;
            this.tabEQSetting.Text = "EQ";
            this.tabEQSetting.UseVisualStyleBackColor = true;
            // 
            // tab12VTrigger
            // 
            this.tab12VTrigger.Controls.Add(this.panelMainZone1);
            this.tab12VTrigger.Controls.Add(this.panelZone2);
            this.tab12VTrigger.Controls.Add(this.panelZone3);
            this.tab12VTrigger.Controls.Add(this.groupBox4);
            this.tab12VTrigger.Location = new System.Drawing.Point(4, 22);
            this.tab12VTrigger.Name = "tab12VTrigger";
            this.tab12VTrigger.Padding = new System.Windows.Forms.Padding(3);
            this.tab12VTrigger.Size = new System.Drawing.Size(614, 467);
            this.tab12VTrigger.TabIndex = 4;
            this.tab12VTrigger.Text = "Multi Zone";
            this.tab12VTrigger.UseVisualStyleBackColor = true;
            // 
            // tabInput
            // 
            this.tabInput.Controls.Add(this.tabControlInp);
            this.tabInput.Location = new System.Drawing.Point(4, 22);
            this.tabInput.Name = "tabInput";
            this.tabInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabInput.Size = new System.Drawing.Size(614, 467);
            this.tabInput.TabIndex = 5;
            this.tabInput.Text = "Input";
            this.tabInput.UseVisualStyleBackColor = true;
            // 
            // tabTuner
            // 
            this.tabTuner.Controls.Add(this.tabTnrSelect);
            this.tabTuner.Location = new System.Drawing.Point(4, 22);
            this.tabTuner.Name = "tabTuner";
            this.tabTuner.Padding = new System.Windows.Forms.Padding(3);
            this.tabTuner.Size = new System.Drawing.Size(614, 467);
            this.tabTuner.TabIndex = 6;
            this.tabTuner.Text = "Tuner";
            this.tabTuner.UseVisualStyleBackColor = true;
            // 
            // tabSHOUT
            // 
            this.tabSHOUT.Controls.Add(this.listViewSHOUT);
            this.tabSHOUT.Controls.Add(this.buttonSHOUTWeb);
            this.tabSHOUT.Location = new System.Drawing.Point(4, 22);
            this.tabSHOUT.Name = "tabSHOUT";
            this.tabSHOUT.Padding = new System.Windows.Forms.Padding(3);
            this.tabSHOUT.Size = new System.Drawing.Size(614, 467);
            this.tabSHOUT.TabIndex = 7;
            this.tabSHOUT.Text = "SHOUTcast";
            this.tabSHOUT.UseVisualStyleBackColor = true;
            // 
            // tabIR
            // 
            this.tabIR.Controls.Add(this.tabControlIRCode);
            this.tabIR.Location = new System.Drawing.Point(4, 22);
            this.tabIR.Name = "tabIR";
            this.tabIR.Padding = new System.Windows.Forms.Padding(3);
            this.tabIR.Size = new System.Drawing.Size(614, 467);
            this.tabIR.TabIndex = 8;
            this.tabIR.Text = "Quick Click";
            this.tabIR.UseVisualStyleBackColor = true;
            // 
            // tabNetWork
            // 
            this.tabNetWork.Controls.Add(this.labelNetName);
            this.tabNetWork.Controls.Add(this.textBoxNetName);
            this.tabNetWork.Controls.Add(this.groupBoxNetIPAddress);
            this.tabNetWork.Controls.Add(this.labelNetMAC);
            this.tabNetWork.Controls.Add(this.labelNetMACAddress);
            this.tabNetWork.Controls.Add(this.groupBoxProxy);
            this.tabNetWork.Controls.Add(this.labelNetServerFunction);
            this.tabNetWork.Controls.Add(this.comboBoxNetServer);
            this.tabNetWork.Controls.Add(this.labelNetExternalCtrl);
            this.tabNetWork.Controls.Add(this.comboBoxNetExternalCtrl);
            this.tabNetWork.Controls.Add(this.labelNetStandby);
            this.tabNetWork.Controls.Add(this.comboBoxNetStandby);
            this.tabNetWork.Controls.Add(this.groupBoxNetConnect);
            this.tabNetWork.Location = new System.Drawing.Point(4, 22);
            this.tabNetWork.Name = "tabNetWork";
            this.tabNetWork.Padding = new System.Windows.Forms.Padding(3);
            this.tabNetWork.Size = new System.Drawing.Size(614, 467);
            this.tabNetWork.TabIndex = 9;
            this.tabNetWork.Text = "Network";
            this.tabNetWork.UseVisualStyleBackColor = true;
            // 
            // tabSystem
            // 
            this.tabSystem.Controls.Add(this.labelSysAutoStandby);
            this.tabSystem.Controls.Add(this.comboBoxAutoStandby);
            this.tabSystem.Controls.Add(this.labelSysRS232C);
            this.tabSystem.Controls.Add(this.comboBoxSys232C);
            this.tabSystem.Controls.Add(this.labelSysLanguage);
            this.tabSystem.Controls.Add(this.comboBoxSysLanguage);
            this.tabSystem.Controls.Add(this.labelSysFWVersion);
            this.tabSystem.Controls.Add(this.labelIPSTRFWVersion);
            this.tabSystem.Controls.Add(this.groupBoxSysFWUp);
            this.tabSystem.Location = new System.Drawing.Point(4, 22);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(614, 467);
            this.tabSystem.TabIndex = 10;
            this.tabSystem.Text = "System";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // labelACGain
            // 
            this.labelACGain.Location = new System.Drawing.Point(8, 16);
            this.labelACGain.Name = "labelACGain";
            this.labelACGain.Size = new System.Drawing.Size(60, 13);
            this.labelACGain.TabIndex = 0;
            this.labelACGain.Text = "0.0dB";
            this.labelACGain.Visible = false;
            // 
            // trackBarGain01
            // 
            this.trackBarGain01.AutoSize = false;
            this.trackBarGain01.LargeChange = 2;
            this.trackBarGain01.Location = new System.Drawing.Point(8, 40);
            this.trackBarGain01.Maximum = 12;
            this.trackBarGain01.Minimum = -12;
            this.trackBarGain01.Name = "trackBarGain01";
            this.trackBarGain01.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain01.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain01.TabIndex = 1;
            this.trackBarGain01.TickFrequency = 2;
            // 
            // trackBarGain02
            // 
            this.trackBarGain02.AutoSize = false;
            this.trackBarGain02.LargeChange = 2;
            this.trackBarGain02.Location = new System.Drawing.Point(27, 40);
            this.trackBarGain02.Maximum = 12;
            this.trackBarGain02.Minimum = -12;
            this.trackBarGain02.Name = "trackBarGain02";
            this.trackBarGain02.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain02.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain02.TabIndex = 2;
            this.trackBarGain02.TickFrequency = 2;
            // 
            // trackBarGain03
            // 
            this.trackBarGain03.AutoSize = false;
            this.trackBarGain03.LargeChange = 2;
            this.trackBarGain03.Location = new System.Drawing.Point(46, 40);
            this.trackBarGain03.Maximum = 12;
            this.trackBarGain03.Minimum = -12;
            this.trackBarGain03.Name = "trackBarGain03";
            this.trackBarGain03.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain03.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain03.TabIndex = 3;
            this.trackBarGain03.TickFrequency = 2;
            // 
            // trackBarGain04
            // 
            this.trackBarGain04.AutoSize = false;
            this.trackBarGain04.LargeChange = 2;
            this.trackBarGain04.Location = new System.Drawing.Point(65, 40);
            this.trackBarGain04.Maximum = 12;
            this.trackBarGain04.Minimum = -12;
            this.trackBarGain04.Name = "trackBarGain04";
            this.trackBarGain04.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain04.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain04.TabIndex = 4;
            this.trackBarGain04.TickFrequency = 2;
            // 
            // trackBarGain05
            // 
            this.trackBarGain05.AutoSize = false;
            this.trackBarGain05.LargeChange = 2;
            this.trackBarGain05.Location = new System.Drawing.Point(84, 40);
            this.trackBarGain05.Maximum = 12;
            this.trackBarGain05.Minimum = -12;
            this.trackBarGain05.Name = "trackBarGain05";
            this.trackBarGain05.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain05.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain05.TabIndex = 5;
            this.trackBarGain05.TickFrequency = 2;
            // 
            // trackBarGain06
            // 
            this.trackBarGain06.AutoSize = false;
            this.trackBarGain06.LargeChange = 2;
            this.trackBarGain06.Location = new System.Drawing.Point(103, 40);
            this.trackBarGain06.Maximum = 12;
            this.trackBarGain06.Minimum = -12;
            this.trackBarGain06.Name = "trackBarGain06";
            this.trackBarGain06.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain06.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain06.TabIndex = 6;
            this.trackBarGain06.TickFrequency = 2;
            // 
            // trackBarGain07
            // 
            this.trackBarGain07.AutoSize = false;
            this.trackBarGain07.LargeChange = 2;
            this.trackBarGain07.Location = new System.Drawing.Point(122, 40);
            this.trackBarGain07.Maximum = 12;
            this.trackBarGain07.Minimum = -12;
            this.trackBarGain07.Name = "trackBarGain07";
            this.trackBarGain07.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain07.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain07.TabIndex = 7;
            this.trackBarGain07.TickFrequency = 2;
            // 
            // trackBarGain08
            // 
            this.trackBarGain08.AutoSize = false;
            this.trackBarGain08.LargeChange = 2;
            this.trackBarGain08.Location = new System.Drawing.Point(141, 40);
            this.trackBarGain08.Maximum = 12;
            this.trackBarGain08.Minimum = -12;
            this.trackBarGain08.Name = "trackBarGain08";
            this.trackBarGain08.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain08.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain08.TabIndex = 8;
            this.trackBarGain08.TickFrequency = 2;
            // 
            // trackBarGain09
            // 
            this.trackBarGain09.AutoSize = false;
            this.trackBarGain09.LargeChange = 2;
            this.trackBarGain09.Location = new System.Drawing.Point(160, 40);
            this.trackBarGain09.Maximum = 12;
            this.trackBarGain09.Minimum = -12;
            this.trackBarGain09.Name = "trackBarGain09";
            this.trackBarGain09.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain09.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain09.TabIndex = 9;
            this.trackBarGain09.TickFrequency = 2;
            // 
            // trackBarGain10
            // 
            this.trackBarGain10.AutoSize = false;
            this.trackBarGain10.LargeChange = 2;
            this.trackBarGain10.Location = new System.Drawing.Point(179, 40);
            this.trackBarGain10.Maximum = 12;
            this.trackBarGain10.Minimum = -12;
            this.trackBarGain10.Name = "trackBarGain10";
            this.trackBarGain10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain10.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain10.TabIndex = 10;
            this.trackBarGain10.TickFrequency = 2;
            // 
            // trackBarGain11
            // 
            this.trackBarGain11.AutoSize = false;
            this.trackBarGain11.LargeChange = 2;
            this.trackBarGain11.Location = new System.Drawing.Point(198, 40);
            this.trackBarGain11.Maximum = 12;
            this.trackBarGain11.Minimum = -12;
            this.trackBarGain11.Name = "trackBarGain11";
            this.trackBarGain11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain11.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain11.TabIndex = 11;
            this.trackBarGain11.TickFrequency = 2;
            // 
            // trackBarGain12
            // 
            this.trackBarGain12.AutoSize = false;
            this.trackBarGain12.LargeChange = 2;
            this.trackBarGain12.Location = new System.Drawing.Point(217, 40);
            this.trackBarGain12.Maximum = 12;
            this.trackBarGain12.Minimum = -12;
            this.trackBarGain12.Name = "trackBarGain12";
            this.trackBarGain12.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain12.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain12.TabIndex = 12;
            this.trackBarGain12.TickFrequency = 2;
            // 
            // trackBarGain13
            // 
            this.trackBarGain13.AutoSize = false;
            this.trackBarGain13.LargeChange = 2;
            this.trackBarGain13.Location = new System.Drawing.Point(236, 40);
            this.trackBarGain13.Maximum = 12;
            this.trackBarGain13.Minimum = -12;
            this.trackBarGain13.Name = "trackBarGain13";
            this.trackBarGain13.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain13.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain13.TabIndex = 13;
            this.trackBarGain13.TickFrequency = 2;
            // 
            // trackBarGain14
            // 
            this.trackBarGain14.AutoSize = false;
            this.trackBarGain14.LargeChange = 2;
            this.trackBarGain14.Location = new System.Drawing.Point(255, 40);
            this.trackBarGain14.Maximum = 12;
            this.trackBarGain14.Minimum = -12;
            this.trackBarGain14.Name = "trackBarGain14";
            this.trackBarGain14.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain14.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain14.TabIndex = 14;
            this.trackBarGain14.TickFrequency = 2;
            // 
            // trackBarGain15
            // 
            this.trackBarGain15.AutoSize = false;
            this.trackBarGain15.LargeChange = 2;
            this.trackBarGain15.Location = new System.Drawing.Point(274, 40);
            this.trackBarGain15.Maximum = 12;
            this.trackBarGain15.Minimum = -12;
            this.trackBarGain15.Name = "trackBarGain15";
            this.trackBarGain15.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain15.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain15.TabIndex = 15;
            this.trackBarGain15.TickFrequency = 2;
            // 
            // trackBarGain16
            // 
            this.trackBarGain16.AutoSize = false;
            this.trackBarGain16.LargeChange = 2;
            this.trackBarGain16.Location = new System.Drawing.Point(293, 40);
            this.trackBarGain16.Maximum = 12;
            this.trackBarGain16.Minimum = -12;
            this.trackBarGain16.Name = "trackBarGain16";
            this.trackBarGain16.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain16.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain16.TabIndex = 16;
            this.trackBarGain16.TickFrequency = 2;
            // 
            // trackBarGain17
            // 
            this.trackBarGain17.AutoSize = false;
            this.trackBarGain17.LargeChange = 2;
            this.trackBarGain17.Location = new System.Drawing.Point(312, 40);
            this.trackBarGain17.Maximum = 12;
            this.trackBarGain17.Minimum = -12;
            this.trackBarGain17.Name = "trackBarGain17";
            this.trackBarGain17.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain17.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain17.TabIndex = 17;
            this.trackBarGain17.TickFrequency = 2;
            // 
            // trackBarGain18
            // 
            this.trackBarGain18.AutoSize = false;
            this.trackBarGain18.LargeChange = 2;
            this.trackBarGain18.Location = new System.Drawing.Point(331, 40);
            this.trackBarGain18.Maximum = 12;
            this.trackBarGain18.Minimum = -12;
            this.trackBarGain18.Name = "trackBarGain18";
            this.trackBarGain18.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain18.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain18.TabIndex = 18;
            this.trackBarGain18.TickFrequency = 2;
            // 
            // trackBarGain19
            // 
            this.trackBarGain19.AutoSize = false;
            this.trackBarGain19.LargeChange = 2;
            this.trackBarGain19.Location = new System.Drawing.Point(350, 40);
            this.trackBarGain19.Maximum = 12;
            this.trackBarGain19.Minimum = -12;
            this.trackBarGain19.Name = "trackBarGain19";
            this.trackBarGain19.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain19.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain19.TabIndex = 19;
            this.trackBarGain19.TickFrequency = 2;
            // 
            // trackBarGain20
            // 
            this.trackBarGain20.AutoSize = false;
            this.trackBarGain20.LargeChange = 2;
            this.trackBarGain20.Location = new System.Drawing.Point(369, 40);
            this.trackBarGain20.Maximum = 12;
            this.trackBarGain20.Minimum = -12;
            this.trackBarGain20.Name = "trackBarGain20";
            this.trackBarGain20.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain20.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain20.TabIndex = 20;
            this.trackBarGain20.TickFrequency = 2;
            // 
            // trackBarGain21
            // 
            this.trackBarGain21.AutoSize = false;
            this.trackBarGain21.LargeChange = 2;
            this.trackBarGain21.Location = new System.Drawing.Point(388, 40);
            this.trackBarGain21.Maximum = 12;
            this.trackBarGain21.Minimum = -12;
            this.trackBarGain21.Name = "trackBarGain21";
            this.trackBarGain21.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain21.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain21.TabIndex = 21;
            this.trackBarGain21.TickFrequency = 2;
            // 
            // trackBarGain22
            // 
            this.trackBarGain22.AutoSize = false;
            this.trackBarGain22.LargeChange = 2;
            this.trackBarGain22.Location = new System.Drawing.Point(407, 40);
            this.trackBarGain22.Maximum = 12;
            this.trackBarGain22.Minimum = -12;
            this.trackBarGain22.Name = "trackBarGain22";
            this.trackBarGain22.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain22.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain22.TabIndex = 22;
            this.trackBarGain22.TickFrequency = 2;
            // 
            // trackBarGain23
            // 
            this.trackBarGain23.AutoSize = false;
            this.trackBarGain23.LargeChange = 2;
            this.trackBarGain23.Location = new System.Drawing.Point(426, 40);
            this.trackBarGain23.Maximum = 12;
            this.trackBarGain23.Minimum = -12;
            this.trackBarGain23.Name = "trackBarGain23";
            this.trackBarGain23.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain23.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain23.TabIndex = 23;
            this.trackBarGain23.TickFrequency = 2;
            // 
            // trackBarGain24
            // 
            this.trackBarGain24.AutoSize = false;
            this.trackBarGain24.LargeChange = 2;
            this.trackBarGain24.Location = new System.Drawing.Point(445, 40);
            this.trackBarGain24.Maximum = 12;
            this.trackBarGain24.Minimum = -12;
            this.trackBarGain24.Name = "trackBarGain24";
            this.trackBarGain24.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain24.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain24.TabIndex = 24;
            this.trackBarGain24.TickFrequency = 2;
            // 
            // trackBarGain25
            // 
            this.trackBarGain25.AutoSize = false;
            this.trackBarGain25.LargeChange = 2;
            this.trackBarGain25.Location = new System.Drawing.Point(464, 40);
            this.trackBarGain25.Maximum = 12;
            this.trackBarGain25.Minimum = -12;
            this.trackBarGain25.Name = "trackBarGain25";
            this.trackBarGain25.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain25.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain25.TabIndex = 25;
            this.trackBarGain25.TickFrequency = 2;
            // 
            // trackBarGain26
            // 
            this.trackBarGain26.AutoSize = false;
            this.trackBarGain26.LargeChange = 2;
            this.trackBarGain26.Location = new System.Drawing.Point(483, 40);
            this.trackBarGain26.Maximum = 12;
            this.trackBarGain26.Minimum = -12;
            this.trackBarGain26.Name = "trackBarGain26";
            this.trackBarGain26.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain26.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain26.TabIndex = 26;
            this.trackBarGain26.TickFrequency = 2;
            // 
            // trackBarGain27
            // 
            this.trackBarGain27.AutoSize = false;
            this.trackBarGain27.LargeChange = 2;
            this.trackBarGain27.Location = new System.Drawing.Point(502, 40);
            this.trackBarGain27.Maximum = 12;
            this.trackBarGain27.Minimum = -12;
            this.trackBarGain27.Name = "trackBarGain27";
            this.trackBarGain27.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain27.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain27.TabIndex = 27;
            this.trackBarGain27.TickFrequency = 2;
            // 
            // trackBarGain28
            // 
            this.trackBarGain28.AutoSize = false;
            this.trackBarGain28.LargeChange = 2;
            this.trackBarGain28.Location = new System.Drawing.Point(521, 40);
            this.trackBarGain28.Maximum = 12;
            this.trackBarGain28.Minimum = -12;
            this.trackBarGain28.Name = "trackBarGain28";
            this.trackBarGain28.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain28.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain28.TabIndex = 28;
            this.trackBarGain28.TickFrequency = 2;
            // 
            // trackBarGain29
            // 
            this.trackBarGain29.AutoSize = false;
            this.trackBarGain29.LargeChange = 2;
            this.trackBarGain29.Location = new System.Drawing.Point(540, 40);
            this.trackBarGain29.Maximum = 12;
            this.trackBarGain29.Minimum = -12;
            this.trackBarGain29.Name = "trackBarGain29";
            this.trackBarGain29.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain29.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain29.TabIndex = 29;
            this.trackBarGain29.TickFrequency = 2;
            // 
            // trackBarGain30
            // 
            this.trackBarGain30.AutoSize = false;
            this.trackBarGain30.LargeChange = 2;
            this.trackBarGain30.Location = new System.Drawing.Point(559, 40);
            this.trackBarGain30.Maximum = 12;
            this.trackBarGain30.Minimum = -12;
            this.trackBarGain30.Name = "trackBarGain30";
            this.trackBarGain30.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain30.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain30.TabIndex = 30;
            this.trackBarGain30.TickFrequency = 2;
            // 
            // trackBarGain31
            // 
            this.trackBarGain31.AutoSize = false;
            this.trackBarGain31.LargeChange = 2;
            this.trackBarGain31.Location = new System.Drawing.Point(578, 40);
            this.trackBarGain31.Maximum = 12;
            this.trackBarGain31.Minimum = -12;
            this.trackBarGain31.Name = "trackBarGain31";
            this.trackBarGain31.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGain31.Size = new System.Drawing.Size(19, 300);
            this.trackBarGain31.TabIndex = 31;
            this.trackBarGain31.TickFrequency = 2;
            // 
            // labelAC20Hz
            // 
            this.labelAC20Hz.AutoSize = true;
            this.labelAC20Hz.Location = new System.Drawing.Point(2, 346);
            this.labelAC20Hz.Name = "labelAC20Hz";
            this.labelAC20Hz.TabIndex = 32;
            this.labelAC20Hz.Text = "20Hz";
            // 
            // labelAC50Hz
            // 
            this.labelAC50Hz.AutoSize = true;
            this.labelAC50Hz.Location = new System.Drawing.Point(78, 346);
            this.labelAC50Hz.Name = "labelAC50Hz";
            this.labelAC50Hz.TabIndex = 33;
            this.labelAC50Hz.Text = "50Hz";
            // 
            // labelAC100Hz
            // 
            this.labelAC100Hz.AutoSize = true;
            this.labelAC100Hz.Location = new System.Drawing.Point(135, 346);
            this.labelAC100Hz.Name = "labelAC100Hz";
            this.labelAC100Hz.TabIndex = 34;
            this.labelAC100Hz.Text = "100Hz";
            // 
            // labelAC200Hz
            // 
            this.labelAC200Hz.AutoSize = true;
            this.labelAC200Hz.Location = new System.Drawing.Point(192, 346);
            this.labelAC200Hz.Name = "labelAC200Hz";
            this.labelAC200Hz.TabIndex = 35;
            this.labelAC200Hz.Text = "200Hz";
            // 
            // labelAC500Hz
            // 
            this.labelAC500Hz.AutoSize = true;
            this.labelAC500Hz.Location = new System.Drawing.Point(268, 346);
            this.labelAC500Hz.Name = "labelAC500Hz";
            this.labelAC500Hz.TabIndex = 36;
            this.labelAC500Hz.Text = "500Hz";
            // 
            // labelAC1kHz
            // 
            this.labelAC1kHz.AutoSize = true;
            this.labelAC1kHz.Location = new System.Drawing.Point(325, 346);
            this.labelAC1kHz.Name = "labelAC1kHz";
            this.labelAC1kHz.TabIndex = 37;
            this.labelAC1kHz.Text = "1kHz";
            // 
            // labelAC2kHz
            // 
            this.labelAC2kHz.AutoSize = true;
            this.labelAC2kHz.Location = new System.Drawing.Point(382, 346);
            this.labelAC2kHz.Name = "labelAC2kHz";
            this.labelAC2kHz.TabIndex = 38;
            this.labelAC2kHz.Text = "2kHz";
            // 
            // labelAC5kHz
            // 
            this.labelAC5kHz.AutoSize = true;
            this.labelAC5kHz.Location = new System.Drawing.Point(458, 346);
            this.labelAC5kHz.Name = "labelAC5kHz";
            this.labelAC5kHz.TabIndex = 39;
            this.labelAC5kHz.Text = "5kHz";
            // 
            // labelAC10kHz
            // 
            this.labelAC10kHz.AutoSize = true;
            this.labelAC10kHz.Location = new System.Drawing.Point(515, 346);
            this.labelAC10kHz.Name = "labelAC10kHz";
            this.labelAC10kHz.TabIndex = 40;
            this.labelAC10kHz.Text = "10kHz";
            // 
            // labelAC20kHz
            // 
            this.labelAC20kHz.AutoSize = true;
            this.labelAC20kHz.Location = new System.Drawing.Point(562, 346);
            this.labelAC20kHz.Name = "labelAC20kHz";
            this.labelAC20kHz.TabIndex = 41;
            this.labelAC20kHz.Text = "20kHz";
            // 
            // labelSpkSpeakerPattern
            // 
            this.labelSpkSpeakerPattern.AutoSize = true;
            this.labelSpkSpeakerPattern.Location = new System.Drawing.Point(10, 14);
            this.labelSpkSpeakerPattern.Name = "labelSpkSpeakerPattern";
            this.labelSpkSpeakerPattern.TabIndex = 0;
            this.labelSpkSpeakerPattern.Text = "Speaker Pattern";
            // 
            // comboSpkSpeakerPattern
            // 
            this.comboSpkSpeakerPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSpkSpeakerPattern.FormattingEnabled = true;
            this.comboSpkSpeakerPattern.Location = new System.Drawing.Point(150, 10);
            this.comboSpkSpeakerPattern.Name = "comboSpkSpeakerPattern";
            this.comboSpkSpeakerPattern.Size = new System.Drawing.Size(140, 20);
            this.comboSpkSpeakerPattern.TabIndex = 1;
            // 
            // labelSpkImpedance
            // 
            this.labelSpkImpedance.AutoSize = true;
            this.labelSpkImpedance.Location = new System.Drawing.Point(10, 44);
            this.labelSpkImpedance.Name = "labelSpkImpedance";
            this.labelSpkImpedance.TabIndex = 2;
            this.labelSpkImpedance.Text = "Speaker Impedance";
            // 
            // comboBoxSpkSpkInpedance
            // 
            this.comboBoxSpkSpkInpedance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpkSpkInpedance.FormattingEnabled = true;
            this.comboBoxSpkSpkInpedance.Location = new System.Drawing.Point(150, 40);
            this.comboBoxSpkSpkInpedance.Name = "comboBoxSpkSpkInpedance";
            this.comboBoxSpkSpkInpedance.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSpkSpkInpedance.TabIndex = 3;
            // 
            // labelSpkCentADownMix
            // 
            this.labelSpkCentADownMix.AutoSize = true;
            this.labelSpkCentADownMix.Location = new System.Drawing.Point(10, 74);
            this.labelSpkCentADownMix.Name = "labelSpkCentADownMix";
            this.labelSpkCentADownMix.TabIndex = 4;
            this.labelSpkCentADownMix.Text = "Center Down Mix";
            // 
            // comboBoxSpkCentADownMix
            // 
            this.comboBoxSpkCentADownMix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpkCentADownMix.FormattingEnabled = true;
            this.comboBoxSpkCentADownMix.Location = new System.Drawing.Point(150, 70);
            this.comboBoxSpkCentADownMix.Name = "comboBoxSpkCentADownMix";
            this.comboBoxSpkCentADownMix.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSpkCentADownMix.TabIndex = 5;
            // 
            // labelSpkSurBackAssign
            // 
            this.labelSpkSurBackAssign.AutoSize = true;
            this.labelSpkSurBackAssign.Location = new System.Drawing.Point(10, 104);
            this.labelSpkSurBackAssign.Name = "labelSpkSurBackAssign";
            this.labelSpkSurBackAssign.TabIndex = 6;
            this.labelSpkSurBackAssign.Text = "Surround Back Assign";
            // 
            // comboBoxSpkSurBackAssign
            // 
            this.comboBoxSpkSurBackAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpkSurBackAssign.FormattingEnabled = true;
            this.comboBoxSpkSurBackAssign.Location = new System.Drawing.Point(150, 100);
            this.comboBoxSpkSurBackAssign.Name = "comboBoxSpkSurBackAssign";
            this.comboBoxSpkSurBackAssign.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSpkSurBackAssign.TabIndex = 7;
            // 
            // labelSpkDrangeComp
            // 
            this.labelSpkDrangeComp.AutoSize = true;
            this.labelSpkDrangeComp.Location = new System.Drawing.Point(10, 134);
            this.labelSpkDrangeComp.Name = "labelSpkDrangeComp";
            this.labelSpkDrangeComp.TabIndex = 8;
            this.labelSpkDrangeComp.Text = "D.Range Compressor";
            // 
            // comboBoxSpkDrangeComp
            // 
            this.comboBoxSpkDrangeComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpkDrangeComp.FormattingEnabled = true;
            this.comboBoxSpkDrangeComp.Location = new System.Drawing.Point(150, 130);
            this.comboBoxSpkDrangeComp.Name = "comboBoxSpkDrangeComp";
            this.comboBoxSpkDrangeComp.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSpkDrangeComp.TabIndex = 9;
            // 
            // labelSpkDistanceUnit
            // 
            this.labelSpkDistanceUnit.AutoSize = true;
            this.labelSpkDistanceUnit.Location = new System.Drawing.Point(10, 164);
            this.labelSpkDistanceUnit.Name = "labelSpkDistanceUnit";
            this.labelSpkDistanceUnit.TabIndex = 10;
            this.labelSpkDistanceUnit.Text = "Distance Unit";
            // 
            // comboBoxSpkDistanceUnit
            // 
            this.comboBoxSpkDistanceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpkDistanceUnit.FormattingEnabled = true;
            this.comboBoxSpkDistanceUnit.Location = new System.Drawing.Point(150, 160);
            this.comboBoxSpkDistanceUnit.Name = "comboBoxSpkDistanceUnit";
            this.comboBoxSpkDistanceUnit.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSpkDistanceUnit.TabIndex = 11;
            // 
            // groupBoxSpCrsoverFreq
            // 
            this.groupBoxSpCrsoverFreq.Controls.Add(this.label1);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.numericUpDownSpkFront);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.labelSpkCenter);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.numericUpDownSpkCenter);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.labelSpkSurround);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.numericUpDownSpkSurround);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.labelSpkFrontHigh);
            this.groupBoxSpCrsoverFreq.Controls.Add(this.numericUpDownSpkFrontHigh);
            this.groupBoxSpCrsoverFreq.Location = new System.Drawing.Point(310, 6);
            this.groupBoxSpCrsoverFreq.Name = "groupBoxSpCrsoverFreq";
            this.groupBoxSpCrsoverFreq.Size = new System.Drawing.Size(290, 150);
            this.groupBoxSpCrsoverFreq.TabIndex = 12;
            this.groupBoxSpCrsoverFreq.TabStop = false;
            this.groupBoxSpCrsoverFreq.Text = "Crossover Frequency";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Front";
            // 
            // numericUpDownSpkFront
            // 
            this.numericUpDownSpkFront.Location = new System.Drawing.Point(130, 22);
            this.numericUpDownSpkFront.Name = "numericUpDownSpkFront";
            this.numericUpDownSpkFront.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSpkFront.TabIndex = 1;
            // 
            // labelSpkCenter
            // 
            this.labelSpkCenter.AutoSize = true;
            this.labelSpkCenter.Location = new System.Drawing.Point(12, 56);
            this.labelSpkCenter.Name = "labelSpkCenter";
            this.labelSpkCenter.TabIndex = 2;
            this.labelSpkCenter.Text = "Center";
            // 
            // numericUpDownSpkCenter
            // 
            this.numericUpDownSpkCenter.Location = new System.Drawing.Point(130, 52);
            this.numericUpDownSpkCenter.Name = "numericUpDownSpkCenter";
            this.numericUpDownSpkCenter.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSpkCenter.TabIndex = 3;
            // 
            // labelSpkSurround
            // 
            this.labelSpkSurround.AutoSize = true;
            this.labelSpkSurround.Location = new System.Drawing.Point(12, 86);
            this.labelSpkSurround.Name = "labelSpkSurround";
            this.labelSpkSurround.TabIndex = 4;
            this.labelSpkSurround.Text = "Surround";
            // 
            // numericUpDownSpkSurround
            // 
            this.numericUpDownSpkSurround.Location = new System.Drawing.Point(130, 82);
            this.numericUpDownSpkSurround.Name = "numericUpDownSpkSurround";
            this.numericUpDownSpkSurround.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSpkSurround.TabIndex = 5;
            // 
            // labelSpkFrontHigh
            // 
            this.labelSpkFrontHigh.AutoSize = true;
            this.labelSpkFrontHigh.Location = new System.Drawing.Point(12, 116);
            this.labelSpkFrontHigh.Name = "labelSpkFrontHigh";
            this.labelSpkFrontHigh.TabIndex = 6;
            this.labelSpkFrontHigh.Text = "Front High";
            // 
            // numericUpDownSpkFrontHigh
            // 
            this.numericUpDownSpkFrontHigh.Location = new System.Drawing.Point(130, 112);
            this.numericUpDownSpkFrontHigh.Name = "numericUpDownSpkFrontHigh";
            this.numericUpDownSpkFrontHigh.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSpkFrontHigh.TabIndex = 7;
            // 
            // tabControlSpSetPostion
            // 
            this.tabControlSpSetPostion.Controls.Add(this.tabPageSpkSetPos1);
            this.tabControlSpSetPostion.Controls.Add(this.tabPageSpSetPos2);
            this.tabControlSpSetPostion.Controls.Add(this.tabPageSpkSetPos3);
            this.tabControlSpSetPostion.Location = new System.Drawing.Point(6, 196);
            this.tabControlSpSetPostion.Name = "tabControlSpSetPostion";
            this.tabControlSpSetPostion.SelectedIndex = 0;
            this.tabControlSpSetPostion.Size = new System.Drawing.Size(596, 262);
            this.tabControlSpSetPostion.TabIndex = 13;
            this.tabControlSpSetPostion.SelectedIndexChanged += new System.EventHandler(this.tabControlSpSetPostion_SelectedIndexChanged);
            // 
            // tabPageSpkSetPos1
            // 
            this.tabPageSpkSetPos1.Controls.Add(this.labelSpkCh);
            this.tabPageSpkSetPos1.Controls.Add(this.textBoxSpkSeatingPosition);
            this.tabPageSpkSetPos1.Controls.Add(this.listViewSpkSpkSetting);
            this.tabPageSpkSetPos1.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpkSetPos1.Name = "tabPageSpkSetPos1";
            this.tabPageSpkSetPos1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpkSetPos1.Size = new System.Drawing.Size(588, 236);
            this.tabPageSpkSetPos1.TabIndex = 0;
            this.tabPageSpkSetPos1.Text = "Position 1";
            this.tabPageSpkSetPos1.UseVisualStyleBackColor = true;
            // 
            // tabPageSpSetPos2
            // 
            this.tabPageSpSetPos2.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpSetPos2.Name = "tabPageSpSetPos2";
            this.tabPageSpSetPos2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpSetPos2.Size = new System.Drawing.Size(588, 236);
            this.tabPageSpSetPos2.TabIndex = 1;
            this.tabPageSpSetPos2.Text = "Position 2";
            this.tabPageSpSetPos2.UseVisualStyleBackColor = true;
            // 
            // tabPageSpkSetPos3
            // 
            this.tabPageSpkSetPos3.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpkSetPos3.Name = "tabPageSpkSetPos3";
            this.tabPageSpkSetPos3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpkSetPos3.Size = new System.Drawing.Size(588, 236);
            this.tabPageSpkSetPos3.TabIndex = 2;
            this.tabPageSpkSetPos3.Text = "Position 3";
            this.tabPageSpkSetPos3.UseVisualStyleBackColor = true;
            // 
            // labelSpkCh
            // 
            this.labelSpkCh.AutoSize = true;
            this.labelSpkCh.Location = new System.Drawing.Point(6, 9);
            this.labelSpkCh.Name = "labelSpkCh";
            this.labelSpkCh.TabIndex = 0;
            this.labelSpkCh.Text = "Seating Position";
            // 
            // textBoxSpkSeatingPosition
            // 
            this.textBoxSpkSeatingPosition.Location = new System.Drawing.Point(120, 6);
            this.textBoxSpkSeatingPosition.Name = "textBoxSpkSeatingPosition";
            this.textBoxSpkSeatingPosition.Size = new System.Drawing.Size(200, 20);
            this.textBoxSpkSeatingPosition.TabIndex = 1;
            // 
            // listViewSpkSpkSetting
            // 
            this.listViewSpkSpkSetting.FullRowSelect = true;
            this.listViewSpkSpkSetting.GridLines = true;
            this.listViewSpkSpkSetting.Location = new System.Drawing.Point(6, 32);
            this.listViewSpkSpkSetting.MultiSelect = false;
            this.listViewSpkSpkSetting.Name = "listViewSpkSpkSetting";
            this.listViewSpkSpkSetting.Size = new System.Drawing.Size(576, 198);
            this.listViewSpkSpkSetting.TabIndex = 2;
            this.listViewSpkSpkSetting.UseCompatibleStateImageBehavior = false;
            this.listViewSpkSpkSetting.View = System.Windows.Forms.View.Details;
            // 
            // groupSurroundMovie
            // 
            this.groupSurroundMovie.Controls.Add(this.labelSurCinemaA);
            this.groupSurroundMovie.Controls.Add(this.comboBoxSurrChinemaA);
            this.groupSurroundMovie.Controls.Add(this.labelSurCinemaB);
            this.groupSurroundMovie.Controls.Add(this.comboBoxSurrChinemaB);
            this.groupSurroundMovie.Controls.Add(this.labelSurCinemaC);
            this.groupSurroundMovie.Controls.Add(this.comboBoxSurrChinemaC);
            this.groupSurroundMovie.Controls.Add(this.labelSurHDDCS);
            this.groupSurroundMovie.Controls.Add(this.comboBoxSurHDDCS);
            this.groupSurroundMovie.Location = new System.Drawing.Point(10, 10);
            this.groupSurroundMovie.Name = "groupSurroundMovie";
            this.groupSurroundMovie.Size = new System.Drawing.Size(300, 135);
            this.groupSurroundMovie.TabIndex = 0;
            this.groupSurroundMovie.TabStop = false;
            this.groupSurroundMovie.Text = "Cinema Studio EX";
            // 
            // labelSurCinemaA
            // 
            this.labelSurCinemaA.AutoSize = true;
            this.labelSurCinemaA.Location = new System.Drawing.Point(12, 32);
            this.labelSurCinemaA.Name = "labelSurCinemaA";
            this.labelSurCinemaA.TabIndex = 0;
            this.labelSurCinemaA.Text = "Cinema Studio EX A";
            // 
            // comboBoxSurrChinemaA
            // 
            this.comboBoxSurrChinemaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurrChinemaA.FormattingEnabled = true;
            this.comboBoxSurrChinemaA.Items.AddRange(new object[] {
                        "50%",
                        "80%",
                        "100%",
                        "150%"});
            this.comboBoxSurrChinemaA.Location = new System.Drawing.Point(170, 29);
            this.comboBoxSurrChinemaA.Name = "comboBoxSurrChinemaA";
            this.comboBoxSurrChinemaA.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSurrChinemaA.TabIndex = 1;
            // 
            // labelSurCinemaB
            // 
            this.labelSurCinemaB.AutoSize = true;
            this.labelSurCinemaB.Location = new System.Drawing.Point(12, 64);
            this.labelSurCinemaB.Name = "labelSurCinemaB";
            this.labelSurCinemaB.TabIndex = 2;
            this.labelSurCinemaB.Text = "Cinema Studio EX B";
            // 
            // comboBoxSurrChinemaB
            // 
            this.comboBoxSurrChinemaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurrChinemaB.FormattingEnabled = true;
            this.comboBoxSurrChinemaB.Items.AddRange(new object[] {
                        "50%",
                        "80%",
                        "100%",
                        "150%"});
            this.comboBoxSurrChinemaB.Location = new System.Drawing.Point(170, 61);
            this.comboBoxSurrChinemaB.Name = "comboBoxSurrChinemaB";
            this.comboBoxSurrChinemaB.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSurrChinemaB.TabIndex = 3;
            // 
            // labelSurCinemaC
            // 
            this.labelSurCinemaC.AutoSize = true;
            this.labelSurCinemaC.Location = new System.Drawing.Point(12, 96);
            this.labelSurCinemaC.Name = "labelSurCinemaC";
            this.labelSurCinemaC.TabIndex = 4;
            this.labelSurCinemaC.Text = "Cinema Studio EX C";
            // 
            // comboBoxSurrChinemaC
            // 
            this.comboBoxSurrChinemaC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurrChinemaC.FormattingEnabled = true;
            this.comboBoxSurrChinemaC.Items.AddRange(new object[] {
                        "50%",
                        "80%",
                        "100%",
                        "150%"});
            this.comboBoxSurrChinemaC.Location = new System.Drawing.Point(170, 93);
            this.comboBoxSurrChinemaC.Name = "comboBoxSurrChinemaC";
            this.comboBoxSurrChinemaC.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSurrChinemaC.TabIndex = 5;
            // 
            // labelSurHDDCS
            // 
            this.labelSurHDDCS.AutoSize = true;
            this.labelSurHDDCS.Location = new System.Drawing.Point(12, 32);
            this.labelSurHDDCS.Name = "labelSurHDDCS";
            this.labelSurHDDCS.TabIndex = 6;
            this.labelSurHDDCS.Text = "HD-D.C.S.";
            this.labelSurHDDCS.Visible = false;
            // 
            // comboBoxSurHDDCS
            // 
            this.comboBoxSurHDDCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurHDDCS.FormattingEnabled = true;
            this.comboBoxSurHDDCS.Items.AddRange(new object[] {
                        "Dynamic",
                        "Theater",
                        "Studio"});
            this.comboBoxSurHDDCS.Location = new System.Drawing.Point(170, 29);
            this.comboBoxSurHDDCS.Name = "comboBoxSurHDDCS";
            this.comboBoxSurHDDCS.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSurHDDCS.TabIndex = 7;
            this.comboBoxSurHDDCS.Visible = false;
            // 
            // groupSurrPLIIzHeight
            // 
            this.groupSurrPLIIzHeight.Controls.Add(this.comboBoxSurrHighGain);
            this.groupSurrPLIIzHeight.Location = new System.Drawing.Point(10, 155);
            this.groupSurrPLIIzHeight.Name = "groupSurrPLIIzHeight";
            this.groupSurrPLIIzHeight.Size = new System.Drawing.Size(300, 60);
            this.groupSurrPLIIzHeight.TabIndex = 1;
            this.groupSurrPLIIzHeight.TabStop = false;
            this.groupSurrPLIIzHeight.Text = "PLIIz Height Gain";
            // 
            // comboBoxSurrHighGain
            // 
            this.comboBoxSurrHighGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurrHighGain.FormattingEnabled = true;
            this.comboBoxSurrHighGain.Items.AddRange(new object[] {
                        "Low",
                        "Mid",
                        "High"});
            this.comboBoxSurrHighGain.Location = new System.Drawing.Point(170, 24);
            this.comboBoxSurrHighGain.Name = "comboBoxSurrHighGain";
            this.comboBoxSurrHighGain.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSurrHighGain.TabIndex = 0;
            // 
            // groupBoxEQFront
            // 
            this.groupBoxEQFront.Controls.Add(this.trackBarEQFrBass);
            this.groupBoxEQFront.Controls.Add(this.pictureBoxEQFr);
            this.groupBoxEQFront.Controls.Add(this.trackBarEQFrTreble);
            this.groupBoxEQFront.Controls.Add(this.labelEQFrBass);
            this.groupBoxEQFront.Controls.Add(this.labelEQFrTreble);
            this.groupBoxEQFront.Controls.Add(this.textBoxEQFrBass);
            this.groupBoxEQFront.Controls.Add(this.numericUpDownEQFrBass);
            this.groupBoxEQFront.Controls.Add(this.textBoxEQTreble);
            this.groupBoxEQFront.Controls.Add(this.numericUpDownEQTreble);
            this.groupBoxEQFront.Controls.Add(this.labelEQFrBassdB);
            this.groupBoxEQFront.Controls.Add(this.labelEQFrTrebledB);
            this.groupBoxEQFront.Location = new System.Drawing.Point(6, 6);
            this.groupBoxEQFront.Name = "groupBoxEQFront";
            this.groupBoxEQFront.Size = new System.Drawing.Size(298, 222);
            this.groupBoxEQFront.TabIndex = 0;
            this.groupBoxEQFront.TabStop = false;
            this.groupBoxEQFront.Text = "Front";
            // 
            // trackBarEQFrBass
            // 
            this.trackBarEQFrBass.AutoSize = false;
            this.trackBarEQFrBass.LargeChange = 2;
            this.trackBarEQFrBass.Location = new System.Drawing.Point(8, 20);
            this.trackBarEQFrBass.Maximum = 20;
            this.trackBarEQFrBass.Minimum = -20;
            this.trackBarEQFrBass.Name = "trackBarEQFrBass";
            this.trackBarEQFrBass.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQFrBass.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQFrBass.TabIndex = 0;
            this.trackBarEQFrBass.TickFrequency = 5;
            // 
            // pictureBoxEQFr
            // 
            this.pictureBoxEQFr.BackColor = System.Drawing.Color.White;
            this.pictureBoxEQFr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEQFr.Location = new System.Drawing.Point(55, 20);
            this.pictureBoxEQFr.Name = "pictureBoxEQFr";
            this.pictureBoxEQFr.Size = new System.Drawing.Size(188, 130);
            this.pictureBoxEQFr.TabStop = false;
            // 
            // trackBarEQFrTreble
            // 
            this.trackBarEQFrTreble.AutoSize = false;
            this.trackBarEQFrTreble.LargeChange = 2;
            this.trackBarEQFrTreble.Location = new System.Drawing.Point(245, 20);
            this.trackBarEQFrTreble.Maximum = 20;
            this.trackBarEQFrTreble.Minimum = -20;
            this.trackBarEQFrTreble.Name = "trackBarEQFrTreble";
            this.trackBarEQFrTreble.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQFrTreble.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQFrTreble.TabIndex = 2;
            this.trackBarEQFrTreble.TickFrequency = 5;
            // 
            // labelEQFrBass
            // 
            this.labelEQFrBass.AutoSize = true;
            this.labelEQFrBass.Location = new System.Drawing.Point(8, 162);
            this.labelEQFrBass.Name = "labelEQFrBass";
            this.labelEQFrBass.TabIndex = 3;
            this.labelEQFrBass.Text = "Bass";
            // 
            // labelEQFrTreble
            // 
            this.labelEQFrTreble.AutoSize = true;
            this.labelEQFrTreble.Location = new System.Drawing.Point(200, 162);
            this.labelEQFrTreble.Name = "labelEQFrTreble";
            this.labelEQFrTreble.TabIndex = 4;
            this.labelEQFrTreble.Text = "Treble";
            // 
            // textBoxEQFrBass
            // 
            this.textBoxEQFrBass.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQFrBass.Location = new System.Drawing.Point(9, 183);
            this.textBoxEQFrBass.Name = "textBoxEQFrBass";
            this.textBoxEQFrBass.ReadOnly = true;
            this.textBoxEQFrBass.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQFrBass.TabIndex = 5;
            this.textBoxEQFrBass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQFrBass
            // 
            this.numericUpDownEQFrBass.DecimalPlaces = 1;
            this.numericUpDownEQFrBass.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQFrBass.Location = new System.Drawing.Point(8, 182);
            this.numericUpDownEQFrBass.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQFrBass.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQFrBass.Name = "numericUpDownEQFrBass";
            this.numericUpDownEQFrBass.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQFrBass.TabIndex = 6;
            // 
            // textBoxEQTreble
            // 
            this.textBoxEQTreble.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQTreble.Location = new System.Drawing.Point(201, 183);
            this.textBoxEQTreble.Name = "textBoxEQTreble";
            this.textBoxEQTreble.ReadOnly = true;
            this.textBoxEQTreble.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQTreble.TabIndex = 7;
            this.textBoxEQTreble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQTreble
            // 
            this.numericUpDownEQTreble.DecimalPlaces = 1;
            this.numericUpDownEQTreble.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQTreble.Location = new System.Drawing.Point(200, 182);
            this.numericUpDownEQTreble.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQTreble.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQTreble.Name = "numericUpDownEQTreble";
            this.numericUpDownEQTreble.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQTreble.TabIndex = 8;
            // 
            // labelEQFrBassdB
            // 
            this.labelEQFrBassdB.AutoSize = true;
            this.labelEQFrBassdB.Location = new System.Drawing.Point(72, 185);
            this.labelEQFrBassdB.Name = "labelEQFrBassdB";
            this.labelEQFrBassdB.TabIndex = 9;
            this.labelEQFrBassdB.Text = "dB";
            // 
            // labelEQFrTrebledB
            // 
            this.labelEQFrTrebledB.AutoSize = true;
            this.labelEQFrTrebledB.Location = new System.Drawing.Point(264, 185);
            this.labelEQFrTrebledB.Name = "labelEQFrTrebledB";
            this.labelEQFrTrebledB.TabIndex = 10;
            this.labelEQFrTrebledB.Text = "dB";
            // 
            // groupBoxEQCenter
            // 
            this.groupBoxEQCenter.Controls.Add(this.trackBarEQCeBass);
            this.groupBoxEQCenter.Controls.Add(this.pictureBoxEQCe);
            this.groupBoxEQCenter.Controls.Add(this.trackBarEQCeTreble);
            this.groupBoxEQCenter.Controls.Add(this.textBoxEQCeBass);
            this.groupBoxEQCenter.Controls.Add(this.numericUpDownEQCeBass);
            this.groupBoxEQCenter.Controls.Add(this.textBoxEQCeTreble);
            this.groupBoxEQCenter.Controls.Add(this.numericUpDownEQCeTreble);
            this.groupBoxEQCenter.Location = new System.Drawing.Point(308, 6);
            this.groupBoxEQCenter.Name = "groupBoxEQCenter";
            this.groupBoxEQCenter.Size = new System.Drawing.Size(298, 222);
            this.groupBoxEQCenter.TabIndex = 1;
            this.groupBoxEQCenter.TabStop = false;
            this.groupBoxEQCenter.Text = "Center";
            // 
            // trackBarEQCeBass
            // 
            this.trackBarEQCeBass.AutoSize = false;
            this.trackBarEQCeBass.LargeChange = 2;
            this.trackBarEQCeBass.Location = new System.Drawing.Point(8, 20);
            this.trackBarEQCeBass.Maximum = 20;
            this.trackBarEQCeBass.Minimum = -20;
            this.trackBarEQCeBass.Name = "trackBarEQCeBass";
            this.trackBarEQCeBass.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQCeBass.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQCeBass.TabIndex = 0;
            this.trackBarEQCeBass.TickFrequency = 5;
            // 
            // pictureBoxEQCe
            // 
            this.pictureBoxEQCe.BackColor = System.Drawing.Color.White;
            this.pictureBoxEQCe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEQCe.Location = new System.Drawing.Point(55, 20);
            this.pictureBoxEQCe.Name = "pictureBoxEQCe";
            this.pictureBoxEQCe.Size = new System.Drawing.Size(188, 130);
            this.pictureBoxEQCe.TabStop = false;
            // 
            // trackBarEQCeTreble
            // 
            this.trackBarEQCeTreble.AutoSize = false;
            this.trackBarEQCeTreble.LargeChange = 2;
            this.trackBarEQCeTreble.Location = new System.Drawing.Point(245, 20);
            this.trackBarEQCeTreble.Maximum = 20;
            this.trackBarEQCeTreble.Minimum = -20;
            this.trackBarEQCeTreble.Name = "trackBarEQCeTreble";
            this.trackBarEQCeTreble.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQCeTreble.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQCeTreble.TabIndex = 2;
            this.trackBarEQCeTreble.TickFrequency = 5;
            // 
            // textBoxEQCeBass
            // 
            this.textBoxEQCeBass.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQCeBass.Location = new System.Drawing.Point(9, 183);
            this.textBoxEQCeBass.Name = "textBoxEQCeBass";
            this.textBoxEQCeBass.ReadOnly = true;
            this.textBoxEQCeBass.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQCeBass.TabIndex = 3;
            this.textBoxEQCeBass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQCeBass
            // 
            this.numericUpDownEQCeBass.DecimalPlaces = 1;
            this.numericUpDownEQCeBass.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQCeBass.Location = new System.Drawing.Point(8, 182);
            this.numericUpDownEQCeBass.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQCeBass.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQCeBass.Name = "numericUpDownEQCeBass";
            this.numericUpDownEQCeBass.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQCeBass.TabIndex = 4;
            // 
            // textBoxEQCeTreble
            // 
            this.textBoxEQCeTreble.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQCeTreble.Location = new System.Drawing.Point(201, 183);
            this.textBoxEQCeTreble.Name = "textBoxEQCeTreble";
            this.textBoxEQCeTreble.ReadOnly = true;
            this.textBoxEQCeTreble.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQCeTreble.TabIndex = 5;
            this.textBoxEQCeTreble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQCeTreble
            // 
            this.numericUpDownEQCeTreble.DecimalPlaces = 1;
            this.numericUpDownEQCeTreble.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQCeTreble.Location = new System.Drawing.Point(200, 182);
            this.numericUpDownEQCeTreble.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQCeTreble.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQCeTreble.Name = "numericUpDownEQCeTreble";
            this.numericUpDownEQCeTreble.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQCeTreble.TabIndex = 6;
            // 
            // groupBoxEQSurround
            // 
            this.groupBoxEQSurround.Controls.Add(this.trackBarEQSrBass);
            this.groupBoxEQSurround.Controls.Add(this.pictureBoxEQSr);
            this.groupBoxEQSurround.Controls.Add(this.trackBarEQSrTreble);
            this.groupBoxEQSurround.Controls.Add(this.textBoxEQSrBass);
            this.groupBoxEQSurround.Controls.Add(this.numericUpDownEQSrBass);
            this.groupBoxEQSurround.Controls.Add(this.textBoxEQSrTreble);
            this.groupBoxEQSurround.Controls.Add(this.numericUpDownEQSrTreble);
            this.groupBoxEQSurround.Location = new System.Drawing.Point(6, 232);
            this.groupBoxEQSurround.Name = "groupBoxEQSurround";
            this.groupBoxEQSurround.Size = new System.Drawing.Size(298, 222);
            this.groupBoxEQSurround.TabIndex = 2;
            this.groupBoxEQSurround.TabStop = false;
            this.groupBoxEQSurround.Text = "Surround";
            // 
            // trackBarEQSrBass
            // 
            this.trackBarEQSrBass.AutoSize = false;
            this.trackBarEQSrBass.LargeChange = 2;
            this.trackBarEQSrBass.Location = new System.Drawing.Point(8, 20);
            this.trackBarEQSrBass.Maximum = 20;
            this.trackBarEQSrBass.Minimum = -20;
            this.trackBarEQSrBass.Name = "trackBarEQSrBass";
            this.trackBarEQSrBass.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQSrBass.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQSrBass.TabIndex = 0;
            this.trackBarEQSrBass.TickFrequency = 5;
            // 
            // pictureBoxEQSr
            // 
            this.pictureBoxEQSr.BackColor = System.Drawing.Color.White;
            this.pictureBoxEQSr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEQSr.Location = new System.Drawing.Point(55, 20);
            this.pictureBoxEQSr.Name = "pictureBoxEQSr";
            this.pictureBoxEQSr.Size = new System.Drawing.Size(188, 130);
            this.pictureBoxEQSr.TabStop = false;
            // 
            // trackBarEQSrTreble
            // 
            this.trackBarEQSrTreble.AutoSize = false;
            this.trackBarEQSrTreble.LargeChange = 2;
            this.trackBarEQSrTreble.Location = new System.Drawing.Point(245, 20);
            this.trackBarEQSrTreble.Maximum = 20;
            this.trackBarEQSrTreble.Minimum = -20;
            this.trackBarEQSrTreble.Name = "trackBarEQSrTreble";
            this.trackBarEQSrTreble.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQSrTreble.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQSrTreble.TabIndex = 2;
            this.trackBarEQSrTreble.TickFrequency = 5;
            // 
            // textBoxEQSrBass
            // 
            this.textBoxEQSrBass.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQSrBass.Location = new System.Drawing.Point(9, 183);
            this.textBoxEQSrBass.Name = "textBoxEQSrBass";
            this.textBoxEQSrBass.ReadOnly = true;
            this.textBoxEQSrBass.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQSrBass.TabIndex = 3;
            this.textBoxEQSrBass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQSrBass
            // 
            this.numericUpDownEQSrBass.DecimalPlaces = 1;
            this.numericUpDownEQSrBass.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQSrBass.Location = new System.Drawing.Point(8, 182);
            this.numericUpDownEQSrBass.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQSrBass.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQSrBass.Name = "numericUpDownEQSrBass";
            this.numericUpDownEQSrBass.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQSrBass.TabIndex = 4;
            // 
            // textBoxEQSrTreble
            // 
            this.textBoxEQSrTreble.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQSrTreble.Location = new System.Drawing.Point(201, 183);
            this.textBoxEQSrTreble.Name = "textBoxEQSrTreble";
            this.textBoxEQSrTreble.ReadOnly = true;
            this.textBoxEQSrTreble.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQSrTreble.TabIndex = 5;
            this.textBoxEQSrTreble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQSrTreble
            // 
            this.numericUpDownEQSrTreble.DecimalPlaces = 1;
            this.numericUpDownEQSrTreble.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQSrTreble.Location = new System.Drawing.Point(200, 182);
            this.numericUpDownEQSrTreble.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQSrTreble.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQSrTreble.Name = "numericUpDownEQSrTreble";
            this.numericUpDownEQSrTreble.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQSrTreble.TabIndex = 6;
            // 
            // groupBoxEQFrontHigh
            // 
            this.groupBoxEQFrontHigh.Controls.Add(this.trackBarEQFHBass);
            this.groupBoxEQFrontHigh.Controls.Add(this.pictureBoxEQFH);
            this.groupBoxEQFrontHigh.Controls.Add(this.trackBarEQFHTreble);
            this.groupBoxEQFrontHigh.Controls.Add(this.textBoxEQFHBass);
            this.groupBoxEQFrontHigh.Controls.Add(this.numericUpDownEQFHBass);
            this.groupBoxEQFrontHigh.Controls.Add(this.textBoxEQFHTreble);
            this.groupBoxEQFrontHigh.Controls.Add(this.numericUpDownEQFHTreble);
            this.groupBoxEQFrontHigh.Location = new System.Drawing.Point(308, 232);
            this.groupBoxEQFrontHigh.Name = "groupBoxEQFrontHigh";
            this.groupBoxEQFrontHigh.Size = new System.Drawing.Size(298, 222);
            this.groupBoxEQFrontHigh.TabIndex = 3;
            this.groupBoxEQFrontHigh.TabStop = false;
            this.groupBoxEQFrontHigh.Text = "Front High";
            // 
            // trackBarEQFHBass
            // 
            this.trackBarEQFHBass.AutoSize = false;
            this.trackBarEQFHBass.LargeChange = 2;
            this.trackBarEQFHBass.Location = new System.Drawing.Point(8, 20);
            this.trackBarEQFHBass.Maximum = 20;
            this.trackBarEQFHBass.Minimum = -20;
            this.trackBarEQFHBass.Name = "trackBarEQFHBass";
            this.trackBarEQFHBass.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQFHBass.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQFHBass.TabIndex = 0;
            this.trackBarEQFHBass.TickFrequency = 5;
            // 
            // pictureBoxEQFH
            // 
            this.pictureBoxEQFH.BackColor = System.Drawing.Color.White;
            this.pictureBoxEQFH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEQFH.Location = new System.Drawing.Point(55, 20);
            this.pictureBoxEQFH.Name = "pictureBoxEQFH";
            this.pictureBoxEQFH.Size = new System.Drawing.Size(188, 130);
            this.pictureBoxEQFH.TabStop = false;
            // 
            // trackBarEQFHTreble
            // 
            this.trackBarEQFHTreble.AutoSize = false;
            this.trackBarEQFHTreble.LargeChange = 2;
            this.trackBarEQFHTreble.Location = new System.Drawing.Point(245, 20);
            this.trackBarEQFHTreble.Maximum = 20;
            this.trackBarEQFHTreble.Minimum = -20;
            this.trackBarEQFHTreble.Name = "trackBarEQFHTreble";
            this.trackBarEQFHTreble.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEQFHTreble.Size = new System.Drawing.Size(45, 130);
            this.trackBarEQFHTreble.TabIndex = 2;
            this.trackBarEQFHTreble.TickFrequency = 5;
            // 
            // textBoxEQFHBass
            // 
            this.textBoxEQFHBass.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQFHBass.Location = new System.Drawing.Point(9, 183);
            this.textBoxEQFHBass.Name = "textBoxEQFHBass";
            this.textBoxEQFHBass.ReadOnly = true;
            this.textBoxEQFHBass.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQFHBass.TabIndex = 3;
            this.textBoxEQFHBass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQFHBass
            // 
            this.numericUpDownEQFHBass.DecimalPlaces = 1;
            this.numericUpDownEQFHBass.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQFHBass.Location = new System.Drawing.Point(8, 182);
            this.numericUpDownEQFHBass.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQFHBass.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQFHBass.Name = "numericUpDownEQFHBass";
            this.numericUpDownEQFHBass.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQFHBass.TabIndex = 4;
            // 
            // textBoxEQFHTreble
            // 
            this.textBoxEQFHTreble.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEQFHTreble.Location = new System.Drawing.Point(201, 183);
            this.textBoxEQFHTreble.Name = "textBoxEQFHTreble";
            this.textBoxEQFHTreble.ReadOnly = true;
            this.textBoxEQFHTreble.Size = new System.Drawing.Size(42, 20);
            this.textBoxEQFHTreble.TabIndex = 5;
            this.textBoxEQFHTreble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEQFHTreble
            // 
            this.numericUpDownEQFHTreble.DecimalPlaces = 1;
            this.numericUpDownEQFHTreble.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownEQFHTreble.Location = new System.Drawing.Point(200, 182);
            this.numericUpDownEQFHTreble.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.numericUpDownEQFHTreble.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        -2147483648});
            this.numericUpDownEQFHTreble.Name = "numericUpDownEQFHTreble";
            this.numericUpDownEQFHTreble.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownEQFHTreble.TabIndex = 6;
            // 
            // panelMainZone1
            // 
            this.panelMainZone1.Controls.Add(this.label12VMainZone);
            this.panelMainZone1.Controls.Add(this.comboBox12VMainZone);
            this.panelMainZone1.Controls.Add(this.listViewMainZone);
            this.panelMainZone1.Location = new System.Drawing.Point(6, 6);
            this.panelMainZone1.Name = "panelMainZone1";
            this.panelMainZone1.Size = new System.Drawing.Size(290, 452);
            this.panelMainZone1.TabIndex = 0;
            // 
            // label12VMainZone
            // 
            this.label12VMainZone.AutoSize = true;
            this.label12VMainZone.Location = new System.Drawing.Point(4, 8);
            this.label12VMainZone.Name = "label12VMainZone";
            this.label12VMainZone.TabIndex = 0;
            this.label12VMainZone.Text = "Main Zone 12V Trigger";
            // 
            // comboBox12VMainZone
            // 
            this.comboBox12VMainZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12VMainZone.FormattingEnabled = true;
            this.comboBox12VMainZone.Items.AddRange(new object[] {
                        "OFF",
                        "CTRL",
                        "ZONE",
                        "INPUT"});
            this.comboBox12VMainZone.Location = new System.Drawing.Point(160, 4);
            this.comboBox12VMainZone.Name = "comboBox12VMainZone";
            this.comboBox12VMainZone.Size = new System.Drawing.Size(110, 20);
            this.comboBox12VMainZone.TabIndex = 1;
            // 
            // listViewMainZone
            // 
            this.listViewMainZone.CheckBoxes = true;
            this.listViewMainZone.FullRowSelect = true;
            this.listViewMainZone.GridLines = true;
            this.listViewMainZone.Location = new System.Drawing.Point(4, 32);
            this.listViewMainZone.MultiSelect = false;
            this.listViewMainZone.Name = "listViewMainZone";
            this.listViewMainZone.Size = new System.Drawing.Size(270, 410);
            this.listViewMainZone.TabIndex = 2;
            this.listViewMainZone.UseCompatibleStateImageBehavior = false;
            this.listViewMainZone.View = System.Windows.Forms.View.Details;
            // 
            // panelZone2
            // 
            this.panelZone2.Controls.Add(this.label12VZone2);
            this.panelZone2.Controls.Add(this.comboBox12VZone2);
            this.panelZone2.Controls.Add(this.labelMultiZone);
            this.panelZone2.Controls.Add(this.comboBoxMultiZone);
            this.panelZone2.Location = new System.Drawing.Point(302, 6);
            this.panelZone2.Name = "panelZone2";
            this.panelZone2.Size = new System.Drawing.Size(300, 64);
            this.panelZone2.TabIndex = 1;
            // 
            // label12VZone2
            // 
            this.label12VZone2.AutoSize = true;
            this.label12VZone2.Location = new System.Drawing.Point(4, 8);
            this.label12VZone2.Name = "label12VZone2";
            this.label12VZone2.TabIndex = 0;
            this.label12VZone2.Text = "Zone 2 12V Trigger";
            // 
            // comboBox12VZone2
            // 
            this.comboBox12VZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12VZone2.FormattingEnabled = true;
            this.comboBox12VZone2.Items.AddRange(new object[] {
                        "OFF",
                        "CTRL",
                        "ZONE",
                        "MAIN"});
            this.comboBox12VZone2.Location = new System.Drawing.Point(170, 4);
            this.comboBox12VZone2.Name = "comboBox12VZone2";
            this.comboBox12VZone2.Size = new System.Drawing.Size(110, 20);
            this.comboBox12VZone2.TabIndex = 1;
            // 
            // labelMultiZone
            // 
            this.labelMultiZone.AutoSize = true;
            this.labelMultiZone.Location = new System.Drawing.Point(4, 40);
            this.labelMultiZone.Name = "labelMultiZone";
            this.labelMultiZone.TabIndex = 2;
            this.labelMultiZone.Text = "Zone 2 Line Out";
            // 
            // comboBoxMultiZone
            // 
            this.comboBoxMultiZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMultiZone.FormattingEnabled = true;
            this.comboBoxMultiZone.Items.AddRange(new object[] {
                        "FIXED",
                        "VARIABLE"});
            this.comboBoxMultiZone.Location = new System.Drawing.Point(170, 36);
            this.comboBoxMultiZone.Name = "comboBoxMultiZone";
            this.comboBoxMultiZone.Size = new System.Drawing.Size(110, 20);
            this.comboBoxMultiZone.TabIndex = 3;
            // 
            // panelZone3
            // 
            this.panelZone3.Controls.Add(this.label12VTrigger3);
            this.panelZone3.Controls.Add(this.comboBox12VZone3);
            this.panelZone3.Location = new System.Drawing.Point(302, 72);
            this.panelZone3.Name = "panelZone3";
            this.panelZone3.Size = new System.Drawing.Size(300, 32);
            this.panelZone3.TabIndex = 2;
            // 
            // label12VTrigger3
            // 
            this.label12VTrigger3.AutoSize = true;
            this.label12VTrigger3.Location = new System.Drawing.Point(4, 8);
            this.label12VTrigger3.Name = "label12VTrigger3";
            this.label12VTrigger3.TabIndex = 0;
            this.label12VTrigger3.Text = "Zone 3 12V Trigger";
            // 
            // comboBox12VZone3
            // 
            this.comboBox12VZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12VZone3.FormattingEnabled = true;
            this.comboBox12VZone3.Items.AddRange(new object[] {
                        "OFF",
                        "CTRL",
                        "ZONE",
                        "MAIN"});
            this.comboBox12VZone3.Location = new System.Drawing.Point(170, 4);
            this.comboBox12VZone3.Name = "comboBox12VZone3";
            this.comboBox12VZone3.Size = new System.Drawing.Size(110, 20);
            this.comboBox12VZone3.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelPVMain);
            this.groupBox4.Controls.Add(this.checkBoxPVMain);
            this.groupBox4.Controls.Add(this.textBoxPVMain);
            this.groupBox4.Controls.Add(this.numericUpDownPVMain);
            this.groupBox4.Controls.Add(this.trackBarPVMain);
            this.groupBox4.Controls.Add(this.labelPVZone2);
            this.groupBox4.Controls.Add(this.checkBoxPVZone2);
            this.groupBox4.Controls.Add(this.textBoxPVZone2);
            this.groupBox4.Controls.Add(this.numericUpDownPVZone2);
            this.groupBox4.Controls.Add(this.trackBarPVZone2);
            this.groupBox4.Location = new System.Drawing.Point(302, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 184);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Preset Volume";
            // 
            // labelPVMain
            // 
            this.labelPVMain.AutoSize = true;
            this.labelPVMain.Location = new System.Drawing.Point(10, 26);
            this.labelPVMain.Name = "labelPVMain";
            this.labelPVMain.TabIndex = 0;
            this.labelPVMain.Text = "Main Zone";
            // 
            // checkBoxPVMain
            // 
            this.checkBoxPVMain.AutoSize = true;
            this.checkBoxPVMain.Location = new System.Drawing.Point(100, 24);
            this.checkBoxPVMain.Name = "checkBoxPVMain";
            this.checkBoxPVMain.TabIndex = 1;
            this.checkBoxPVMain.Text = "OFF";
            this.checkBoxPVMain.UseVisualStyleBackColor = true;
            // 
            // textBoxPVMain
            // 
            this.textBoxPVMain.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPVMain.Location = new System.Drawing.Point(191, 23);
            this.textBoxPVMain.Name = "textBoxPVMain";
            this.textBoxPVMain.ReadOnly = true;
            this.textBoxPVMain.Size = new System.Drawing.Size(60, 20);
            this.textBoxPVMain.TabIndex = 2;
            this.textBoxPVMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownPVMain
            // 
            this.numericUpDownPVMain.DecimalPlaces = 1;
            this.numericUpDownPVMain.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.numericUpDownPVMain.Location = new System.Drawing.Point(190, 22);
            this.numericUpDownPVMain.Maximum = new decimal(new int[] {
                        23,
                        0,
                        0,
                        0});
            this.numericUpDownPVMain.Minimum = new decimal(new int[] {
                        925,
                        0,
                        0,
                        -2147418112});
            this.numericUpDownPVMain.Name = "numericUpDownPVMain";
            this.numericUpDownPVMain.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPVMain.TabIndex = 3;
            // 
            // trackBarPVMain
            // 
            this.trackBarPVMain.AutoSize = false;
            this.trackBarPVMain.LargeChange = 2;
            this.trackBarPVMain.Location = new System.Drawing.Point(10, 50);
            this.trackBarPVMain.Maximum = 46;
            this.trackBarPVMain.Minimum = -185;
            this.trackBarPVMain.Name = "trackBarPVMain";
            this.trackBarPVMain.Size = new System.Drawing.Size(280, 40);
            this.trackBarPVMain.TabIndex = 4;
            this.trackBarPVMain.TickFrequency = 10;
            // 
            // labelPVZone2
            // 
            this.labelPVZone2.AutoSize = true;
            this.labelPVZone2.Location = new System.Drawing.Point(10, 106);
            this.labelPVZone2.Name = "labelPVZone2";
            this.labelPVZone2.TabIndex = 5;
            this.labelPVZone2.Text = "Zone 2";
            // 
            // checkBoxPVZone2
            // 
            this.checkBoxPVZone2.AutoSize = true;
            this.checkBoxPVZone2.Location = new System.Drawing.Point(100, 104);
            this.checkBoxPVZone2.Name = "checkBoxPVZone2";
            this.checkBoxPVZone2.TabIndex = 6;
            this.checkBoxPVZone2.Text = "OFF";
            this.checkBoxPVZone2.UseVisualStyleBackColor = true;
            // 
            // textBoxPVZone2
            // 
            this.textBoxPVZone2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPVZone2.Location = new System.Drawing.Point(191, 103);
            this.textBoxPVZone2.Name = "textBoxPVZone2";
            this.textBoxPVZone2.ReadOnly = true;
            this.textBoxPVZone2.Size = new System.Drawing.Size(60, 20);
            this.textBoxPVZone2.TabIndex = 7;
            this.textBoxPVZone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownPVZone2
            // 
            this.numericUpDownPVZone2.DecimalPlaces = 1;
            this.numericUpDownPVZone2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDownPVZone2.Location = new System.Drawing.Point(190, 102);
            this.numericUpDownPVZone2.Maximum = new decimal(new int[] {
                        23,
                        0,
                        0,
                        0});
            this.numericUpDownPVZone2.Minimum = new decimal(new int[] {
                        925,
                        0,
                        0,
                        -2147418112});
            this.numericUpDownPVZone2.Name = "numericUpDownPVZone2";
            this.numericUpDownPVZone2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPVZone2.TabIndex = 8;
            // 
            // trackBarPVZone2
            // 
            this.trackBarPVZone2.AutoSize = false;
            this.trackBarPVZone2.LargeChange = 2;
            this.trackBarPVZone2.Location = new System.Drawing.Point(10, 130);
            this.trackBarPVZone2.Maximum = 23;
            this.trackBarPVZone2.Minimum = -93;
            this.trackBarPVZone2.Name = "trackBarPVZone2";
            this.trackBarPVZone2.Size = new System.Drawing.Size(280, 40);
            this.trackBarPVZone2.TabIndex = 9;
            this.trackBarPVZone2.TickFrequency = 5;
            // 
            // tabControlInp
            // 
            this.tabControlInp.Controls.Add(this.tabInpIndividual);
            this.tabControlInp.Controls.Add(this.tabInpGlobal);
            this.tabControlInp.Location = new System.Drawing.Point(6, 6);
            this.tabControlInp.Name = "tabControlInp";
            this.tabControlInp.SelectedIndex = 0;
            this.tabControlInp.Size = new System.Drawing.Size(602, 452);
            this.tabControlInp.TabIndex = 0;
            // 
            // tabInpIndividual
            // 
            this.tabInpIndividual.Controls.Add(this.listViewInpSouceList);
            this.tabInpIndividual.Location = new System.Drawing.Point(4, 22);
            this.tabInpIndividual.Name = "tabInpIndividual";
            this.tabInpIndividual.Padding = new System.Windows.Forms.Padding(3);
            this.tabInpIndividual.Size = new System.Drawing.Size(594, 426);
            this.tabInpIndividual.TabIndex = 0;
            this.tabInpIndividual.Text = "Individual";
            this.tabInpIndividual.UseVisualStyleBackColor = true;
            // 
            // tabInpGlobal
            // 
            this.tabInpGlobal.Controls.Add(this.labelInpDualMono);
            this.tabInpGlobal.Controls.Add(this.comboBoxInpDualMono);
            this.tabInpGlobal.Controls.Add(this.labelDualNight);
            this.tabInpGlobal.Controls.Add(this.comboBoxInpNight);
            this.tabInpGlobal.Controls.Add(this.labelDigitalFilter);
            this.tabInpGlobal.Controls.Add(this.comboBoxInpDigitalFilter);
            this.tabInpGlobal.Controls.Add(this.labelInpResolution);
            this.tabInpGlobal.Controls.Add(this.comboBoxInpResolution);
            this.tabInpGlobal.Controls.Add(this.labelInpZoneResolution);
            this.tabInpGlobal.Controls.Add(this.comboBoxInpZoneRes);
            this.tabInpGlobal.Controls.Add(this.groupBoxInpHDMI);
            this.tabInpGlobal.Location = new System.Drawing.Point(4, 22);
            this.tabInpGlobal.Name = "tabInpGlobal";
            this.tabInpGlobal.Padding = new System.Windows.Forms.Padding(3);
            this.tabInpGlobal.Size = new System.Drawing.Size(594, 426);
            this.tabInpGlobal.TabIndex = 1;
            this.tabInpGlobal.Text = "Global";
            this.tabInpGlobal.UseVisualStyleBackColor = true;
            // 
            // listViewInpSouceList
            // 
            this.listViewInpSouceList.FullRowSelect = true;
            this.listViewInpSouceList.GridLines = true;
            this.listViewInpSouceList.LargeImageList = this.imageListInput;
            this.listViewInpSouceList.Location = new System.Drawing.Point(6, 6);
            this.listViewInpSouceList.MultiSelect = false;
            this.listViewInpSouceList.Name = "listViewInpSouceList";
            this.listViewInpSouceList.Size = new System.Drawing.Size(582, 414);
            this.listViewInpSouceList.TabIndex = 0;
            this.listViewInpSouceList.UseCompatibleStateImageBehavior = false;
            this.listViewInpSouceList.View = System.Windows.Forms.View.Details;
            // 
            // labelInpDualMono
            // 
            this.labelInpDualMono.AutoSize = true;
            this.labelInpDualMono.Location = new System.Drawing.Point(10, 14);
            this.labelInpDualMono.Name = "labelInpDualMono";
            this.labelInpDualMono.TabIndex = 0;
            this.labelInpDualMono.Text = "Dual Mono";
            // 
            // comboBoxInpDualMono
            // 
            this.comboBoxInpDualMono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpDualMono.FormattingEnabled = true;
            this.comboBoxInpDualMono.Items.AddRange(new object[] {
                        "MAIN",
                        "SUB",
                        "MAIN/SUB"});
            this.comboBoxInpDualMono.Location = new System.Drawing.Point(160, 10);
            this.comboBoxInpDualMono.Name = "comboBoxInpDualMono";
            this.comboBoxInpDualMono.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpDualMono.TabIndex = 1;
            // 
            // labelDualNight
            // 
            this.labelDualNight.AutoSize = true;
            this.labelDualNight.Location = new System.Drawing.Point(300, 14);
            this.labelDualNight.Name = "labelDualNight";
            this.labelDualNight.TabIndex = 2;
            this.labelDualNight.Text = "Night Mode";
            // 
            // comboBoxInpNight
            // 
            this.comboBoxInpNight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpNight.FormattingEnabled = true;
            this.comboBoxInpNight.Items.AddRange(new object[] {
                        "OFF",
                        "ON"});
            this.comboBoxInpNight.Location = new System.Drawing.Point(450, 10);
            this.comboBoxInpNight.Name = "comboBoxInpNight";
            this.comboBoxInpNight.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpNight.TabIndex = 3;
            // 
            // labelDigitalFilter
            // 
            this.labelDigitalFilter.AutoSize = true;
            this.labelDigitalFilter.Location = new System.Drawing.Point(10, 46);
            this.labelDigitalFilter.Name = "labelDigitalFilter";
            this.labelDigitalFilter.TabIndex = 4;
            this.labelDigitalFilter.Text = "Digital Legato Linear";
            // 
            // comboBoxInpDigitalFilter
            // 
            this.comboBoxInpDigitalFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpDigitalFilter.FormattingEnabled = true;
            this.comboBoxInpDigitalFilter.Items.AddRange(new object[] {
                        "OFF",
                        "AUTO1",
                        "AUTO2"});
            this.comboBoxInpDigitalFilter.Location = new System.Drawing.Point(160, 42);
            this.comboBoxInpDigitalFilter.Name = "comboBoxInpDigitalFilter";
            this.comboBoxInpDigitalFilter.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpDigitalFilter.TabIndex = 5;
            // 
            // labelInpResolution
            // 
            this.labelInpResolution.AutoSize = true;
            this.labelInpResolution.Location = new System.Drawing.Point(10, 78);
            this.labelInpResolution.Name = "labelInpResolution";
            this.labelInpResolution.TabIndex = 6;
            this.labelInpResolution.Text = "Resolution";
            // 
            // comboBoxInpResolution
            // 
            this.comboBoxInpResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpResolution.FormattingEnabled = true;
            this.comboBoxInpResolution.Items.AddRange(new object[] {
                        "AUTO",
                        "DIRECT",
                        "480i/576i",
                        "480p/576p",
                        "720p",
                        "1080i",
                        "1080p"});
            this.comboBoxInpResolution.Location = new System.Drawing.Point(160, 74);
            this.comboBoxInpResolution.Name = "comboBoxInpResolution";
            this.comboBoxInpResolution.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpResolution.TabIndex = 7;
            // 
            // labelInpZoneResolution
            // 
            this.labelInpZoneResolution.AutoSize = true;
            this.labelInpZoneResolution.Location = new System.Drawing.Point(300, 78);
            this.labelInpZoneResolution.Name = "labelInpZoneResolution";
            this.labelInpZoneResolution.TabIndex = 8;
            this.labelInpZoneResolution.Text = "Zone Resolution";
            // 
            // comboBoxInpZoneRes
            // 
            this.comboBoxInpZoneRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpZoneRes.FormattingEnabled = true;
            this.comboBoxInpZoneRes.Items.AddRange(new object[] {
                        "480i/576i",
                        "480p/576p",
                        "720p",
                        "1080i"});
            this.comboBoxInpZoneRes.Location = new System.Drawing.Point(450, 74);
            this.comboBoxInpZoneRes.Name = "comboBoxInpZoneRes";
            this.comboBoxInpZoneRes.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpZoneRes.TabIndex = 9;
            // 
            // groupBoxInpHDMI
            // 
            this.groupBoxInpHDMI.Controls.Add(this.labelInpContHDMI);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpContHDMI);
            this.groupBoxInpHDMI.Controls.Add(this.labelInpPassThrough);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpPassThrough);
            this.groupBoxInpHDMI.Controls.Add(this.labelInpHATS);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpHATS);
            this.groupBoxInpHDMI.Controls.Add(this.labelInpSoundField);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpSoundField);
            this.groupBoxInpHDMI.Controls.Add(this.labelInpAudioOut);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpAudioOut);
            this.groupBoxInpHDMI.Controls.Add(this.labelInpVideoDirect);
            this.groupBoxInpHDMI.Controls.Add(this.comboBoxInpVDirect);
            this.groupBoxInpHDMI.Location = new System.Drawing.Point(6, 110);
            this.groupBoxInpHDMI.Name = "groupBoxInpHDMI";
            this.groupBoxInpHDMI.Size = new System.Drawing.Size(582, 124);
            this.groupBoxInpHDMI.TabIndex = 10;
            this.groupBoxInpHDMI.TabStop = false;
            this.groupBoxInpHDMI.Text = "HDMI";
            // 
            // labelInpContHDMI
            // 
            this.labelInpContHDMI.AutoSize = true;
            this.labelInpContHDMI.Location = new System.Drawing.Point(10, 26);
            this.labelInpContHDMI.Name = "labelInpContHDMI";
            this.labelInpContHDMI.TabIndex = 0;
            this.labelInpContHDMI.Text = "Control for HDMI";
            // 
            // comboBoxInpContHDMI
            // 
            this.comboBoxInpContHDMI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpContHDMI.FormattingEnabled = true;
            this.comboBoxInpContHDMI.Items.AddRange(new object[] {
                        "OFF",
                        "ON"});
            this.comboBoxInpContHDMI.Location = new System.Drawing.Point(150, 22);
            this.comboBoxInpContHDMI.Name = "comboBoxInpContHDMI";
            this.comboBoxInpContHDMI.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpContHDMI.TabIndex = 1;
            // 
            // labelInpPassThrough
            // 
            this.labelInpPassThrough.AutoSize = true;
            this.labelInpPassThrough.Location = new System.Drawing.Point(300, 26);
            this.labelInpPassThrough.Name = "labelInpPassThrough";
            this.labelInpPassThrough.TabIndex = 2;
            this.labelInpPassThrough.Text = "Pass Through";
            // 
            // comboBoxInpPassThrough
            // 
            this.comboBoxInpPassThrough.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpPassThrough.FormattingEnabled = true;
            this.comboBoxInpPassThrough.Items.AddRange(new object[] {
                        "OFF",
                        "AUTO",
                        "ON"});
            this.comboBoxInpPassThrough.Location = new System.Drawing.Point(440, 22);
            this.comboBoxInpPassThrough.Name = "comboBoxInpPassThrough";
            this.comboBoxInpPassThrough.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpPassThrough.TabIndex = 3;
            // 
            // labelInpHATS
            // 
            this.labelInpHATS.AutoSize = true;
            this.labelInpHATS.Location = new System.Drawing.Point(10, 58);
            this.labelInpHATS.Name = "labelInpHATS";
            this.labelInpHATS.TabIndex = 4;
            this.labelInpHATS.Text = "H.A.T.S.";
            // 
            // comboBoxInpHATS
            // 
            this.comboBoxInpHATS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpHATS.FormattingEnabled = true;
            this.comboBoxInpHATS.Items.AddRange(new object[] {
                        "OFF",
                        "ON"});
            this.comboBoxInpHATS.Location = new System.Drawing.Point(150, 54);
            this.comboBoxInpHATS.Name = "comboBoxInpHATS";
            this.comboBoxInpHATS.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpHATS.TabIndex = 5;
            // 
            // labelInpSoundField
            // 
            this.labelInpSoundField.AutoSize = true;
            this.labelInpSoundField.Location = new System.Drawing.Point(300, 58);
            this.labelInpSoundField.Name = "labelInpSoundField";
            this.labelInpSoundField.TabIndex = 6;
            this.labelInpSoundField.Text = "Sound Field";
            // 
            // comboBoxInpSoundField
            // 
            this.comboBoxInpSoundField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpSoundField.FormattingEnabled = true;
            this.comboBoxInpSoundField.Items.AddRange(new object[] {
                        "AUTO",
                        "MANUAL"});
            this.comboBoxInpSoundField.Location = new System.Drawing.Point(440, 54);
            this.comboBoxInpSoundField.Name = "comboBoxInpSoundField";
            this.comboBoxInpSoundField.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpSoundField.TabIndex = 7;
            // 
            // labelInpAudioOut
            // 
            this.labelInpAudioOut.AutoSize = true;
            this.labelInpAudioOut.Location = new System.Drawing.Point(10, 90);
            this.labelInpAudioOut.Name = "labelInpAudioOut";
            this.labelInpAudioOut.TabIndex = 8;
            this.labelInpAudioOut.Text = "Audio Out";
            // 
            // comboBoxInpAudioOut
            // 
            this.comboBoxInpAudioOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpAudioOut.FormattingEnabled = true;
            this.comboBoxInpAudioOut.Items.AddRange(new object[] {
                        "AMP",
                        "TV+AMP"});
            this.comboBoxInpAudioOut.Location = new System.Drawing.Point(150, 86);
            this.comboBoxInpAudioOut.Name = "comboBoxInpAudioOut";
            this.comboBoxInpAudioOut.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpAudioOut.TabIndex = 9;
            // 
            // labelInpVideoDirect
            // 
            this.labelInpVideoDirect.AutoSize = true;
            this.labelInpVideoDirect.Location = new System.Drawing.Point(300, 90);
            this.labelInpVideoDirect.Name = "labelInpVideoDirect";
            this.labelInpVideoDirect.TabIndex = 10;
            this.labelInpVideoDirect.Text = "Video Direct";
            // 
            // comboBoxInpVDirect
            // 
            this.comboBoxInpVDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpVDirect.FormattingEnabled = true;
            this.comboBoxInpVDirect.Items.AddRange(new object[] {
                        "OFF",
                        "ON"});
            this.comboBoxInpVDirect.Location = new System.Drawing.Point(440, 86);
            this.comboBoxInpVDirect.Name = "comboBoxInpVDirect";
            this.comboBoxInpVDirect.Size = new System.Drawing.Size(120, 20);
            this.comboBoxInpVDirect.TabIndex = 11;
            // 
            // tabTnrSelect
            // 
            this.tabTnrSelect.Controls.Add(this.tabPageTnrFM);
            this.tabTnrSelect.Controls.Add(this.tabPageTnrAM);
            this.tabTnrSelect.Controls.Add(this.tabPageSIRIUS);
            this.tabTnrSelect.Location = new System.Drawing.Point(6, 6);
            this.tabTnrSelect.Name = "tabTnrSelect";
            this.tabTnrSelect.SelectedIndex = 0;
            this.tabTnrSelect.Size = new System.Drawing.Size(602, 452);
            this.tabTnrSelect.TabIndex = 0;
            // 
            // tabPageTnrFM
            // 
            this.tabPageTnrFM.Controls.Add(this.listViewFM);
            this.tabPageTnrFM.Location = new System.Drawing.Point(4, 22);
            this.tabPageTnrFM.Name = "tabPageTnrFM";
            this.tabPageTnrFM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTnrFM.Size = new System.Drawing.Size(594, 426);
            this.tabPageTnrFM.TabIndex = 0;
            this.tabPageTnrFM.Text = "FM";
            this.tabPageTnrFM.UseVisualStyleBackColor = true;
            // 
            // tabPageTnrAM
            // 
            this.tabPageTnrAM.Controls.Add(this.labelTnrAM);
            this.tabPageTnrAM.Controls.Add(this.radioButtonTnrAM10);
            this.tabPageTnrAM.Controls.Add(this.radioButtonAM9);
            this.tabPageTnrAM.Controls.Add(this.listViewTnrAM);
            this.tabPageTnrAM.Location = new System.Drawing.Point(4, 22);
            this.tabPageTnrAM.Name = "tabPageTnrAM";
            this.tabPageTnrAM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTnrAM.Size = new System.Drawing.Size(594, 426);
            this.tabPageTnrAM.TabIndex = 1;
            this.tabPageTnrAM.Text = "AM";
            this.tabPageTnrAM.UseVisualStyleBackColor = true;
            // 
            // tabPageSIRIUS
            // 
            this.tabPageSIRIUS.Controls.Add(this.labelSRSiriusID);
            this.tabPageSIRIUS.Controls.Add(this.textBoxSRSiriusID);
            this.tabPageSIRIUS.Controls.Add(this.listViewTnrSIRIUS);
            this.tabPageSIRIUS.Location = new System.Drawing.Point(4, 22);
            this.tabPageSIRIUS.Name = "tabPageSIRIUS";
            this.tabPageSIRIUS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSIRIUS.Size = new System.Drawing.Size(594, 426);
            this.tabPageSIRIUS.TabIndex = 2;
            this.tabPageSIRIUS.Text = "SIRIUS";
            this.tabPageSIRIUS.UseVisualStyleBackColor = true;
            // 
            // listViewFM
            // 
            this.listViewFM.FullRowSelect = true;
            this.listViewFM.GridLines = true;
            this.listViewFM.Location = new System.Drawing.Point(6, 6);
            this.listViewFM.MultiSelect = false;
            this.listViewFM.Name = "listViewFM";
            this.listViewFM.Size = new System.Drawing.Size(582, 414);
            this.listViewFM.TabIndex = 0;
            this.listViewFM.UseCompatibleStateImageBehavior = false;
            // 
            // labelTnrAM
            // 
            this.labelTnrAM.AutoSize = true;
            this.labelTnrAM.Location = new System.Drawing.Point(6, 10);
            this.labelTnrAM.Name = "labelTnrAM";
            this.labelTnrAM.TabIndex = 0;
            this.labelTnrAM.Text = "AM Frequency Step";
            // 
            // radioButtonTnrAM10
            // 
            this.radioButtonTnrAM10.Location = new System.Drawing.Point(140, 8);
            this.radioButtonTnrAM10.Name = "radioButtonTnrAM10";
            this.radioButtonTnrAM10.Size = new System.Drawing.Size(70, 20);
            this.radioButtonTnrAM10.TabIndex = 1;
            this.radioButtonTnrAM10.TabStop = true;
            this.radioButtonTnrAM10.Text = "10kHz";
            this.radioButtonTnrAM10.UseVisualStyleBackColor = true;
            // 
            // radioButtonAM9
            // 
            this.radioButtonAM9.Location = new System.Drawing.Point(220, 8);
            this.radioButtonAM9.Name = "radioButtonAM9";
            this.radioButtonAM9.Size = new System.Drawing.Size(70, 20);
            this.radioButtonAM9.TabIndex = 2;
            this.radioButtonAM9.Text = "9kHz";
            this.radioButtonAM9.UseVisualStyleBackColor = true;
            // 
            // listViewTnrAM
            // 
            this.listViewTnrAM.FullRowSelect = true;
            this.listViewTnrAM.GridLines = true;
            this.listViewTnrAM.Location = new System.Drawing.Point(6, 34);
            this.listViewTnrAM.MultiSelect = false;
            this.listViewTnrAM.Name = "listViewTnrAM";
            this.listViewTnrAM.Size = new System.Drawing.Size(582, 386);
            this.listViewTnrAM.TabIndex = 3;
            this.listViewTnrAM.UseCompatibleStateImageBehavior = false;
            // 
            // labelSRSiriusID
            // 
            this.labelSRSiriusID.AutoSize = true;
            this.labelSRSiriusID.Location = new System.Drawing.Point(6, 10);
            this.labelSRSiriusID.Name = "labelSRSiriusID";
            this.labelSRSiriusID.TabIndex = 0;
            this.labelSRSiriusID.Text = "SIRIUS ID";
            // 
            // textBoxSRSiriusID
            // 
            this.textBoxSRSiriusID.Location = new System.Drawing.Point(90, 7);
            this.textBoxSRSiriusID.Name = "textBoxSRSiriusID";
            this.textBoxSRSiriusID.ReadOnly = true;
            this.textBoxSRSiriusID.Size = new System.Drawing.Size(160, 20);
            this.textBoxSRSiriusID.TabIndex = 1;
            // 
            // listViewTnrSIRIUS
            // 
            this.listViewTnrSIRIUS.FullRowSelect = true;
            this.listViewTnrSIRIUS.GridLines = true;
            this.listViewTnrSIRIUS.Location = new System.Drawing.Point(6, 34);
            this.listViewTnrSIRIUS.MultiSelect = false;
            this.listViewTnrSIRIUS.Name = "listViewTnrSIRIUS";
            this.listViewTnrSIRIUS.Size = new System.Drawing.Size(582, 386);
            this.listViewTnrSIRIUS.TabIndex = 2;
            this.listViewTnrSIRIUS.UseCompatibleStateImageBehavior = false;
            // 
            // listViewSHOUT
            // 
            this.listViewSHOUT.FullRowSelect = true;
            this.listViewSHOUT.GridLines = true;
            this.listViewSHOUT.Location = new System.Drawing.Point(6, 6);
            this.listViewSHOUT.MultiSelect = false;
            this.listViewSHOUT.Name = "listViewSHOUT";
            this.listViewSHOUT.Size = new System.Drawing.Size(600, 420);
            this.listViewSHOUT.TabIndex = 0;
            this.listViewSHOUT.UseCompatibleStateImageBehavior = false;
            // 
            // buttonSHOUTWeb
            // 
            this.buttonSHOUTWeb.Location = new System.Drawing.Point(6, 432);
            this.buttonSHOUTWeb.Name = "buttonSHOUTWeb";
            this.buttonSHOUTWeb.Size = new System.Drawing.Size(160, 26);
            this.buttonSHOUTWeb.TabIndex = 1;
            this.buttonSHOUTWeb.Text = "SHOUTcast Web Site";
            this.buttonSHOUTWeb.UseVisualStyleBackColor = true;
            // 
            // tabControlIRCode
            // 
            this.tabControlIRCode.Controls.Add(this.tabPageIRPreset);
            this.tabControlIRCode.Controls.Add(this.tabPageIRMacro);
            this.tabControlIRCode.Location = new System.Drawing.Point(6, 6);
            this.tabControlIRCode.Name = "tabControlIRCode";
            this.tabControlIRCode.SelectedIndex = 0;
            this.tabControlIRCode.Size = new System.Drawing.Size(602, 452);
            this.tabControlIRCode.TabIndex = 0;
            // 
            // tabPageIRPreset
            // 
            this.tabPageIRPreset.Controls.Add(this.listViewIRInput);
            this.tabPageIRPreset.Controls.Add(this.listViewIRCommon);
            this.tabPageIRPreset.Location = new System.Drawing.Point(4, 22);
            this.tabPageIRPreset.Name = "tabPageIRPreset";
            this.tabPageIRPreset.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIRPreset.Size = new System.Drawing.Size(594, 426);
            this.tabPageIRPreset.TabIndex = 0;
            this.tabPageIRPreset.Text = "Preset";
            this.tabPageIRPreset.UseVisualStyleBackColor = true;
            // 
            // tabPageIRMacro
            // 
            this.tabPageIRMacro.Controls.Add(this.groupBoxIRMacro);
            this.tabPageIRMacro.Controls.Add(this.listViewMacro);
            this.tabPageIRMacro.Location = new System.Drawing.Point(4, 22);
            this.tabPageIRMacro.Name = "tabPageIRMacro";
            this.tabPageIRMacro.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIRMacro.Size = new System.Drawing.Size(594, 426);
            this.tabPageIRMacro.TabIndex = 1;
            this.tabPageIRMacro.Text = "Macro";
            this.tabPageIRMacro.UseVisualStyleBackColor = true;
            // 
            // listViewIRInput
            // 
            this.listViewIRInput.FullRowSelect = true;
            this.listViewIRInput.GridLines = true;
            this.listViewIRInput.Location = new System.Drawing.Point(6, 6);
            this.listViewIRInput.MultiSelect = false;
            this.listViewIRInput.Name = "listViewIRInput";
            this.listViewIRInput.Size = new System.Drawing.Size(582, 300);
            this.listViewIRInput.TabIndex = 0;
            this.listViewIRInput.UseCompatibleStateImageBehavior = false;
            // 
            // listViewIRCommon
            // 
            this.listViewIRCommon.FullRowSelect = true;
            this.listViewIRCommon.GridLines = true;
            this.listViewIRCommon.Location = new System.Drawing.Point(6, 312);
            this.listViewIRCommon.MultiSelect = false;
            this.listViewIRCommon.Name = "listViewIRCommon";
            this.listViewIRCommon.Size = new System.Drawing.Size(582, 108);
            this.listViewIRCommon.TabIndex = 1;
            this.listViewIRCommon.UseCompatibleStateImageBehavior = false;
            // 
            // groupBoxIRMacro
            // 
            this.groupBoxIRMacro.Controls.Add(this.labelIRMacroNo);
            this.groupBoxIRMacro.Controls.Add(this.comboBoxIRMacroNo);
            this.groupBoxIRMacro.Controls.Add(this.labelIRName);
            this.groupBoxIRMacro.Controls.Add(this.textBoxIRName);
            this.groupBoxIRMacro.Location = new System.Drawing.Point(6, 6);
            this.groupBoxIRMacro.Name = "groupBoxIRMacro";
            this.groupBoxIRMacro.Size = new System.Drawing.Size(582, 54);
            this.groupBoxIRMacro.TabIndex = 0;
            this.groupBoxIRMacro.TabStop = false;
            this.groupBoxIRMacro.Text = "Macro";
            // 
            // labelIRMacroNo
            // 
            this.labelIRMacroNo.AutoSize = true;
            this.labelIRMacroNo.Location = new System.Drawing.Point(10, 23);
            this.labelIRMacroNo.Name = "labelIRMacroNo";
            this.labelIRMacroNo.TabIndex = 0;
            this.labelIRMacroNo.Text = "Macro No.";
            // 
            // comboBoxIRMacroNo
            // 
            this.comboBoxIRMacroNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRMacroNo.FormattingEnabled = true;
            this.comboBoxIRMacroNo.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16",
                        "17",
                        "18",
                        "19",
                        "20"});
            this.comboBoxIRMacroNo.Location = new System.Drawing.Point(90, 19);
            this.comboBoxIRMacroNo.Name = "comboBoxIRMacroNo";
            this.comboBoxIRMacroNo.Size = new System.Drawing.Size(60, 20);
            this.comboBoxIRMacroNo.TabIndex = 1;
            // 
            // labelIRName
            // 
            this.labelIRName.AutoSize = true;
            this.labelIRName.Location = new System.Drawing.Point(170, 23);
            this.labelIRName.Name = "labelIRName";
            this.labelIRName.TabIndex = 2;
            this.labelIRName.Text = "Name";
            // 
            // textBoxIRName
            // 
            this.textBoxIRName.Location = new System.Drawing.Point(220, 19);
            this.textBoxIRName.Name = "textBoxIRName";
            this.textBoxIRName.Size = new System.Drawing.Size(200, 20);
            this.textBoxIRName.TabIndex = 3;
            // 
            // listViewMacro
            // 
            this.listViewMacro.FullRowSelect = true;
            this.listViewMacro.GridLines = true;
            this.listViewMacro.Location = new System.Drawing.Point(6, 66);
            this.listViewMacro.MultiSelect = false;
            this.listViewMacro.Name = "listViewMacro";
            this.listViewMacro.Size = new System.Drawing.Size(582, 354);
            this.listViewMacro.TabIndex = 1;
            this.listViewMacro.UseCompatibleStateImageBehavior = false;
            // 
            // labelNetName
            // 
            this.labelNetName.AutoSize = true;
            this.labelNetName.Location = new System.Drawing.Point(10, 12);
            this.labelNetName.Name = "labelNetName";
            this.labelNetName.TabIndex = 0;
            this.labelNetName.Text = "Network Name";
            // 
            // textBoxNetName
            // 
            this.textBoxNetName.Location = new System.Drawing.Point(120, 8);
            this.textBoxNetName.Name = "textBoxNetName";
            this.textBoxNetName.Size = new System.Drawing.Size(180, 20);
            this.textBoxNetName.TabIndex = 1;
            // 
            // groupBoxNetIPAddress
            // 
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetIPAd1);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetIPAd2);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetIPAd3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetIPAd4);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetIpDot1);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetIpDot2);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetIpDot3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSubnet1);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSubnet2);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSubnet3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSubnet4);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSubDot1);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSubDot2);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSubDot3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetGateway1);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetGateway2);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetGateway3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetGateway4);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetGADot1);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetGADot2);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetGADot3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetDNS1);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetDNS2);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetDNS3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetDNS4);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetPriDot1);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetPriDot2);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetPriDot3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSecDNS1);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSecDNS2);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSecDNS3);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSecDNS4);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSecDot1);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSecDot2);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSecDot3);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetIPAuto);
            this.groupBoxNetIPAddress.Controls.Add(this.comboBoxNetIPAuto);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetIPAddress);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetIPAdd);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSubnetMask);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSubnetMask);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetGateway);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetGateWay);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetDNS);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetDNS);
            this.groupBoxNetIPAddress.Controls.Add(this.labelNetSecDNS);
            this.groupBoxNetIPAddress.Controls.Add(this.textBoxNetSecDNS);
            this.groupBoxNetIPAddress.Location = new System.Drawing.Point(6, 36);
            this.groupBoxNetIPAddress.Name = "groupBoxNetIPAddress";
            this.groupBoxNetIPAddress.Size = new System.Drawing.Size(300, 214);
            this.groupBoxNetIPAddress.TabIndex = 2;
            this.groupBoxNetIPAddress.TabStop = false;
            this.groupBoxNetIPAddress.Text = "IP Address";
            // 
            // labelNetIPAuto
            // 
            this.labelNetIPAuto.AutoSize = true;
            this.labelNetIPAuto.Location = new System.Drawing.Point(10, 24);
            this.labelNetIPAuto.Name = "labelNetIPAuto";
            this.labelNetIPAuto.TabIndex = 0;
            this.labelNetIPAuto.Text = "IP Setup";
            // 
            // comboBoxNetIPAuto
            // 
            this.comboBoxNetIPAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetIPAuto.FormattingEnabled = true;
            this.comboBoxNetIPAuto.Items.AddRange(new object[] {
                        "Auto",
                        "Manual"});
            this.comboBoxNetIPAuto.Location = new System.Drawing.Point(120, 20);
            this.comboBoxNetIPAuto.Name = "comboBoxNetIPAuto";
            this.comboBoxNetIPAuto.Size = new System.Drawing.Size(100, 20);
            this.comboBoxNetIPAuto.TabIndex = 1;
            // 
            // labelNetIPAddress
            // 
            this.labelNetIPAddress.AutoSize = true;
            this.labelNetIPAddress.Location = new System.Drawing.Point(10, 57);
            this.labelNetIPAddress.Name = "labelNetIPAddress";
            this.labelNetIPAddress.TabIndex = 2;
            this.labelNetIPAddress.Text = "IP Address";
            // 
            // textBoxNetIPAdd
            // 
            this.textBoxNetIPAdd.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNetIPAdd.Location = new System.Drawing.Point(120, 54);
            this.textBoxNetIPAdd.Name = "textBoxNetIPAdd";
            this.textBoxNetIPAdd.Size = new System.Drawing.Size(160, 20);
            this.textBoxNetIPAdd.TabIndex = 3;
            this.textBoxNetIPAdd.Enter += new System.EventHandler(this.textBoxNetIPAdd_Enter);
            // 
            // textBoxNetIPAd1
            // 
            this.textBoxNetIPAd1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetIPAd1.Location = new System.Drawing.Point(124, 57);
            this.textBoxNetIPAd1.MaxLength = 3;
            this.textBoxNetIPAd1.Name = "textBoxNetIPAd1";
            this.textBoxNetIPAd1.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetIPAd1.TabIndex = 4;
            this.textBoxNetIPAd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetIPAd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetIPAd1_KeyPress);
            this.textBoxNetIPAd1.Leave += new System.EventHandler(this.textBoxNetIPAd1_Leave);
            this.textBoxNetIPAd1.TextChanged += new System.EventHandler(this.textBoxNetIPAd1_TextChanged);
            // 
            // textBoxNetIPAd2
            // 
            this.textBoxNetIPAd2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetIPAd2.Location = new System.Drawing.Point(162, 57);
            this.textBoxNetIPAd2.MaxLength = 3;
            this.textBoxNetIPAd2.Name = "textBoxNetIPAd2";
            this.textBoxNetIPAd2.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetIPAd2.TabIndex = 5;
            this.textBoxNetIPAd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetIPAd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetIPAd2_KeyPress);
            this.textBoxNetIPAd2.Leave += new System.EventHandler(this.textBoxNetIPAd2_Leave);
            this.textBoxNetIPAd2.TextChanged += new System.EventHandler(this.textBoxNetIPAd2_TextChanged);
            // 
            // textBoxNetIPAd3
            // 
            this.textBoxNetIPAd3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetIPAd3.Location = new System.Drawing.Point(200, 57);
            this.textBoxNetIPAd3.MaxLength = 3;
            this.textBoxNetIPAd3.Name = "textBoxNetIPAd3";
            this.textBoxNetIPAd3.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetIPAd3.TabIndex = 6;
            this.textBoxNetIPAd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetIPAd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetIPAd3_KeyPress);
            this.textBoxNetIPAd3.Leave += new System.EventHandler(this.textBoxNetIPAd3_Leave);
            this.textBoxNetIPAd3.TextChanged += new System.EventHandler(this.textBoxNetIPAd3_TextChanged);
            // 
            // textBoxNetIPAd4
            // 
            this.textBoxNetIPAd4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetIPAd4.Location = new System.Drawing.Point(238, 57);
            this.textBoxNetIPAd4.MaxLength = 3;
            this.textBoxNetIPAd4.Name = "textBoxNetIPAd4";
            this.textBoxNetIPAd4.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetIPAd4.TabIndex = 7;
            this.textBoxNetIPAd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetIPAd4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetIPAd4_KeyPress);
            this.textBoxNetIPAd4.Leave += new System.EventHandler(this.textBoxNetIPAd4_Leave);
            this.textBoxNetIPAd4.TextChanged += new System.EventHandler(this.textBoxNetIPAd4_TextChanged);
            // 
            // labelNetIpDot1
            // 
            this.labelNetIpDot1.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetIpDot1.Location = new System.Drawing.Point(153, 57);
            this.labelNetIpDot1.Name = "labelNetIpDot1";
            this.labelNetIpDot1.Size = new System.Drawing.Size(8, 13);
            this.labelNetIpDot1.TabIndex = 8;
            this.labelNetIpDot1.Text = ".";
            // 
            // labelNetIpDot2
            // 
            this.labelNetIpDot2.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetIpDot2.Location = new System.Drawing.Point(191, 57);
            this.labelNetIpDot2.Name = "labelNetIpDot2";
            this.labelNetIpDot2.Size = new System.Drawing.Size(8, 13);
            this.labelNetIpDot2.TabIndex = 9;
            this.labelNetIpDot2.Text = ".";
            // 
            // labelNetIpDot3
            // 
            this.labelNetIpDot3.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetIpDot3.Location = new System.Drawing.Point(229, 57);
            this.labelNetIpDot3.Name = "labelNetIpDot3";
            this.labelNetIpDot3.Size = new System.Drawing.Size(8, 13);
            this.labelNetIpDot3.TabIndex = 10;
            this.labelNetIpDot3.Text = ".";
            // 
            // labelNetSubnetMask
            // 
            this.labelNetSubnetMask.AutoSize = true;
            this.labelNetSubnetMask.Location = new System.Drawing.Point(10, 87);
            this.labelNetSubnetMask.Name = "labelNetSubnetMask";
            this.labelNetSubnetMask.TabIndex = 11;
            this.labelNetSubnetMask.Text = "Subnet Mask";
            // 
            // textBoxNetSubnetMask
            // 
            this.textBoxNetSubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNetSubnetMask.Location = new System.Drawing.Point(120, 84);
            this.textBoxNetSubnetMask.Name = "textBoxNetSubnetMask";
            this.textBoxNetSubnetMask.Size = new System.Drawing.Size(160, 20);
            this.textBoxNetSubnetMask.TabIndex = 12;
            this.textBoxNetSubnetMask.Enter += new System.EventHandler(this.textBoxNetSubnetMask_Enter);
            this.textBoxNetSubnetMask.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxNetSubnetMask_MouseClick);
            // 
            // textBoxNetSubnet1
            // 
            this.textBoxNetSubnet1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSubnet1.Location = new System.Drawing.Point(124, 87);
            this.textBoxNetSubnet1.MaxLength = 3;
            this.textBoxNetSubnet1.Name = "textBoxNetSubnet1";
            this.textBoxNetSubnet1.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSubnet1.TabIndex = 13;
            this.textBoxNetSubnet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSubnet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSubnet1_KeyPress);
            this.textBoxNetSubnet1.Leave += new System.EventHandler(this.textBoxNetSubnet1_Leave);
            this.textBoxNetSubnet1.TextChanged += new System.EventHandler(this.textBoxNetSubnet1_TextChanged);
            // 
            // textBoxNetSubnet2
            // 
            this.textBoxNetSubnet2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSubnet2.Location = new System.Drawing.Point(162, 87);
            this.textBoxNetSubnet2.MaxLength = 3;
            this.textBoxNetSubnet2.Name = "textBoxNetSubnet2";
            this.textBoxNetSubnet2.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSubnet2.TabIndex = 14;
            this.textBoxNetSubnet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSubnet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSubnet2_KeyPress);
            this.textBoxNetSubnet2.Leave += new System.EventHandler(this.textBoxNetSubnet2_Leave);
            this.textBoxNetSubnet2.TextChanged += new System.EventHandler(this.textBoxNetSubnet2_TextChanged);
            // 
            // textBoxNetSubnet3
            // 
            this.textBoxNetSubnet3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSubnet3.Location = new System.Drawing.Point(200, 87);
            this.textBoxNetSubnet3.MaxLength = 3;
            this.textBoxNetSubnet3.Name = "textBoxNetSubnet3";
            this.textBoxNetSubnet3.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSubnet3.TabIndex = 15;
            this.textBoxNetSubnet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSubnet3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSubnet3_KeyPress);
            this.textBoxNetSubnet3.Leave += new System.EventHandler(this.textBoxNetSubnet3_Leave);
            this.textBoxNetSubnet3.TextChanged += new System.EventHandler(this.textBoxNetSubnet3_TextChanged);
            // 
            // textBoxNetSubnet4
            // 
            this.textBoxNetSubnet4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSubnet4.Location = new System.Drawing.Point(238, 87);
            this.textBoxNetSubnet4.MaxLength = 3;
            this.textBoxNetSubnet4.Name = "textBoxNetSubnet4";
            this.textBoxNetSubnet4.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSubnet4.TabIndex = 16;
            this.textBoxNetSubnet4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSubnet4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetsubnet4_KeyPress);
            this.textBoxNetSubnet4.Leave += new System.EventHandler(this.textBoxNetSubnet4_Leave);
            this.textBoxNetSubnet4.TextChanged += new System.EventHandler(this.textBoxNetSubnet4_TextChanged);
            // 
            // labelNetSubDot1
            // 
            this.labelNetSubDot1.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSubDot1.Location = new System.Drawing.Point(153, 87);
            this.labelNetSubDot1.Name = "labelNetSubDot1";
            this.labelNetSubDot1.Size = new System.Drawing.Size(8, 13);
            this.labelNetSubDot1.TabIndex = 17;
            this.labelNetSubDot1.Text = ".";
            // 
            // labelNetSubDot2
            // 
            this.labelNetSubDot2.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSubDot2.Location = new System.Drawing.Point(191, 87);
            this.labelNetSubDot2.Name = "labelNetSubDot2";
            this.labelNetSubDot2.Size = new System.Drawing.Size(8, 13);
            this.labelNetSubDot2.TabIndex = 18;
            this.labelNetSubDot2.Text = ".";
            // 
            // labelNetSubDot3
            // 
            this.labelNetSubDot3.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSubDot3.Location = new System.Drawing.Point(229, 87);
            this.labelNetSubDot3.Name = "labelNetSubDot3";
            this.labelNetSubDot3.Size = new System.Drawing.Size(8, 13);
            this.labelNetSubDot3.TabIndex = 19;
            this.labelNetSubDot3.Text = ".";
            // 
            // labelNetGateway
            // 
            this.labelNetGateway.AutoSize = true;
            this.labelNetGateway.Location = new System.Drawing.Point(10, 117);
            this.labelNetGateway.Name = "labelNetGateway";
            this.labelNetGateway.TabIndex = 20;
            this.labelNetGateway.Text = "Default Gateway";
            // 
            // textBoxNetGateWay
            // 
            this.textBoxNetGateWay.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNetGateWay.Location = new System.Drawing.Point(120, 114);
            this.textBoxNetGateWay.Name = "textBoxNetGateWay";
            this.textBoxNetGateWay.Size = new System.Drawing.Size(160, 20);
            this.textBoxNetGateWay.TabIndex = 21;
            this.textBoxNetGateWay.Enter += new System.EventHandler(this.textBoxNetGateWay_Enter);
            // 
            // textBoxNetGateway1
            // 
            this.textBoxNetGateway1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetGateway1.Location = new System.Drawing.Point(124, 117);
            this.textBoxNetGateway1.MaxLength = 3;
            this.textBoxNetGateway1.Name = "textBoxNetGateway1";
            this.textBoxNetGateway1.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetGateway1.TabIndex = 22;
            this.textBoxNetGateway1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetGateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetGateway1_KeyPress);
            this.textBoxNetGateway1.Leave += new System.EventHandler(this.textBoxNetGateway1_Leave);
            this.textBoxNetGateway1.TextChanged += new System.EventHandler(this.textBoxNetGateway1_TextChanged);
            // 
            // textBoxNetGateway2
            // 
            this.textBoxNetGateway2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetGateway2.Location = new System.Drawing.Point(162, 117);
            this.textBoxNetGateway2.MaxLength = 3;
            this.textBoxNetGateway2.Name = "textBoxNetGateway2";
            this.textBoxNetGateway2.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetGateway2.TabIndex = 23;
            this.textBoxNetGateway2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetGateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetGateway2_KeyPress);
            this.textBoxNetGateway2.Leave += new System.EventHandler(this.textBoxNetGateway2_Leave);
            this.textBoxNetGateway2.TextChanged += new System.EventHandler(this.textBoxNetGateway2_TextChanged);
            // 
            // textBoxNetGateway3
            // 
            this.textBoxNetGateway3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetGateway3.Location = new System.Drawing.Point(200, 117);
            this.textBoxNetGateway3.MaxLength = 3;
            this.textBoxNetGateway3.Name = "textBoxNetGateway3";
            this.textBoxNetGateway3.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetGateway3.TabIndex = 24;
            this.textBoxNetGateway3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetGateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetGateway3_KeyPress);
            this.textBoxNetGateway3.Leave += new System.EventHandler(this.textBoxNetGateway3_Leave);
            this.textBoxNetGateway3.TextChanged += new System.EventHandler(this.textBoxNetGateway3_TextChanged);
            // 
            // textBoxNetGateway4
            // 
            this.textBoxNetGateway4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetGateway4.Location = new System.Drawing.Point(238, 117);
            this.textBoxNetGateway4.MaxLength = 3;
            this.textBoxNetGateway4.Name = "textBoxNetGateway4";
            this.textBoxNetGateway4.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetGateway4.TabIndex = 25;
            this.textBoxNetGateway4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetGateway4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetGateway4_KeyPress);
            this.textBoxNetGateway4.Leave += new System.EventHandler(this.textBoxNetGateway4_Leave);
            this.textBoxNetGateway4.TextChanged += new System.EventHandler(this.textBoxNetGateway4_TextChanged);
            // 
            // labelNetGADot1
            // 
            this.labelNetGADot1.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetGADot1.Location = new System.Drawing.Point(153, 117);
            this.labelNetGADot1.Name = "labelNetGADot1";
            this.labelNetGADot1.Size = new System.Drawing.Size(8, 13);
            this.labelNetGADot1.TabIndex = 26;
            this.labelNetGADot1.Text = ".";
            // 
            // labelNetGADot2
            // 
            this.labelNetGADot2.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetGADot2.Location = new System.Drawing.Point(191, 117);
            this.labelNetGADot2.Name = "labelNetGADot2";
            this.labelNetGADot2.Size = new System.Drawing.Size(8, 13);
            this.labelNetGADot2.TabIndex = 27;
            this.labelNetGADot2.Text = ".";
            // 
            // labelNetGADot3
            // 
            this.labelNetGADot3.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetGADot3.Location = new System.Drawing.Point(229, 117);
            this.labelNetGADot3.Name = "labelNetGADot3";
            this.labelNetGADot3.Size = new System.Drawing.Size(8, 13);
            this.labelNetGADot3.TabIndex = 28;
            this.labelNetGADot3.Text = ".";
            // 
            // labelNetDNS
            // 
            this.labelNetDNS.AutoSize = true;
            this.labelNetDNS.Location = new System.Drawing.Point(10, 147);
            this.labelNetDNS.Name = "labelNetDNS";
            this.labelNetDNS.TabIndex = 29;
            this.labelNetDNS.Text = "Primary DNS";
            // 
            // textBoxNetDNS
            // 
            this.textBoxNetDNS.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNetDNS.Location = new System.Drawing.Point(120, 144);
            this.textBoxNetDNS.Name = "textBoxNetDNS";
            this.textBoxNetDNS.Size = new System.Drawing.Size(160, 20);
            this.textBoxNetDNS.TabIndex = 30;
            this.textBoxNetDNS.Enter += new System.EventHandler(this.textBoxNetDNS_Enter);
            // 
            // textBoxNetDNS1
            // 
            this.textBoxNetDNS1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetDNS1.Location = new System.Drawing.Point(124, 147);
            this.textBoxNetDNS1.MaxLength = 3;
            this.textBoxNetDNS1.Name = "textBoxNetDNS1";
            this.textBoxNetDNS1.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetDNS1.TabIndex = 31;
            this.textBoxNetDNS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetDNS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetDNS1_KeyPress);
            this.textBoxNetDNS1.Leave += new System.EventHandler(this.textBoxNetDNS1_Leave);
            this.textBoxNetDNS1.TextChanged += new System.EventHandler(this.textBoxNetDNS1_TextChanged);
            // 
            // textBoxNetDNS2
            // 
            this.textBoxNetDNS2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetDNS2.Location = new System.Drawing.Point(162, 147);
            this.textBoxNetDNS2.MaxLength = 3;
            this.textBoxNetDNS2.Name = "textBoxNetDNS2";
            this.textBoxNetDNS2.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetDNS2.TabIndex = 32;
            this.textBoxNetDNS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetDNS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetDNS2_KeyPress);
            this.textBoxNetDNS2.Leave += new System.EventHandler(this.textBoxNetDNS2_Leave);
            this.textBoxNetDNS2.TextChanged += new System.EventHandler(this.textBoxNetDNS2_TextChanged);
            // 
            // textBoxNetDNS3
            // 
            this.textBoxNetDNS3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetDNS3.Location = new System.Drawing.Point(200, 147);
            this.textBoxNetDNS3.MaxLength = 3;
            this.textBoxNetDNS3.Name = "textBoxNetDNS3";
            this.textBoxNetDNS3.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetDNS3.TabIndex = 33;
            this.textBoxNetDNS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetDNS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetDNS3_KeyPress);
            this.textBoxNetDNS3.Leave += new System.EventHandler(this.textBoxNetDNS3_Leave);
            this.textBoxNetDNS3.TextChanged += new System.EventHandler(this.textBoxNetDNS3_TextChanged);
            // 
            // textBoxNetDNS4
            // 
            this.textBoxNetDNS4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetDNS4.Location = new System.Drawing.Point(238, 147);
            this.textBoxNetDNS4.MaxLength = 3;
            this.textBoxNetDNS4.Name = "textBoxNetDNS4";
            this.textBoxNetDNS4.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetDNS4.TabIndex = 34;
            this.textBoxNetDNS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetDNS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetDNS4_KeyPress);
            this.textBoxNetDNS4.Leave += new System.EventHandler(this.textBoxNetDNS4_Leave);
            this.textBoxNetDNS4.TextChanged += new System.EventHandler(this.textBoxNetDNS4_TextChanged);
            // 
            // labelNetPriDot1
            // 
            this.labelNetPriDot1.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetPriDot1.Location = new System.Drawing.Point(153, 147);
            this.labelNetPriDot1.Name = "labelNetPriDot1";
            this.labelNetPriDot1.Size = new System.Drawing.Size(8, 13);
            this.labelNetPriDot1.TabIndex = 35;
            this.labelNetPriDot1.Text = ".";
            // 
            // labelNetPriDot2
            // 
            this.labelNetPriDot2.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetPriDot2.Location = new System.Drawing.Point(191, 147);
            this.labelNetPriDot2.Name = "labelNetPriDot2";
            this.labelNetPriDot2.Size = new System.Drawing.Size(8, 13);
            this.labelNetPriDot2.TabIndex = 36;
            this.labelNetPriDot2.Text = ".";
            // 
            // labelNetPriDot3
            // 
            this.labelNetPriDot3.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetPriDot3.Location = new System.Drawing.Point(229, 147);
            this.labelNetPriDot3.Name = "labelNetPriDot3";
            this.labelNetPriDot3.Size = new System.Drawing.Size(8, 13);
            this.labelNetPriDot3.TabIndex = 37;
            this.labelNetPriDot3.Text = ".";
            // 
            // labelNetSecDNS
            // 
            this.labelNetSecDNS.AutoSize = true;
            this.labelNetSecDNS.Location = new System.Drawing.Point(10, 177);
            this.labelNetSecDNS.Name = "labelNetSecDNS";
            this.labelNetSecDNS.TabIndex = 38;
            this.labelNetSecDNS.Text = "Secondary DNS";
            // 
            // textBoxNetSecDNS
            // 
            this.textBoxNetSecDNS.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNetSecDNS.Location = new System.Drawing.Point(120, 174);
            this.textBoxNetSecDNS.Name = "textBoxNetSecDNS";
            this.textBoxNetSecDNS.Size = new System.Drawing.Size(160, 20);
            this.textBoxNetSecDNS.TabIndex = 39;
            this.textBoxNetSecDNS.Enter += new System.EventHandler(this.textBoxNetSecDNS_Enter);
            // 
            // textBoxNetSecDNS1
            // 
            this.textBoxNetSecDNS1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSecDNS1.Location = new System.Drawing.Point(124, 177);
            this.textBoxNetSecDNS1.MaxLength = 3;
            this.textBoxNetSecDNS1.Name = "textBoxNetSecDNS1";
            this.textBoxNetSecDNS1.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSecDNS1.TabIndex = 40;
            this.textBoxNetSecDNS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSecDNS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSecDNS1_KeyPress);
            this.textBoxNetSecDNS1.Leave += new System.EventHandler(this.textBoxNetSecDNS1_Leave);
            this.textBoxNetSecDNS1.TextChanged += new System.EventHandler(this.textBoxNetSecDNS1_TextChanged);
            // 
            // textBoxNetSecDNS2
            // 
            this.textBoxNetSecDNS2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSecDNS2.Location = new System.Drawing.Point(162, 177);
            this.textBoxNetSecDNS2.MaxLength = 3;
            this.textBoxNetSecDNS2.Name = "textBoxNetSecDNS2";
            this.textBoxNetSecDNS2.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSecDNS2.TabIndex = 41;
            this.textBoxNetSecDNS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSecDNS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSecDNS2_KeyPress);
            this.textBoxNetSecDNS2.Leave += new System.EventHandler(this.textBoxNetSecDNS2_Leave);
            this.textBoxNetSecDNS2.TextChanged += new System.EventHandler(this.textBoxNetSecDNS2_TextChanged);
            // 
            // textBoxNetSecDNS3
            // 
            this.textBoxNetSecDNS3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSecDNS3.Location = new System.Drawing.Point(200, 177);
            this.textBoxNetSecDNS3.MaxLength = 3;
            this.textBoxNetSecDNS3.Name = "textBoxNetSecDNS3";
            this.textBoxNetSecDNS3.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSecDNS3.TabIndex = 42;
            this.textBoxNetSecDNS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSecDNS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSecDNS3_KeyPress);
            this.textBoxNetSecDNS3.Leave += new System.EventHandler(this.textBoxNetSecDNS3_Leave);
            this.textBoxNetSecDNS3.TextChanged += new System.EventHandler(this.textBoxNetSecDNS3_TextChanged);
            // 
            // textBoxNetSecDNS4
            // 
            this.textBoxNetSecDNS4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNetSecDNS4.Location = new System.Drawing.Point(238, 177);
            this.textBoxNetSecDNS4.MaxLength = 3;
            this.textBoxNetSecDNS4.Name = "textBoxNetSecDNS4";
            this.textBoxNetSecDNS4.Size = new System.Drawing.Size(28, 14);
            this.textBoxNetSecDNS4.TabIndex = 43;
            this.textBoxNetSecDNS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetSecDNS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetSecDNS4_KeyPress);
            this.textBoxNetSecDNS4.Leave += new System.EventHandler(this.textBoxNetSecDNS4_Leave);
            this.textBoxNetSecDNS4.TextChanged += new System.EventHandler(this.textBoxNetSecDNS4_TextChanged);
            // 
            // labelNetSecDot1
            // 
            this.labelNetSecDot1.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSecDot1.Location = new System.Drawing.Point(153, 177);
            this.labelNetSecDot1.Name = "labelNetSecDot1";
            this.labelNetSecDot1.Size = new System.Drawing.Size(8, 13);
            this.labelNetSecDot1.TabIndex = 44;
            this.labelNetSecDot1.Text = ".";
            // 
            // labelNetSecDot2
            // 
            this.labelNetSecDot2.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSecDot2.Location = new System.Drawing.Point(191, 177);
            this.labelNetSecDot2.Name = "labelNetSecDot2";
            this.labelNetSecDot2.Size = new System.Drawing.Size(8, 13);
            this.labelNetSecDot2.TabIndex = 45;
            this.labelNetSecDot2.Text = ".";
            // 
            // labelNetSecDot3
            // 
            this.labelNetSecDot3.BackColor = System.Drawing.SystemColors.Window;
            this.labelNetSecDot3.Location = new System.Drawing.Point(229, 177);
            this.labelNetSecDot3.Name = "labelNetSecDot3";
            this.labelNetSecDot3.Size = new System.Drawing.Size(8, 13);
            this.labelNetSecDot3.TabIndex = 46;
            this.labelNetSecDot3.Text = ".";
            // 
            // labelNetMAC
            // 
            this.labelNetMAC.AutoSize = true;
            this.labelNetMAC.Location = new System.Drawing.Point(10, 258);
            this.labelNetMAC.Name = "labelNetMAC";
            this.labelNetMAC.TabIndex = 3;
            this.labelNetMAC.Text = "MAC Address";
            // 
            // labelNetMACAddress
            // 
            this.labelNetMACAddress.AutoSize = true;
            this.labelNetMACAddress.Location = new System.Drawing.Point(120, 258);
            this.labelNetMACAddress.Name = "labelNetMACAddress";
            this.labelNetMACAddress.TabIndex = 4;
            this.labelNetMACAddress.Text = "00:00:00:00:00:00";
            // 
            // groupBoxProxy
            // 
            this.groupBoxProxy.Controls.Add(this.labelNetProxy);
            this.groupBoxProxy.Controls.Add(this.comboBoxNetProxyOnOff);
            this.groupBoxProxy.Controls.Add(this.labelNetProxyAddress);
            this.groupBoxProxy.Controls.Add(this.textBoxNetProxyAddress);
            this.groupBoxProxy.Controls.Add(this.labelNetProxyPort);
            this.groupBoxProxy.Controls.Add(this.textBoxNetProxyPort);
            this.groupBoxProxy.Location = new System.Drawing.Point(6, 280);
            this.groupBoxProxy.Name = "groupBoxProxy";
            this.groupBoxProxy.Size = new System.Drawing.Size(300, 110);
            this.groupBoxProxy.TabIndex = 5;
            this.groupBoxProxy.TabStop = false;
            this.groupBoxProxy.Text = "Proxy";
            // 
            // labelNetProxy
            // 
            this.labelNetProxy.AutoSize = true;
            this.labelNetProxy.Location = new System.Drawing.Point(10, 24);
            this.labelNetProxy.Name = "labelNetProxy";
            this.labelNetProxy.TabIndex = 0;
            this.labelNetProxy.Text = "Proxy Server";
            // 
            // comboBoxNetProxyOnOff
            // 
            this.comboBoxNetProxyOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetProxyOnOff.FormattingEnabled = true;
            this.comboBoxNetProxyOnOff.Items.AddRange(new object[] {
                        "OFF",
                        "ON"});
            this.comboBoxNetProxyOnOff.Location = new System.Drawing.Point(120, 20);
            this.comboBoxNetProxyOnOff.Name = "comboBoxNetProxyOnOff";
            this.comboBoxNetProxyOnOff.Size = new System.Drawing.Size(80, 20);
            this.comboBoxNetProxyOnOff.TabIndex = 1;
            // 
            // labelNetProxyAddress
            // 
            this.labelNetProxyAddress.AutoSize = true;
            this.labelNetProxyAddress.Location = new System.Drawing.Point(10, 54);
            this.labelNetProxyAddress.Name = "labelNetProxyAddress";
            this.labelNetProxyAddress.TabIndex = 2;
            this.labelNetProxyAddress.Text = "Address";
            // 
            // textBoxNetProxyAddress
            // 
            this.textBoxNetProxyAddress.Location = new System.Drawing.Point(120, 50);
            this.textBoxNetProxyAddress.Name = "textBoxNetProxyAddress";
            this.textBoxNetProxyAddress.Size = new System.Drawing.Size(170, 20);
            this.textBoxNetProxyAddress.TabIndex = 3;
            this.textBoxNetProxyAddress.TextChanged += new System.EventHandler(this.textBoxNetProxyAddress_TextChanged);
            // 
            // labelNetProxyPort
            // 
            this.labelNetProxyPort.AutoSize = true;
            this.labelNetProxyPort.Location = new System.Drawing.Point(10, 84);
            this.labelNetProxyPort.Name = "labelNetProxyPort";
            this.labelNetProxyPort.TabIndex = 4;
            this.labelNetProxyPort.Text = "Port";
            // 
            // textBoxNetProxyPort
            // 
            this.textBoxNetProxyPort.Location = new System.Drawing.Point(120, 80);
            this.textBoxNetProxyPort.MaxLength = 5;
            this.textBoxNetProxyPort.Name = "textBoxNetProxyPort";
            this.textBoxNetProxyPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxNetProxyPort.TabIndex = 5;
            this.textBoxNetProxyPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetProxyPort_KeyPress);
            this.textBoxNetProxyPort.TextChanged += new System.EventHandler(this.textBoxNetProxyPort_TextChanged);
            // 
            // labelNetServerFunction
            // 
            this.labelNetServerFunction.AutoSize = true;
            this.labelNetServerFunction.Location = new System.Drawing.Point(316, 12);
            this.labelNetServerFunction.Name = "labelNetServerFunction";
            this.labelNetServerFunction.TabIndex = 6;
            this.labelNetServerFunction.Text = "Server Function";
            // 
            // comboBoxNetServer
            // 
            this.comboBoxNetServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetServer.FormattingEnabled = true;
            this.comboBoxNetServer.Location = new System.Drawing.Point(470, 8);
            this.comboBoxNetServer.Name = "comboBoxNetServer";
            this.comboBoxNetServer.Size = new System.Drawing.Size(110, 20);
            this.comboBoxNetServer.TabIndex = 7;
            // 
            // labelNetExternalCtrl
            // 
            this.labelNetExternalCtrl.AutoSize = true;
            this.labelNetExternalCtrl.Location = new System.Drawing.Point(316, 42);
            this.labelNetExternalCtrl.Name = "labelNetExternalCtrl";
            this.labelNetExternalCtrl.TabIndex = 8;
            this.labelNetExternalCtrl.Text = "External Control";
            // 
            // comboBoxNetExternalCtrl
            // 
            this.comboBoxNetExternalCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetExternalCtrl.FormattingEnabled = true;
            this.comboBoxNetExternalCtrl.Location = new System.Drawing.Point(470, 38);
            this.comboBoxNetExternalCtrl.Name = "comboBoxNetExternalCtrl";
            this.comboBoxNetExternalCtrl.Size = new System.Drawing.Size(110, 20);
            this.comboBoxNetExternalCtrl.TabIndex = 9;
            // 
            // labelNetStandby
            // 
            this.labelNetStandby.AutoSize = true;
            this.labelNetStandby.Location = new System.Drawing.Point(316, 72);
            this.labelNetStandby.Name = "labelNetStandby";
            this.labelNetStandby.TabIndex = 10;
            this.labelNetStandby.Text = "Network Standby";
            // 
            // comboBoxNetStandby
            // 
            this.comboBoxNetStandby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetStandby.FormattingEnabled = true;
            this.comboBoxNetStandby.Location = new System.Drawing.Point(470, 68);
            this.comboBoxNetStandby.Name = "comboBoxNetStandby";
            this.comboBoxNetStandby.Size = new System.Drawing.Size(110, 20);
            this.comboBoxNetStandby.TabIndex = 11;
            // 
            // groupBoxNetConnect
            // 
            this.groupBoxNetConnect.Controls.Add(this.listViewNetClientConnect);
            this.groupBoxNetConnect.Controls.Add(this.checkBoxNetAutoPerm);
            this.groupBoxNetConnect.Controls.Add(this.buttonNetRemoveAll);
            this.groupBoxNetConnect.Location = new System.Drawing.Point(312, 100);
            this.groupBoxNetConnect.Name = "groupBoxNetConnect";
            this.groupBoxNetConnect.Size = new System.Drawing.Size(290, 290);
            this.groupBoxNetConnect.TabIndex = 12;
            this.groupBoxNetConnect.TabStop = false;
            this.groupBoxNetConnect.Text = "Controller Connection";
            // 
            // listViewNetClientConnect
            // 
            this.listViewNetClientConnect.CheckBoxes = true;
            this.listViewNetClientConnect.FullRowSelect = true;
            this.listViewNetClientConnect.GridLines = true;
            this.listViewNetClientConnect.Location = new System.Drawing.Point(10, 20);
            this.listViewNetClientConnect.MultiSelect = false;
            this.listViewNetClientConnect.Name = "listViewNetClientConnect";
            this.listViewNetClientConnect.Size = new System.Drawing.Size(270, 200);
            this.listViewNetClientConnect.TabIndex = 0;
            this.listViewNetClientConnect.UseCompatibleStateImageBehavior = false;
            // 
            // checkBoxNetAutoPerm
            // 
            this.checkBoxNetAutoPerm.AutoSize = true;
            this.checkBoxNetAutoPerm.Location = new System.Drawing.Point(10, 228);
            this.checkBoxNetAutoPerm.Name = "checkBoxNetAutoPerm";
            this.checkBoxNetAutoPerm.TabIndex = 1;
            this.checkBoxNetAutoPerm.Text = "Permit new controllers automatically";
            this.checkBoxNetAutoPerm.UseVisualStyleBackColor = true;
            // 
            // buttonNetRemoveAll
            // 
            this.buttonNetRemoveAll.Location = new System.Drawing.Point(10, 254);
            this.buttonNetRemoveAll.Name = "buttonNetRemoveAll";
            this.buttonNetRemoveAll.Size = new System.Drawing.Size(100, 26);
            this.buttonNetRemoveAll.TabIndex = 2;
            this.buttonNetRemoveAll.Text = "Remove All";
            this.buttonNetRemoveAll.UseVisualStyleBackColor = true;
            // 
            // labelSysAutoStandby
            // 
            this.labelSysAutoStandby.AutoSize = true;
            this.labelSysAutoStandby.Location = new System.Drawing.Point(10, 14);
            this.labelSysAutoStandby.Name = "labelSysAutoStandby";
            this.labelSysAutoStandby.TabIndex = 0;
            this.labelSysAutoStandby.Text = "Auto Standby";
            // 
            // comboBoxAutoStandby
            // 
            this.comboBoxAutoStandby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoStandby.FormattingEnabled = true;
            this.comboBoxAutoStandby.Location = new System.Drawing.Point(170, 10);
            this.comboBoxAutoStandby.Name = "comboBoxAutoStandby";
            this.comboBoxAutoStandby.Size = new System.Drawing.Size(120, 20);
            this.comboBoxAutoStandby.TabIndex = 1;
            // 
            // labelSysRS232C
            // 
            this.labelSysRS232C.AutoSize = true;
            this.labelSysRS232C.Location = new System.Drawing.Point(10, 46);
            this.labelSysRS232C.Name = "labelSysRS232C";
            this.labelSysRS232C.TabIndex = 2;
            this.labelSysRS232C.Text = "RS-232C Control";
            // 
            // comboBoxSys232C
            // 
            this.comboBoxSys232C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSys232C.FormattingEnabled = true;
            this.comboBoxSys232C.Location = new System.Drawing.Point(170, 42);
            this.comboBoxSys232C.Name = "comboBoxSys232C";
            this.comboBoxSys232C.Size = new System.Drawing.Size(120, 20);
            this.comboBoxSys232C.TabIndex = 3;
            // 
            // labelSysLanguage
            // 
            this.labelSysLanguage.AutoSize = true;
            this.labelSysLanguage.Location = new System.Drawing.Point(10, 78);
            this.labelSysLanguage.Name = "labelSysLanguage";
            this.labelSysLanguage.TabIndex = 4;
            this.labelSysLanguage.Text = "Language";
            // 
            // comboBoxSysLanguage
            // 
            this.comboBoxSysLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSysLanguage.FormattingEnabled = true;
            this.comboBoxSysLanguage.Location = new System.Drawing.Point(170, 74);
            this.comboBoxSysLanguage.Name = "comboBoxSysLanguage";
            this.comboBoxSysLanguage.Size = new System.Drawing.Size(120, 20);
            this.comboBoxSysLanguage.TabIndex = 5;
            // 
            // labelSysFWVersion
            // 
            this.labelSysFWVersion.AutoSize = true;
            this.labelSysFWVersion.Location = new System.Drawing.Point(10, 110);
            this.labelSysFWVersion.Name = "labelSysFWVersion";
            this.labelSysFWVersion.TabIndex = 6;
            this.labelSysFWVersion.Text = "Firmware Version";
            // 
            // labelIPSTRFWVersion
            // 
            this.labelIPSTRFWVersion.AutoSize = true;
            this.labelIPSTRFWVersion.Location = new System.Drawing.Point(170, 110);
            this.labelIPSTRFWVersion.Name = "labelIPSTRFWVersion";
            this.labelIPSTRFWVersion.TabIndex = 7;
            this.labelIPSTRFWVersion.Text = "";
            // 
            // groupBoxSysFWUp
            // 
            this.groupBoxSysFWUp.Controls.Add(this.textBoxFWLocation);
            this.groupBoxSysFWUp.Controls.Add(this.buttonSysLocation);
            this.groupBoxSysFWUp.Controls.Add(this.buttonSysUpdate);
            this.groupBoxSysFWUp.Location = new System.Drawing.Point(6, 140);
            this.groupBoxSysFWUp.Name = "groupBoxSysFWUp";
            this.groupBoxSysFWUp.Size = new System.Drawing.Size(596, 64);
            this.groupBoxSysFWUp.TabIndex = 8;
            this.groupBoxSysFWUp.TabStop = false;
            this.groupBoxSysFWUp.Text = "Software Update";
            // 
            // textBoxFWLocation
            // 
            this.textBoxFWLocation.Location = new System.Drawing.Point(10, 26);
            this.textBoxFWLocation.Name = "textBoxFWLocation";
            this.textBoxFWLocation.Size = new System.Drawing.Size(400, 20);
            this.textBoxFWLocation.TabIndex = 0;
            // 
            // buttonSysLocation
            // 
            this.buttonSysLocation.Location = new System.Drawing.Point(420, 23);
            this.buttonSysLocation.Name = "buttonSysLocation";
            this.buttonSysLocation.Size = new System.Drawing.Size(80, 26);
            this.buttonSysLocation.TabIndex = 1;
            this.buttonSysLocation.Text = "Browse...";
            this.buttonSysLocation.UseVisualStyleBackColor = true;
            // 
            // buttonSysUpdate
            // 
            this.buttonSysUpdate.Location = new System.Drawing.Point(506, 23);
            this.buttonSysUpdate.Name = "buttonSysUpdate";
            this.buttonSysUpdate.Size = new System.Drawing.Size(80, 26);
            this.buttonSysUpdate.TabIndex = 2;
            this.buttonSysUpdate.Text = "Update";
            this.buttonSysUpdate.UseVisualStyleBackColor = true;
            this.buttonSysUpdate.Click += new System.EventHandler(this.buttonSysUpdate_Click);
            // 
            // imageListSetting
            // 
            this.imageListSetting.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSetting.ImageStream")));
            this.imageListSetting.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListInput
            // 
            this.imageListInput.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInput.ImageStream")));
            this.imageListInput.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListInput.Images.SetKeyName(0, "ICON_COMPOUND.png");
            this.imageListInput.Images.SetKeyName(1, "ICON_AMP.png");
            this.imageListInput.Images.SetKeyName(2, "ICON_PC.png");
            this.imageListInput.Images.SetKeyName(3, "ICON_GAME.png");
            this.imageListInput.Images.SetKeyName(4, "ICON_TV.png");
            this.imageListInput.Images.SetKeyName(5, "ICON_DISC.png");
            this.imageListInput.Images.SetKeyName(6, "ICON_MD.png");
            this.imageListInput.Images.SetKeyName(7, "ICON_TAPE.png");
            this.imageListInput.Images.SetKeyName(8, "ICON_PHONO.png");
            this.imageListInput.Images.SetKeyName(9, "ICON_HDMI.png");
            this.imageListInput.Images.SetKeyName(10, "ICON_MULTIIN.png");
            this.imageListInput.Images.SetKeyName(11, "ICON_DMPORT.png");
            this.imageListInput.Images.SetKeyName(12, "ICON_TUNER.png");
            this.imageListInput.Images.SetKeyName(13, "ICON_HADYCAM.png");
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Setup Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.groupBoxSysFWUp.ResumeLayout(false);
            this.groupBoxSysFWUp.PerformLayout();
            this.groupBoxNetConnect.ResumeLayout(false);
            this.groupBoxNetConnect.PerformLayout();
            this.groupBoxProxy.ResumeLayout(false);
            this.groupBoxProxy.PerformLayout();
            this.groupBoxNetIPAddress.ResumeLayout(false);
            this.groupBoxNetIPAddress.PerformLayout();
            this.groupBoxIRMacro.ResumeLayout(false);
            this.groupBoxIRMacro.PerformLayout();
            this.tabPageIRMacro.ResumeLayout(false);
            this.tabPageIRPreset.ResumeLayout(false);
            this.tabControlIRCode.ResumeLayout(false);
            this.tabPageSIRIUS.ResumeLayout(false);
            this.tabPageSIRIUS.PerformLayout();
            this.tabPageTnrAM.ResumeLayout(false);
            this.tabPageTnrAM.PerformLayout();
            this.tabPageTnrFM.ResumeLayout(false);
            this.tabTnrSelect.ResumeLayout(false);
            this.groupBoxInpHDMI.ResumeLayout(false);
            this.groupBoxInpHDMI.PerformLayout();
            this.tabInpGlobal.ResumeLayout(false);
            this.tabInpGlobal.PerformLayout();
            this.tabInpIndividual.ResumeLayout(false);
            this.tabControlInp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPVZone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPVZone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPVMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPVMain)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelZone3.ResumeLayout(false);
            this.panelZone3.PerformLayout();
            this.panelZone2.ResumeLayout(false);
            this.panelZone2.PerformLayout();
            this.panelMainZone1.ResumeLayout(false);
            this.panelMainZone1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFHTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFHBass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFHTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQFH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFHBass)).EndInit();
            this.groupBoxEQFrontHigh.ResumeLayout(false);
            this.groupBoxEQFrontHigh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQSrTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQSrBass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQSrTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQSr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQSrBass)).EndInit();
            this.groupBoxEQSurround.ResumeLayout(false);
            this.groupBoxEQSurround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQCeTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQCeBass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQCeTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQCeBass)).EndInit();
            this.groupBoxEQCenter.ResumeLayout(false);
            this.groupBoxEQCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEQFrBass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFrTreble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEQFr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEQFrBass)).EndInit();
            this.groupBoxEQFront.ResumeLayout(false);
            this.groupBoxEQFront.PerformLayout();
            this.groupSurrPLIIzHeight.ResumeLayout(false);
            this.groupSurroundMovie.ResumeLayout(false);
            this.groupSurroundMovie.PerformLayout();
            this.tabPageSpkSetPos3.ResumeLayout(false);
            this.tabPageSpSetPos2.ResumeLayout(false);
            this.tabPageSpkSetPos1.ResumeLayout(false);
            this.tabPageSpkSetPos1.PerformLayout();
            this.tabControlSpSetPostion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkFrontHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkSurround)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpkFront)).EndInit();
            this.groupBoxSpCrsoverFreq.ResumeLayout(false);
            this.groupBoxSpCrsoverFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain01)).EndInit();
            this.tabSystem.ResumeLayout(false);
            this.tabSystem.PerformLayout();
            this.tabNetWork.ResumeLayout(false);
            this.tabNetWork.PerformLayout();
            this.tabIR.ResumeLayout(false);
            this.tabSHOUT.ResumeLayout(false);
            this.tabTuner.ResumeLayout(false);
            this.tabInput.ResumeLayout(false);
            this.tab12VTrigger.ResumeLayout(false);
            this.tabEQSetting.ResumeLayout(false);
            this.tabPageSurround.ResumeLayout(false);
            this.tabPageSpkSpeaker.ResumeLayout(false);
            this.tabPageSpkSpeaker.PerformLayout();
            this.tabPageAutoCalibration.ResumeLayout(false);
            this.tabPageAutoCalibration.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControlSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

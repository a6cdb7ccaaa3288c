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

        private const string REG_VENDORNAME             = @"Sony Corporation";  // 会社名
        private const string REG_PRODUCTNAME            = @"Setup Manager";     // 製品名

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
    }
}

using System;
using System.Windows.Forms;
using System.Drawing;
using Deimos.Properties;

namespace Deimos
{
    /// <summary>
    /// Holds the network page state in the same split form the device interface uses, namely 16-bit
    /// address halves and MAC thirds, and converts it to and from the WinForms controls.
    /// </summary>
    class NetWorkSetting
    {
        //********************************************************************//
        //                              Conastant
        //********************************************************************//
        public class IPSetup
        {
            public enum eValue
            {
                Auto = 0,
                Manual = 1,
            }

            private eValue nValue;
            public eValue Integer
            {
                get
                {
                    return nValue;
                }
                set
                {
                    nValue = value;
                }
            }

            public string String
            {
                get
                {
                    switch (nValue)
                    {
                        case eValue.Auto:
                            return "Auto";
                        case eValue.Manual:
                            return "Manual";
                        default:
                            return "";
                    }
                }
                set
                {
                    switch (value)
                    {
                        // Any other text is ignored and the previous value is kept.
                        case "Auto":
                            nValue = eValue.Auto;
                            break;
                        case "Manual":
                            nValue = eValue.Manual;
                            break;
                    }
                }
            }
        }

        public class Connection
        {
            public enum eValue
            {
                Prtmit = 0,
                Deny = 1,
            }
            private eValue nValue;
            public eValue Integer
            {
                get
                {
                    return nValue;
                }
                set
                {
                    nValue = value;
                }
            }

            public string String
            {
                get
                {
                    switch (nValue)
                    {
                        case eValue.Prtmit:
                            return "Prtmit";
                        case eValue.Deny:
                            return "Deny";
                        default:
                            return "";
                    }
                }
                set
                {
                    switch (value)
                    {
                        // Any other text is ignored, and the spelling must match the enum name
                        // exactly.
                        case "Prtmit":
                            nValue = eValue.Prtmit;
                            break;
                        case "Deny":
                            nValue = eValue.Deny;
                            break;
                    }
                }
            }
        }

        private const int NUM_OF_CTRL_CONNECTION = 10;

        //********************************************************************//
        //                              Valiable
        //********************************************************************//
        //MACアドレス
        int m_iMACAddressUpper;
        int m_iMACAddressMiddle;
        int m_iMACAddressLower;
        //ＩＰアドレス
        int m_iIPAddressUpper;
        int m_iIPAddressLower;
        //サブネットマスク
        int m_iSubnetMaskUpper;
        int m_iSubnetMaskLower;
        //デフォルトゲートウェイ
        int m_iDefaultGatewayUpper;
        int m_iDefaultGatewayLower;
        //プライマリＤＮＳ
        int m_iPrimaryDNSUpper;
        int m_iPrimaryDNSLower;
        //セカンダリＤＮＳ
        int m_iSecondaryDNSUpper;
        int m_iSecondaryDNSLower;

        string m_strNetworkName = "STR-DA6400ES";

        IPSetup m_IPSetup = new IPSetup();
        OffOn m_ProxyServer = new OffOn();
        string m_strProxyAddress;
        int m_iProxyPort = 10080;
        OffOn m_AutoPermission = new OffOn();
       
        //接続機器リスト
        private class ControllerConnection
        {
            public string strName;
            public int iIPAddressUpper;
            public int iIPAddressLower;
            public int iMACAddressUpper;
            public int iMACAddressMiddle;
            public int iMACAddressLower;
            public Connection Connect = new Connection();

            public string GetMACAddressString()
            {
                string upper = AddZero(iMACAddressUpper.ToString("X"));
                string middle = AddZero(iMACAddressMiddle.ToString("X"));
                string lower = AddZero(iMACAddressLower.ToString("X"));                
                // Each 16-bit part is padded to four hex digits and split in two. For example, 19,
                // 43476 and 4659 give "00:13:AA:D4:12:33".
                return (upper.Insert(2,":") + ":" + middle.Insert(2,":") + ":" + lower.Insert(2,":"));
            }

            private string AddZero(string strData)
            {
                // This loop ends only when the length is exactly four, so it relies on each MAC
                // part fitting in 16 bits.
                while(strData.Length != 4)
                    strData = "0" + strData;
                return strData;
            }
        }
        /// <summary>
        /// The list has a fixed number of slots, and the client array from the interface is indexed
        /// over the same range, so both must hold at least this many entries.
        /// </summary>
        ControllerConnection[] m_Controller = new ControllerConnection[NUM_OF_CTRL_CONNECTION];

        bool m_bCancelCheck = false;


        TextBox m_textBoxNetName;

        TextBox[] m_textBoxNetIPAd = new TextBox[4];
        TextBox[] m_textBoxNetSubnet = new TextBox[4];
        TextBox[] m_textBoxNetGateway = new TextBox[4];
        TextBox[] m_textBoxNetDNS = new TextBox[4];
        TextBox[] m_textBoxNetSecDNS = new TextBox[4];

        Label[] labelNetIpDot = new Label[3];
        Label[] labelNetSubDot = new Label[3];
        Label[] labelNetGADot = new Label[3];
        Label[] labelNetPriDot = new Label[3];
        Label[] labelNetSecDot = new Label[3];

        private ComboBox m_comboBoxNetIPAuto;

        private TextBox m_textBoxNetIPAddMain;

        private TextBox m_textBoxNetSubnetMaskMain;

        private TextBox m_textBoxNetGateWayMain;

        private TextBox m_textBoxNetDNSMain;

        private TextBox m_textBoxNetSecDNSMain;

        private Label m_labelMACAddress;

        private ComboBox m_comboBoxNetProxy;

        private TextBox m_textBoxNetProxyAddress;

        private TextBox m_textBoxNetProxyPort;

        private ComboBox m_comboBoxNetServer;

        private ComboBox m_comboBoxNetExternalCtrl;

        private ComboBox m_comboBoxNetStandby;

        private ListView m_lvCtrlConnection;

        private CheckBox m_checkBoxNetAutoPerm;
        private Button m_buttonNetRemoveAll;

        private bool m_bUpdateParam;
        private bool m_bReceieving;

        IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;

        //デーモンからの取得データ
        IPSTRDataIFLib.NETWORK_SETTINGS m_pNetworkSetting;

        //テーブルのデータ位置
        struct TablePosition
        {
            public int Row;
            public int Colum;
        }
        TablePosition m_TablePosition = new TablePosition();

        enum Param
        {
            Connection = 0,
            CliName,
        }


        //********************************************************************//
        //                              Function
        //********************************************************************//

        //********************************************************************//
        //                              初期化
        //********************************************************************//
        public void Init(strctNetWorkControl NetWorkCtl)
        {
            m_iStrDataIF = NetWorkCtl.iStrDataIF;

            //ネットワーク名称
            this.m_textBoxNetName = NetWorkCtl.textBoxNetName;

            //ＩＰアドレス自動取得
            this.m_comboBoxNetIPAuto = NetWorkCtl.comboBoxNetIPAuto;
            //ＩＰアドレス
            this.m_textBoxNetIPAddMain = NetWorkCtl.textBoxNetIPAdd;
            m_textBoxNetIPAd[0] = NetWorkCtl.textBoxNetIPAd1;
            m_textBoxNetIPAd[1] = NetWorkCtl.textBoxNetIPAd2;
            m_textBoxNetIPAd[2] = NetWorkCtl.textBoxNetIPAd3;
            m_textBoxNetIPAd[3] = NetWorkCtl.textBoxNetIPAd4;
            //サブネットマスク
            this.m_textBoxNetSubnetMaskMain = NetWorkCtl.textBoxNetSubnetMask;
            m_textBoxNetSubnet[0] = NetWorkCtl.textBoxNetSubnet1;
            m_textBoxNetSubnet[1] = NetWorkCtl.textBoxNetSubnet2;
            m_textBoxNetSubnet[2] = NetWorkCtl.textBoxNetSubnet3;
            m_textBoxNetSubnet[3] = NetWorkCtl.textBoxNetSubnet4;
            //デフォルトゲートウェイ
            this.m_textBoxNetGateWayMain = NetWorkCtl.textBoxNetGateWay;
            m_textBoxNetGateway[0] = NetWorkCtl.textBoxNetGateway1;
            m_textBoxNetGateway[1] = NetWorkCtl.textBoxNetGateway2;
            m_textBoxNetGateway[2] = NetWorkCtl.textBoxNetGateway3;
            m_textBoxNetGateway[3] = NetWorkCtl.textBoxNetGateway4;
            //プライマリＤＮＳ
            this.m_textBoxNetDNSMain = NetWorkCtl.textBoxNetDNS;
            m_textBoxNetDNS[0] = NetWorkCtl.textBoxNetDNS1;
            m_textBoxNetDNS[1] = NetWorkCtl.textBoxNetDNS2;
            m_textBoxNetDNS[2] = NetWorkCtl.textBoxNetDNS3;
            m_textBoxNetDNS[3] = NetWorkCtl.textBoxNetDNS4;
            //セカンダリＤＮＳ
            this.m_textBoxNetSecDNSMain = NetWorkCtl.textBoxNetSecDNS;
            m_textBoxNetSecDNS[0] = NetWorkCtl.textBoxNetSecDNS1;
            m_textBoxNetSecDNS[1] = NetWorkCtl.textBoxNetSecDNS2;
            m_textBoxNetSecDNS[2] = NetWorkCtl.textBoxNetSecDNS3;
            m_textBoxNetSecDNS[3] = NetWorkCtl.textBoxNetSecDNS4;

            //ドット
            labelNetIpDot[0] = NetWorkCtl.labelNetIpDot1;
            labelNetIpDot[1] = NetWorkCtl.labelNetIpDot2;
            labelNetIpDot[2] = NetWorkCtl.labelNetIpDot3;
            labelNetSubDot[0] = NetWorkCtl.labelNetSubDot1;
            labelNetSubDot[1] = NetWorkCtl.labelNetSubDot2;
            labelNetSubDot[2] = NetWorkCtl.labelNetSubDot3;
            labelNetGADot[0] = NetWorkCtl.labelNetGADot1;
            labelNetGADot[1] = NetWorkCtl.labelNetGADot2;
            labelNetGADot[2] = NetWorkCtl.labelNetGADot3;
            labelNetPriDot[0] = NetWorkCtl.labelNetPriDot1;
            labelNetPriDot[1] = NetWorkCtl.labelNetPriDot2;
            labelNetPriDot[2] = NetWorkCtl.labelNetPriDot3;
            labelNetSecDot[0] = NetWorkCtl.labelNetSecDot1;
            labelNetSecDot[1] = NetWorkCtl.labelNetSecDot2;
            labelNetSecDot[2] = NetWorkCtl.labelNetSecDot3;

            //MACアドレス
            this.m_labelMACAddress = NetWorkCtl.labelNetMACAddress;
            //プロキシ
            this.m_comboBoxNetProxy = NetWorkCtl.comboBoxNetProxyOnOff;
            this.m_textBoxNetProxyAddress = NetWorkCtl.textBoxNetProxyAddress;
            this.m_textBoxNetProxyPort = NetWorkCtl.textBoxNetProxyPort;
            //サーバー機能
            this.m_comboBoxNetServer = NetWorkCtl.comboBoxNetServer;
            // ModelInfoで有効/無効を取得して、サーバー機能を非表示にできるようにする
            if (!ModelInfo.SysSetting.IsServerFunctionEnabled() )
            {
                NetWorkCtl.labelNetServerFunction.Visible = false;
                this.m_comboBoxNetServer.Visible = false;
            }

            //拡張外部制御
            this.m_comboBoxNetExternalCtrl = NetWorkCtl.comboBoxNetExternalCtrl;
            //拡張信号スタンバイ
            this.m_comboBoxNetStandby = NetWorkCtl.comboBoxNetStandby;

            //制御機器リスト
            m_lvCtrlConnection = NetWorkCtl.listViewNetClientConnect;

            //全削除ボタン
            m_buttonNetRemoveAll = NetWorkCtl.buttonNetRemoveAll;
            //新規機器登録許可
            this.m_checkBoxNetAutoPerm = NetWorkCtl.checkBoxNetAutoPerm;

            //リストビューの初期化（項目追加）
            m_lvCtrlConnection.View = View.Details;
            m_lvCtrlConnection.Columns.Add("Permit", 55, HorizontalAlignment.Center);
            m_lvCtrlConnection.Columns.Add("Controller", 190, HorizontalAlignment.Center);
            
            for (int i = 0; i < NUM_OF_CTRL_CONNECTION; i++)
            {
                m_Controller[i] = new ControllerConnection();
            }

            //イベントの設定
            m_comboBoxNetServer.SelectedIndexChanged +=
                new System.EventHandler(this.m_comboBoxNetServer_SelectedIndexChanged);
            this.m_comboBoxNetExternalCtrl.SelectedIndexChanged +=
                new System.EventHandler(this.m_comboBoxNetExternalCtrl_SelectedIndexChanged);
            this.m_comboBoxNetStandby.SelectedIndexChanged +=
                new System.EventHandler(this.m_comboBoxNetStandby_SelectedIndexChanged);
            this.m_comboBoxNetProxy.SelectedIndexChanged +=
                new System.EventHandler(this.m_comboBoxNetProxy_SelectedIndexChanged);
            this.m_checkBoxNetAutoPerm.CheckedChanged +=
                new System.EventHandler(this.m_checkBoxNetAutoPerm_CheckedChanged);
            this.m_comboBoxNetIPAuto.SelectedIndexChanged +=
                new System.EventHandler(this.IPAddressModeSet);
            this.m_lvCtrlConnection.ItemChecked +=
                new ItemCheckedEventHandler(this.m_lvCtrlConnection_ItemChecked);
            NetWorkCtl.buttonNetRemoveAll.Click +=
                new System.EventHandler(this.buttonNetRemoveAll_Click);

#if DEBUG
            // Debug builds fill sample controllers before any device read, and they stay until
            // GetDataFromIF is called with iFromIPSTR equal to 1.
            SetTestData();
#endif
            // The handler is attached only after setup, so filling the name box during Init does
            // not mark the page as changed.
            this.m_textBoxNetName.TextChanged +=
                new System.EventHandler(this.m_textBoxNetName_TextChanged);
        }
        //********************************************************************//
        //                       ネットワーク名称の変更
        //********************************************************************//
        private void m_textBoxNetName_TextChanged(object sender, EventArgs e)
        {
            string strData = ((TextBox)sender).Text;
            int iSelStart = -1;
            int i = 0;
            // Each control or non-ASCII character is removed everywhere it occurs, and i does not
            // advance after a removal, so the character that shifts into position i is checked
            // next. The caret is put back at the first removed position so typing continues where
            // the bad character was.
            while (i < strData.Length)
            {
                if (strData[i] < ' ' || strData[i] > '~')
                {
                    if (iSelStart == -1)
                        iSelStart = i;
                    strData = strData.Replace(strData[i].ToString(), "");
                }
                else
                {
                    i++;
                }
            }
            if (iSelStart != -1)
            {
                ((TextBox)sender).Text = strData;
                if (iSelStart >= 0)
                    ((TextBox)sender).SelectionStart = iSelStart;
            }

            //データにデバイス名に利用できない文字が含まれていないか。
            if (strData.Contains("^") || strData.Contains("<") || strData.Contains(">") ||
                strData.Contains("\"") || strData.Contains("'") || strData.Contains("&"))
            {
                iSelStart = strData.IndexOf('^');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('^');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('<');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('>');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('"');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('\'');
                if(iSelStart == -1)
                    iSelStart = strData.IndexOf('&');

                //Netワーク名称にデバイス名に使用できない文字を設定しようとしました。使用できない文字を除いた値を登録しました。
                MessageBox.Show(Resources.CantContainDeviceName, "Input Settings");
                string strWork = strData.Replace("^", "");
                strWork = strWork.Replace("<", "");
                strWork = strWork.Replace(">", "");
                strWork = strWork.Replace("\"", "");
                strWork = strWork.Replace("'", "");
                strWork = strWork.Replace("&", "");
                ((TextBox)sender).Text = strWork;
                if (iSelStart > 0)
                    ((TextBox)sender).SelectionStart = iSelStart;
            }
            // The name is read back from the box rather than from strData, so it holds the text
            // after both clean-up passes.
            m_strNetworkName = ((TextBox)sender).Text;

            ParamUpdated(true);
        }

        private void buttonNetRemoveAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.WantToRemove, "Network Settings", 
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < NUM_OF_CTRL_CONNECTION; i++)
                {
                    // Clearing the name is what marks a slot empty for the display. The other
                    // fields are reset too, so a later write sends zeros to the device.
                    m_Controller[i].strName = null;
                    m_Controller[i].iIPAddressUpper = 0;
                    m_Controller[i].iIPAddressLower = 0;
                    m_Controller[i].iMACAddressUpper = 0;
                    m_Controller[i].iMACAddressMiddle = 0;
                    m_Controller[i].iMACAddressLower = 0;
                    m_Controller[i].Connect.Integer = Connection.eValue.Prtmit;
                }

                DisplayData();
                ParamUpdated(true);
            }
        }
        //********************************************************************//
        //                          制御機器の登録チェック
        //********************************************************************//
        private void m_lvCtrlConnection_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                // Checking an item from code, as DisplayControllerConnection does, also raises
                // ItemChecked. Only changes made while the list has focus are written to the
                // model.
                if (m_lvCtrlConnection.Focused)
                {
                    // The Tag holds the index into m_Controller, because empty slots are skipped
                    // when the list is filled and row numbers do not match slot numbers.
                    int iSlot = (int)e.Item.Tag;

                    m_Controller[iSlot].Connect.Integer = (e.Item.Checked ? Connection.eValue.Prtmit : Connection.eValue.Deny);

                    ParamUpdated(true);
                }
            }
            catch
            {
            }
        }
        //********************************************************************//
        //               制御機器等にも制御されているときの自動登録
        //********************************************************************//
        private void m_checkBoxNetAutoPerm_CheckedChanged(object sender, EventArgs e)
        {
            m_AutoPermission.Integer = ((CheckBox)sender).Checked ? OffOn.eValue.ON : OffOn.eValue.OFF;
            ParamUpdated(true);
        }
        //********************************************************************//
        //                           プロキシの変更
        //********************************************************************//
        private void m_comboBoxNetProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The proxy address and port boxes are editable only while the proxy is ON. Text that
            // matches no option leaves the previous value.
            m_ProxyServer.String = ((ComboBox)sender).Text;
            if (m_ProxyServer.Integer == OffOn.eValue.ON)
            {
                this.m_textBoxNetProxyAddress.Enabled = true;
                this.m_textBoxNetProxyPort.Enabled = true;
            }
            else
            {
                this.m_textBoxNetProxyAddress.Enabled = false;
                this.m_textBoxNetProxyPort.Enabled = false;
            }
            ParamUpdated(true);
        }
        //********************************************************************//
        //                           サーバー機能の変更
        //********************************************************************//
        private void m_comboBoxNetServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParamUpdated(true);
        }
        //********************************************************************//
        //                        拡張外部検知の変更
        //********************************************************************//
        private void m_comboBoxNetExternalCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParamUpdated(true);
        }
        //********************************************************************//
        //                        拡張信号スタンバイの変更
        //********************************************************************//
        private void m_comboBoxNetStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParamUpdated(true);
        }

        //********************************************************************//
        //                         ParamUpdatedセット
        //********************************************************************//
        public void ParamUpdated(bool bflag)
        {
            // Callers only ever set this to true here; it marks that the page has unsaved edits
            // for IsParamUpdated to report.
            m_bUpdateParam = bflag;
        }

        //********************************************************************//
        //                         ParamUpdated取得
        //********************************************************************//
        public bool IsParamUpdated()
        {
            return m_bUpdateParam;
        }

        //********************************************************************//
        //                         デーモンからデータ取得
        //********************************************************************//
        public bool GetDataFromIF(int iFromIPSTR)
        {
            //デーモンからデータ取得
            try
            {
                // Stays true until DisplayData has finished filling the controls. Check169,
                // Check254 and IPAddressModeSet read this flag to tell a load apart from user
                // input.
                m_bReceieving = true;
                m_iStrDataIF.GetNetworkSettings(out m_pNetworkSetting, iFromIPSTR);

                //ネットワーク名称
                this.m_strNetworkName = m_pNetworkSetting.m_strNetwork_Name;

                //保護対象データの時に参照してよい
                if (iFromIPSTR == 1)
                {
                    for (int i = 0; i < NUM_OF_CTRL_CONNECTION; i++)
                    {
                        m_Controller[i].strName = m_pNetworkSetting.m_Client[i].m_strName;
                        m_Controller[i].iIPAddressUpper = m_pNetworkSetting.m_Client[i].m_IPAddress.m_nUpper;
                        m_Controller[i].iIPAddressLower = m_pNetworkSetting.m_Client[i].m_IPAddress.m_nLower;
                        m_Controller[i].iMACAddressUpper = m_pNetworkSetting.m_Client[i].m_MacAddress.m_nUpper;
                        m_Controller[i].iMACAddressMiddle = m_pNetworkSetting.m_Client[i].m_MacAddress.m_nMiddle;
                        m_Controller[i].iMACAddressLower = m_pNetworkSetting.m_Client[i].m_MacAddress.m_nLower;
                        // Raw integers from the interface are cast to the enum without a range
                        // check.
                        m_Controller[i].Connect.Integer = (Connection.eValue)m_pNetworkSetting.m_Client[i].m_nConnection;
                    }
                }
                //MACアドレス
                m_iMACAddressUpper = m_pNetworkSetting.m_MacAddress.m_nUpper;
                m_iMACAddressMiddle = m_pNetworkSetting.m_MacAddress.m_nMiddle;
                m_iMACAddressLower = m_pNetworkSetting.m_MacAddress.m_nLower;
                //ＩＰアドレス
                m_IPSetup.Integer = (IPSetup.eValue)m_pNetworkSetting.m_nIPSetup;
                m_iIPAddressUpper = m_pNetworkSetting.m_IPAddress.m_nUpper;
                m_iIPAddressLower = m_pNetworkSetting.m_IPAddress.m_nLower;
                //サブネットマスク
                m_iSubnetMaskUpper = m_pNetworkSetting.m_SubnetMask.m_nUpper;
                m_iSubnetMaskLower = m_pNetworkSetting.m_SubnetMask.m_nLower;
                //デフォルトゲートウェイ
                m_iDefaultGatewayUpper = m_pNetworkSetting.m_DefaultGateway.m_nUpper;
                m_iDefaultGatewayLower = m_pNetworkSetting.m_DefaultGateway.m_nLower;
                //プライマリＤＮＳ
                m_iPrimaryDNSUpper = m_pNetworkSetting.m_PrimaryDNS.m_nUpper;
                m_iPrimaryDNSLower = m_pNetworkSetting.m_PrimaryDNS.m_nLower;
                //セカンダリＤＮＳ
                m_iSecondaryDNSUpper = m_pNetworkSetting.m_SecondaryDNS.m_nUpper;
                m_iSecondaryDNSLower = m_pNetworkSetting.m_SecondaryDNS.m_nLower;

                m_ProxyServer.Integer = (OffOn.eValue)m_pNetworkSetting.m_nProxyServer;
                m_strProxyAddress = m_pNetworkSetting.m_strProxyAddress;
                m_iProxyPort = m_pNetworkSetting.m_nProxyPort;
                m_AutoPermission.Integer = (OffOn.eValue)m_pNetworkSetting.m_nAutoPermission;
            }
            catch
            {
                return false;
            }
            return true;

        }
        //********************************************************************//
        //                      テスト用データの追加
        //********************************************************************//
        private void SetTestData()
        {
            m_Controller[0].strName = "PSP1"; m_Controller[0].iIPAddressUpper = 49320;
            m_Controller[0].iIPAddressLower = 356; m_Controller[0].iMACAddressUpper = 19;
            m_Controller[0].iMACAddressMiddle = 43476; m_Controller[0].iMACAddressLower = 4659;
            m_Controller[0].Connect.Integer = Connection.eValue.Prtmit;

            m_Controller[1].strName = "PSP2"; m_Controller[1].iIPAddressUpper = 49321;
            m_Controller[1].iIPAddressLower = 357; m_Controller[1].iMACAddressUpper = 19;
            m_Controller[1].iMACAddressMiddle = 43476; m_Controller[1].iMACAddressLower = 4659;
            m_Controller[1].Connect.Integer = Connection.eValue.Deny;

            m_Controller[2].strName = "PSP3"; m_Controller[2].iIPAddressUpper = 49322;
            m_Controller[2].iIPAddressLower = 358; m_Controller[2].iMACAddressUpper = 20;
            m_Controller[2].iMACAddressMiddle = 43477; m_Controller[2].iMACAddressLower = 4660;
            m_Controller[2].Connect.Integer = Connection.eValue.Prtmit;
        }
        //********************************************************************//
        //                         デーモンへセットする
        //********************************************************************//
        public bool SetDataToIF(int iToIPSTR)
        {
            try
            {
                // If nothing has been read yet, m_Client is null, so a full settings block is
                // fetched first. Fields this page does not manage then keep the device's values
                // when it is written back.
                if (m_pNetworkSetting.m_Client == null)
                {
                   m_iStrDataIF.GetNetworkSettings(out m_pNetworkSetting, 0);
                }
                //ネットワーク名称
                m_pNetworkSetting.m_strNetwork_Name = this.m_strNetworkName;

                for (int i = 0; i < NUM_OF_CTRL_CONNECTION; i++)
                {
                    m_pNetworkSetting.m_Client[i].m_strName = m_Controller[i].strName;
                    m_pNetworkSetting.m_Client[i].m_IPAddress.m_nUpper = m_Controller[i].iIPAddressUpper;
                    m_pNetworkSetting.m_Client[i].m_IPAddress.m_nLower = m_Controller[i].iIPAddressLower;
                    m_pNetworkSetting.m_Client[i].m_MacAddress.m_nUpper = m_Controller[i].iMACAddressUpper;
                    m_pNetworkSetting.m_Client[i].m_MacAddress.m_nMiddle = m_Controller[i].iMACAddressMiddle;
                    m_pNetworkSetting.m_Client[i].m_MacAddress.m_nLower = m_Controller[i].iMACAddressLower;
                    m_pNetworkSetting.m_Client[i].m_nConnection = (int)m_Controller[i].Connect.Integer; ;
                }
                //MACアドレス 
                m_pNetworkSetting.m_MacAddress.m_nUpper = m_iMACAddressUpper;
                m_pNetworkSetting.m_MacAddress.m_nMiddle = m_iMACAddressMiddle;
                m_pNetworkSetting.m_MacAddress.m_nLower = m_iMACAddressLower;
                //ＩＰアドレス
                m_pNetworkSetting.m_nIPSetup = (int)m_IPSetup.Integer;
                m_pNetworkSetting.m_IPAddress.m_nUpper = m_iIPAddressUpper;
                m_pNetworkSetting.m_IPAddress.m_nLower = m_iIPAddressLower;
                //サブネットマスク
                m_pNetworkSetting.m_SubnetMask.m_nUpper = m_iSubnetMaskUpper;
                m_pNetworkSetting.m_SubnetMask.m_nLower = m_iSubnetMaskLower;
                //デフォルトゲートウェイ
                m_pNetworkSetting.m_DefaultGateway.m_nUpper = m_iDefaultGatewayUpper;
                m_pNetworkSetting.m_DefaultGateway.m_nLower = m_iDefaultGatewayLower;
                //プライマリＤＮＳ
                m_pNetworkSetting.m_PrimaryDNS.m_nUpper = m_iPrimaryDNSUpper;
                m_pNetworkSetting.m_PrimaryDNS.m_nLower = m_iPrimaryDNSLower;
                //セカンダリＤＮＳ
                m_pNetworkSetting.m_SecondaryDNS.m_nUpper = m_iSecondaryDNSUpper;
                m_pNetworkSetting.m_SecondaryDNS.m_nLower = m_iSecondaryDNSLower;

                m_pNetworkSetting.m_nProxyServer = (int)m_ProxyServer.Integer;
                m_pNetworkSetting.m_strProxyAddress = m_strProxyAddress;
                m_pNetworkSetting.m_nProxyPort = m_iProxyPort;
                m_pNetworkSetting.m_nAutoPermission = (int)m_AutoPermission.Integer;

                m_iStrDataIF.PutNetworkSettings(ref m_pNetworkSetting, iToIPSTR);
            }
            catch
            {
                return false;
            }
            return true;


        }

        //********************************************************************//
        //                       MAC＿ADDで使用
        //********************************************************************//
        private string ConvertMACAddressToString(int iUpper, int iMiddle, int iLower)
        {
            //MACアドレス文字列に変換
            string strMacAdd;
            strMacAdd = GetMACAddressString(iUpper);
            strMacAdd = strMacAdd + ":";
            strMacAdd = strMacAdd + GetMACAddressString(iMiddle);
            strMacAdd = strMacAdd + ":";
            strMacAdd = strMacAdd + GetMACAddressString(iLower);

            return strMacAdd;
        }
        //********************************************************************//
        //                       ConvertMACAddressToString
        //********************************************************************//
        private string GetMACAddressString(int iData)
        {
            int iDataSize; 
            string strWork;

            //MACアドレス文字列に変換
            strWork = iData.ToString("X");
            iDataSize = strWork.Length;
            // The value is zero-padded to four hex digits so the colon split above always falls in
            // the middle. A value above 0xFFFF gives more than four digits, and this loop would
            // then never end.
            while (iDataSize != 4)
            {
                strWork = "0" + strWork;
                iDataSize = strWork.Length;
            }

            // The colon goes before the last two hex digits, so each 16-bit value yields two
            // octets. For example, 0x0013 gives "00:13", and three such parts joined by ':' give
            // the six-octet MAC string.
            return strWork.Insert(strWork.Length - 2, ":");
        }

        //********************************************************************//
        //                      表示：登録制御機器
        //********************************************************************//
        private void DisplayControllerConnection()
        {
            int iLine = 0;
            this.m_lvCtrlConnection.Items.Clear();
            //リストビューに登録制御機器を配置
            for (int i = 0; i < NUM_OF_CTRL_CONNECTION; i++)
            {
                string strData;
                strData = m_Controller[i].strName;
                // Slots with no name count as empty and are not shown.
                if (strData == null || strData == "")
                    continue;
                strData = strData + "(" + m_Controller[i].GetMACAddressString() + ")";
                ListViewItem item;
                // Every other shown row gets a tinted background. iLine counts only rows actually
                // added, so the shading stays alternate even across skipped slots.
                if (iLine % 2 == 0)
                {
                    item = m_lvCtrlConnection.Items.Add(
                        new ListViewItem(new string[] { "", strData }, -1, Color.Empty, Color.FromArgb(217, 231, 247), null));
                    iLine++;
                }
                else
                {
                    item = m_lvCtrlConnection.Items.Add(
                        new ListViewItem(new string[] { "", strData }, -1, Color.Empty, Color.Empty, null));
                    iLine++;
                }

                item.Tag = i;
                item.Checked = (m_Controller[i].Connect.Integer == Connection.eValue.Deny ? false : true);
            }
            //項目がある時だけ有効
            this.m_buttonNetRemoveAll.Enabled = (iLine == 0 ? false : true);
        }

        //********************************************************************//
        //                      表示：画面データ領域
        //********************************************************************//
        public void DisplayData()
        {
            this.m_textBoxNetName.Text = m_strNetworkName;

            m_labelMACAddress.Text = ConvertMACAddressToString(m_iMACAddressUpper, 
                m_iMACAddressMiddle, m_iMACAddressLower);

            DisplayIpSetupErea();


            // FindString returns -1 when no item matches, which clears the selection.
            this.m_comboBoxNetIPAuto.SelectedIndex =
                this.m_comboBoxNetIPAuto.FindString(m_IPSetup.String);

            this.m_comboBoxNetProxy.SelectedIndex =
                this.m_comboBoxNetProxy.FindString(m_ProxyServer.String);
            
            this.m_checkBoxNetAutoPerm.Checked = (m_AutoPermission.Integer == OffOn.eValue.ON) ? true : false;

            this.m_textBoxNetProxyAddress.Text = m_strProxyAddress;
            this.m_textBoxNetProxyPort.Text = m_iProxyPort.ToString();
            
            DisplayControllerConnection();
            // From here on, control events are treated as user edits.
            m_bReceieving = false;
        }
        //********************************************************************//
        //                      表示：IPアドレス領域
        //********************************************************************//
        private void DisplayIpSetupErea()
        {
            //ＩＰアドレス４バイト分
            int iIpWork = (m_iIPAddressUpper & 0xFF00) >> 8;
            m_textBoxNetIPAd[0].Text = iIpWork.ToString();
            iIpWork = m_iIPAddressUpper & 0x00FF;
            m_textBoxNetIPAd[1].Text = iIpWork.ToString();
            iIpWork = (m_iIPAddressLower & 0xFF00) >> 8;
            m_textBoxNetIPAd[2].Text = iIpWork.ToString();
            iIpWork = m_iIPAddressLower & 0x00FF;
            m_textBoxNetIPAd[3].Text = iIpWork.ToString();
            //サブネットマスク４バイト分
            iIpWork = (m_iSubnetMaskUpper & 0xFF00) >> 8;
            m_textBoxNetSubnet[0].Text = iIpWork.ToString();
            iIpWork = m_iSubnetMaskUpper & 0x00FF;
            m_textBoxNetSubnet[1].Text = iIpWork.ToString();
            iIpWork = (m_iSubnetMaskLower & 0xFF00) >> 8;
            m_textBoxNetSubnet[2].Text = iIpWork.ToString();
            iIpWork = m_iSubnetMaskLower & 0x00FF;
            m_textBoxNetSubnet[3].Text = iIpWork.ToString();
            //デフォルトゲートウェイ４バイト分
            iIpWork = (m_iDefaultGatewayUpper & 0xFF00) >> 8;
            m_textBoxNetGateway[0].Text = iIpWork.ToString();
            iIpWork = m_iDefaultGatewayUpper & 0x00FF;
            m_textBoxNetGateway[1].Text = iIpWork.ToString();
            iIpWork = (m_iDefaultGatewayLower & 0xFF00) >> 8;
            m_textBoxNetGateway[2].Text = iIpWork.ToString();
            iIpWork = m_iDefaultGatewayLower & 0x00FF;
            m_textBoxNetGateway[3].Text = iIpWork.ToString();
            //プライマリＤＮＳ４バイト分
            iIpWork = (m_iPrimaryDNSUpper & 0xFF00) >> 8;
            m_textBoxNetDNS[0].Text = iIpWork.ToString();
            iIpWork = m_iPrimaryDNSUpper & 0x00FF;
            m_textBoxNetDNS[1].Text = iIpWork.ToString();
            iIpWork = (m_iPrimaryDNSLower & 0xFF00) >> 8;
            m_textBoxNetDNS[2].Text = iIpWork.ToString();
            iIpWork = m_iPrimaryDNSLower & 0x00FF;
            m_textBoxNetDNS[3].Text = iIpWork.ToString();
            //セカンダリＤＮＳ
            iIpWork = (m_iSecondaryDNSUpper & 0xFF00) >> 8;
            m_textBoxNetSecDNS[0].Text = iIpWork.ToString();
            iIpWork = m_iSecondaryDNSUpper & 0x00FF;
            m_textBoxNetSecDNS[1].Text = iIpWork.ToString();
            iIpWork = (m_iSecondaryDNSLower & 0xFF00) >> 8;
            m_textBoxNetSecDNS[2].Text = iIpWork.ToString();
            iIpWork = m_iSecondaryDNSLower & 0x00FF;
            m_textBoxNetSecDNS[3].Text = iIpWork.ToString();
        }
        //********************************************************************//
        //                データ位置を指定（テーブル）
        //********************************************************************//
        private void SetTableIndexPositionData(int iRow, int iColum)
        {
            m_TablePosition.Row = iRow;
            m_TablePosition.Colum = iColum;
        }

        //ＩＰアドレスモード変更
        private bool bEnterIPAddressModeSet;
        private void IPAddressModeSet(object sender, EventArgs e)
        {
            // Setting SelectedIndex below raises this handler again. The flag makes that nested
            // call return at once, so the revert does not prompt the user a second time.
            if (bEnterIPAddressModeSet)
                return;

            m_IPSetup.String = ((ComboBox)sender).Text;
            Color color;
            bool bEnabled;
            if (m_IPSetup.Integer == IPSetup.eValue.Auto)
            {
                color = System.Drawing.Color.Empty;
                bEnabled = false;
            }
            else
            {
                // Switching to Manual asks for confirmation, but not while DisplayData shows loaded
                // values. Answering No puts the combo back to Auto and leaves the field state
                // unchanged.
                if (!m_bReceieving && MessageBox.Show(Resources.ChangeIPMode, "Network Settings", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.bEnterIPAddressModeSet = true;
                    m_IPSetup.Integer = IPSetup.eValue.Auto;
                    ((ComboBox)sender).SelectedIndex = ((ComboBox)sender).FindString(m_IPSetup.String);
                    this.bEnterIPAddressModeSet = false;
                    return;
                }
                color = System.Drawing.Color.White;
                bEnabled = true;

                // While values are being loaded from the device, DisplayData sets the combo and
                // this handler runs. The loaded addresses must not be overwritten with minimums in
                // that case, so the overwrite only happens on a user change.
                if (!m_bReceieving)
                {
                    SetMinimumAddress();
                    DisplayIpSetupErea();
                }
            }
            this.m_textBoxNetIPAddMain.BackColor = color;
            this.m_textBoxNetSubnetMaskMain.BackColor = color;
            this.m_textBoxNetGateWayMain.BackColor = color;
            this.m_textBoxNetDNSMain.BackColor = color;
            this.m_textBoxNetSecDNSMain.BackColor = color;

            this.m_textBoxNetIPAddMain.Enabled = bEnabled;
            this.m_textBoxNetSubnetMaskMain.Enabled = bEnabled;
            this.m_textBoxNetGateWayMain.Enabled = bEnabled;
            this.m_textBoxNetDNSMain.Enabled = bEnabled;
            this.m_textBoxNetSecDNSMain.Enabled = bEnabled;

            for (int i = 0; i < 4; i++)
            {
                m_textBoxNetIPAd[i].Enabled = bEnabled;
                m_textBoxNetSubnet[i].Enabled = bEnabled;
                m_textBoxNetGateway[i].Enabled = bEnabled;
                m_textBoxNetDNS[i].Enabled = bEnabled;
                m_textBoxNetSecDNS[i].Enabled = bEnabled;

                //ＩＰアドレス４バイト分
                m_textBoxNetIPAd[i].BackColor = color;
                m_textBoxNetSubnet[i].BackColor = color;
                m_textBoxNetGateway[i].BackColor = color;
                m_textBoxNetDNS[i].BackColor = color;
                m_textBoxNetSecDNS[i].BackColor = color;
            }

            for (int i = 0; i < 3; i++)
            {
                //ドット
                labelNetIpDot[i].BackColor = color;
                labelNetSubDot[i].BackColor = color;
                labelNetGADot[i].BackColor = color;
                labelNetPriDot[i].BackColor = color;
                labelNetSecDot[i].BackColor = color;
            }
            ParamUpdated(true);
        }

        //********************************************************************//
        //                IPアドレス数値１～４のセット
        //********************************************************************//
        //IPアドレス数値1
        public void SetIPAddress1()
        {
            m_iIPAddressUpper = MakeIpSetupFirst(m_iIPAddressUpper, m_textBoxNetIPAd[0].Text);
            ParamUpdated(true);
        }
        //IPアドレス数値2
        public void SetIPAddress2()
        {
            m_iIPAddressUpper = MakeIpSetupSecound(m_iIPAddressUpper, m_textBoxNetIPAd[1].Text);
            ParamUpdated(true);
        }
        //IPアドレス数値3
        public void SetIPAddress3()
        {
            m_iIPAddressLower = MakeIpSetupFirst(m_iIPAddressLower, m_textBoxNetIPAd[2].Text);
            ParamUpdated(true);
        }
        //IPアドレス数値4
        public void SetIPAddress4()
        {
            m_iIPAddressLower = MakeIpSetupSecound(m_iIPAddressLower, m_textBoxNetIPAd[3].Text);
            ParamUpdated(true);
        }
        //********************************************************************//
        //                サブネットマスク数値１～４のセット
        //********************************************************************//
        //サブネットマスク数値1
        public void SetSubnet1()
        {
            m_iSubnetMaskUpper = MakeIpSetupFirst(m_iSubnetMaskUpper, m_textBoxNetSubnet[0].Text);
            ParamUpdated(true);
        }
        //サブネットマスク数値2
        public void SetSubnet2()
        {
            m_iSubnetMaskUpper = MakeIpSetupSecound(m_iSubnetMaskUpper, m_textBoxNetSubnet[1].Text);
            ParamUpdated(true);
        }
        //サブネットマスク数値3
        public void SetSubnet3()
        {
            m_iSubnetMaskLower = MakeIpSetupFirst(m_iSubnetMaskLower, m_textBoxNetSubnet[2].Text);
            ParamUpdated(true);
        }
        //サブネットマスク数値4
        public void SetSubnet4()
        {
            m_iSubnetMaskLower = MakeIpSetupSecound(m_iSubnetMaskLower, m_textBoxNetSubnet[3].Text);
            ParamUpdated(true);
        }

        //********************************************************************//
        //                ネットワークデフォルトゲートウェイ数値１～４のセット
        //********************************************************************//
        //ネットワークデフォルトゲートウェイ数値1
        public void SetNetGateway1()
        {
            m_iDefaultGatewayUpper = MakeIpSetupFirst(m_iDefaultGatewayUpper, m_textBoxNetGateway[0].Text);
            ParamUpdated(true);
        }
        //ネットワークデフォルトゲートウェイ数値2
        public void SetNetGateway2()
        {
            m_iDefaultGatewayUpper = MakeIpSetupSecound(m_iDefaultGatewayUpper, m_textBoxNetGateway[1].Text);
            ParamUpdated(true);
        }
        //ネットワークデフォルトゲートウェイ数値3
        public void SetNetGateway3()
        {
            m_iDefaultGatewayLower = MakeIpSetupFirst(m_iDefaultGatewayLower, m_textBoxNetGateway[2].Text);
            ParamUpdated(true);
        }
        //ネットワークデフォルトゲートウェイ数値4
        public void SetNetGateway4()
        {
            m_iDefaultGatewayLower = MakeIpSetupSecound(m_iDefaultGatewayLower, m_textBoxNetGateway[3].Text);
            ParamUpdated(true);
        }
        //********************************************************************//
        //                ネットワークプライマリＤＮＳ数値１～４のセット
        //********************************************************************//
        //ネットワークプライマリＤＮＳ数値1
        public void SetNetDns1()
        {
            m_iPrimaryDNSUpper = MakeIpSetupFirst(m_iPrimaryDNSUpper, m_textBoxNetDNS[0].Text);
            ParamUpdated(true);
        }
        //ネットワークプライマリＤＮＳ数値2
        public void SetNetDns2()
        {
            m_iPrimaryDNSUpper = MakeIpSetupSecound(m_iPrimaryDNSUpper, m_textBoxNetDNS[1].Text);
            ParamUpdated(true);
        }
        //ネットワークプライマリＤＮＳ数値3
        public void SetNetDns3()
        {
            m_iPrimaryDNSLower = MakeIpSetupFirst(m_iPrimaryDNSLower, m_textBoxNetDNS[2].Text);
            ParamUpdated(true);
        }
        //ネットワークプライマリＤＮＳ数値4
        public void SetNetDns4()
        {
            m_iPrimaryDNSLower = MakeIpSetupSecound(m_iPrimaryDNSLower, m_textBoxNetDNS[3].Text);
            ParamUpdated(true);
        }
        //********************************************************************//
        //                ネットワークセカンダリＤＮＳ数値１～４のセット
        //********************************************************************//
        //ネットワークセカンダリＤＮＳ数値1
        public void SetNetSecDns1()
        {
            m_iSecondaryDNSUpper = MakeIpSetupFirst(m_iSecondaryDNSUpper, m_textBoxNetSecDNS[0].Text);
            ParamUpdated(true);
        }
        //ネットワークセカンダリＤＮＳ数値2
        public void SetNetSecDns2()
        {
            m_iSecondaryDNSUpper = MakeIpSetupSecound(m_iSecondaryDNSUpper, m_textBoxNetSecDNS[1].Text);
            ParamUpdated(true);
        }
        //ネットワークセカンダリＤＮＳ数値3
        public void SetNetSecDns3()
        {
            m_iSecondaryDNSLower = MakeIpSetupFirst(m_iSecondaryDNSLower, m_textBoxNetSecDNS[2].Text);
            ParamUpdated(true);
        }
        //ネットワークセカンダリＤＮＳ数値4
        public void SetNetSecDns4()
        {
            m_iSecondaryDNSLower = MakeIpSetupSecound(m_iSecondaryDNSLower, m_textBoxNetSecDNS[3].Text);
            ParamUpdated(true);
        }

        //ＩＰアドレス数値１セット時の文字列整形
        private int MakeIpSetupFirst(int iOldAddress, string strData)
        {
            int iNewAddress = iOldAddress;
            try
            {
                if (strData.Length != 0)
                {
                    // The text box value becomes the high byte of the 16-bit half, and the old low
                    // byte is kept. For example, old 0x0164 with "192" gives 0x64 + (192 << 8) =
                    // 0xC064. Non-numeric or negative text throws in UInt16.Parse; the old value
                    // is kept and the boxes are redrawn from the stored fields.
                    iNewAddress = (iOldAddress & 0x00FF) + (System.UInt16.Parse(strData) << 8);
                }
            }
            catch
            {
                DisplayIpSetupErea();
            }
            return iNewAddress;
        }
        private int MakeIpSetupSecound(int iOldAddress, string strData)
        {
            int iNewAddress = iOldAddress;
            try
            {
                if (strData.Length != 0)
                {
                    // The text box value becomes the low byte, and the old high byte is kept. For
                    // example, old 0xC064 with "1" gives 0xC000 + 1 = 0xC001. A number above 255
                    // is not masked, so it carries into the high byte.
                    iNewAddress = (iOldAddress & 0xFF00) + System.UInt16.Parse(strData);
                }
            }
            catch
            {
                DisplayIpSetupErea();
            }
            return iNewAddress;
        }

        //********************************************************************//
        //                プロキシアドレスセット
        //********************************************************************//
        public void SetProxyAddress(object sender, EventArgs e)
        {
            m_strProxyAddress = ((TextBox)sender).Text;
            ParamUpdated(true);
        }
        //********************************************************************//
        //                プロキシポート番号セット
        //********************************************************************//
        public void SetProxyPortNo(object sender, EventArgs e)
        {
            // An empty box keeps the previous port. Unparsable text is replaced by the last valid
            // port.
            if (((TextBox)sender).Text.Length != 0)
            {
                try
                {
                    m_iProxyPort = System.Int32.Parse(((TextBox)sender).Text);
                }
                catch
                {
                }
                ((TextBox)sender).Text = m_iProxyPort.ToString();
            }
            ParamUpdated(true);
        }

        //********************************************************************//
        //                未入力、最小値より小さい、チェック
        //********************************************************************//
        public bool CheckMinAddress(object sender, int iMin, int iMax)
        {
            int iData = 0;
            string strData = ((TextBox)sender).Text;
            // An empty box is filled with the minimum. m_bCancelCheck tells the next
            // CheckMaxAddress call to skip this change made from code.
            if (strData.Length == 0)
            {
                m_bCancelCheck = true;
                ((TextBox)sender).Text = iMin.ToString();
                return false;
            }
            try
            {
                iData = System.Int32.Parse(strData);
            }
            catch
            {
                m_bCancelCheck = true;
                ((TextBox)sender).Text = iMin.ToString();
                MessageBox.Show(strData + Resources.IsNotValidEntry1
                     + iMin.ToString() + Resources.IsNotValidEntry2 + iMax.ToString() + Resources.IsNotValidEntry3, "Error");
                return false;
            }
            if (iData < iMin)
            {
                m_bCancelCheck = true;
                ((TextBox)sender).Text = iMin.ToString();
                MessageBox.Show(strData + Resources.IsNotValidEntry1
                     + iMin.ToString() + Resources.IsNotValidEntry2 + iMax.ToString() + Resources.IsNotValidEntry3, "Error");
                return false;
            }

            return true;
        }
        //********************************************************************//
        //                数値を３桁入力後、最大値を超えているかチェック
        //********************************************************************//
        public bool CheckMaxAddress(object sender, int iMin, int iMax)
        {
            int iData = 0;
            bool bNextEntryJump = false;

            // This consumes the skip flag set when the text was changed from code, so the change
            // is not validated again and the caret does not jump.
            if (m_bCancelCheck)
            {
                m_bCancelCheck = false;
                return false;
            }

            string strData = ((TextBox)sender).Text;
            if (strData.Length != 0)
            {
                try
                {
                    iData = System.Int32.Parse(strData);
                }
                catch
                {
                    return false;
                }
            }
            // The range check and the move to the next box happen only when exactly three digits
            // are present. For example, "256" with iMax 255 is replaced by 255, and "192" returns
            // true.
            if (strData.Length == 3)
            {
                try
                {
                    iData = System.Int32.Parse(strData);
                }
                catch
                {
                    return false;
                }
                if (iData > iMax)
                {
                    m_bCancelCheck = true;
                    ((TextBox)sender).Text = iMax.ToString();
                    MessageBox.Show(strData + Resources.IsNotValidEntry1
                         + iMin.ToString() + Resources.IsNotValidEntry2 + iMax.ToString() + Resources.IsNotValidEntry3, "Error");
                }
                else
                    bNextEntryJump = true;
            }
            return bNextEntryJump;
        }

        //********************************************************************//
        //                IPアドレス設定　169 
        //********************************************************************//
        public bool ChekAddress169(object sender)
        {
            return Check169(sender, m_iIPAddressUpper);
        }
        //********************************************************************//
        //                IPアドレス設定　254 
        //********************************************************************//
        public bool ChekAddress254(object sender)
        {
            return Check254(sender, m_iIPAddressUpper);
        }
        //********************************************************************//
        //                デフォルトゲートウェイ　169
        //********************************************************************//
        public bool ChekGateway169(object sender)
        {
            return Check169(sender, m_iDefaultGatewayUpper);
        }
        //********************************************************************//
        //                デフォルトゲートウェイ　254
        //********************************************************************//
        public bool ChekGateway254(object sender)
        {
            return Check254(sender, m_iDefaultGatewayUpper);
        }

        //********************************************************************//
        //                プライマリDNS　169 
        //********************************************************************//
        public bool ChekPrimaryDNS169(object sender)
        {
            return Check169(sender, m_iPrimaryDNSUpper);
        }
        //********************************************************************//
        //                プライマリDNS　254 
        //********************************************************************//
        public bool ChekPrimaryDNS254(object sender)
        {
            return Check254(sender, m_iPrimaryDNSUpper);
        }

        //********************************************************************//
        //                セカンダリDNS　169 
        //********************************************************************//
        public bool ChekSecDNS169(object sender)
        {
            return Check169(sender, m_iSecondaryDNSUpper);
        }
        //********************************************************************//
        //                セカンダリDNS　254 
        //********************************************************************//
        public bool ChekSecDNS254(object sender)
        {
            return Check254(sender, m_iSecondaryDNSUpper);
        }


        private bool Check169(object sender, int iOldAddress)
        {
            if (m_bReceieving == false)
            {
                // Takes the current second octet, the low byte of the upper half. "169" typed into
                // the first octet is rejected when that octet is already 254.
                int iSecondOctet = iOldAddress & 0x00FF;
                if (((TextBox)sender).Text == "169" && iSecondOctet == 254)
                {
                    ShowMessage169_254(sender);
                    return false;
                }
            }
            return true;
        }

        private bool Check254(object sender, int iOldAddress)
        {
            if (m_bReceieving == false)
            {
                // Takes the current first octet, the high byte of the upper half. "254" typed into
                // the second octet is rejected when the first is 169.
                int iFirstOctet = iOldAddress >> 8;
                if (iFirstOctet == 169 && ((TextBox)sender).Text == "254")
                {
                    ShowMessage169_254(sender);
                    return false;
                }
            }
            return true;
        }

        private void ShowMessage169_254(object sender)
        {
            MessageBox.Show(Resources.IPAddress169_254, "Error");
            ((TextBox)sender).Text = "";
        }

        //********************************************************************//
        //                入力項目の最小値セット
        //********************************************************************//
        private void SetMinimumAddress()
        {
            // 0x100 puts 1 in the first octet and 0 in the rest, giving 1.0.0.0. The subnet mask
            // starts at 0.0.0.0.
            m_iIPAddressUpper = 0x100;
            m_iIPAddressLower = 0;
            m_iSubnetMaskUpper = 0;
            m_iSubnetMaskLower = 0;
            m_iDefaultGatewayUpper = 0x100;
            m_iDefaultGatewayLower = 0;
            m_iPrimaryDNSUpper = 0x100;
            m_iPrimaryDNSLower = 0;
            m_iSecondaryDNSUpper = 0x100;
            m_iSecondaryDNSLower = 0;

        }


    }
}

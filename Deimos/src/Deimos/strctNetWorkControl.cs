/*
 * Groups the network tab's controls with the settings interface so they can be passed around as
 * one value. It covers the network name, IP mode, five addresses, the MAC label, proxy, server,
 * external control and standby options. It also holds the client connection list with its auto
 * permission check box and remove-all button.
 */
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	/// <summary>
	/// Each address appears both as a whole text box and as four octet boxes with dot labels
	/// between them, and both forms must be kept in step.
	/// </summary>
	public struct strctNetWorkControl
	{
		public TextBox		textBoxNetName;
		public ComboBox		comboBoxNetIPAuto;
		/// <summary>
		/// IP address: this whole-address box pairs with textBoxNetIPAd1 to textBoxNetIPAd4 below.
		/// </summary>
		public TextBox		textBoxNetIPAdd;
		public TextBox		textBoxNetIPAd1;
		public TextBox		textBoxNetIPAd2;
		public TextBox		textBoxNetIPAd3;
		public TextBox		textBoxNetIPAd4;
		/// <summary>
		/// Subnet mask follows the same whole-plus-octets layout.
		/// </summary>
		public TextBox		textBoxNetSubnetMask;
		public TextBox		textBoxNetSubnet1;
		public TextBox		textBoxNetSubnet2;
		public TextBox		textBoxNetSubnet3;
		public TextBox		textBoxNetSubnet4;
		/// <summary>
		/// The gateway's whole-address box spells GateWay, while its octet boxes spell Gateway.
		/// </summary>
		public TextBox		textBoxNetGateWay;
		public TextBox		textBoxNetGateway1;
		public TextBox		textBoxNetGateway2;
		public TextBox		textBoxNetGateway3;
		public TextBox		textBoxNetGateway4;
		/// <summary>
		/// Primary DNS: its dot labels are the labelNetPriDot fields.
		/// </summary>
		public TextBox		textBoxNetDNS;
		public TextBox		textBoxNetDNS1;
		public TextBox		textBoxNetDNS2;
		public TextBox		textBoxNetDNS3;
		public TextBox		textBoxNetDNS4;
		/// <summary>
		/// Secondary DNS: its dot labels are the labelNetSecDot fields.
		/// </summary>
		public TextBox		textBoxNetSecDNS;
		public TextBox		textBoxNetSecDNS1;
		public TextBox		textBoxNetSecDNS2;
		public TextBox		textBoxNetSecDNS3;
		public TextBox		textBoxNetSecDNS4;
		public Label		labelNetMACAddress;
		public ComboBox		comboBoxNetProxyOnOff;
		public TextBox		textBoxNetProxyAddress;
		public TextBox		textBoxNetProxyPort;
		public Label		labelNetServerFunction;
		public ComboBox		comboBoxNetServer;
		public ComboBox		comboBoxNetExternalCtrl;
		public ComboBox		comboBoxNetStandby;
		public ListView		listViewNetClientConnect;
		public CheckBox		checkBoxNetAutoPerm;
		public Button		buttonNetRemoveAll;
		/// <summary>
		/// Three dot labels per address, in the same order as the address groups above: IP, subnet,
		/// gateway, primary DNS, secondary DNS.
		/// </summary>
		public Label		labelNetIpDot1;
		public Label		labelNetIpDot2;
		public Label		labelNetIpDot3;
		public Label		labelNetSubDot1;
		public Label		labelNetSubDot2;
		public Label		labelNetSubDot3;
		public Label		labelNetGADot1;
		public Label		labelNetGADot2;
		public Label		labelNetGADot3;
		public Label		labelNetPriDot1;
		public Label		labelNetPriDot2;
		public Label		labelNetPriDot3;
		public Label		labelNetSecDot1;
		public Label		labelNetSecDot2;
		public Label		labelNetSecDot3;
		public IPSTRSettings	iStrDataIF;
	}
}

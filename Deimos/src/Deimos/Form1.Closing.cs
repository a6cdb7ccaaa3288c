/*
 * Backs the settings form's network, closing, update, help and support-link handlers, and converts
 * surround-mode values to and from display strings. The DNS octet boxes filter keys on KeyPress,
 * check ranges and hop focus on TextChanged and Leave, then store the value and set the network
 * change flag. Closing goes through Form1_FormClosing, which can prompt to write changed settings
 * to the receiver and cancel the close on failure or Cancel. ForceClose and
 * buttonChangeModel_Click both end in Close() and differ only in the flags they set first.
 * SoundField holds one eValue and maps it to and from the strings built by GetAvailableList.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IPSTRDataIFLib;		//for LAN control interface
using System.Text;
using System.Text.RegularExpressions;

namespace Deimos
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Setting pages; button_Help_Show compares these values, cast to int, against entries of
        /// m_aryModeSetting, so the declaration order fixes each page's number.
        /// </summary>
        enum eTab {
            AutoCalibration,
            Speaker,
            Surround,
            EQ,
            MultiZone,
            Input,
            Tuner,
            SHOUTcast,
            QuickClick,
            Network,
            System,
            /// <summary>
            /// Equals the count of the entries before it, 11, because it is declared last.
            /// </summary>
            MAX_COUNT
        }

		/// <summary>
		/// First octet of the primary DNS; CheckMaxAddress gets the range 1..223 here, while the
		/// other octets get 0..255.
		/// </summary>
		private void textBoxNetDNS1_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.ChekPrimaryDNS169(sender);
			// Focus jumps ahead only when CheckMaxAddress returns true and the box then holds
			// three characters; for example, typing "192" moves to the second octet box.
			if(NetWorkMode.CheckMaxAddress(sender,1,223)){
				TextBoxForword(sender, e);
			}
			// The value is stored on every text change, even a partial one, and the network change
			// flag is raised so the closing prompt will offer to write.
			NetWorkMode.SetNetDns1();
			NetWorkMode.ParamUpdated(true);

		}

		/// <summary>
		/// The lower bound is checked on Leave rather than per keystroke, so partly typed values
		/// are not corrected while the user is still typing.
		/// </summary>
		private void textBoxNetDNS2_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender, 0,255);
		}

		private void textBoxNetDNS2_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.ChekPrimaryDNS254(sender);
			if(NetWorkMode.CheckMaxAddress(sender,0,255)){
				TextBoxForword(sender, e);
			}
			NetWorkMode.SetNetDns2();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetDNS3_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender, 0,255);
		}

		private void textBoxNetDNS3_TextChanged(object sender, System.EventArgs e)
		{
			if(NetWorkMode.CheckMaxAddress(sender,0,255)){
				TextBoxForword(sender, e);
			}
			NetWorkMode.SetNetDns3();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetDNS4_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender, 0,255);
		}

		private void textBoxNetDNS4_TextChanged(object sender, System.EventArgs e)
		{
			// The last octet ignores CheckMaxAddress's result and never hops forward, since no
			// further octet box follows.
			NetWorkMode.CheckMaxAddress(sender,0,255);
			NetWorkMode.SetNetDns4();
			NetWorkMode.ParamUpdated(true);
		}

		/// <summary>
		/// The first octet box wires no backspace hop, and the fourth wires no space hop, so the
		/// group has no backward exit at its start and no forward exit at its end.
		/// </summary>
		private void textBoxNetDNS1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
		}

		private void textBoxNetDNS2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
			TextBoxBackKey(sender, e);
		}

		private void textBoxNetDNS3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
			TextBoxBackKey(sender, e);
		}

		private void textBoxNetDNS4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxBackKey(sender, e);
		}

		/// <summary>
		/// Entering this control passes focus straight on to the next one, so the user never stays
		/// on it.
		/// </summary>
		private void textBoxNetSecDNS_Enter(object sender, System.EventArgs e){
			this.SelectNextControl(this.ActiveControl, true, true, true, true);
		}

		private void textBoxNetSecDNS1_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender, 1,223);
		}

		private void textBoxNetSecDNS1_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.ChekSecDNS169(sender);
			if(NetWorkMode.CheckMaxAddress(sender,1,223)){
				TextBoxForword(sender, e);
			}
			NetWorkMode.SetNetSecDns1();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetSecDNS2_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender,0,255);
		}

		private void textBoxNetSecDNS2_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.ChekSecDNS254(sender);
			if(NetWorkMode.CheckMaxAddress(sender,0,255)){
				TextBoxForword(sender, e);
			}
			NetWorkMode.SetNetSecDns2();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetSecDNS3_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender,0,255);
		}

		private void textBoxNetSecDNS3_TextChanged(object sender, System.EventArgs e)
		{
			if(NetWorkMode.CheckMaxAddress(sender,0,255)){
				TextBoxForword(sender, e);
			}
			NetWorkMode.SetNetSecDns3();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetSecDNS4_Leave(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMinAddress(sender,0,255);
		}

		private void textBoxNetSecDNS4_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.CheckMaxAddress(sender,0,255);
			NetWorkMode.SetNetSecDns4();
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetSecDNS1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
		}

		private void textBoxNetSecDNS2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
			TextBoxBackKey(sender, e);
		}

		private void textBoxNetSecDNS3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxSpaceKey(sender, e);
			TextBoxBackKey(sender, e);
		}

		private void textBoxNetSecDNS4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			KeyNumberCheck(sender, e);
			TextBoxBackKey(sender, e);
		}

		/// <summary>
		/// Only the digits 0 to 9 and backspace (char 8) reach the text box; any other key is
		/// marked Handled and is not inserted.
		/// </summary>
		private void KeyNumberCheck(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			if(e.KeyChar<'0' || e.KeyChar>'9'){
				if(e.KeyChar != 8){
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Called from TextChanged, so it runs after the new character is in Text; three characters
		/// fill an octet, and focus then moves to the next tab stop, wrapping at the end.
		/// </summary>
		private void TextBoxForword(object sender, System.EventArgs e)
		{
			//"."キーはナシ。自動フォーカス移動に修正
			if(((TextBox)sender).Text.Length == 3){
				this.SelectNextControl(this.ActiveControl, true,true,true,true);
			}
		}

		/// <summary>
		/// Runs during KeyPress, before the backspace edits the text, so a length of 0 means the
		/// box was already empty and focus steps back to the previous tab stop.
		/// </summary>
		private void TextBoxBackKey(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//BackKey
			if(e.KeyChar == 8 && ((TextBox)sender).Text.Length==0){
				this.SelectNextControl(this.ActiveControl, false, true, true, true);
			}
		}

		/// <summary>
		/// The space itself is already cancelled by KeyNumberCheck, since it is not a digit; here
		/// it only moves focus forward, and only when the box holds something.
		/// </summary>
		private void TextBoxSpaceKey(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//Space
			if(e.KeyChar == ' ' && ((TextBox)sender).Text.Length != 0){
				this.SelectNextControl(this.ActiveControl, true,true,true,true);
			}
		}

		/// <summary>
		/// Each edit of the proxy address is passed straight to NetWorkMode and raises the network
		/// change flag.
		/// </summary>
		private void textBoxNetProxyAddress_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.SetProxyAddress(sender, e);
			NetWorkMode.ParamUpdated(true);
		}

		private void textBoxNetProxyPort_TextChanged(object sender, System.EventArgs e)
		{
			NetWorkMode.SetProxyPortNo(sender, e);
			NetWorkMode.ParamUpdated(true);
		}

		/// <summary>
		/// Applies the same digit-or-backspace filter as KeyNumberCheck, but without any focus
		/// hops.
		/// </summary>
		private void textBoxNetProxyPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//0-9以外と、8(Back Space)はキャンセルする
			if(e.KeyChar<'0' || e.KeyChar>'9' )
			{
				if(e.KeyChar != 8 )
					e.Handled = true;
			}
		}

		/// <summary>
		/// In offline mode the request is dropped and the form stays open.
		/// </summary>
		private void ForceClose() {
			if(m_bIsOfflineMode) {
				//オフラインモードの時は無視
				return;
			}

			// Set before Close() so that Form1_FormClosing skips the lock and the write prompt.
			bForceClose = true;
			Close();
		}

		private void buttonSysUpdate_Click(object sender, System.EventArgs e)
		{
            // The software update result decides what happens next: Exit and FatalError close the
            // form without a prompt, Reboot goes through the change-model close, and the other
            // results leave the form as it is.
            switch(SystemSettingMode.SystemUpdate(sender, e)) {
                case SoftwareUpdate.eSelectedAfter.Exit:
                case SoftwareUpdate.eSelectedAfter.FatalError:
                    // SoftwareUpdate.exe終了後はアプリケーションを終了する。
                    ForceClose();
                    break;
                case SoftwareUpdate.eSelectedAfter.Reboot:
                    // SoftwareUpdate.exe終了後、対象AVR機の再起動を行った後に続け、
                    // 対象AVR機の年代に併せてフォーム内容の切り換えを行う。
                    this.buttonChangeModel_Click(sender, e);        // implicit-change
                    break;
                case SoftwareUpdate.eSelectedAfter.NotSelected:
                case SoftwareUpdate.eSelectedAfter.NotPermit:
                    // NotSelected は前段でSettingが（メッセージを表示し）阻止
                    // するが、念のために処理する。
                default:
                    break;
            }
		}
		
		/// <summary>
		/// Every close that is not forced runs the write check between Lock and UnLock; the check
		/// may set e.Cancel, which keeps the form open.
		/// </summary>
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // 強制クローズの場合はロック状態を解除しない
            if(!bForceClose) {
                // UnLock runs after ClosingCheckWrite on both of its return paths, because that
                // method returns normally rather than throwing.
                Lock();                             // =====>(LOCK)
                ClosingCheckWrite(sender, e);       // "Do you want to write"ダイアログ表示
                UnLock();                           // <
            }
		}
		
		/// <summary>
		/// Save変更されたかどうかチェック
		/// </summary>
		private bool IsParamUpdated()
		{
			// Stops at the first page that reports a change; the order affects only which checks
			// run, never the result.
			if(AutoCalibMode.IsParamUpdated())		return true;
			if(SpeakerMode.IsParamUpdated())		return true;
			if(SurroundMode.IsParamUpdated())		return true;
			if(EQSettingMode.IsParamUpdated())		return true;
			if(MultiZoneMode.IsParamUpdated())		return true;
			if(InputMode.IsParamIndivUpdated())		return true;
			if(InputMode.IsParamGlobalUpdated())	return true;
			if(TunerMode.IsFMParamUpdated())		return true;
			if(TunerMode.IsAMParamUpdated())		return true;
			if(TunerSIRIUSMode.IsParamUpdated())	return true;
			if(SHOUTcastMode.IsParamUpdated())		return true;
			if(IRCodeMode.IsPresetParamUpdated())	return true;
			if(IRCodeMode.IsMacroParamUpdated())	return true;
			if(NetWorkMode.IsParamUpdated())		return true;
			if(SystemSettingMode.IsParamUpdated())	return true;
			
			return false;
		}
		
		/// <summary>
		/// フォームを閉じる時にデータを変更したことがあったらダイアログを表示する
		/// </summary>
		private void ClosingCheckWrite(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Asks to write only when some page changed and no software update has been executed.
            // Yes writes, No closes without writing, and Cancel keeps the form open.
            string szMsgWriteToReceiver = Deimos.Properties.Resources.DoYouWantWriteAVRcv;        //"To write to the selected AVR?"

            // AVR書き込み確認ダイアログ表示を行うかどうかの判断
    		if(IsParamUpdated() && !SystemSettingMode.IsSoftwareUpdateExecuted()) {
                //アクティブなコントロールを変える
				buttonMainWrite.Focus();
				// The answer is kept in the form's DialogResult property and tested below.
				DialogResult = MessageBox.Show(szMsgWriteToReceiver, Deimos.Properties.Resources.WriteToAVRcv, MessageBoxButtons.YesNoCancel);
				if(DialogResult == DialogResult.Yes)
				{		
                    // Tunerページの場合、有効なチャンネルが設定されているか確認を行う
                    int iInvalidIndex;
                    // The channel check runs only when the model shows the Tuner page;
                    // iInvalidIndex is the row of the first invalid channel and is used to select
                    // it.
                    if((ModelInfo.GetShowTabFlags() & ShowTabFlags.Tuner) == ShowTabFlags.Tuner
                        && !TunerSIRIUSMode.IsSIRIUSValidParam(out iInvalidIndex)) {

                        // チャンネルに無効な値が入力されている場合は、Tunerページを
                        // アクティブにして、無効なセルにフォーカスを移して書き込み前に終了

                        // Left-sideの設定メニュー選択をTuner-Pageにする
						m_iSettingIndex = GetModeIndex(eTab.Tuner);
						// The page index is set first so that the left-side list, the shown page
						// and the scroll position all refer to the Tuner entry.
						GoModeSetting(eTab.Tuner);
						listViewSetting.EnsureVisible(GetModeIndex(eTab.Tuner));

                        // その中のタブはTunerSIRIUSにする
						tabTnrSelect.SelectTab(2);

						MessageBox.Show(Deimos.Properties.Resources.InvalidSRChanel, Deimos.Properties.Resources.WriteToAVRcv);

						listViewTnrSIRIUS.Focus();
						// Selecting the row at iInvalidIndex marks the bad channel for the user
						// before the close is cancelled.
						listViewTnrSIRIUS.Items[iInvalidIndex].Selected = true;	//これでフォーカス移動

						//フォームを閉じるのをキャンセル
						e.Cancel = true;
						return;
					}
					

					//ここでカーソルを待ち時計にする
					Refresh();		//カーソル表示をまず即時に変更
					// Refresh first, so the form is repainted before the wait cursor shows during
					// the write.
					Cursor = Cursors.WaitCursor;
					//モードによって、セッションを切る必要のあるモードからセッションを復旧する必要のあるモードまであるはずだのでカスタムクラスに任せる
					Progress MyDialog = new Progress(m_iStrDataIF);
					MyDialog.SetWindowTitle(Deimos.Properties.Resources.WriteToAVRcv);
                    MyDialog.SetMessage(Deimos.Properties.Resources.NowWriting);        //"Now Writing..."

					MyDialog.CallbackFunc += new EventHandler(WriteAllData_Callback);
					MyDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					// Blocks until the write callback has finished and the dialog closes.
					MyDialog.ShowDialog();

					// On failure, ParamUpdatedAll(false) is skipped, so the change flags stay set, and
					// the close is cancelled as by Cancel, so the changes can be written again.
					if(MyDialog.m_CallbackResult == false)
					{
						//例外がキャッチされた時
						//trueを受け取るのはコールバック関数でMessageBoxから抜けた時でerrflgのfalseのとき
						//OnClosingの処理中であることを忘れないように
						Cursor = Cursors.Arrow;
						// Clearing this flag means a failed write also abandons a pending model
						// change.
						m_bChangeAvReceiver = false;
						e.Cancel = true;
						return;		//メッセージループにもどる
					}
					
					//クローズして再起動が必要だったら再起動依頼を行う
					if(IsNeedRestart())
					{
						// Restart errors are swallowed, so the close still completes and the
						// change flags are still cleared.
						try{
							if(IsChangeAvReceiver()) 
							{
								RestartProgress rp = new RestartProgress(m_iStrDataIF);
								rp.ShowDialog();
							} else {
								m_iStrDataIF.RequestRestart(0);	//normal restart
							}
						} catch { 
						}
					}
					// Clears every page's change flag only after a successful write, so the write
					// prompt does not appear again.
					ParamUpdatedAll(false);
				}
				else if(DialogResult == DialogResult.Cancel)
				{
					/*Cancelを押したときにこれをかまさないとオフラインモードチェンジでさらにもう２回ダイアログが表示される
						ことになる*/
					m_bChangeAvReceiver = false;
                    e.Cancel = true;
                }
			}
		}
		enum CheckResult {
			OK,LOWER,UPPER,FATAL
		}

		private delegate void ShowSelectedModeDelegate();
		
		/// <summary>
		/// The window position is saved before the device handler is released.
		/// </summary>
		private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			SaveWindowPosToReg();
			releaseDeviceHandler();
		}

		private void button_Help_Click(object sender, System.EventArgs e)
		{
			button_Help_Show();
		}
		
		/// <summary>
		/// Maps the selected setting page to a help topic id in SetMan.chm; for example,
		/// eTab.Network gives "0645", and an unmapped value gives an empty id.
		/// </summary>
		private void button_Help_Show() {
			//***ヘルプ呼び出し
			//ヘルプ呼び出し文字列 chm内[Ｃ]を参照
			string strShow;
			// m_iSettingIndex picks the entry of m_aryModeSetting for the page currently shown.
			switch((int)m_aryModeSetting[m_iSettingIndex]) {
				case (int)eTab.AutoCalibration: //"0600";
					strShow = "0600";
					break;
				case (int)eTab.Speaker:         //"0605";
					strShow = "0605";
					break;
				case (int)eTab.Surround:        //"0610";
					strShow = "0610";
					break;
				case (int)eTab.EQ:              //"0615";
					strShow = "0615";
					break;
				case (int)eTab.MultiZone:       //"0620";
					strShow = "0620";
					break;
				case (int)eTab.Input:           //"0625";
					strShow = "0625";
					break;
				case (int)eTab.Tuner:           //"0630";
					strShow = "0630";
					break;
				case (int)eTab.SHOUTcast:       //"0635";
					strShow = "0635";
					break;
				case (int)eTab.QuickClick:      //"0640";// IRCode
					strShow = "0640";
					break;
				case (int)eTab.Network:         //"0645";
					strShow = "0645";
					break;
				case (int)eTab.System:          //"0650";
					strShow = "0650";
					break;
				default:                        //"";
					strShow = "";
					break;
			}
			// A new, unparented Control is passed as the help window's parent.
			Help.ShowHelp(new Control(), "SetMan.chm", HelpNavigator.TopicId, strShow);
		}

        /// <summary>
        /// Reads a support URL chosen by the receiver's destination code and opens it with the
        /// shell; every failure is swallowed, so the click can do nothing.
        /// </summary>
        private void ShowSupportURLSite()
        {
            int destination = 0;

            try {
                // If the query throws, destination 0 is used, so key "SupportURL_0" is read.
                m_iStrDataIF.GetIPSTRDestination(out destination);
            } catch {
                destination = 0;
            }

            try {
                StringBuilder SBuilder = new StringBuilder(64);
                // For example, destination 2 gives the key "SupportURL_2" in section "IPSTR" of
                // SetMan.ini beside the executable.
                string keyName = "SupportURL_" + destination.ToString();
                string iniFileName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\SetMan.ini";
                // The Win32 call writes at most Capacity characters, so a longer value is cut to
                // 256 characters including its terminator.
                SBuilder.Capacity = 256;
                GetPrivateProfileString("IPSTR", keyName, "", SBuilder, (uint)SBuilder.Capacity, iniFileName);
                string URL = SBuilder.ToString();

                // A missing key gives the empty default, and then nothing is launched.
                if(URL != "") {
                    try {
                        System.Diagnostics.Process.Start(URL);
                    } catch { }
                }

            } catch { }
        }
		
        private void buttonSupportURL_Click(object sender, System.EventArgs e)
        {
            ShowSupportURLSite();
        }

        /// <summary>
        /// Sets the model-change flag and then closes, so the closing path and its write prompt run
        /// before the switch.
        /// </summary>
        private void buttonChangeModel_Click(object sender, System.EventArgs e)
		{
			//オフラインモードで開始し、API取得と同時にモデル年代にあった画面に変更する
			m_bChangeAvReceiver = true;
			Close();
		}
	}

	/// <summary>
	/// Wraps one surround mode, AFDAuto by default, with read/write access as an enum value or as a
	/// display string.
	/// </summary>
	public class SoundField {
		public enum eValue {
			Stereo2ch,			//2ch Stereo
			AnalogDirect2ch,	//2ch Analog Direct
			AFDAuto,			//A.F.D.
			MultiStereo,		//Multi Stereo
			EnhancedSurround,	//Enhanced Surround
#region Movie
			CinemaStudioEXA,	//Cinema Studio EX A	//Movie
			CinemaStudioEXB,	//Cinema Studio B
			CinemaStudioEXC,	//Cinema Studio C
			VMultiDimension,	//V.Multi Dimension
#endregion Movie
#region Music
			DConcertHallA,		//D.Concert Hall A		//Music
			DConcertHallB,		//D.Concert Hall B
			JazzClub,			//Jazz Club
			LiveConcert,		//Live Concert
			Stadium,			//Stadium
			Sports,				//Sports
			PortableAudio,		//Portable Audio
#endregion Music
			/// <summary>
			/// Numbers follow declaration order, Stereo2ch 0 through NeoX 25, as the String cases
			/// note; inserting a member shifts every later number.
			/// </summary>
			HDDCS,
			Hall,
			PLIIMusic,
			PLIIxMusic,
			Neo6Music,
			PLIIMovie,
			PLIIxMovie,
			Neo6Cinema,
			PLIIzHeight,
			NeoX
		}
		// Value is hole private-varialbe ----------------------------
		private eValue nValue = eValue.AFDAuto;

		/// <summary>
		/// Plain access to the stored enum value, with no range check on set.
		/// </summary>
		public eValue Integer {
			get {
				return nValue;
			}
			set {
				nValue = value;
			}
		}
		/// <summary>
		/// Receiverモデルに適合するサラウンドモード選択文字列一覧を返します。
		/// 実装として、"[Movie]"や"------"といったグループ区分のための分離文字列も合わせて返します。
		/// すなわち、返される配列内の有効なサラウンドモード（候補）数は配列要素数よりも少なくなっている可能性があることに注意してください。
		/// </summary>
		/// <param name="bHave2chAnalogDirect">2ch Analog Directをサポートするかどうか</param>
		public static string[] GetAvailableList(bool bHave2chAnalogDirect) {
			// ModelInfo取得へ移行し、リストの実装自体は変更しない
			ArrayList tmpAry = new ArrayList();
				/* なぜ文字列で保持しているのか
                 * 1. translate friendly
                 * 2. avoid the enum value ranking different depending on AVR Model(HDDCS)
                 * 3. the list is horizontally different depending on Model(3000/5000/4000)
                 */
			// 外部から分かるように後方にてSoundField.eValueから取得した文字列と比較している（stringで実装最初）
#region 2ch Group
			tmpAry.Add ("[2ch]");										// group
			// Entries in brackets are group headers, not modes. For example, with no Analog
			// Direct, HD-D.C.S. on, and Neo:X and Hall off, the list has 23 entries: 4 headers and
			// 19 mode strings.
			tmpAry.Add ("2ch Stereo");
			if(bHave2chAnalogDirect==true) {
				tmpAry.Add("2ch Analog Direct");
			}
#endregion 2ch
#region Auto Group
			tmpAry.Add ("[A.F.D.]");									// group
			tmpAry.Add ("A.F.D. Auto");
			tmpAry.Add ("Multi Stereo");
#endregion Auto
#region Movie Group
			tmpAry.Add ("[Movie]");										// group
			// A model offers either HD-D.C.S. alone or the four Cinema Studio / V.Multi Dimension
			// modes in the Movie group.
			if(ModelInfo.SoundField.IsHDDCSEnabled()) {		//3000
				tmpAry.Add ("HD-D.C.S.");
			} else {	//5000/4000
				tmpAry.Add ("Cinema Studio EX A");
				tmpAry.Add ("Cinema Studio EX B");
				tmpAry.Add ("Cinema Studio EX C");
				tmpAry.Add ("V.Multi Dimension");
			}
			tmpAry.Add ("PLII Movie");
			tmpAry.Add ("PLIIx Movie");
			tmpAry.Add ("PLIIz Height");
			tmpAry.Add ("Neo:6 Cinema");
			if(ModelInfo.SoundField.IsNeoXEnabled()) {
				tmpAry.Add ("Neo:X");
			}
#endregion Movie
#region Music Group
			tmpAry.Add ("[Music]");										// group
			tmpAry.Add ("PLII Music");
			tmpAry.Add ("PLIIx Music");
			// PLIIz Height, and Neo:X when enabled, appear in both the Movie and the Music group;
			// the String setter maps either copy to the same value.
			tmpAry.Add ("PLIIz Height");
			tmpAry.Add ("Neo:6 Music");
			if(ModelInfo.SoundField.IsNeoXEnabled()) {
				tmpAry.Add ("Neo:X");
			}
			// A model offers either Hall or the two D.Concert Hall modes.
			if(ModelInfo.SoundField.IsHallEnabled()) {
				tmpAry.Add ("Hall");
			} else {
				tmpAry.Add ("D.Concert Hall A");
				tmpAry.Add ("D.Concert Hall B");
			}
			tmpAry.Add ("Jazz Club");
			tmpAry.Add ("Live Concert");
			tmpAry.Add ("Stadium");
			tmpAry.Add ("Sports");
			tmpAry.Add ("Portable Audio");
#endregion Music
			//--------------------------------Listへ変換する
			string [] trspArr = new string [tmpAry.Count];
			// The ArrayList is copied into a string array of exactly its element count.
			tmpAry.CopyTo (trspArr);
			return trspArr;
		}
		/// <summary>
		/// The getter and setter use the same text for each value, so a string returned here is
		/// accepted back by the setter.
		/// </summary>
		public String String {
			get {
				switch(nValue) {
					//2ch
					case eValue.Stereo2ch:       //0
						return "2ch Stereo";
					case eValue.AnalogDirect2ch: //1
						return "2ch Analog Direct";
					//Auto
					case eValue.AFDAuto:         //2
						return "A.F.D. Auto";
					case eValue.MultiStereo: //3
						return "Multi Stereo";
					case eValue.EnhancedSurround: //4
						return "Enhanced Surround";
					//Movie
					case eValue.CinemaStudioEXA: //5
						return "Cinema Studio EX A";
					case eValue.CinemaStudioEXB: //6
						return "Cinema Studio EX B";
					case eValue.CinemaStudioEXC: //7
						return "Cinema Studio EX C";
					case eValue.VMultiDimension: //8
						return "V.Multi Dimension";
					//Music
					case eValue.DConcertHallA: //9
						return "D.Concert Hall A";
					case eValue.DConcertHallB: //10
						return "D.Concert Hall B";
					case eValue.JazzClub: //11
						return "Jazz Club";
					case eValue.LiveConcert: //12
						return "Live Concert";
					case eValue.Stadium: //13
						return "Stadium";
					case eValue.Sports: //14
						return "Sports";
					case eValue.PortableAudio: //15
						return "Portable Audio";
					//
					case eValue.HDDCS: //16 //undefined, obsolete
						return "HD-D.C.S.";
					case eValue.Hall: //17
						return "Hall";
						//--
					case eValue.PLIIMusic ://18
						return "PLII Music";
					case eValue.PLIIxMusic ://19
						return "PLIIx Music";
					case eValue.Neo6Music ://20
						return "Neo:6 Music";
						//--
					case eValue.PLIIMovie ://21
						return "PLII Movie";
					case eValue.PLIIxMovie ://22
						return "PLIIx Movie";
					case eValue.Neo6Cinema ://23
						return "Neo:6 Cinema";
						//--
					case eValue.PLIIzHeight://24
						return "PLIIz Height";
					case eValue.NeoX://25
						return "Neo:X";
					// Reached only by a cast integer outside 0..25, which gives an empty string.
					default:
						return "";
				}
			}
			// Matching is exact and case-sensitive against the strings used by GetAvailableList.
			set {
				switch(value) {
					//2ch
					case "2ch Stereo":       //0
						nValue = eValue.Stereo2ch;
						break;
					case "2ch Analog Direct": //1
						nValue = eValue.AnalogDirect2ch;
						break;
					//Auto
					case "A.F.D. Auto":         //2
						nValue = eValue.AFDAuto;
						break;
					case "Multi Stereo": //3
						nValue = eValue.MultiStereo;
						break;
					case "Enhanced Surround": //4
						nValue = eValue.EnhancedSurround;
						break;
					//Movie
					case "Cinema Studio EX A": //5
						nValue = eValue.CinemaStudioEXA;
						break;
					case "Cinema Studio EX B": //6
						nValue = eValue.CinemaStudioEXB;
						break;
					case "Cinema Studio EX C": //7
						nValue = eValue.CinemaStudioEXC;
						break;
					case "V.Multi Dimension": //8
						nValue = eValue.VMultiDimension;
						break;
					//Music
					case "D.Concert Hall A": //9
						nValue = eValue.DConcertHallA;
						break;
					case "D.Concert Hall B": //10
						nValue = eValue.DConcertHallB;
						break;
					case "Jazz Club": //11
						nValue = eValue.JazzClub;
						break;
					case "Live Concert": //12
						nValue = eValue.LiveConcert;
						break;
					case "Stadium": //13
						nValue = eValue.Stadium;
						break;
					case "Sports": //14
						nValue = eValue.Sports;
						break;
					case "Portable Audio": //15
						nValue = eValue.PortableAudio;
						break;
					//
					case "HD-D.C.S.": //16 //undefined, obsolete
						nValue = eValue.HDDCS;
						break;
					case "Hall": //17
						nValue = eValue.Hall;
						break;
						//--
					case "PLII Music" ://18
						nValue = eValue.PLIIMusic;
						break;
					case "PLIIx Music" ://19
						nValue = eValue.PLIIxMusic;
						break;
					case "Neo:6 Music" ://20
						nValue = eValue.Neo6Music;
						break;
						//--
					case "PLII Movie" ://21
						nValue = eValue.PLIIMovie;
						break;
					case "PLIIx Movie" ://22
						nValue = eValue.PLIIxMovie;
						break;
					case "Neo:6 Cinema" ://23
						nValue = eValue.Neo6Cinema;
						break;
						//--
					case "PLIIz Height"://24
						nValue = eValue.PLIIzHeight;
						break;
					case "Neo:X"://25
						nValue = eValue.NeoX;
						break;
					// Group headers such as "[Movie]" and any unknown text fall here and leave the
					// stored value unchanged.
					default:
						break;
				}
			}
		}
	}
}

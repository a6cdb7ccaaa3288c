/*
 * Reads every visible settings section from the receiver interface behind a modal Progress dialog,
 * writes changed sections back, and loads or saves the same sections through CSV files. Each
 * section object (AutoCalibMode, SpeakerMode, TunerMode and the rest) is driven the same way:
 * GetDataFromIF pulls data, SetDataToIF pushes it, DisplayData refreshes its panel, and a change
 * flag decides what a write sends. ParamUpdatedAll resets those flags after a read and sets them
 * after a load. The left list view and tabControlSetting are kept in step through
 * m_aryModeSetting, which maps each position to an eTab value, and m_iSettingIndex, while
 * m_bModeTabChanged blocks re-entrant tab events during a switch. That switch is applied by a
 * worker thread that calls back onto the UI thread, and the remaining handlers check and store the
 * network octet text boxes.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Deimos.Properties;

namespace Deimos
{
    /// <summary>
    /// Form1 クラスです。
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// 全データ読み込みダイアログ表示
        /// </summary>
        void ReadAllSettingDialog()
        {
            // The message is a Yes/No confirmation; choosing No only repaints the form and leaves
            // every panel and change flag as it was.
            string messageString = Resources.ReadFronAVReceiver;

            if (MessageBox.Show(messageString,
                    Resources.ReadFromAVRcv, 
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Refresh forces the form to repaint before the wait cursor and the modal Progress
                // dialog take over, so the area under the closed message box is redrawn first.
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;

                // 全データ読み込み
                if (ReadAllSetting() == false)
                {
                    // On a failed read the panels are not updated and the form is closed;
                    // DisplayAllData and the flag reset run only after a complete read.
                    ForceClose();
                    return;
                }

                // 全パネルに全データ反映
                DisplayAllData();

                // 全データ反映完了のためフラグリセット
                ParamUpdatedAll(false);

                // Every section's change flag has been cleared by now, so a later write sends only
                // the sections edited after this read.
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// 全データ読み込み
        /// </summary>
        /// <returns> 通信成功時はtrue </returns>
        bool ReadAllSetting()
        {
            // ShowDialog returns only when the dialog closes, and the outcome is read from
            // m_CallbackResult, which ReadAllSetting_Callback sets false on entry and true only
            // after every step has passed.
            Progress p = new Progress(m_iStrDataIF);
            p.SetWindowTitle(Resources.ReadFromAVRcv);
            p.SetMessage(Resources.NowReading);
            p.CallbackFunc += new EventHandler(this.ReadAllSetting_Callback);
            p.ShowDialog();
            return p.m_CallbackResult;
        }
        /// <summary>
        /// モードリスト作成
        /// </summary>
        void ShowListviewModeSetting()
        {
            // GetShowTabFlags holds one bit per eTab value, lowest bit first, and bit i set means
            // tab i is kept. For example, flags 0b101 with three tabs keep tabs 0 and 2 and
            // dispose tab 1.
            int iShow = (int)ModelInfo.GetShowTabFlags();
            int iTabIndex = 0;

            // 可視できるタブ分のデータ作成
            for (int i = 0; i < (int)eTab.MAX_COUNT; i++)
            {
                if ((iShow & 0x0001) != 0)	// 表示フラグある場合
                {
                    // m_aryModeSetting maps list and tab position to eTab value: with tabs 0 and 2
                    // shown it holds {0, 2}, so position 1 stands for eTab value 2.
                    m_aryModeSetting.Add(i);
                    iTabIndex++;	// 可視タブ数
                }
                else					// 表示しない場合
                {
                    // Disposing a page removes it from TabPages, so the next page moves down into
                    // iTabIndex; that is why iTabIndex advances only for kept pages and always
                    // addresses the page of tab i.
                    tabControlSetting.TabPages[iTabIndex].Dispose();	//タブページ廃棄
                }
                iShow >>= 1;
            }
            // Mono leaves the page that moved into the selected place hidden.
            tabControlSetting.SelectedTab.Show();

            // モードリスト作成
            int index = 0;
            // Each eTab value owns three consecutive images: value*3+0 while hovered (MouseMove),
            // +1 normal and +2 for the current mode. For example, eTab value 4 uses images 12, 13
            // and 14.
            for (int i = 0; i < m_aryModeSetting.Count; i++)
            {
                // The stored element is turned back into an int through its string form; every
                // loop over m_aryModeSetting below does the same.
                index = int.Parse(m_aryModeSetting[i].ToString());

                listViewSetting.Items.Add("", index*3 + 1);
            }
            // The first item starts with its current-mode image, matching tab position 0; Items[0]
            // and m_aryModeSetting[0] are read unconditionally, so at least one tab must be shown.
            listViewSetting.Items[0].ImageIndex = int.Parse(m_aryModeSetting[0].ToString()) * 3 + 2;

        }
        /// <summary>
        /// モードインデックス取得
        /// </summary>
        /// <param name="iMode">モード</param>
        /// <returns> モード </returns>
        int GetModeIndex(eTab iMode)
        {
           // Gives the list/tab position of a mode, or -1 when its tab was hidden and so never
           // added to m_aryModeSetting.
           return m_aryModeSetting.IndexOf((int)iMode);
        }

        /// <summary>
        /// モードインデックス指定
        /// </summary>        
        /// <param name="iMode">モード</param>
        /// <returns> 成功時はインデックス 失敗時は-1</returns>
        int GoModeSetting(eTab iMode)
        {
            // For a hidden mode nothing changes and -1 is returned; otherwise the position becomes
            // m_iSettingIndex and a switch is requested.
            int iIndex = m_aryModeSetting.IndexOf((int)iMode); 
            if (iIndex == -1)
            {
                return iIndex;
            }
            m_iSettingIndex = iIndex;
  		    // ChangeSettingMode only starts the switch, and the tab and image update runs later on
  		    // the UI thread through worker, so the tab may not yet be selected when this method
  		    // returns.
  		    ChangeSettingMode();

            listViewSetting.Focus();

            return iIndex;
        }
        /// <summary>
        /// 全データ読み込みコールバック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArg</param>
        void ReadAllSetting_Callback(object sender, EventArgs e)
        {
            ((Progress)sender).m_CallbackResult = false;

            // System
            if (SystemSettingMode.GetDataFromIF(1) == false)
            {
                // Every early return leaves m_CallbackResult false, which ReadAllSetting reports
                // as a failed read; System is read unconditionally, even before the show flags are
                // fetched.
                return;
            }
            // Each later section is read only if its tab bit is set, and the bar jumps to a fixed
            // percentage after each one. For example, without Network it goes from 7 straight to
            // 20 once SHOUTcast is read.
            ShowTabFlags showAble = ModelInfo.GetShowTabFlags();
            ((Progress)sender).SetProgressPos(7);

            // Network
            if ((showAble & ShowTabFlags.Network) == ShowTabFlags.Network)
            {
                if (NetWorkMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(13);
            }

            // SHOUTCast
            if ((showAble & ShowTabFlags.SHOUTcast) == ShowTabFlags.SHOUTcast)
            {
                if (SHOUTcastMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(20);
            }

            // AutoCalibration
            if ((showAble & ShowTabFlags.AutoCalibration) == ShowTabFlags.AutoCalibration)
            {
                if (AutoCalibMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(23);
            }

            // Speaker
            if ((showAble & ShowTabFlags.Speaker) == ShowTabFlags.Speaker)
            {
                if (SpeakerMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(27);
            }

            // Surround
            if ((showAble & ShowTabFlags.Surround) == ShowTabFlags.Surround)
            {
                if (SurroundMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(33);
            }

            // EQ
            if ((showAble & ShowTabFlags.EQ) == ShowTabFlags.EQ)
            {
                if (EQSettingMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(40);
            }

            // MultiZone
            if ((showAble & ShowTabFlags.MultiZone) == ShowTabFlags.MultiZone)
            {
                if (MultiZoneMode.GetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(47);
            }

            // Input
            if ((showAble & ShowTabFlags.Input) == ShowTabFlags.Input)
            {
                // Input is read in two calls, individual data and then global data, with progress
                // 53 set between them; failure of either call aborts the whole read.
                if (InputMode.GetIndividualDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(53);
                if (InputMode.GetGlobalDataFromIF(1) == false)
                {
                    return;
                }
            }

            // Tuner
            if ((showAble & ShowTabFlags.Tuner) == ShowTabFlags.Tuner)
            {
                ((Progress)sender).SetProgressPos(60);
                // AM is read before FM here, the reverse of the order in WriteAllData_Callback.
                if (TunerMode.GetAMDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(67);
                if (TunerMode.GetFMDataFromIF(1) == false)
                {
                    return;
                }

                // TunerSIRIUSMode data is read for every destination except EU, and only when the
                // Tuner tab bit is set.
                if (ModelInfo.GetDestination() != enumModelDestination.EU)
                {
                    ((Progress)sender).SetProgressPos(80);

                    if (TunerSIRIUSMode.GetSRDataFromIF(1) == false)
                    {
                        return;
                    }
                }
            }

            // IrCode
            if ((showAble & ShowTabFlags.QuickClick) == ShowTabFlags.QuickClick)
            {
                ((Progress)sender).SetProgressPos(87);

                // REC送り機
                if (IRCodeMode.GetPresetDataFromIF(1) == false)
                {
                    return;
                }
                ((Progress)sender).SetProgressPos(93);
                // ユーザーマクロ
                if (IRCodeMode.GetMacroDataFromIF(1) == false)
                {
                    return;
                }
            }

            ((Progress)sender).SetProgressPos(100);
           ((Progress)sender).m_CallbackResult = true;
        }
        /// <summary>
        /// 全Panelへデータ表示
        /// </summary>
        void DisplayAllData()
        {
            // 音場補正
            AutoCalibMode.DisplayData();
            // スピーカー設定
            SpeakerMode.DisplayData();
            // サラウンドモード
            SurroundMode.DisplayData();
            //EQ設定
            EQSettingMode.DisplayData();
            // マルチゾーン
            MultiZoneMode.DisplayData();
            // 入力
            InputMode.DisplayData();
            // チューナー
            TunerMode.DisplayData();
            // SIRIUS設定
            TunerSIRIUSMode.DisplayData();
            // SHOUTcast
            SHOUTcastMode.DisplayData();
            // リモコンコード
            IRCodeMode.DisplayData();
            // ネットワーク
            NetWorkMode.DisplayData();
            // システム設定
            SystemSettingMode.DisplayData();
        }
        /// <summary>
        /// NetRemote ボタンクリック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArg</param>
        private void buttonMainWrite_Click(object sender, EventArgs e)
        {

            // An exception from the check, the write or the re-read is shown to the user.
            try
            {
                // Tuner Feb.14.2011 To prevent writing an error parameter.
                int iErrorParam = 0;    // error parameter
                // The TunerSIRIUSMode values are validated before anything is locked or written,
                // and only when the Tuner tab is shown; iErrorParam is then used as the row index
                // in listViewTnrSIRIUS.
                if ((ModelInfo.GetShowTabFlags() & ShowTabFlags.Tuner) == ShowTabFlags.Tuner)
                {
                    if (TunerSIRIUSMode.IsSIRIUSValidParam(out iErrorParam) == false)
                    {
                        // tab change to tuner
                        m_iSettingIndex = GetModeIndex(eTab.Tuner);
                        // On an invalid value the UI moves to the Tuner mode, its sub-tab at index
                        // 2 and the offending row, and the write is abandoned without calling
                        // Lock.
                        GoModeSetting(eTab.Tuner);
                        listViewSetting.EnsureVisible(GetModeIndex(eTab.Tuner));
                        // tab change to SIRIUS
                        tabTnrSelect.SelectTab(2);
                        MessageBox.Show(Resources.InvalidSRChanel,
                            Resources.WriteToAVRcv);
                        listViewTnrSIRIUS.Focus();
                        listViewTnrSIRIUS.Items[iErrorParam].Selected = true;
                        return;
                    }
                }

                // Input is locked for the whole confirm, write, restart and re-read sequence.
                // An exception that reaches the catch unlocks it there.
                Lock();

                // 書き込み処理＆成功するならば再読み込み
                bool bResult = WriteAllData();

                // UnLock comes before ForceClose, so a failed write, restart or re-read closes an
                // unlocked form; WriteAllData also returns true when the user declines, and then
                // nothing further happens.
                UnLock();

                if (bResult == false)
                {
                    ForceClose();
                }
            }
            catch (Exception ex)
            {
                // The form is closed only when IsLock reports the lock as held; an exception
                // thrown before Lock, such as one from the validation above, only shows its
                // message.
                MessageBox.Show(ex.Message, REG_PRODUCTNAME);
                // After Lock the device state is unknown, as after a failed write, so the form
                // closes.
                if (IsLock())
                {
                    UnLock();
                    ForceClose();
                }
            }
        }

        /// <summary>
        /// 再起動が必要か否かを確認する
        /// ※厳密にはIPSTR2の製品にのみ言えることなので注意
        /// </summary>
        /// <returns></returns>
        bool IsNeedRestart()
        {
            // For enumModelVersion.IPSTR2 a restart happens only when the network section has
            // changes; every other version always restarts. Because this reads NetWorkMode's
            // change flag, it must run after the write but before ParamUpdatedAll(false) clears
            // the flags.
            if (ModelInfo.GetVersion() == enumModelVersion.IPSTR2)
            {
                if (NetWorkMode.IsParamUpdated() == true)
                {
                    // ネットワーク系の設定が変わった場合にのみ必要
                    return true;
                }
                // それ以外では再起動しない
                return false;
            }
            else
            {
                // IPSTR以前は必ず再起動する
                return true;
            }
        }

        /// <summary>
        /// 全データ書き込みダイアログ表示
        /// </summary>
        bool WriteAllData()
        {
            //「AVレシーバーへ書き込みますか？」
            string messageString = Resources.WantToWtiteAVRcv;

            // Returns true when the user declines, since nothing was sent; a false result from any
            // step makes buttonMainWrite_Click close the form.
            if (MessageBox.Show(messageString, 
                    Resources.WriteToAVRcv, 
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;

                ///////////////////////
                // 書き込みプログレス
                ///////////////////////
                Progress p = new Progress(m_iStrDataIF);
               
                p.SetWindowTitle(Resources.WriteToAVRcv);
                p.SetMessage(Resources.NowWriting);
                p.CallbackFunc += new EventHandler(this.WriteAllData_Callback);
                // WriteAllData_Callback runs inside this modal dialog, and its outcome is read
                // from m_CallbackResult once ShowDialog returns.
                p.ShowDialog();

                // A failure inside the callback ends here with no restart and no re-read, and the
                // change flags stay set.
                if (p.m_CallbackResult == false)
                {
                    // プログレス中にエラーが発生したので終了する
                    return false;
                }

                // 再起動必要かを判定し、必要であれば再起動する
                if (IsNeedRestart())
                {
                    // 再起動
                    RestartProgress rsProgress = new RestartProgress(m_iStrDataIF);
                    // RestartProgress is shown modally and is then asked whether the device was
                    // found again; if it was not, the write counts as failed.
                    rsProgress.ShowDialog();

                    // IPSTRが前の住所にいない場合は エラー終了する
                    if (rsProgress.IsIPSTRFound() == false)
                    {
                        return false;
                    }
                }



                ////////////////
                // 再読み込み
                ////////////////

                // 全データ読み込み
                if (ReadAllSetting() == false)
                {
                    // After the write and any restart everything is read back, so the panels show
                    // what the device now holds and all change flags are cleared.
                    return false;
                }

                // 全パネルにデータ表示
                DisplayAllData();

                // 全データ反映完了のためフラグリセット
                ParamUpdatedAll(false);

                this.Cursor = Cursors.Arrow;
            }

            // Also reached on the No branch, where the cursor was never changed.
            this.Refresh();
            return true;
        }

        /// <summary>
        /// 全データ書き込みコールバック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArg</param>
        void WriteAllData_Callback(object sender, EventArgs e)
        {
            // A section is written only when its tab is shown and its change flag is set, in a
            // fixed order that ends with Network and System. Unchanged sections are skipped
            // entirely, so their progress steps never appear.
            ShowTabFlags showAble = ModelInfo.GetShowTabFlags();

            ((Progress)sender).m_CallbackResult = false;

            // AutoCalibration
            if ((showAble & ShowTabFlags.AutoCalibration) == ShowTabFlags.AutoCalibration)
            {
                if (AutoCalibMode.IsParamUpdated() == true)
                {
                    if (AutoCalibMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(3);
                }
            }

            // Speaker
            if ((showAble & ShowTabFlags.Speaker) == ShowTabFlags.Speaker)
            {
                if (SpeakerMode.IsParamUpdated() == true)
                {
                    if (SpeakerMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(7);
                }
            }

            // Surround
            if ((showAble & ShowTabFlags.Surround) == ShowTabFlags.Surround)
            {
                if (SurroundMode.IsParamUpdated() == true)
                {
                    if (SurroundMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(13);
                }
            }

            // EQ
            if ((showAble & ShowTabFlags.EQ) == ShowTabFlags.EQ)
            {
                if (EQSettingMode.IsParamUpdated() == true)
                {
                    if (EQSettingMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(20);
                }
            }

            // MultiZone
            if ((showAble & ShowTabFlags.MultiZone) == ShowTabFlags.MultiZone)
            {
                if (MultiZoneMode.IsParamUpdated() == true)
                {
                    if (MultiZoneMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(27);
                }
            }

            // Input
            if ((showAble & ShowTabFlags.Input) == ShowTabFlags.Input)
            {
                // Either Input flag triggers both writes, individual data first and then global
                // data.
                if ((InputMode.IsParamIndivUpdated() == true)
                    || InputMode.IsParamGlobalUpdated() == true)
                {
                    if (InputMode.SetIndividualDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(33);
                    if (InputMode.SetGlobalDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(40);
                }

            }

            // Tuner
            if ((showAble & ShowTabFlags.Tuner) == ShowTabFlags.Tuner)
            {
                // Any of the FM, AM or TunerSIRIUSMode flags triggers the FM write, the AM write
                // and, outside EU, the SIRIUS write together; FM goes before AM here, the reverse
                // of the read.
                if ((TunerMode.IsFMParamUpdated() == true)
                    || (TunerMode.IsAMParamUpdated() == true)
                    || (TunerSIRIUSMode.IsParamUpdated() == true)
                    )
                {
                    if (TunerMode.SetFMDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(47);

                    if (TunerMode.SetAMDataToIF(1) == false)
                    {
                        return;
                    }

                    if (ModelInfo.GetDestination() != enumModelDestination.EU)
                    {
                        ((Progress)sender).SetProgressPos(60);

                        if (TunerSIRIUSMode.SetSRDataToIF(1) == false)
                        {
                            return;
                        }
                    }
                }
            }

            // SHOUTcast
            if ((showAble & ShowTabFlags.SHOUTcast) == ShowTabFlags.SHOUTcast)
            {
                if (SHOUTcastMode.IsParamUpdated() == true)
                {
                    ((Progress)sender).SetProgressPos(67);
                    if (SHOUTcastMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                }
            }

            // IrCode
            if ((showAble & ShowTabFlags.QuickClick) == ShowTabFlags.QuickClick)
            {
                // Either IRCodeMode flag triggers both the preset write and the macro write, with
                // presets first.
                if (IRCodeMode.IsPresetParamUpdated() == true
                    || IRCodeMode.IsMacroParamUpdated() == true)
                {
                    // REC送り機
                    ((Progress)sender).SetProgressPos(73);

                    if (IRCodeMode.SetPresetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(80);

                    // ユーザーマクロ
                    if (IRCodeMode.SetMacroDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(87);
                }

            }

            // Network
            if ((showAble & ShowTabFlags.Network) == ShowTabFlags.Network)
            {
                if (NetWorkMode.IsParamUpdated() == true)
                {
                    if (NetWorkMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                    ((Progress)sender).SetProgressPos(93);
                }
            }


            // System
            if ((showAble & ShowTabFlags.System) == ShowTabFlags.System)
            {
                // System has no progress step of its own; after it the bar goes straight to 100.
                if (SystemSettingMode.IsParamUpdated() == true)
                {
                    if (SystemSettingMode.SetDataToIF(1) == false)
                    {
                        return;
                    }
                }
            }
            ((Progress)sender).SetProgressPos(100);

            // Hz設定を指定している時に コメントアウトしていると読み出しエラーする場合有
            System.Threading.Thread.Sleep(1000);	// 処理時間待ち
            ((Progress)sender).m_CallbackResult = true;
        }

        /// <summary>
        /// 各フォームからパラメータの変更状態を一度に取得するメソッド
        /// </summary>
        /// <param name="bUpdata"></param>
        void ParamUpdatedAll(bool bUpdata)
        {
            // Sets or clears all fifteen change flags, including both flags of InputMode,
            // TunerMode and IRCodeMode. It is called with false after a read or re-read, and with
            // true after loading a file so that the next write sends every section.
            AutoCalibMode.ParamUpdated(bUpdata);
            SpeakerMode.ParamUpdated(bUpdata);
            SurroundMode.ParamUpdated(bUpdata);
            EQSettingMode.ParamUpdated(bUpdata);
            MultiZoneMode.ParamUpdated(bUpdata);
            InputMode.ParamIndivUpdated(bUpdata);
            InputMode.ParamGlobalUpdated(bUpdata);
            TunerMode.FMParamUpdated(bUpdata);
            TunerMode.AMParamUpdated(bUpdata);
            TunerSIRIUSMode.ParamUpdated(bUpdata);
            SHOUTcastMode.ParamUpdated(bUpdata);
            IRCodeMode.PresetParamUpdated(bUpdata);
            IRCodeMode.MacroParamUpdated(bUpdata);
            NetWorkMode.ParamUpdated(bUpdata);
            SystemSettingMode.ParamUpdated(bUpdata);
        }

        private void buttonMainLoad_Click(object sender, EventArgs e)
        {
            LoadSetting();
        }

        private void LoadSetting()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Title = "Load Settings";
            fileDialog.FileName = Resources.AVRcvAmpSetting;
            fileDialog.Filter = "csv(*.csv)|*.csv";
            fileDialog.DefaultExt = "csv";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            fileDialog.ShowReadOnly = true;
            fileDialog.ReadOnlyChecked = true;
            // With CheckFileExists false the dialog accepts any name, so the extension and the
            // file's existence are checked below, each with its own message.
            fileDialog.CheckFileExists = false;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // EndsWith here is case-sensitive, so a name such as SETTINGS.CSV is refused with
                // the format message.
                if (fileDialog.FileName.EndsWith(".csv") == false)
                {
                    MessageBox.Show(Resources.CantLoadSettingFormat, "Error");
                    fileDialog.Dispose();
                    return;
                }
                if (File.Exists(fileDialog.FileName) == false)
                {
                    MessageBox.Show(Resources.CantLoadSettigSpecified, "Error");
                    fileDialog.Dispose();
                    return;
                }
                try
                {
                    // LoadSettings fills m_iStrDataIF from the file. On any exception the
                    // interface's own last-error text is shown instead of the exception message,
                    // and the panels are left unchanged.
                    m_iStrDataIF.LoadSettings(fileDialog.FileName);
                }
                catch
                {
                    string errorMessage = null;
                    m_iStrDataIF.GetLastError(out errorMessage);
                    MessageBox.Show(
                        errorMessage,
                        "Error");
                    fileDialog.Dispose();
                    return;
                }

                // GUIデータ(フォーム)に取得
                AutoCalibMode.GetDataFromIF(0);
                // The sections are pulled from the interface with argument 0, whatever the
                // show-tab flags and without checking results, in the same fifteen-entry order
                // that ParamUpdatedAll uses.
                SpeakerMode.GetDataFromIF(0);
                SurroundMode.GetDataFromIF(0);
                EQSettingMode.GetDataFromIF(0);
                MultiZoneMode.GetDataFromIF(0);
                InputMode.GetIndividualDataFromIF(0);
                InputMode.GetGlobalDataFromIF(0);
                TunerMode.GetFMDataFromIF(0);
                TunerMode.GetAMDataFromIF(0);
                TunerSIRIUSMode.GetSRDataFromIF(0);
                SHOUTcastMode.GetDataFromIF(0);
                IRCodeMode.GetPresetDataFromIF(0);
                IRCodeMode.GetMacroDataFromIF(0);
                NetWorkMode.GetDataFromIF(0);
                SystemSettingMode.GetDataFromIF(0);

                // 各フォームからパラメータの変更情報を全取得
                ParamUpdatedAll(true);

           // GUIフォーム更新
                AutoCalibMode.DisplayData();
                // This refresh is the same sequence as DisplayAllData.
                SpeakerMode.DisplayData();
                SurroundMode.DisplayData();
                EQSettingMode.DisplayData();
                MultiZoneMode.DisplayData();
                InputMode.DisplayData();
                TunerMode.DisplayData();
                TunerSIRIUSMode.DisplayData();
                SHOUTcastMode.DisplayData();
                IRCodeMode.DisplayData();
                NetWorkMode.DisplayData();
                SystemSettingMode.DisplayData();
            }
            // Each early return above disposes the dialog first, so it is disposed on every exit
            // path.
            fileDialog.Dispose();
        }

        private void buttonMainSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();

            fileDialog.Title = "Save Settings";
            fileDialog.FileName = Resources.AVRcvAmpSetting;
            fileDialog.Filter = "csv(*.csv)|*.csv";
            fileDialog.DefaultExt = "csv";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            fileDialog.OverwritePrompt = true;
            fileDialog.AddExtension = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // AddExtension appends .csv only when the typed name has no extension, so a name
                // with another extension reaches this check and is refused.
                if (fileDialog.FileName.EndsWith(".csv") == false)
                {
                    MessageBox.Show(
                        Resources.CantSaveSetting,
                        "Error");
                    fileDialog.Dispose();
                    return;
                }
                // Every panel pushes its current values into m_iStrDataIF with argument 0 before
                // SaveSettings writes the file; the change flags are untouched, so a save does not
                // count as a device write.
                try
                {
                    // 現在のGUIデータをインタフェースクラスに代入
                    AutoCalibMode.SetDataToIF(0);
                    SpeakerMode.SetDataToIF(0);
                    SurroundMode.SetDataToIF(0);
                    EQSettingMode.SetDataToIF(0);
                    MultiZoneMode.SetDataToIF(0);
                    InputMode.SetIndividualDataToIF(0);
                    InputMode.SetGlobalDataToIF(0);
                    TunerMode.SetFMDataToIF(0);
                    TunerMode.SetAMDataToIF(0);
                    TunerSIRIUSMode.SetSRDataToIF(0);
                    SHOUTcastMode.SetDataToIF(0);
                    IRCodeMode.SetPresetDataToIF(0);
                    IRCodeMode.SetMacroDataToIF(0);
                    NetWorkMode.SetDataToIF(0);
                    SystemSettingMode.SetDataToIF(0);

                    // ファイルに保存
                    m_iStrDataIF.SaveSettings(fileDialog.FileName);
                }
                catch
                {
                    // An exception from any push or from SaveSettings is reported with the
                    // interface's last-error text.
                    string errorMessage = null;
                    m_iStrDataIF.GetLastError(out errorMessage);
                    MessageBox.Show(
                        errorMessage,
                        "Error");
                }
            }

            fileDialog.Dispose();
        }

        /// <summary>
        /// tabChanged変化イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            //原因不明なイベントが走る対策コード
            if (m_bMaintenanceMode == true)
            {//処理を抜ける
                return;
            }
            // m_bModeTabChanged is true while a switch started by ChangeSettingMode is pending;
            // ShowSelectedMode itself sets SelectedIndex, and this guard keeps that change from
            // starting another switch.
            if (m_bModeTabChanged == true)
            {
                return;
            }

            // A tab click follows the same path as a list click. The tab position becomes
            // m_iSettingIndex and the list is focused before ChangeSettingMode, which gives up
            // when listViewSetting has no FocusedItem.
            m_iSettingIndex = ((TabControl)sender).SelectedIndex;
            listViewSetting.Focus();
            ChangeSettingMode();

            ((TabControl)sender).SelectedIndex = m_iSettingIndex;
            ((TabControl)sender).Focus();
            listViewSetting.EnsureVisible(m_iSettingIndex);
        }

        private void tabControlSetting_Selected(object sender, TabControlEventArgs e)
        {
            // When the QuickClick tab is entered its panel is redrawn from IRCodeMode.
            if (m_iSettingIndex == GetModeIndex(eTab.QuickClick))
            {
                // サブ画面でデータ更新があった場合を考慮して表示を更新する
                IRCodeMode.DisplayData();
            }
        }

        private void listViewSetting_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // This also fires on deselection. When ShowSelectedMode clears the selection the
            // handler runs again with the same index, and ChangeSettingMode_Internal returns at
            // its equal-index check.
            m_iSettingIndex = e.ItemIndex;
            ChangeSettingMode();

            listViewSetting.Focus();
        }

        /// <summary>
        /// モードインデックス情報セット
        /// </summary>
        void ChangeSettingMode()
        {
            ChangeSettingMode_Internal();
        }
        void ChangeSettingMode_Internal()
        {
            // 変更フラグを立てる 
            m_bModeTabChanged = true;

            // The flag is raised first so that tab events fired during the switch are ignored;
            // each exit either clears it here or leaves ShowSelectedMode to clear it.
            if (listViewSetting.FocusedItem == null)
            {
                m_bModeTabChanged = false;
                return;
            }

            // Choosing the current mode again causes no switch, and the list selection is just
            // cleared as in ShowSelectedMode; which mode is current is shown by the item images
            // instead.
            if (m_iSettingIndex == m_iOldSelectedIndex)
            {
                listViewSetting.Items[m_iSettingIndex].Selected = false;
                m_bModeTabChanged = false;
                return;
            }

            // 新規スレッド
            Thread thread = new Thread(new ThreadStart(worker));
            // The new thread's only job is to Invoke ShowSelectedMode back on the UI thread, so
            // the switch runs once the UI thread is free again rather than inside the current
            // event.
            thread.Start();
        }

        void worker()
        {
            // Invoke blocks this thread until ShowSelectedMode has completed on the UI thread, and
            // then the thread ends.
            this.Invoke(new ShowSelectedModeDelegate(this.ShowSelectedMode));
        }


        /// <summary>
        /// 選択されたモードのタブに切り換え、リストの画像とタイトルを更新する
        /// </summary>
        void ShowSelectedMode()
        {
            // The old index is recorded first, so the equal-index check in
            // ChangeSettingMode_Internal rejects the selection events that this method's own
            // changes raise.
            m_iOldSelectedIndex = m_iSettingIndex;

            int iIndex = 0;
            #region タブ切換え処理
            for (int i = 0; i < m_aryModeSetting.Count; i++)
            {
                iIndex = int.Parse(m_aryModeSetting[i].ToString());
                // Example: with m_aryModeSetting {0, 2, 5} and m_iSettingIndex 1, item 1 gets
                // image 8 (2*3+2), tab position 1 is selected and the title comes from
                // m_strTopTitle[2]; items 0 and 2 get images 1 and 16.
                if (m_iSettingIndex == i)
                {
                    listViewSetting.Items[i].ImageIndex = iIndex * 3 + 2;
                    // Changing SelectedIndex raises tabControlSetting_SelectedIndexChanged, which
                    // returns early because m_bModeTabChanged is still true.
                    tabControlSetting.SelectedIndex = i;
                    labelForm1Mode.Text = m_strTopTitle[iIndex];
                }
                else
                {
                    listViewSetting.Items[i].ImageIndex = iIndex * 3 + 1;
                }
            }
            listViewSetting.Items[m_iSettingIndex].Selected = false;
            #endregion

            m_bModeTabChanged = false;
            // The flag is cleared only after the list, the tab and the title have all been
            // updated.
            DrawModeLine();		//MODE情報側：上下線描画
        }

        /// <summary>
        /// リストビュー上でマウスが移動した際の画像切換えコールバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewSetting_MouseMove(object sender, MouseEventArgs e)
        {
            // HitTest finds no item when the pointer is not over one; -1 then matches no position,
            // so every non-current item goes back to its normal image.
            ListViewHitTestInfo hitItem = listViewSetting.HitTest(e.X, e.Y);
            int iHitIndex;

            if (hitItem.Item == null)
            {
                iHitIndex = -1;
            }
            else
            {
                iHitIndex = hitItem.Item.Index;
            }

            int iIndex = 0;
            for (int i = 0; i < m_aryModeSetting.Count; i++)
            {
                iIndex = int.Parse(m_aryModeSetting[i].ToString());
                // The current mode's item is never changed here, so it keeps its current-mode
                // image while hovered.
                if (m_iSettingIndex != i)
                {
                    if (iHitIndex == i)
                    {
                        listViewSetting.Items[i].ImageIndex = iIndex*3 + 0;	// ハイライト元：黒
                    }
                    else
                    {
                        listViewSetting.Items[i].ImageIndex = iIndex*3 + 1;	// ハイライト先：グレー
                    }
                }
            }
        }

        /// <summary>
        /// リストビュー上からマウスが離れた際に画像を元に戻す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewSetting_MouseLeave(object sender, EventArgs e)
        {
            int iIndex = 0;
            for (int i = 0; i < m_aryModeSetting.Count; i++)
            {
                iIndex = int.Parse(m_aryModeSetting[i].ToString());
                if (m_iSettingIndex != i)
                {
                    // Undoes any hover image left by listViewSetting_MouseMove, leaving the
                    // current mode's image alone.
                    listViewSetting.Items[i].ImageIndex = iIndex*3 + 1;	// アイテム：グレー
                }
            }
        }

        /// <summary>
        /// Tabインデックス変化時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlSpSetPostion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the new sub-tab index on to SpeakerMode on every change.
            SpeakerMode.SetTabIndex(((TabControl)sender).SelectedIndex);
        }

        private void textBoxNetIPAdd_Enter(object sender, System.EventArgs e)
        {
            // SelectNextControl with forward, tab-stop-only, nested and wrap all true passes focus
            // to the next tab stop, searching child controls and wrapping around, so the outer
            // address box does not keep the focus.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void textBoxNetIPAd1_Leave(object sender, System.EventArgs e)
        {
            // When focus leaves, the first IP octet is held to 0x01–0xDF (1–223); the other IP
            // octets use 0x00–0xFF (0–255).
            NetWorkMode.CheckMinAddress(sender, 0x01, 0xDF);
        }

        private void textBoxNetIPAd1_TextChanged(object sender, System.EventArgs e)
        {
            // Added 2010.09.01 
            NetWorkMode.ChekAddress169(sender);

            // On every edit, focus moves on through TextBoxForword when CheckMaxAddress returns
            // true. The octet is then stored and the network section is marked changed, so even an
            // edit that is later undone counts as a change at the next write.
            if (NetWorkMode.CheckMaxAddress(sender, 0x01, 0xDF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetIPAddress1();
            NetWorkMode.ParamUpdated(true);

        }

        private void textBoxNetIPAd2_Leave(object sender, System.EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetIPAd2_TextChanged(object sender, System.EventArgs e)
        {
            // Added 2010.09.01 
            NetWorkMode.ChekAddress254(sender);

            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetIPAddress2();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetIPAd3_Leave(object sender, System.EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetIPAd3_TextChanged(object sender, System.EventArgs e)
        {
            // The third octet runs only the range check, without the extra call that the first and
            // second octets make beforehand.
            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetIPAddress3();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetIPAd4_Leave(object sender, System.EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetIPAd4_TextChanged(object sender, System.EventArgs e)
        {
            // For the last octet the result of CheckMaxAddress is ignored and focus does not move
            // on automatically.
            NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF);

            NetWorkMode.SetIPAddress4();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetIPAd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key checks vary by position: the first octet box has no TextBoxBackKey, the
            // fourth has no TextBoxSpaceKey, and the middle two use all three; the subnet and
            // gateway boxes follow the same pattern.
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
        }

        private void textBoxNetIPAd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetIPAd3_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetIPAd4_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetSubnetMask_Enter(object sender, EventArgs e)
        {
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void textBoxNetSubnetMask_MouseClick(object sender, MouseEventArgs e)
        {
            // Enter does not fire for a click on a control that already has focus, so clicks are
            // handed on here as well.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void textBoxNetSubnet1_Leave(object sender, EventArgs e)
        {
            // All four subnet octets use the full 0x00–0xFF range, with no extra per-octet calls.
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetSubnet1_TextChanged(object sender, EventArgs e)
        {
            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetSubnet1();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetSubnet2_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetSubnet2_TextChanged(object sender, EventArgs e)
        {
            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetSubnet2();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetSubnet3_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetSubnet3_TextChanged(object sender, EventArgs e)
        {
            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetSubnet3();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetSubnet4_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetSubnet4_TextChanged(object sender, EventArgs e)
        {
            // As with the IP address, the last subnet octet ignores the range-check result and
            // does not move focus on.
            NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF);

            NetWorkMode.SetSubnet4();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetSubnet1_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
        }

        private void textBoxNetSubnet2_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetSubnet3_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetsubnet4_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetGateWay_Enter(object sender, EventArgs e)
        {
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void textBoxNetGateway1_Leave(object sender, EventArgs e)
        {
            // The gateway's first octet has the same 1–223 range as the IP address, and its first
            // two octets call ChekGateway169 and ChekGateway254 before the range check.
            NetWorkMode.CheckMinAddress(sender, 0x01, 0xDF);
        }

        private void textBoxNetGateway1_TextChanged(object sender, EventArgs e)
        {
            // Added 2010.09.01
            NetWorkMode.ChekGateway169(sender);

            if (NetWorkMode.CheckMaxAddress(sender, 0x01, 0xDF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetNetGateway1();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetGateway2_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetGateway2_TextChanged(object sender, EventArgs e)
        {
            // Added 2010.09.01 
            NetWorkMode.ChekGateway254(sender);

            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetNetGateway2();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetGateway3_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetGateway3_TextChanged(object sender, EventArgs e)
        {
            if (NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF))
            {
                TextBoxForword(sender, e);
            }

            NetWorkMode.SetNetGateway3();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetGateway4_Leave(object sender, EventArgs e)
        {
            NetWorkMode.CheckMinAddress(sender, 0x00, 0xFF);
        }

        private void textBoxNetGateway4_TextChanged(object sender, EventArgs e)
        {
            NetWorkMode.CheckMaxAddress(sender, 0x00, 0xFF);

            NetWorkMode.SetNetGateway4();
            NetWorkMode.ParamUpdated(true);
        }

        private void textBoxNetGateway1_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
        }

        private void textBoxNetGateway2_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetGateway3_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxSpaceKey(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetGateway4_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyNumberCheck(sender, e);
            TextBoxBackKey(sender, e);
        }

        private void textBoxNetDNS_Enter(object sender, EventArgs e)
        {
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void textBoxNetDNS1_Leave(object sender, EventArgs e)
        {
            // The first DNS octet is held to 1–223, like the first IP and gateway octets.
            NetWorkMode.CheckMinAddress(sender, 0x01, 0xDF);
        }
    }
}

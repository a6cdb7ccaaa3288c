/*
 * Runs a software update of a device through the IPSTRDataIFLib settings interface as a modal
 * dialog, and reports the outcome to the caller through GetSelected. When the dialog is shown it
 * requests a restart into update mode and starts a one-second timer. After that, discovery events
 * and timer ticks share m_Current and move it through eSequence in declaration order, while each
 * tick also redraws the estimated progress. Every failure shows the interface's last error text,
 * records FatalError (or NotPermit) and closes the dialog.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Deimos
{
    public class SoftwareUpdate : Form
    {
        /// <summary>
        /// Outcome read by the caller after the dialog closes; m_Selected stays NotSelected, the
        /// first member, until some handler assigns a value.
        /// </summary>
        public enum eSelectedAfter
        {
            NotSelected,
            NotPermit,
            Reboot,
            Exit,
            FatalError
        };

        /// <summary>
        /// Update states in the order they are passed. A discovery event with mode 1 leaves the
        /// first state, a tick leaves the second, a discovery event with mode 0 leaves the third,
        /// and a tick handles the last.
        /// </summary>
        private enum eSequence
        {
            Wait_for_Reboot_UpdateMode,
            Wait_for_Update_RequiredTime,
            Wait_for_Reboot_NormalMode,
            Wait_for_Update_Completed
        };

        /// <summary>
        /// With MF_BYCOMMAND, RemoveMenu takes SC_CLOSE as a command identifier rather than a menu
        /// position.
        /// </summary>
        private const uint SC_CLOSE = 0xf060;
        private const uint MF_BYCOMMAND = 0x0000;
        [DllImport(@"USER32.DLL")]
        private static extern IntPtr GetSystemMenu(
            IntPtr hWnd,
            uint bRevert
            );
        [DllImport(@"USER32.DLL")]
        private static extern uint RemoveMenu(
            IntPtr hMenu,
            uint nPosition,
            uint wFlags
            );

        private System.Windows.Forms.ProgressBar progressUpdateBar;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelPersent;
        private System.Windows.Forms.Label labelRemaining;

        private eSequence m_Current;
        private eSelectedAfter m_Selected;
        private IPSTRDataIFLib.IPSTRSettings m_DataIF;
        private string m_strLocationPath;
        /// <summary>
        /// Minutes the device reports for the update; it stays INVALID_TIME until
        /// GetUpdateRequiredTime succeeds, and 0 is treated as a special case in UpdateProgress.
        /// </summary>
        private int m_UpdateRequiredTime;
        private DateTime m_timeStart;
        private const int INVALID_TIME = -1;
        /// <summary>
        /// Guards timer1_Tick against running again while a modal MessageBox opened by an earlier
        /// tick is still pumping messages, because a WinForms timer keeps ticking during modal
        /// loops.
        /// </summary>
        private bool m_bInUse;

        /// <summary>
        /// Prepares the update of the selected receiver with the chosen file; the update itself
        /// starts when the dialog is shown.
        /// </summary>
        public SoftwareUpdate(IPSTRDataIFLib.IPSTRSettings dataIF, string strLocationPath)
        {
            InitializeComponent();
            m_DataIF = dataIF;
            m_strLocationPath = strLocationPath;
            m_UpdateRequiredTime = INVALID_TIME;
            // Subscribed here and removed again in Dispose, so the handler is attached for the
            // whole life of the form.
            m_DataIF.IPSTRDiscovered +=
                new IPSTRDataIFLib._IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(m_DataIF_IPSTRDiscovered);
            // The update cannot be cancelled, so the window has no Close item.
            RemoveMenu(GetSystemMenu(this.Handle, 0), SC_CLOSE, MF_BYCOMMAND);
        }

        // クリーンアップに使われるリソースのリストです。
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Detaching with a new delegate over the same method removes the handler added in
                // the constructor, so m_DataIF stops calling into the disposed form.
                m_DataIF.IPSTRDiscovered -=
                    new IPSTRDataIFLib._IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(m_DataIF_IPSTRDiscovered);
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareUpdate));
            this.label1 = new System.Windows.Forms.Label();
            this.progressUpdateBar = new System.Windows.Forms.ProgressBar();
            this.buttonExit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelPersent = new System.Windows.Forms.Label();
            this.labelRemaining = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 0;
            this.label1.UseMnemonic = false;
            // 
            // progressUpdateBar
            // 
            this.progressUpdateBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressUpdateBar.Location = new System.Drawing.Point(12, 60);
            this.progressUpdateBar.MarqueeAnimationSpeed = 50;
            this.progressUpdateBar.Maximum = 1000;
            this.progressUpdateBar.Name = "progressUpdateBar";
            this.progressUpdateBar.Size = new System.Drawing.Size(448, 16);
            this.progressUpdateBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressUpdateBar.TabIndex = 1;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.Enabled = false;
            this.buttonExit.Location = new System.Drawing.Point(388, 105);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(72, 21);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "&Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelPersent
            // 
            this.labelPersent.Location = new System.Drawing.Point(12, 82);
            this.labelPersent.Name = "labelPersent";
            this.labelPersent.Size = new System.Drawing.Size(100, 20);
            this.labelPersent.TabIndex = 4;
            // 
            // labelRemaining
            // 
            this.labelRemaining.Location = new System.Drawing.Point(139, 82);
            this.labelRemaining.Name = "labelRemaining";
            this.labelRemaining.Size = new System.Drawing.Size(321, 20);
            this.labelRemaining.TabIndex = 5;
            this.labelRemaining.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SoftwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 138);
            this.Controls.Add(this.labelRemaining);
            this.Controls.Add(this.labelPersent);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.progressUpdateBar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software Update";
            this.Shown += new System.EventHandler(this.SoftwareUpdate_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Meaningful only after the dialog has closed, since every Close call in this class first
        /// assigns m_Selected.
        /// </summary>
        public eSelectedAfter GetSelected()
        {
            return m_Selected;
        }

        #region DataIF Event

        private void m_DataIF_IPSTRDiscovered(
            int nCookie,
            string bstrModelName,
            string bstrIPAddr,
            int nModelType
            )
        {
            // Only the two reboot-waiting states react. In each, the current mode is queried and
            // the state advances only on the expected value; any other mode leaves the state
            // unchanged until the next discovery.
            if (m_Current == eSequence.Wait_for_Reboot_UpdateMode)
            {
                try
                {
                    int nMode = 0;
                    m_DataIF.GetIPSTRMode(out nMode);
                    if (nMode == 1)// 0=Normal, 1=Update
                    {
                        m_Current = eSequence.Wait_for_Update_RequiredTime;
                    }
                }
                catch
                {
                    // Any exception from GetIPSTRMode ends the update; the message comes from
                    // GetLastError rather than from the exception.
                    string bstrMessage = null;
                    m_DataIF.GetLastError(out bstrMessage);
                    MessageBox.Show(bstrMessage, "Error");
                    m_Selected = eSelectedAfter.FatalError;
                    Close();
                }
            }
            else if (m_Current == eSequence.Wait_for_Reboot_NormalMode)
            {
                try
                {
                    int nMode = 0;
                    m_DataIF.GetIPSTRMode(out nMode);
                    if (nMode == 0)// 0=Normal, 1=Update
                    {
                        m_Current = eSequence.Wait_for_Update_Completed;
                    }
                }
                catch
                {
                    string bstrMessage = null;
                    m_DataIF.GetLastError(out bstrMessage);
                    MessageBox.Show(bstrMessage, "Error");
                    m_Selected = eSelectedAfter.FatalError;
                    Close();
                }
            }
        }

        #endregion

        private void SoftwareUpdate_Shown(object sender, EventArgs e)
        {
            try
            {
                // The timer and m_timeStart are set only after the restart request succeeds, so a
                // failed request never starts progress tracking.
                m_DataIF.RequestRestart(1);// 0=Normal, 1=Update
                m_Current = eSequence.Wait_for_Reboot_UpdateMode;

                timer1.Interval = 1000;
                timer1.Enabled = true;
                m_timeStart = System.DateTime.Now;
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                string bstrMessage = null;
                m_DataIF.GetLastError(out bstrMessage);
                MessageBox.Show(bstrMessage, "Error");
                // This one COM error code is reported as NotPermit and every other COMException as
                // FatalError; other exception types are not caught here.
                if (exception.ErrorCode == unchecked((int)0x8004220E)){
                    m_Selected = eSelectedAfter.NotPermit;
                }else {
                    m_Selected = eSelectedAfter.FatalError;
                }
                Close();
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The button is enabled only after the required time has been read, so Exit can only
            // be chosen while the device is finishing its update.
            m_Selected = eSelectedAfter.Exit;
            Close();
        }

        /// <summary>
        /// Fills the bar on a 0–1000 scale, tenths of a percent. Example: with a required time of
        /// 20 minutes and 5 minutes elapsed, span is 20 min and elapse is 5 min, so the bar is 250
        /// and the label shows "25 %". The estimate lies 15 minutes (900 s) ahead, so nRemaining =
        /// 900/60 = 15.
        /// </summary>
        private void UpdateProgress()
        {
            int nPersent;
            int nRemaining;
            if (m_Current == eSequence.Wait_for_Update_Completed)
            {
                nPersent = 1000;
                nRemaining = INVALID_TIME;
            }
            else if (m_UpdateRequiredTime == 0)
            {
                // m_UpdateRequiredTime is zero immediately after restarted
                nPersent = 990;
                // Shows 99 % with one minute remaining.
                nRemaining = 1;
            }
            else
            {
                long nTimeNow = System.DateTime.Now.Ticks;
                System.DateTime timeEstimate;
                // While the time is still unknown, one hour is assumed as the span and no
                // remaining-time text is shown; for example, 30 minutes elapsed gives 500, that is
                // 50 %.
                if (m_UpdateRequiredTime == INVALID_TIME)
                {
                    timeEstimate = m_timeStart.AddHours(1);
                    nRemaining = INVALID_TIME;
                }
                else
                {
                    timeEstimate = m_timeStart.AddMinutes(m_UpdateRequiredTime);
                    int nSecond = (int)((timeEstimate.Ticks - nTimeNow) / TimeSpan.TicksPerSecond);
                    // Anything under 60 seconds, including an overdue estimate that makes nSecond
                    // negative, is shown as 1 minute.
                    nRemaining = (nSecond < 60) ? 1 : (nSecond / 60);
                }
                long span = timeEstimate.Ticks - m_timeStart.Ticks;
                long elapse = nTimeNow - m_timeStart.Ticks;
                double bar = ((double)elapse / span) * 1000;
                nPersent = (int)(bar);
                // Capping at 990 keeps the bar from reaching full before the
                // Wait_for_Update_Completed state sets 1000.
                if (nPersent > 990)
                {
                    nPersent = 990;
                }
            }

            progressUpdateBar.Value = nPersent;
            string str_remaining;
            if (nRemaining!=INVALID_TIME)
            {
                string format = Deimos.Properties.Resources.TimeRemaining;
                // The resource string is used as a custom numeric format for the minute count.
                str_remaining = nRemaining.ToString(format); 
            }
            else
            {
                str_remaining = "";
            }

            // Integer division drops the tenths, so 990 shows as "99 %" and 1000 as "100 %".
            labelPersent.Text = (nPersent / 10).ToString() + " %";
            labelRemaining.Text = str_remaining;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_bInUse)
            {
                return;
            }
            m_bInUse = true;
            // Progress is redrawn before the state step, so the bar also moves in states where the
            // step does nothing.
            UpdateProgress();

            switch (m_Current)
            {
                case eSequence.Wait_for_Update_RequiredTime:
                    try
                    {
                        // The HTTP server is started before the PC update; if either call throws,
                        // the state does not advance.
                        m_DataIF.StartHTTPServer();
                        m_DataIF.StartPCUpdate();
                        m_Current = eSequence.Wait_for_Reboot_NormalMode;
                    }
                    catch
                    {
                        String strMsg = null;
                        m_DataIF.GetLastError(out strMsg);
                        MessageBox.Show(strMsg, "Error");
                        m_Selected = eSelectedAfter.FatalError;
                        Close();
                    }
                    break;
                    
                // The required time is requested on each tick until it succeeds. Afterwards this
                // state only waits for the discovery event that reports normal mode.
                case eSequence.Wait_for_Reboot_NormalMode:
                    // Get Required Time (Busy wait)
                    if (m_UpdateRequiredTime == INVALID_TIME)
                    {
                        try
                        {
                            Int32 nUpdateRequiredTime = 0;
                            m_DataIF.GetUpdateRequiredTime(ref nUpdateRequiredTime);
                            m_UpdateRequiredTime = nUpdateRequiredTime;
                            buttonExit.Enabled = true;
                        }
                        catch
                        {
                            String strMsg = null;
                            m_DataIF.GetLastError(out strMsg);
                            MessageBox.Show(strMsg, "Error");
                            m_Selected = eSelectedAfter.FatalError;
                            Close();
                        }
                    }
                    break;
                    
                case eSequence.Wait_for_Update_Completed:
                    {
                        // The timer is stopped before the modal dialog so that no further ticks
                        // run the completion step a second time.
                        timer1.Enabled = false;
                        CustomMessageBox dialog = new CustomMessageBox();
                        dialog.Text = "Software Update";
                        dialog.SetMessage(Deimos.Properties.Resources.NowUpdateCompleted);
                        dialog.SetButton1Title(Deimos.Properties.Resources.ButtonExit);
                        dialog.SetButton2Title(Deimos.Properties.Resources.ButtonContinue);
                        dialog.TopMost = true;
                        dialog.ShowInTaskbar = true;
                        dialog.ShowDialog();

                        int nResult = dialog.GetClickedResult();
                        // Button2, titled with the Continue resource, means Reboot; any other
                        // result, including closing the dialog, means Exit.
                        if (nResult == (int)CustomMessageBox.eClicked.Button2)
                        {
                            m_Selected = eSelectedAfter.Reboot;
                        }
                        else
                        {
                            m_Selected = eSelectedAfter.Exit;
                        }
                        Close();
                    }
                    break;

                // Nothing to do on a tick here; this state is left only through
                // m_DataIF_IPSTRDiscovered.
                case eSequence.Wait_for_Reboot_UpdateMode:
                    break;
                default:
                    break;
            }
            // Runs even after Close on an error path, so a later tick is not blocked by a stale
            // guard.
            m_bInUse = false;
        }
    }
}

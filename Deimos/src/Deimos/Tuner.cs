/*
 * Keeps thirty FM and thirty AM preset channels in memory, shows them in two list views and lets
 * the user edit single cells in place. GetFMDataFromIF and GetAMDataFromIF read the settings from
 * the IPSTRSettings interface into the FMData and AMData arrays. DisplayData copies those arrays
 * into the lists, and SetFMDataToIF and SetAMDataToIF write them back. A click stores the mouse
 * point, a double-click on that point opens one editor for the cell, and DestroyAllEditWindow
 * closes it, copying the edited value into the arrays and the cell. Frequencies are held as step
 * counts from a band base, and Init must run before any other member.
 */
using IPSTRDataIFLib;
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Deimos.Properties;

namespace Deimos
{
    /// <summary>
    /// At most one in-place editor is open at a time: the four editor fields below are null when
    /// closed, and DestroyAllEditWindow closes the first non-null one it finds.
    /// </summary>
    class Tuner
    {
        /// <summary>
        /// Both arrays, both lists' row counts and every channel loop use these counts, so the
        /// channel arrays in the interface settings must hold at least this many entries.
        /// </summary>
        private const int NUM_OF_FM_CHANNEL = 30;
        private const int NUM_OF_AM_CHANNEL = 30;
        /// <summary>
        /// The list that the last double-click landed on; the edit and close code compares it with
        /// m_listViewFM to choose which band's array and list to update.
        /// </summary>
        private ListView m_listViewTnr; //To both of FM and TnrAM
        private ListView m_listViewFM;
        private ListView m_listViewTnrAM;
        private RadioButton m_radioButtonTnrAM10;
        private RadioButton m_radioButtonTnrAM9;
        private ListViewItem m_LVITM;
        /// <summary>
        /// The sub-item the open editor sits over; the frequency editor takes its starting value
        /// from this cell's text.
        /// </summary>
        private ListViewItem.ListViewSubItem m_LVSBITM;
        private TextBoxEdit m_TextBoxName;
        private UpDownEdit m_UpDownFreq;
        private PullDownEdit m_PullDownMode;
        private ContextMenuEdit m_PullDownSoundField;

        /// <summary>
        /// Written by every mouse click on either list, then read by the next double-click to find
        /// the cell and by the sound field menu as its position.
        /// </summary>
        private Point m_MousePos;
        /// <summary>
        /// Dirty flags, set when an editable cell is double-clicked or an AM step change is
        /// offered, and read through IsFMParamUpdated and IsAMParamUpdated; they are cleared only
        /// by a call that passes false.
        /// </summary>
        private bool m_bFMUpdateParam = false;
        private bool m_bAMUpdateParam = false;

        private FMData[] m_FMData = new FMData[NUM_OF_FM_CHANNEL];
        private AMData[] m_AMData = new AMData[NUM_OF_AM_CHANNEL];

        /// <summary>
        /// Row, and editable-column index, of the cell being edited; it is recorded before an
        /// editor opens and read when that editor closes.
        /// </summary>
        private TablePosition m_TablePosition = new TablePosition();
        /// <summary>
        /// True for a 10 kHz AM step and false for 9 kHz; it sets the AM frequency conversion, the
        /// editor's range and the step value SetAMDataToIF writes.
        /// </summary>
        private bool m_bFreqStep10K = true;
        /// <summary>
        /// While false, SetAMFreqStep skips its prompt; it is cleared around code that sets the
        /// radio buttons, so those changes are not treated as user choices.
        /// </summary>
        private bool m_bFreqStepChanged = true;

        private IPSTRSettings m_iStrDataIF;
        /// <summary>
        /// The last settings read from or written to the interface; the write methods change only
        /// the channel fields, so other fields read earlier go back unchanged.
        /// </summary>
        private FM_TUNER_SETTINGS m_pFMTuner;
        private AM_TUNER_SETTINGS m_pAMTuner;
        /// <summary>
        /// True only while the name box's TextChanged handler runs; DestroyAllEditWindow returns at
        /// once during that time, so a focus loss raised inside the handler, for example by its
        /// message box, does not close the box.
        /// </summary>
        private bool bInTextChanged = false;
        /// <summary>
        /// Builds the columns and thirty rows per list numbered 1 to 30, tinting even indices
        /// (presets 1, 3, 5 and so on), fills the AM defaults and then hooks the events. FM entries
        /// are created empty and get no defaults, so until data is read their names show as "FM  n"
        /// and their frequencies as the band base of 87.5 MHz.
        /// </summary>
        public void Init(strctTunerFMAMControl TunerFMAMCtl)
        {
            m_iStrDataIF = TunerFMAMCtl.iStrDataIF;
            m_listViewFM = TunerFMAMCtl.listViewFM;
            m_listViewTnrAM = TunerFMAMCtl.listViewTnrAM;
            m_radioButtonTnrAM10 = TunerFMAMCtl.radioButtonTnrAM10;
            m_radioButtonTnrAM9 = TunerFMAMCtl.radioButtonTnrAM9;
            // Set View Style.
            m_listViewFM.View = View.Details;

            // Create Header Item.
            m_listViewFM.Columns.Add("Preset", 70, HorizontalAlignment.Center);
            m_listViewFM.Columns.Add("Name", 82, HorizontalAlignment.Center);
            m_listViewFM.Columns.Add("Frequency", 105, HorizontalAlignment.Center);
            m_listViewFM.Columns.Add("FM Mode", 80, HorizontalAlignment.Center);
            m_listViewFM.Columns.Add("Sound Field", 200, HorizontalAlignment.Center);
            // Create each row's Item.
            // Set view striped interval row.
            for (int i = 0; i < NUM_OF_FM_CHANNEL; i++)
            {
                m_FMData[i] = new FMData();

                if (i % 2 == 0)
                    // Add backcolor.
                    m_listViewFM.Items.Add(new ListViewItem(new string[]{(i + 1).ToString(), "", "", "", ""}, -1,
                        Color.Empty, Color.FromArgb(217, 231, 247), null));
                else
                    m_listViewFM.Items.Add(new ListViewItem(new string[]{(i + 1).ToString(), "", "", "", ""}));
            }

            // When the model offers no AM step choice, the label and radio buttons are hidden and
            // the AM list takes the FM list's size and location.
            if (ModelInfo.Tuner.IsAMStepEnabled())
            {
                TunerFMAMCtl.labelTnrAM.Visible = true;
                m_radioButtonTnrAM10.Visible = true;
                m_radioButtonTnrAM9.Visible = true;
            }
            else
            {
                TunerFMAMCtl.labelTnrAM.Visible = false;
                m_radioButtonTnrAM10.Visible = false;
                m_radioButtonTnrAM9.Visible = false;
                m_listViewTnrAM.Size = m_listViewFM.Size;
                m_listViewTnrAM.Location = m_listViewFM.Location;
            }
            // The AM list has no mode column, so its columns share indices 0 to 2 with FM, and
            // AppearEditWindow can use FMColumn values for both lists.
            m_listViewTnrAM.View = View.Details;
            m_listViewTnrAM.Columns.Add("Preset", 70, HorizontalAlignment.Center);
            m_listViewTnrAM.Columns.Add("Name", 82, HorizontalAlignment.Center);
            m_listViewTnrAM.Columns.Add("Frequency", 105, HorizontalAlignment.Center);
            m_listViewTnrAM.Columns.Add("Sound Field", 280, HorizontalAlignment.Center);
            for (int i = 0; i < NUM_OF_AM_CHANNEL; i++)
            {
                m_AMData[i] = new AMData();

                if (i % 2 == 0)
                    m_listViewTnrAM.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), "", "", "", "" }, -1,
                        Color.Empty, Color.FromArgb(217, 231, 247), null));
                else
                    m_listViewTnrAM.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), "", "", "", "" }));
            }

            SetDafaultData();
            // The same handlers serve both lists; the code tells them apart by sender.
            m_listViewFM.MouseCaptureChanged += new EventHandler(m_listView_MouseCaptureChanged);
            m_listViewFM.MouseClick += new MouseEventHandler(m_listView_MouseClick);
            m_listViewFM.DoubleClick += new EventHandler(m_listView_DoubleClick);
            m_listViewTnrAM.MouseCaptureChanged += new EventHandler(m_listView_MouseCaptureChanged);
            m_listViewTnrAM.MouseClick += new MouseEventHandler(m_listView_MouseClick);
            m_listViewTnrAM.DoubleClick += new EventHandler(m_listView_DoubleClick);
            // Only the 10 kHz button is hooked, so the handler reads the chosen step from this
            // button's Checked value.
            m_radioButtonTnrAM10.CheckedChanged += new EventHandler(m_radioButtonTnrAM10_CheckedChanged);
        }
        void m_radioButtonTnrAM10_CheckedChanged(object sender, EventArgs e)
        {
            SetAMFreqStep(sender, e);
        }

        void m_listView_DoubleClick(object sender, EventArgs e)
        {
            AppearEditWindow(sender);
        }

        void m_listView_MouseClick(object sender, MouseEventArgs e)
        {
            SetMousePoint(sender, e);
        }

        void m_listView_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Commits and closes any open editor whenever either list gains or loses mouse
            // capture.
            DestroyAllEditWindow(true);
        }

        /// <summary>
        /// Stores the flag as given; true marks data that still needs to be written.
        /// </summary>
        public void FMParamUpdated(bool bflag)// explicitly dirty
        {
            m_bFMUpdateParam = bflag? true: false;
        }

        public bool IsFMParamUpdated()
        {
            return m_bFMUpdateParam;
        }

        public void AMParamUpdated(bool bflag)// explicitly dirty
        {
            m_bAMUpdateParam = bflag ? true : false;
        }

        public bool IsAMParamUpdated()
        {
            return m_bAMUpdateParam;
        }

        public void DisplayData()// Set All Data Display function.
        {
            DisplayFMData();
            DisplayAMData();
        }

        /// <summary>
        /// Returns false if the interface call throws, and the arrays then stay as they were. It
        /// does not refresh the list, so DisplayFMData must follow. The settings must hold at least
        /// thirty FM entries.
        /// </summary>
        public bool GetFMDataFromIF(int iFromIPSTR)
        {
            try
            {
                m_iStrDataIF.GetFMTunerSettings(out m_pFMTuner, iFromIPSTR);
            }
            catch
            {
                return false;
            }
            for (int i = 0; i < NUM_OF_FM_CHANNEL; i++)
            {
                m_FMData[i].Name.String = m_pFMTuner.m_FM[i].m_strName;
                m_FMData[i].FMFreq.Integer = m_pFMTuner.m_FM[i].m_nFrequency;
                // The raw integers are cast straight to the enums; a mode outside Stereo and Mono
                // then shows as an empty string.
                m_FMData[i].fmMode.Integer = (FMMode.eValue)m_pFMTuner.m_FM[i].m_nMode;
                m_FMData[i].SoundField.Integer = (SoundField.eValue)m_pFMTuner.m_FM[i].m_nSF;
            }
            return true;
        }

        public bool GetAMDataFromIF(int iFromIPSTR)
        {
            try
            {
                m_iStrDataIF.GetAMTunerSettings(out m_pAMTuner, iFromIPSTR);
            }
            catch
            {
                return false;
            }
            // AM Freq
            m_bFreqStep10K = (m_pAMTuner.m_nAM_FrequencyStep == (int)eAMFreq.Step10k ? true : false);
            // AM Channle
            for (int i = 0; i < NUM_OF_AM_CHANNEL; i++)
            {
                m_AMData[i].Name.String = m_pAMTuner.m_AM[i].m_strName;
                m_AMData[i].AMFreq.Integer = m_pAMTuner.m_AM[i].m_nFrequency;
                m_AMData[i].SoundField.Integer = (SoundField.eValue)m_pAMTuner.m_AM[i].m_nSF;
            }
            return true;
        }

        /// <summary>
        /// Returns true only after the put succeeds; an exception at any step gives false.
        /// </summary>
        public bool SetFMDataToIF(int iToIPSTR)
        {
            try
            {
                // If nothing has been read yet, the settings are fetched first, so the fields
                // other than channel data have values to send back.
                if (m_pFMTuner.m_FM == null)
                    m_iStrDataIF.GetFMTunerSettings(out m_pFMTuner, iToIPSTR);

                for (int i = 0; i < NUM_OF_FM_CHANNEL; i++)
                {
                    m_pFMTuner.m_FM[i].m_strName = m_FMData[i].Name.String;
                    m_pFMTuner.m_FM[i].m_nFrequency = m_FMData[i].FMFreq.Integer;
                    m_pFMTuner.m_FM[i].m_nMode = (int)m_FMData[i].fmMode.Integer;
                    m_pFMTuner.m_FM[i].m_nSF = (int)m_FMData[i].SoundField.Integer;
                }
                m_iStrDataIF.PutFMTunerSettings(ref m_pFMTuner, iToIPSTR);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetAMDataToIF(int iToIPSTR)
        {
            try
            {
                if (m_pAMTuner.m_AM == null)
                    m_iStrDataIF.GetAMTunerSettings(out m_pAMTuner, iToIPSTR);
                // AM Freq
                m_pAMTuner.m_nAM_FrequencyStep = (m_bFreqStep10K ? (int)eAMFreq.Step10k : (int)eAMFreq.Step9k);
                // AM Channel
                for (int i = 0; i < NUM_OF_AM_CHANNEL; i++)
                {
                    m_pAMTuner.m_AM[i].m_strName = m_AMData[i].Name.String;
                    m_pAMTuner.m_AM[i].m_nFrequency = m_AMData[i].AMFreq.Integer;
                    m_pAMTuner.m_AM[i].m_nSF = (int)m_AMData[i].SoundField.Integer;
                    m_iStrDataIF.PutAMTunerSettings(ref m_pAMTuner, iToIPSTR);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public void DisplayFMData()
        {
            for (int i = 0; i < NUM_OF_FM_CHANNEL; i++)
            {
                m_listViewFM.Items[i].SubItems[(int)FMColumn.Name].Text = m_FMData[i].Name.ToString(i);
                // The step from ModelInfo sets both the scale and the number of decimals for every
                // row.
                m_listViewFM.Items[i].SubItems[(int)FMColumn.Frequency].Text = m_FMData[i].FMFreq.ToFreqString(ModelInfo.Tuner.GetFMStep());
                m_listViewFM.Items[i].SubItems[(int)FMColumn.FMMode].Text = m_FMData[i].fmMode.String;
                m_listViewFM.Items[i].SubItems[(int)FMColumn.SoundField].Text = m_FMData[i].SoundField.String;
            }
        }

        public void DisplayAMData()
        {
            // AM Frq
            m_bFreqStepChanged = false;
            m_radioButtonTnrAM10.Checked = m_bFreqStep10K;
            m_radioButtonTnrAM9.Checked = !m_radioButtonTnrAM10.Checked;
            m_bFreqStepChanged = true;
            // AM Chnl
            for (int i = 0; i < NUM_OF_AM_CHANNEL; i++)
            {
                m_listViewTnrAM.Items[i].SubItems[(int)AMColumn.Name].Text = m_AMData[i].Name.ToString(i);
                // The same stored count gives different text for each step: a count of 47 shows as
                // 1000kHz at 10 kHz and as 954kHz at 9 kHz.
                if (m_bFreqStep10K)
                    m_listViewTnrAM.Items[i].SubItems[(int)AMColumn.Frequency].Text = m_AMData[i].AMFreq.To10KFreqString();
                else
                    m_listViewTnrAM.Items[i].SubItems[(int)AMColumn.Frequency].Text = m_AMData[i].AMFreq.To9KFreqString();
                m_listViewTnrAM.Items[i].SubItems[(int)AMColumn.SoundField].Text = m_AMData[i].SoundField.String;
            }
        }

        // Each Class define.


        public class FMFrequency
        {
            /// <summary>
            /// Number of FM steps above 87.5 MHz; the step size is not stored with it, so the count
            /// is read with whatever step the model reports.
            /// </summary>
            private int nValue;

            public int Integer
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

            /// <summary>
            /// Inverse of ToFreqString, with dData in MHz and dStep in thousandths of that. With a
            /// step of 100, 98.1 MHz gives 10.6 * 1000 / 100 = 106. The int cast truncates, so a
            /// value between steps drops to the lower step.
            /// </summary>
            public void SetFreq(decimal dData, decimal dStep)
            {
                int iValue = (int)((dData - 87.5M) * 1000 / dStep);
                nValue = iValue;
            }

            public string ToFreqString(decimal dStep)
            {
                // This is the inverse of SetFreq: 10 * 50 / 1000 + 87.5 = 88.00. A 100 kHz step is
                // shown with one decimal and any other step with two.
                double freq = (nValue * (double)dStep / 1000) + 87.5;
                if (dStep == 100M)
                    return (freq).ToString("F1") + "MHz";
                
                return (freq).ToString("F2") + "MHz";

            }
        }

        /// <summary>
        /// Number of AM steps above a base of 530 kHz with the 10 kHz step or 531 kHz with the 9
        /// kHz step.
        /// </summary>
        public class AMFrequency
        {
            private int nValue;

            public int Integer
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

            public void Set10KFreq(decimal dData)
            {
                // 1000 kHz gives (1000 - 530) / 10 = 47; integer division drops the remainder, so
                // 1005 kHz also gives 47.
                int iValue = ((int)dData - 530) / 10;
                nValue = iValue;
            }

            public string To10KFreqString()
            {
                int iValue = (nValue * 10) + 530;
                return iValue.ToString() + "kHz";
            }

            public void Set9KFreq(decimal dData)
            {
                // 999 kHz gives (999 - 531) / 9 = 52, which To9KFreqString turns back into 999kHz.
                int iValue = ((int)dData - 531) / 9;
                nValue = iValue;
            }

            public string To9KFreqString()
            {
                int iValue = (nValue * 9) + 531;
                return iValue.ToString() + "kHz";
            }
        }

        public class FMMode
        {
            /// <summary>
            /// Stereo is 0 and Mono is 1; these are the raw mode integers read from and written to
            /// the interface.
            /// </summary>
            public enum eValue { Stereo, Mono };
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
                        case eValue.Stereo: return "STEREO";
                        case eValue.Mono: return "MONO";
                        default: return "";
                    }
                }
                set
                {
                    // Any other string leaves the stored mode unchanged.
                    switch (value)
                    {
                        case "STEREO": nValue = eValue.Stereo; break;
                        case "MONO": nValue = eValue.Mono; break;
                    }
                }
            }
        }

        public class FMName
        {
            private string str;
            public string String
            {
                get
                {
                    return str;
                }
                set
                {
                    str = value;
                }
            }

            /// <summary>
            /// A null name, never read, or one of exactly eight spaces counts as unset and shows
            /// the default label, so index 4 gives "FM  5". Edited names are padded to eight
            /// characters, so clearing a name brings the default back. Blank names of any other
            /// length are shown as they are.
            /// </summary>
            public string ToString(int nIndex)
            {
                if (str == null || str == "        ")
                    return "FM  " + (nIndex + 1).ToString();
                else
                    return str;
            }
        }

        public class AMName
        {
            private string str;

            public string String
            {
                get
                {
                    return str;
                }
                set
                {
                    str = value;
                }
            }

            /// <summary>
            /// Same rule as FMName.ToString, with an "AM  " prefix.
            /// </summary>
            public string ToString(int nIndex)
            {
                if (str == null || str == "        ")
                    return "AM  " + (nIndex + 1).ToString();
                else
                    return str;
            }
        }

        /// <summary>
        /// One FM preset row; its parts are created with the object, so they are never null.
        /// </summary>
        public class FMData
        {
            public FMName Name = new FMName();
            public FMFrequency FMFreq = new FMFrequency();
            public FMMode fmMode = new FMMode();
            public SoundField SoundField = new SoundField();
        }

        public class AMData
        {
            public AMName Name = new AMName();
            public AMFrequency AMFreq = new AMFrequency();
            public SoundField SoundField = new SoundField();
        }
        /// <summary>
        /// Sub-item indices within each list row.
        /// </summary>
        enum AMColumn
        {
            Preset = 0, Name = 1, Frequency = 2, SoundField = 3
        }
        enum FMColumn
        {
            Preset = 0, Name = 1, Frequency = 2, FMMode = 3, SoundField = 4
        }
        /// <summary>
        /// Colum counts editable columns from 0, with Name at 0, so it is one less than the
        /// sub-item index; that is why DestroyAllEditWindow adds 1.
        /// </summary>
        struct TablePosition
        {
            public int Row;
            public int Colum;
        }
        private void SetTableIndexPositionData(int iRow, int iColum)
        {
            m_TablePosition.Row = iRow;
            m_TablePosition.Colum = iColum;
        }
        /// <summary>
        /// Step10k is 0 and Step9k is 1; these are the raw values kept in m_nAM_FrequencyStep.
        /// </summary>
        enum eAMFreq
        {
            Step10k, Step9k
        }

        public void SetMousePoint(object sender, MouseEventArgs e)
        {
            m_MousePos.X = e.X;
            m_MousePos.Y = e.Y;
        }

        /// <summary>
        /// Hit-tests the point stored by the last click, not a point from the double-click itself,
        /// and returns if no row or sub-item is there. Any open editor is committed before a new
        /// one opens, and the band's dirty flag is set as soon as an editable cell is chosen,
        /// before any value changes.
        /// </summary>
        public void AppearEditWindow(object sender)
        {
            m_listViewTnr = (ListView)sender;
            ListViewItem LV = m_listViewTnr.GetItemAt(m_MousePos.X, m_MousePos.Y);
            if (LV == null)
                return;

            ListViewItem.ListViewSubItem SI = LV.GetSubItemAt(m_MousePos.X, m_MousePos.Y);
            if (SI == null)
                return;

            

            for (int i = 0; i < m_listViewTnr.Items.Count; i++)
            {
                // Only the clicked row is looked at, so the rows before it open nothing and mark
                // nothing changed. Clicking the Preset column only closes any open editor, because
                // preset numbers cannot be edited.
                if (!LV.Equals(m_listViewTnr.Items[i]))
                    continue;
                if (SI.Equals(m_listViewTnr.Items[i].SubItems[(int)FMColumn.Preset]))
                {
                    DestroyAllEditWindow(true);
                    return;
                }
                m_LVITM = LV;
                m_LVSBITM = SI;
                DestroyAllEditWindow(true);
                if (m_listViewTnr == m_listViewFM)
                    FMParamUpdated(true);
                else
                    AMParamUpdated(true);

                // The FMColumn indices also fit the AM list: Name is 1, Frequency is 2 and index 3
                // is the AM sound field, which the FMMode branch sends to the sound field editor.
                // The last branch is limited to FM because index 4 is not an AM column.
                if (SI.Equals(m_listViewTnr.Items[i].SubItems[(int)FMColumn.Name]))
                {
                    SetTableIndexPositionData(i, 0);
                    AppearNameEdit();
                    return;
                }
                else if (SI.Equals(m_listViewTnr.Items[i].SubItems[(int)FMColumn.Frequency]))
                {
                    SetTableIndexPositionData(i, 1);
                    AppearFreqEdit();
                    return;
                }
                else if (SI.Equals(m_listViewTnr.Items[i].SubItems[(int)FMColumn.FMMode]))
                {
                    SetTableIndexPositionData(i, 2);
                    if(m_listViewTnr == m_listViewFM)
                        AppearModeEdit();
                    else
                        AppearSoundFieldEdit();
                    return;
                }
                else if (m_listViewTnr == m_listViewFM && SI.Equals(m_listViewTnr.Items[i].SubItems[(int)FMColumn.SoundField]))
                {
                    SetTableIndexPositionData(i,3);
                    AppearSoundFieldEdit();
                    return;
                }
            }
        }

        private void AppearNameEdit()
        {
            // The null check means a second call keeps the open box. The stored name loses its
            // trailing padding before editing, and DestroyAllEditWindow pads it back to eight
            // characters.
            if (m_TextBoxName == null)
            {
                string str;
                if (m_listViewTnr == m_listViewFM)
                    str = m_FMData[m_TablePosition.Row].Name.String;
                else
                    str = m_AMData[m_TablePosition.Row].Name.String;

                if (str != null)
                    str = str.TrimEnd(' ');
                m_TextBoxName = new TextBoxEdit(m_listViewTnr, m_LVSBITM, str, 8, false);
                m_TextBoxName.LostFocus += new System.EventHandler(m_TextBoxName_LostFocus);
                m_TextBoxName.TextChanged += new System.EventHandler(m_TextBoxName_TextChanged);
            }
        }

        void m_TextBoxName_TextChanged(object sender, EventArgs e)
        {
            bInTextChanged = true;
            string strName = ((TextBox)sender).Text;
            // Every "^" is removed after the warning; setting Text raises TextChanged again, and
            // that nested call finds none and ends.
            if (strName.Contains("^"))
            {
                MessageBox.Show(Resources.CantContain, "Tuner Settings");
                ((TextBox)sender).Text = strName.Replace("^", "");
            }
            bInTextChanged = false;
        }
        void m_TextBoxName_LostFocus(object sender, EventArgs e)
        {
            DestroyAllEditWindow(true);
        }

        private void AppearFreqEdit()
        {
            if (m_UpDownFreq == null)
            {
                int iDigit;
                decimal dStep, dMin, dMax;
                // Parses the cell text without its last three characters, the "MHz" or "kHz"
                // suffix, so the cell must hold a formatted frequency: "98.10MHz" gives 98.10.
                decimal dData = decimal.Parse(m_LVSBITM.Text.Remove(m_LVSBITM.Text.Length - 3));
                if (m_listViewTnr == m_listViewFM)
                {
                    ModelInfo.Tuner.GetFMStep();
                    iDigit = 2;
                    // The FM step is turned into MHz for the editor, so 50 becomes 0.05, within
                    // 87.5 to 108 MHz at two decimals.
                    dStep = (decimal)ModelInfo.Tuner.GetFMStep()/ 1000;
                    dMin = 87.5M;
                    dMax = 108M;
                }
                else
                {
                    iDigit = 0;
                    dStep = (m_bFreqStep10K ? 10M : 9M);
                    int iMin, iMax;
                    int iIsAM10K = (m_bFreqStep10K ? 1 : 0);
                    // The AM limits come from the model for the current step; if it reports none,
                    // no editor opens.
                    if (ModelInfo.Tuner.GetAMStep(out iMin, out iMax, iIsAM10K))
                    {
                        dMin = iMin;
                        dMax = iMax;
                    }
                    else
                        return;
                }
                m_UpDownFreq = new UpDownEdit(m_listViewTnr, m_LVSBITM, dData, iDigit, dStep, dMin, dMax, false);
                m_UpDownFreq.LostFocus += new System.EventHandler(m_UpDownFreq_LostFocus);
            }
        }

        private void m_UpDownFreq_LostFocus(object sender, EventArgs e)
        {
            DestroyAllEditWindow(true);
        }

        private void AppearModeEdit()
        {
            if (m_PullDownMode == null)
            {
                string[] list = {"MONO", "STEREO"};
                m_PullDownMode = new PullDownEdit(m_listViewTnr, m_LVSBITM, list);

                m_PullDownMode.Choiced += new System.EventHandler(m_PullDown_Choiced);
                m_PullDownMode.LostFocus += new System.EventHandler(m_PullDownMode_LostFocus);
            }
        }
        /// <summary>
        /// Losing focus throws away the mode choice; only Choiced commits it.
        /// </summary>
        private void m_PullDownMode_LostFocus(object sender, EventArgs e)
        {
            DestroyAllEditWindow(false);
        }

        void m_PullDown_Choiced(object sender, EventArgs e)
        {
            DestroyAllEditWindow(true);
        }

        /// <summary>
        /// The menu opens at the stored mouse point. It has no focus-loss hook, so it closes on a
        /// choice or when either list's mouse capture changes.
        /// </summary>
        private void AppearSoundFieldEdit()
        {
            if (m_PullDownSoundField == null)
            {
                string[] list = SoundField.GetAvailableList(true);
                m_PullDownSoundField = new ContextMenuEdit(m_listViewTnr, list, m_MousePos);
                m_PullDownSoundField.Choiced += new System.EventHandler(m_PullDown_Choiced);
            }
        }

        /// <summary>
        /// Checks the name, mode, frequency and sound field editors in that order, and closes only
        /// the first one open, committing its value when bUpdateValue is true. The name editor
        /// commits whatever the flag says. With nothing open the call does nothing.
        /// </summary>
        public void DestroyAllEditWindow(bool bUpdateValue)
        {
            if (bInTextChanged == true)
                return;

            if (m_TextBoxName != null)
            {
                string str = m_TextBoxName.GetString();
                // Pads the name to eight characters, so "ROCK" gains four spaces; an empty box
                // gives eight spaces, which the name display treats as unset.
                while (str.Length < 8)
                {
                    str += " ";
                }
                if (m_listViewTnr == m_listViewFM)
                {
                    m_FMData[m_TablePosition.Row].Name.String = str;
                    m_listViewFM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_FMData[m_TablePosition.Row].Name.ToString(m_TablePosition.Row);

                }
                else
                {
                    m_AMData[m_TablePosition.Row].Name.String = str;
                    m_listViewTnrAM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_AMData[m_TablePosition.Row].Name.ToString(m_TablePosition.Row);
                }
                m_TextBoxName.Destroy();
                m_TextBoxName = null;

            }
            else if (m_PullDownMode != null)
            {
                if (m_listViewTnr == m_listViewFM)
                {
                    if (bUpdateValue)
                    {
                        m_FMData[m_TablePosition.Row].fmMode.String = m_PullDownMode.GetString();
                        m_listViewFM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_FMData[m_TablePosition.Row].fmMode.String;
                    }
                }

                m_PullDownMode.Destroy();
                m_PullDownMode = null;
            }
            else if (m_UpDownFreq != null)
            {
                if (bUpdateValue)
                {
                    if (m_listViewTnr == m_listViewFM)
                    {
                        // The editor value becomes a step count and the cell is redrawn from that
                        // count, so it shows the value as truncated onto the step grid.
                        m_FMData[m_TablePosition.Row].FMFreq.SetFreq(m_UpDownFreq.GetValue(), ModelInfo.Tuner.GetFMStep());
                        m_listViewFM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_FMData[m_TablePosition.Row].FMFreq.ToFreqString(ModelInfo.Tuner.GetFMStep());
                    }
                    else
                    {
                        if (m_bFreqStep10K)
                        {
                            m_AMData[m_TablePosition.Row].AMFreq.Set10KFreq(m_UpDownFreq.GetValue());
                            m_listViewTnrAM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_AMData[m_TablePosition.Row].AMFreq.To10KFreqString();
                        }
                        else
                        {
                            m_AMData[m_TablePosition.Row].AMFreq.Set9KFreq(m_UpDownFreq.GetValue());
                            m_listViewTnrAM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_AMData[m_TablePosition.Row].AMFreq.To9KFreqString();
                        }
                    }
                }
                m_UpDownFreq.Destroy();
                m_UpDownFreq = null;
            }
            else if (m_PullDownSoundField != null)
            {
                if (bUpdateValue)
                {
                    string str = m_PullDownSoundField.GetString();
                    // Null means nothing was chosen, and then the data and the cell stay as they
                    // were.
                    if (str != null)
                    {
                        if (m_listViewTnr == m_listViewFM)
                        {
                            m_FMData[m_TablePosition.Row].SoundField.String = str;
                            m_listViewFM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_FMData[m_TablePosition.Row].SoundField.String;
                        }
                        else
                        {
                            m_AMData[m_TablePosition.Row].SoundField.String = str;
                            m_listViewTnrAM.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum + 1].Text = m_AMData[m_TablePosition.Row].SoundField.String;
                        }
                    }
                }
                m_PullDownSoundField.Destroy();
                m_PullDownSoundField = null;
            }
        }
        
        /// <summary>
        /// Marks AM data dirty before asking. On Yes, the new step is taken from sender, every AM
        /// preset goes back to its default, since a stored count maps to a different frequency
        /// under each step, and both lists are redrawn. On No, the previous button is checked
        /// again.
        /// </summary>
        public void SetAMFreqStep(object sender, EventArgs e)
        {
            if (m_bFreqStepChanged == true)
            {
                AMParamUpdated(true);
                if (MessageBox.Show(Resources.ChangeFreq, "Tuner Settings - AM", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    m_bFreqStepChanged = true;
                    // The sender is always the 10 kHz button, the only one hooked, so Checked
                    // being true means the 10 kHz step.
                    m_bFreqStep10K = ((RadioButton)sender).Checked;
                    SetDafaultData();
                    DisplayData();
                }
                else
                {
                    // Re-checking the previous button raises CheckedChanged again. The cleared
                    // flag makes that nested call skip the prompt, and the method's last line re-enables it.
                    m_bFreqStepChanged = false;
                    if (m_bFreqStep10K == true)
                    {
                        m_radioButtonTnrAM10.Checked = true;
                        m_radioButtonTnrAM10.Focus();
                    }
                    else
                    {
                        m_radioButtonTnrAM9.Checked = true;
                        m_radioButtonTnrAM9.Focus();
                    }
                }
            }
            // Runs on every path, including the nested call from the No branch, so the prompt is
            // active again once control returns.
            m_bFreqStepChanged = true;
        }
        /// <summary>
        /// Resets only the AM presets: an eight-space name shown as the default label, a count of 0
        /// (530 or 531 kHz) and the AFDAuto sound field. The FM presets are not touched.
        /// </summary>
        private void SetDafaultData()
        {
            for (int i = 0; i < NUM_OF_AM_CHANNEL; ++i)
            {
                m_AMData[i].Name.String = "        ";
                m_AMData[i].AMFreq.Integer = 0;
                m_AMData[i].SoundField.Integer = SoundField.eValue.AFDAuto;

            }
        }
    }
}

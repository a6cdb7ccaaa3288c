/*
 * Keeps the surround-sound settings and moves them between five combo boxes and an IPSTRSettings
 * interface: three Cinema Studio EX levels, an HD-DCS mode and a PLIIz height gain. Init must run
 * first, because it stores the controls and the interface that every other method uses, chooses
 * the layout for the model and attaches the change handlers. GetDataFromIF reads a
 * SURROUND_SETTINGS struct into the value holders, DisplayData shows their text, and the handlers
 * parse user choices back and raise the update flag. SetDataToIF copies the holders into the
 * struct and writes it to the interface.
 */
using System;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
    class Surround
    {
        /// <summary>
        /// Holds one level as an enum whose numbers go to the interface unchanged, so the text
        /// "80%" becomes Par80 and is sent as 16 by SetDataToIF.
        /// </summary>
        public class CinemaStudioEX
        {
            public enum eValue
            {
                Per50 = 10, Par80 = 16,  Par100 = 20, Par150 = 30,
            }
            /// <summary>
            /// A level never read from the interface keeps Par100 and is sent as 20.
            /// </summary>
            private eValue nValue = eValue.Par100;

            public eValue Integer
            {
                set { nValue = value; }
                get { return nValue; }
            }

            public string String
            {
                // Text that matches none of the four cases, such as "" or "120%", leaves the
                // current value unchanged.
                set
                {
                    switch (value)
                    {
                        case "50%"  : nValue = eValue.Per50; break;
                        case "80%"  : nValue = eValue.Par80; break;
                        case "100%" : nValue = eValue.Par100; break;
                        case "150%" : nValue = eValue.Par150; break;
                    }
                }
                get
                {
                    switch (nValue)
                    {
                        case eValue.Per50: return "50%";
                        case eValue.Par80 : return "80%";
                        case eValue.Par100: return "100%";
                        case eValue.Par150: return "150%";

                        // GetDataFromIF casts any int from the struct without a check, so a number
                        // with no member, such as 25, ends up here and displays as an empty
                        // string.
                        default: return "";
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same text-to-enum pattern as CinemaStudioEX, with values 0 to 2 and Theater
        /// as the default.
        /// </summary>
        public class HD_DCS
        {
            public enum eValue
            {
                Dynamic = 0, Theater = 1, Studio = 2
            }
            private eValue nValue = eValue.Theater;

            public eValue Integer
            {
                set { nValue = value; }
                get { return nValue; }
            }

            public string String
            {
                set
                {
                    switch (value)
                    {
                        case "Dynamic": nValue = eValue.Dynamic; break;
                        case "Theater": nValue = eValue.Theater; break;
                        case "Studio": nValue = eValue.Studio; break;
                    }
                }
                get
                {
                    switch (nValue)
                    {
                        case eValue.Dynamic: return "Dynamic";
                        case eValue.Theater: return "Theater";
                        case eValue.Studio: return "Studio";

                        default: return "";
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same pattern again, with values 0 to 2 and Mid as the default.
        /// </summary>
        public class PLIIzHighGain
        {
            public enum eValue
            {
                Low = 0, Mid = 1, High = 2
            }
            private eValue nValue = eValue.Mid;

            public eValue Integer
            {
                set { nValue = value; }
                get { return nValue; }
            }

            public string String
            {
                set
                {
                    switch (value)
                    {
                        case "Low": nValue = eValue.Low; break;
                        case "Mid": nValue = eValue.Mid; break;
                        case "High": nValue = eValue.High; break;
                    }
                }
                get
                {
                    switch (nValue)
                    {
                        case eValue.Low: return "Low";
                        case eValue.Mid: return "Mid";
                        case eValue.High: return "High";

                        default: return "";
                    }
                }
            }
        }

        //Fields
        private ComboBox m_comboBoxSurrChinemaA;
        private ComboBox m_comboBoxSurrChinemaB;
        private ComboBox m_comboBoxSurrChinemaC;
        private ComboBox m_comboBoxSurHDDCS;
        private ComboBox m_comboBoxSurrHighGain;

        /// <summary>
        /// Index 0, 1 and 2 pair with combo box A, B and C, and with struct fields A, B and C, in
        /// the handlers, DisplayData, GetDataFromIF and SetDataToIF.
        /// </summary>
        private CinemaStudioEX[] m_CinameEX_Level = new CinemaStudioEX[] { new CinemaStudioEX(), new CinemaStudioEX(), new CinemaStudioEX() };
        private HD_DCS m_HD_DCS = new HD_DCS();
        private PLIIzHighGain m_PLIIzHeightGain = new PLIIzHighGain();

        /// <summary>
        /// Only the combo box handlers set this to true, and nothing in this class clears it. A
        /// caller clears it through ParamUpdated(false).
        /// </summary>
        private bool m_bUpdateParam;

        private IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;
        /// <summary>
        /// One struct serves both directions. GetDataFromIF replaces it through the out argument,
        /// and SetDataToIF fills it before passing it by ref.
        /// </summary>
        private IPSTRDataIFLib.SURROUND_SETTINGS m_pSurround = new IPSTRDataIFLib.SURROUND_SETTINGS();

        //Methodss
        public void Init(strctSurroundContorl SurrCtl)
        {
            m_iStrDataIF = SurrCtl.iStrDataIF;
            m_comboBoxSurrHighGain = SurrCtl.comboBoxSurrHighGain;

            m_comboBoxSurrChinemaA = SurrCtl.comboBoxSurrChinemaA;
            m_comboBoxSurrChinemaB = SurrCtl.comboBoxSurrChinemaB;
            m_comboBoxSurrChinemaC = SurrCtl.comboBoxSurrChinemaC;
            m_comboBoxSurHDDCS = SurrCtl.comboBoxSurHDDCS;

            // Models with HD-DCS show only the HD-DCS row, moved up to the top of a group shrunk
            // to 72 pixels. Other models show the three Cinema rows in a group 135 pixels high.
            if (ModelInfo.SoundField.IsHDDCSEnabled())
            {
                SurrCtl.labelSurCinemaA.Visible   = false;
                SurrCtl.labelSurCinemaB.Visible   = false;
                SurrCtl.labelSurCinemaC.Visible   = false;
                SurrCtl.labelSurHDDCS.Visible     = true;
                m_comboBoxSurrChinemaA.Visible    = false;
                m_comboBoxSurrChinemaB.Visible    = false;
                m_comboBoxSurrChinemaC.Visible    = false;
                m_comboBoxSurHDDCS.Visible        = true;
                SurrCtl.labelSurHDDCS.Location    = new System.Drawing.Point(SurrCtl.labelSurHDDCS.Location.X, 32);
                m_comboBoxSurHDDCS.Location       = new System.Drawing.Point(m_comboBoxSurHDDCS.Location.X, 29);
                SurrCtl.groupSurroundMovie.Height = 72;
            }
            else
            {
                SurrCtl.labelSurCinemaA.Visible   = true;
                SurrCtl.labelSurCinemaB.Visible   = true;
                SurrCtl.labelSurCinemaC.Visible   = true;
                SurrCtl.labelSurHDDCS.Visible     = false;
                m_comboBoxSurrChinemaA.Visible    = true;
                m_comboBoxSurrChinemaB.Visible    = true;
                m_comboBoxSurrChinemaC.Visible    = true;
                m_comboBoxSurHDDCS.Visible        = false;
                SurrCtl.groupSurroundMovie.Height = 135;
            }

            // Only the group is hidden here. Its combo box still gets a handler, and DisplayData
            // and SetDataToIF still use its value.
            if (!ModelInfo.Surround.IsPLIIzEnable())
            {
                SurrCtl.groupSurrPLIIzHeight.Visible = false;
            }

            // The handlers are attached with +=, so a second call to Init adds a second
            // subscription to each event.
            m_comboBoxSurrChinemaA.SelectedIndexChanged += new EventHandler(m_comboBoxSurrChinemaA_SelectedIndexChanged);
            m_comboBoxSurrChinemaB.SelectedIndexChanged += new EventHandler(m_comboBoxSurrChinemaB_SelectedIndexChanged);
            m_comboBoxSurrChinemaC.SelectedIndexChanged += new EventHandler(m_comboBoxSurrChinemaC_SelectedIndexChanged);
            m_comboBoxSurHDDCS.SelectedIndexChanged     += new EventHandler(m_comboBoxSurHDDCS_SelectedIndexChanged);
            m_comboBoxSurrHighGain.SelectedIndexChanged += new EventHandler(m_comboBoxSurrHighGain_SelectedIndexChanged);
        }

        private void m_comboBoxSurrHighGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler reads the combo box's text rather than its index, so items must read
            // exactly "Low", "Mid" or "High". Any other text keeps the old value but still raises
            // the update flag.
            m_PLIIzHeightGain.String = ((ComboBox)sender).Text;
            ParamUpdated(true);
        }
        private void m_comboBoxSurHDDCS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HD-DCS items must read exactly "Dynamic", "Theater" or "Studio" for the value to
            // change.
            m_HD_DCS.String = ((ComboBox)sender).Text;
            ParamUpdated(true);
        }
        private void m_comboBoxSurrChinemaA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items must read exactly "50%", "80%", "100%" or "150%". Each of the three Cinema
            // handlers differs only in its array index.
            m_CinameEX_Level[0].String = ((ComboBox)sender).Text;
            ParamUpdated(true);
        }
        private void m_comboBoxSurrChinemaB_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CinameEX_Level[1].String = ((ComboBox)sender).Text;
            ParamUpdated(true);
        }
        private void m_comboBoxSurrChinemaC_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CinameEX_Level[2].String = ((ComboBox)sender).Text;
            ParamUpdated(true);
        }

        /// <summary>
        /// The method is public so a caller can reset the flag, for example after saving.
        /// </summary>
        public void ParamUpdated(bool bflag)
        {
            m_bUpdateParam = bflag;
        }
        public bool IsParamUpdated()
        {
            return m_bUpdateParam;
        }
        /// <summary>
        /// Writes text from the holders into the boxes. A value outside its enum produces an empty
        /// string, which the String getters return.
        /// </summary>
        public void DisplayData()
        {
            m_comboBoxSurrHighGain.Text = m_PLIIzHeightGain.String;

            m_comboBoxSurrChinemaA.Text = m_CinameEX_Level[0].String;
            m_comboBoxSurrChinemaB.Text = m_CinameEX_Level[1].String;
            m_comboBoxSurrChinemaC.Text = m_CinameEX_Level[2].String;
            m_comboBoxSurHDDCS.Text = m_HD_DCS.String;
        }

        /// <summary>
        /// Passes iFromIPSTR straight through to the interface. Any exception from the call returns
        /// false before the holders are touched, so they keep their earlier values.
        /// </summary>
        public bool GetDataFromIF(int iFromIPSTR)
        {
            try
            {
                m_iStrDataIF.GetSurroundSettings(out m_pSurround, iFromIPSTR);
            }
            catch
            {
                return false;
            }

            // Each int is cast to its enum without a range check, so unknown numbers are stored as
            // they are and are sent back unchanged by SetDataToIF.
            m_CinameEX_Level[0].Integer = (CinemaStudioEX.eValue)m_pSurround.m_nCinemaStudioEXA_Level;
            m_CinameEX_Level[1].Integer = (CinemaStudioEX.eValue)m_pSurround.m_nCinemaStudioEXB_Level;
            m_CinameEX_Level[2].Integer = (CinemaStudioEX.eValue)m_pSurround.m_nCinemaStudioEXC_Level;
            m_HD_DCS.Integer            = (HD_DCS.eValue)m_pSurround.m_nHD_DCS;
            m_PLIIzHeightGain.Integer   = (PLIIzHighGain.eValue)m_pSurround.m_nPLIIz_Height_Gain_Control;

            return true;
        }

        /// <summary>
        /// Passes iToIPSTR straight through and returns false on any exception in the copying or
        /// the put.
        /// </summary>
        public bool SetDataToIF(int iToIPSTR)
        {
            try
            {
                m_pSurround.m_nCinemaStudioEXA_Level          = (int)m_CinameEX_Level[0].Integer;
                m_pSurround.m_nCinemaStudioEXB_Level          = (int)m_CinameEX_Level[1].Integer;
                m_pSurround.m_nCinemaStudioEXC_Level          = (int)m_CinameEX_Level[2].Integer;
                m_pSurround.m_nHD_DCS                         = (int)m_HD_DCS.Integer;
                m_pSurround.m_nPLIIz_Height_Gain_Control      = (int)m_PLIIzHeightGain.Integer;
                // If PutSurroundSettings throws, the fields copied just above stay in m_pSurround.
                // Because the struct is passed by ref, the interface may also write back into it.
                m_iStrDataIF.PutSurroundSettings(ref m_pSurround, iToIPSTR);
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}

/*
 * Holds the current model code, destination and version in three static fields and answers feature
 * questions about them through nested static classes. Init overwrites the fields, and every nested
 * class reads the same shared fields, so each answer reflects the last Init call or the defaults
 * before it. The queries return booleans, counts, frequency limits, a tab flag set or a firmware
 * file name check, built only from equality tests on the code and destination. The version is
 * stored and returned by GetVersion, but no query in this class reads it.
 */
using System;
using System.IO;

namespace Deimos
{
    //
    // Various model/destination specific information.
    //
    public static class ModelInfo
    {
       /// <summary>
       /// These defaults apply until Init is called.
       /// </summary>
       static enumModelCode        m_Code        = enumModelCode.A64;
       /// <summary>
       /// Before Init runs, the A64 code matches none of the A56, A46, A36 or N21 tests. Every "==
       /// code" query returns false and every "!= N21" query returns true.
       /// </summary>
       static enumModelDestination m_Destination = enumModelDestination.UC;
       static enumModelVersion     m_Version     = enumModelVersion.IPSTR1;

        /// <summary>
        /// The arguments are cast without checking, so a number with no enum member is stored as it
        /// is and fails every model or region test below.
        /// </summary>
        public static void Init(int nModelCode, int nModelVersion, int nModelDestination)
        {
            // The parameter order is code, version, destination, while the assignments here run
            // code, destination, version, so callers must pass the version second.
            m_Code        = (enumModelCode)nModelCode;
            m_Destination = (enumModelDestination)nModelDestination;
            m_Version     = (enumModelVersion)nModelVersion;
        }

        /// <summary>
        /// These getters return the raw stored values, which may be numbers with no enum member if
        /// Init was given one.
        /// </summary>
        public static enumModelDestination GetDestination()
        {
            return m_Destination;
        }
        public static enumModelVersion GetVersion()
        {
            return m_Version;
        }
        public static enumModelCode GetCode()
        {
            return m_Code;
        }
        /// <summary>
        /// Builds the tab set for the current model and region. Speaker, Surround, EQ, Input,
        /// SHOUTcast, Network and System are always included.
        /// </summary>
        public static ShowTabFlags GetShowTabFlags()
        {
            // The result starts empty and each tab is OR-ed in, so conditions only add flags. For
            // example, A56 with UC sets all eleven flags below, while N21 with JPN drops
            // AutoCalibration, MultiZone, Tuner and QuickClick.
            ShowTabFlags flag = ShowTabFlags.None;

            //AutoCalibration
            if (m_Code == enumModelCode.A56)
            {
                // The AutoCalibration tab is added only for A56.
                flag |= ShowTabFlags.AutoCalibration;
            }

            //Speaker
            flag |= ShowTabFlags.Speaker;

            //Surround
            flag |= ShowTabFlags.Surround;

            //EQ
            flag |= ShowTabFlags.EQ;

            //MultiZone
            if (m_Code != enumModelCode.N21)
            {
                // Any code but N21 gets MultiZone, including the A64 default and any unrecognised
                // value.
                flag |= ShowTabFlags.MultiZone;
            }

            //Input
            flag |= ShowTabFlags.Input;

            //Tuner
            if (m_Destination != enumModelDestination.JPN)
            {
                // The Tuner tab is left out only for JPN, while InputIndividual.IsTunerEnabled is
                // true only for JPN.
                flag |= ShowTabFlags.Tuner;
            }

            //SHOUTcast
            flag |= ShowTabFlags.SHOUTcast;

            //QuickClick
            if (m_Code != enumModelCode.N21)
            {
                // QuickClick follows the same N21 exclusion as MultiZone.
                flag |= ShowTabFlags.QuickClick;
            }

            //Network
            flag |= ShowTabFlags.Network;

            //System
            flag |= ShowTabFlags.System;


            return flag;
        }

        /// <summary>
        /// Each test is an exact equality, so with the A64 default or an unrecognised code all four
        /// return false.
        /// </summary>
        public static class Model
        {
            public static bool IsA56()
            {
                if (m_Code == enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }
            public static bool IsA46()
            {
                if (m_Code == enumModelCode.A46)
                {
                    return true;
                }

                return false;
            }
            public static bool IsA36()
            {
                if (m_Code == enumModelCode.A36)
                {
                    return true;
                }

                return false;
            }
            public static bool IsN21()
            {
                if (m_Code == enumModelCode.N21)
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// A destination value other than JPN, UC or EU makes all three tests return false.
        /// </summary>
        public static class Destination
        {
            public static bool IsJPN()
            {
                if (m_Destination == enumModelDestination.JPN)
                {
                    return true;
                }

                return false;
            }
            public static bool IsUC()
            {
                if (m_Destination == enumModelDestination.UC)
                {
                    return true;
                }

                return false;
            }
            /// <summary>
            /// This tests for the EU value even though the method is named CE.
            /// </summary>
            public static bool IsCE()
            {
                if (m_Destination == enumModelDestination.EU)
                {
                    return true;
                }

                return false;
            }
        }

        public static class Speaker
        {
            /// <summary>
            /// This is a negative test, so the A64 default and unrecognised codes count as enabled.
            /// </summary>
            public static bool IsImpedanceEditEnabled()
            {
                //This feature is not exist in A21.
                if (m_Code != enumModelCode.N21)
                {
                    return true;
                }

                return false;
            }
            //Only A56 have Center Mix 
            public static bool IsCenterMixEnabled()
            {
                if (m_Code == enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// The count is the number of speaker layouts offered: 28 on A56 and 20 on every other
            /// code.
            /// </summary>
            public static int GetSpeakerPatternCount()
            {
                // Any code that is not A56, including unrecognised ones, gets 20.
                if (m_Code == enumModelCode.A56)
                {
                    return 28;
                }
                else
                {
                    // A46/A36/N21 are all the same.
                    return 20;
                }
            }
        }
        public static class Surround
        {
            /// <summary>
            /// N21 and any unrecognised code return false.
            /// </summary>
            public static bool IsPLIIzEnable()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36))
                {
                    return true;
                }

                return false;
            }
        }
        public static class EQ
        {
            /// <summary>
            /// Only N21 is front-only. The A64 default returns false here.
            /// </summary>
            public static bool IsFrontOnly()
            {
                if (m_Code == enumModelCode.N21)
                {
                    return true;
                }

                return false;
            }
        }
        public static class MultiZone
        {
            //Main Have HDMI
            public static bool IsMainHaveHDMI()
            {
                // A56 and A46 only, the same pair used by IsZoneResolutionEnabled and
                // IsHDMIVideoDirectEnabled.
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46))
                {
                    return true;
                }

                return false;
            }

            // Zone2 & Zone3 
            //  A36/N21: All invalid(dummy)
            //  A46    : Zone3 Only have Main
            //  A56    : Both valid
            public static bool IsZone2andZone3Valid()
            {
                // A46 returns false here, so it is grouped with A36 and N21 by this test.
                if (m_Code == enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }
        }
        public static class SysSetting
        {
            /// <summary>
            /// The same three-code set as PLIIz, DigitalLegatoLinear and NightMode, so N21 is the
            /// only listed code without it.
            /// </summary>
            public static bool IsRS232CEnabled()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36))
                {
                    return true;
                }

                return false;
            }

            // Server Function
            public static bool IsServerFunctionEnabled()
            {
                // The server function is enabled for A56 and no other code.
                if (m_Code == enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }
            //Only A56 UC & EU. others are not visible.
            public static bool IsLanguageEnabled()
            {
                // Both conditions must hold. A56 with JPN returns false, and A46 with UC returns
                // false.
                if (m_Code == enumModelCode.A56)
                {
                    if ((m_Destination == enumModelDestination.UC) || (m_Destination == enumModelDestination.EU))
                    {
                        return true;
                    }
                }

                return false; //not visible
            }

            /// <summary>
            /// Matches the first four characters of the file name, ignoring case, against the
            /// current model code plus a region letter, for example A46 with EU gives A46E. Any
            /// region other than UC or EU uses J.
            /// </summary>
            public static bool IsUpdateFileAvailable(string strFullPath)
            {
                // A null path gives a null name from GetFileNameWithoutExtension, so Substring
                // throws and the empty catch returns false, as it does for any other exception.
                try
                {
                    // The directory and the last extension are removed first. For example,
                    // "a46e_v2.bin" becomes "a46e_v2", then "a46e", then "A46E".
                    string filename = System.IO.Path.GetFileNameWithoutExtension(strFullPath);
                    // Substring throws when the name is shorter than four characters, and the
                    // catch below turns that into false.
                    filename = filename.Substring(0, 4);
                    // The expected strings are all upper case, so uppercasing here makes the match
                    // ignore the case of the file name.
                    filename = filename.ToUpper();

                    string strExpected;
                    // The model prefix is always three characters and the region adds one, giving
                    // exactly the four characters kept above.
                    if (m_Code == enumModelCode.A56)
                    {
                        strExpected = "A56";
                    }
                    else if (m_Code == enumModelCode.A46)
                    {
                        strExpected = "A46";
                    }
                    else if (m_Code == enumModelCode.A36)
                    {
                        strExpected = "A36";
                    }
                    else
                    {
                        // Every code other than A56, A46 or A36 falls back to N21.
                        strExpected = "N21"; //A21
                    }

                    // Both JPN and any unrecognised destination fall through to "J".
                    if (m_Destination == enumModelDestination.UC)
                    {
                        strExpected = strExpected + "U";
                    }
                    else if (m_Destination == enumModelDestination.EU)
                    {
                        strExpected = strExpected + "E";
                    }
                    else
                    {
                        strExpected = strExpected + "J";
                    }

                    // This is an ordinal string comparison, and anything after the fourth
                    // character of the name is ignored. "A46E_v2" and "A46Eanything" both match
                    // A46 with EU.
                    if (strExpected == filename)
                    {
                        return true;
                    }
                }
                catch { }

                return false;
            }

            /// <summary>
            /// Accepts a name whose first four characters match any model code combined with any
            /// region letter, whatever the current model is.
            /// </summary>
            public static bool IsUpdateFileNameValid(string strFullPath)
            {
                try
                {
                    // Names shorter than four characters throw on the next line and end as false
                    // through the catch, just as in IsUpdateFileAvailable.
                    string filename = System.IO.Path.GetFileNameWithoutExtension(strFullPath);
                    filename = filename.Substring(0, 4);
                    filename = filename.ToUpper();

                    // The two arrays give 4 × 3 = 12 accepted prefixes. For example, "n21j_x" is
                    // valid here, but IsUpdateFileAvailable rejects it on an A56 UC unit.
                    string[] strModel = { "A56", "A46", "A36", "N21" };
                    string[] strDest  = { "U", "E", "J" };

                    for (int i = 0; i < strModel.Length; i++)
                    {
                        for (int j = 0; j < strDest.Length; j++)
                        {
                            string str = strModel[i] + strDest[j];
                            if (str == filename)
                            {
                                return true;
                            }
                        }
                    }

                }
                catch { }

                return false;
            }
        }
        public static class Tuner
        {
            public static bool IsSiriusEnabled()
            {
                // Sirius depends only on the destination, so every model code with UC returns
                // true.
                if (m_Destination == enumModelDestination.UC)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// FM tuning step for each region. Any region other than UC or EU returns 0.
            /// </summary>
            public static int GetFMStep()
            {
                // The step depends only on the destination. A returned 0 marks JPN or an
                // unrecognised region, where no FM step is defined.
                if (m_Destination == enumModelDestination.UC)
                {
                    return 100;
                }
                else if (m_Destination == enumModelDestination.EU)
                {
                    return 50;
                }

                return 0; //Invalid
            }
            /// <summary>
            /// nStep selects the AM band variant. UC supports steps 0 and 1 and EU supports only
            /// step 0. Any other combination returns false with both limits set to 0.
            /// </summary>
            public static bool GetAMStep(out int nMin, out int nMax, int nStep)
            {
                // Both out values are assigned on every path before returning. UC with nStep 2
                // matches neither inner test, skips the EU block and ends with 0, 0 and false.
                if (m_Destination == enumModelDestination.UC)
                {
                    if (nStep == 0)   // 531~1710kHz
                    {
                        nMin=531;
                        nMax=1710;
                        return true;
                    }
                    if(nStep == 1)
                    {
                        // Step 1 differs from step 0 only in its lower limit, 530 instead of 531,
                        // with the same upper limit of 1710.
                        nMin=530;
                        nMax=1710;
                        return true;
                    }
                }

                // 531~1602kHz
                if (m_Destination == enumModelDestination.EU)
                {
                    if (nStep == 0)
                    {
                        nMin=531;
                        nMax=1602;
                        return true;
                    }
                }

                // No-Support
                nMin = 0;
                nMax = 0;
                return false;
            }
            /// <summary>
            /// Only UC returns true, which matches GetAMStep, where UC is the only region with more
            /// than one step.
            /// </summary>
            public static bool IsAMStepEnabled()
            {
                // All UC
                if (m_Destination == enumModelDestination.UC)
                {
                    return true;
                }

                //*All EU(even A56) is invisible.
                if (m_Destination == enumModelDestination.EU)
                {
                    return false;
                }

                return false;
            }
        }
        public static class SoundField
        {
            /// <summary>
            /// NeoX is off for every model and destination.
            /// </summary>
            public static bool IsNeoXEnabled()
            {
                return false;
            }
            /// <summary>
            /// Hall and HDDCS cover different sets. A56 has HDDCS but no Hall, N21 has Hall but no
            /// HDDCS, and A46 and A36 have both.
            /// </summary>
            public static bool IsHallEnabled()
            {
                if ((m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36)
                 || (m_Code == enumModelCode.N21))
                {
                    return true;
                }

                return false;
            }
            public static bool IsHDDCSEnabled()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36))
                {
                    return true;
                }

                return false;
            }
        }
        public static class InputIndividual
        {
            //Tuner - Only Japan
            public static bool IsTunerEnabled()
            {
                // Any destination other than JPN returns false.
                if (m_Destination == enumModelDestination.JPN)
                {
                    return true;
                }

                return false;
            }
            //Phono - Only A21 no support.
            public static bool IsPhonoEnabled()
            {
                // Phono and MultiIn share the same negative test, so the A64 default and
                // unrecognised codes return true.
                if (m_Code != enumModelCode.N21)
                {
                    return true;
                }

                return false;
            }
            //MulitIn - Only A21 no support.
            public static bool IsMultiInEnabled()
            {
                if (m_Code != enumModelCode.N21)
                {
                    return true;
                }

                return false;
            }
            //Mix: Only A56 no support.
            public static bool IsMDTapeMix()
            {
                // This test is inverted relative to most A56 checks. Every code except A56 returns
                // true, including N21 and unrecognised codes.
                if (m_Code != enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }
            //Rhapsody
            public static bool IsRhapsodyEnabled()
            {
                // Rhapsody, like Sirius, depends only on the UC destination.
                if (m_Destination == enumModelDestination.UC)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Any code that is not A56, including the A64 default and unrecognised ones, is given
            /// 4.
            /// </summary>
            public static int GetHDMICount()
            {
                // A56 6 inputs, A46/A36/A21 - 4inputs
                if (m_Code == enumModelCode.A56)
                {
                    return 6;
                }

                return 4;
            }
        }
        public static class InputGlobal
        {
            /// <summary>
            /// DigitalLegatoLinear is enabled for A56, A46 and A36, so N21 and unrecognised codes
            /// return false.
            /// </summary>
            public static bool IsDigitalLegatoLinearEnabled()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36))
                {
                    return true;
                }

                return false;
            }
            /// <summary>
            /// NightMode uses the same three-code set as DigitalLegatoLinear, so N21 and
            /// unrecognised codes return false.
            /// </summary>
            public static bool IsNightModeEnable()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46)
                 || (m_Code == enumModelCode.A36))
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// This returns true for every model and destination and does not read the stored
            /// fields.
            /// </summary>
            public static bool IsResolutionHaveDirect()
            {
                return true;
            }
            /// <summary>
            /// This also returns true regardless of the stored code and destination.
            /// </summary>
            public static bool IsResolutionHave480i()
            {
                return true;
            }

            /// <summary>
            /// Zone resolution is enabled for A56 and A46 only, the same pair as IsMainHaveHDMI.
            /// </summary>
            public static bool IsZoneResolutionEnabled()
            {
                if ((m_Code == enumModelCode.A56) 
                 || (m_Code == enumModelCode.A46))
                {
                    return true;
                }

                return false;
            }
            /// <summary>
            /// HATS is enabled for A56 and no other code.
            /// </summary>
            public static bool IsHATSEnabled()
            {
                if (m_Code == enumModelCode.A56)
                {
                    return true;
                }

                return false;
            }
            /// <summary>
            /// HDMI video direct uses the same A56 and A46 pair as IsMainHaveHDMI.
            /// </summary>
            public static bool IsHDMIVideoDirectEnabled()
            {
                if ((m_Code == enumModelCode.A56)
                 || (m_Code == enumModelCode.A46))
                {
                    return true;
                }

                return false;
            }
            public static bool IsSoundFieldEnabled()
            {
                // The sound field check depends only on the destination and is true for JPN alone,
                // matching IsTunerEnabled in InputIndividual.
                if (m_Destination == enumModelDestination.JPN)
                {
                    return true;
                }

                return false;
            }
        }
    }
}

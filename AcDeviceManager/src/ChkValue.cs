/*
 * Checks whether candidate recorder and camera setting values can be accepted. The instance
 * methods ask a RecorderOptionControl for the list of allowed values under a setting kind and one
 * or more device or format keys, then report whether the candidate value is in that list. The
 * static methods need no instance. They compare rate indices through fixed lookup tables or
 * membership lists and return an eRet code cast to int, where 0 means the value can be used.
 * Setting kinds 0 and 1 in those methods match the two ePropKind values.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    public class ChkValue
    {
        /// <summary>
        /// RecorderOptionControl
        /// </summary>
        private RecorderOptionControl m_OptionCtrl;

        /// <summary>
        /// Results of the static checks, returned as int. Only ERR_VALUE_OK is 0; the other codes
        /// take 1 to 4 in declaration order, so callers can test for zero.
        /// </summary>
        public enum eRet
        {
            ERR_VALUE_OK = 0,
            ERR_VALUE_LIVE_SD_RATE,
            ERR_VALUE_NOT_SET_VOICE,
            ERR_VALUE_NOT_SET_SD,
            ERR_VALUE_EME_SD_RATE,
        }

        /// <summary>
        /// Matches the nPropKind numbers the static checks branch on: 0 is PROP_PROGRAM and 1 is
        /// PROP_EMERGENCY. The methods take plain int, so other numbers can reach them too.
        /// </summary>
        public enum ePropKind
        {
            PROP_PROGRAM = 0,
            PROP_EMERGENCY
        }

        /// <summary>
        /// Each ChkValue holds its own RecorderOptionControl instance for the option lookups below.
        /// </summary>
        public ChkValue()
        {
            m_OptionCtrl = new RecorderOptionControl();
        }

        /// <summary>
        /// Returns true only when the lookup for this setting kind and camera kind succeeds, gives
        /// a non-null list, and that list contains nValue. A failed lookup, a null list or an empty
        /// list all give false.
        /// </summary>
        public bool ChkOptionsByCamModel(int nPropKind, int nCamKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            // Ary starts as null, so it is still null if the lookup leaves it untouched; the null
            // check below covers that case.
            bSts = m_OptionCtrl.GetOptionsByCamModel(nPropKind, nCamKind, ref Ary);
            if (bSts == true)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    // A linear search that stops at the first match, so duplicate entries in the
                    // list do not change the result.
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Same membership test as ChkOptionsByCamModel, but the allowed list is chosen by
        /// compression kind instead of camera kind.
        /// </summary>
        public bool ChkOptionsByCompress(int nPropKind, int nCompressionKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            bSts = m_OptionCtrl.GetOptionsByCompress(nPropKind, nCompressionKind, ref Ary);

            if (true == bSts)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// REC
        /// </summary>
        public bool ChkOptionsByRecModel(int nPropKind, int nRecKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            // Here the allowed list is chosen by recorder kind; the result follows the same rules
            // as the other ChkOptions methods.
            bSts = m_OptionCtrl.GetOptionsByRecModel(nPropKind, nRecKind, ref Ary);
            if (bSts == true)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// REC及び圧縮形式
        /// </summary>
        public bool ChkOptionsByRecCompress(int nPropKind, int nRecKind, int nCompressionKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            // Recorder kind and compression kind together select the list; true only when the
            // lookup succeeds and the list holds nValue.
            bSts = m_OptionCtrl.GetOptionsByRecCompress(nPropKind, nRecKind, nCompressionKind, ref Ary);
            if (bSts == true)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// REC及び圧縮形式及びカメラ種別
        /// </summary>
        public bool ChkOptionsByRecCamCompress(int nPropKind, int nRecKind, int nCompressionKind, int nCamKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            // The list is selected by recorder, compression and camera kind at once; a failed
            // lookup or a null list gives false.
            bSts = m_OptionCtrl.GetOptionsByRecCamCompress(nPropKind, nRecKind, nCompressionKind, nCamKind, ref Ary);
            if (bSts == true)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// REC及びバージョン
        /// </summary>
        public bool ChkOptionsByRecVer(int nPropKind, int nRecKind, string strVersion, int nCamKind, int nValue)
        {
            int[] Ary = null;
            bool bRet = false;
            bool bSts = false;

            // The version string goes to the lookup unchanged. Whatever the lookup does with it,
            // only a successful lookup whose list holds nValue gives true.
            bSts = m_OptionCtrl.GetOptionsByRecVer(nPropKind, nRecKind, strVersion, nCamKind, ref Ary);
            if (bSts == true)
            {
                if (null == Ary)
                {
                    bRet = false;
                }
                else
                {
                    for (int ii = 0; ii < Ary.Length; ii++)
                    {
                        if (nValue == Ary[ii])
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Maps each rate index through its own table and requires the live value to be at least
        /// the SD value. Example: nLiveRate 6 and nSdRate 9 both map to 1.0, and 1.0 &gt;= 1.0
        /// gives ERR_VALUE_OK. nLiveRate 2 (0.1) with nSdRate 9 (1.0) gives ERR_VALUE_LIVE_SD_RATE.
        /// </summary>
        static public int ChkRateValue(int nLiveRate, int nSdRate)
        {
            double[] nLiveTypeList = { -1, -1, 0.1, 0.2, 0.3, 0.5, 1.0, 2.0, 3.0, 5.0, 10.0, 15.0, 100, -1, -1, -1, -1, 0.1, 0.2, 0.3, 0.5, 1.0, 2.0, 3.0, 5.0, 10.0, 15.0, -1, 1, 2, 3, 5, 10, 15, 100, -1, -1, -1, -1, 1, 2, 3, 5, 10, 15, -1, 1, 2, 3, 5, 10, 15, 100, -1, -1, -1, -1, 1, 2, 3, 5, 10, 15, -1, -1, -1, -1 };
            double[] nSdTypeList = { -1, 0.01, 0.02, 0.03, 0.05, 0.1, 0.2, 0.3, 0.5, 1.0, -1, 0.1, 0.5, 1.0, -1, 0.1, 0.5, 1.0, -1 };

            // The indices are used directly, so a negative index, or one past the end of either
            // table, throws IndexOutOfRangeException. A -1 live entry fails against every positive
            // SD entry and passes only against a -1 SD entry.
            if (nLiveTypeList[nLiveRate] >= nSdTypeList[nSdRate])
            {
                return (int)eRet.ERR_VALUE_OK;
            }
            else
            {
                return (int)eRet.ERR_VALUE_LIVE_SD_RATE;
            }
        }

        /// <summary>
        /// Setting kind 0 accepts SD rate indices 0, 10, 14 and 18; kind 1 accepts 0, 6, 10 and 14;
        /// any other kind is refused. For example, (1, 18) gives ERR_VALUE_NOT_SET_VOICE while (0,
        /// 18) gives ERR_VALUE_OK.
        /// </summary>
        static public int IsPossibleSetVoice(int nPropKind, int nSdMemRate)
        {
            if (0 == nPropKind)
            {
                if ((0 == nSdMemRate) || (10 == nSdMemRate) || (14 == nSdMemRate) || (18 == nSdMemRate))
                {
                    return (int)eRet.ERR_VALUE_OK;
                }
                else
                {
                    return (int)eRet.ERR_VALUE_NOT_SET_VOICE;
                }
            }
            else if (1 == nPropKind)
            {
                if ((0 == nSdMemRate) || (6 == nSdMemRate) || (10 == nSdMemRate) || (14 == nSdMemRate))
                {
                    return (int)eRet.ERR_VALUE_OK;
                }
                else
                {
                    return (int)eRet.ERR_VALUE_NOT_SET_VOICE;
                }
            }
            else
            {
                return (int)eRet.ERR_VALUE_NOT_SET_VOICE;
            }
        }

        /// <summary>
        /// Refuses voice only when all three rates fall in their lists at once; one rate outside
        /// its list is enough for ERR_VALUE_OK. Example: (0, 13, 27) gives ERR_VALUE_NOT_SET_VOICE,
        /// while (0, 13, 2) gives ERR_VALUE_OK because 2 is not in Ary2.
        /// </summary>
        static public int IsPossibleSetVoice(int nManRate, int nSchRate, int nPostRate)
        {
            int[] Ary = { 0, 1, 13, 16 };
            // Ary2 holds the same indices as the list in IsPossibleSetLiveAudio, and each of them
            // maps to -1 in ChkRateValue's live table.
            int[] Ary2 = { 0, 1, 13, 16, 27, 35, 38, 45, 53, 56 };
            int ii;
            bool bManRet = true;

            bool bSchRet = true;
            bool bPostRet = true;

            // One pass checks both nManRate and nSchRate against Ary. The flags only ever change
            // from true to false, so the loop needs no break.
            for (ii = 0; ii < Ary.Length; ii++)
            {
                if (Ary[ii] == nManRate)
                {
                    bManRet = false;
                }
                if (Ary[ii] == nSchRate)
                {
                    bSchRet = false;
                }
            }

            for (ii = 0; ii < Ary2.Length; ii++)
            {
                if (Ary2[ii] == nPostRate)
                {
                    bPostRet = false;
                }
            }

            if ((bManRet == false) && (bSchRet == false) && (bPostRet == false))
            {
                return (int)eRet.ERR_VALUE_NOT_SET_VOICE;
            }
            return (int)eRet.ERR_VALUE_OK;
        }

        /// <summary>
        /// Refuses voice for the indices 0, 1, 9 and 12, each of which maps to -1 in
        /// ChkEmeRateValue's recording table. Every other index gives ERR_VALUE_OK, including
        /// out-of-range ones.
        /// </summary>
        static public int IsPossibleSetVoice(int nEmeRecRate)
        {
            int[] Ary = { 0, 1, 9, 12 };
            for (int ii = 0; ii < Ary.Length; ii++)
            {
                if (Ary[ii] == nEmeRecRate)
                {
                    return (int)eRet.ERR_VALUE_NOT_SET_VOICE;
                }
            }
            return (int)eRet.ERR_VALUE_OK;
        }

        /// <summary>
        /// Both setting kinds accept only nEnaVoice 1 or 2, so the two branches give the same
        /// result. Any other kind or any other value gives ERR_VALUE_NOT_SET_SD.
        /// </summary>
        static public int IsPossibleSetSdMem(int nPropKind, int nEnaVoice)
        {
            if (0 == nPropKind)
            {
                if ((1 == nEnaVoice) || (2 == nEnaVoice))
                {
                    return (int)eRet.ERR_VALUE_OK;
                }
                else
                {
                    return (int)eRet.ERR_VALUE_NOT_SET_SD;
                }
            }
            else if (1 == nPropKind)
            {
                if ((1 == nEnaVoice) || (2 == nEnaVoice))
                {
                    return (int)eRet.ERR_VALUE_OK;
                }
                else
                {
                    return (int)eRet.ERR_VALUE_NOT_SET_SD;
                }
            }
            else
            {
                return (int)eRet.ERR_VALUE_NOT_SET_SD;
            }
        }

        /// <summary>
        /// Returns false for the listed live rate indices and true for every other value. There is
        /// no range check, so an unknown index counts as allowed.
        /// </summary>
        static public bool IsPossibleSetLiveAudio(int nLiveRate)
        {
            int[] Ary = { 0, 1, 13, 16, 27, 35, 38, 45, 53, 56 };
            int cnt = Ary.Length;
            for (int i = 0; i < cnt; i++)
            {
                if (Ary[i] == nLiveRate) return false;
            }
            return true;
        }

        /// <summary>
        /// Works like ChkRateValue on the emergency tables: the recording entry must be at least
        /// the SD entry. Example: (2, 5) maps to 1 and 1.0, giving ERR_VALUE_OK; (0, 1) maps to -1
        /// and 0.1, giving ERR_VALUE_EME_SD_RATE. Indices outside either table throw
        /// IndexOutOfRangeException.
        /// </summary>
        static public int ChkEmeRateValue(int nEmeRecRate, int nEmeSdRate)
        {
            double[] nEmeTypeList = { -1, -1, 1, 2, 3, 5, 10, 15, 100, -1, -1, -1, -1, 1, 2, 3, 5, 10, 15, 100 };
            double[] nSdTypeList = { -1, 0.1, 0.2, 0.3, 0.5, 1.0, -1, 0.1, 0.5, 1.0, -1 };

            if (nEmeTypeList[nEmeRecRate] >= nSdTypeList[nEmeSdRate])
            {
                return (int)eRet.ERR_VALUE_OK;
            }
            else
            {
                return (int)eRet.ERR_VALUE_EME_SD_RATE;
            }
        }

    }
}

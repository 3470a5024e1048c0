/*
 * Converts recorder option values to display strings and back, and supplies the recording-rate
 * choices for a camera, compression kind or recorder model. Each option index selects an enum type
 * from a fixed table. GetOptions builds an OptionSet from that enum's members, narrows it by the
 * recorder-family token and an optional compression token found in the member names, and caches
 * the result. RecString looks values and texts up in the narrowed set and falls back to the
 * unfiltered set when they are missing. RecorderOptionControl checks the integer kinds, maps a
 * property kind to a rate option and returns a copy of the set's values. All instances share one
 * cache, which is guarded by a lock.
 */
using System;
using System.Collections.Generic;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 記録機の選択肢(eSaOptionsRecorder)の値と表示文字列の変換。選択肢は記録機の系列と画像圧縮方式で絞ります。
    /// </summary>
    public class RecString
    {
        /// <summary>eSaOptionsRecorder の順の、選択肢の列挙型</summary>
        private static readonly Type[] OptionTypes =
        {
            typeof(ModelRecorder),                      // OR_MODEL_NO
            typeof(eSaRecRegCamKinds),                  // OR_REGIST_CAMERA
            typeof(eSaManufacturerKinds),               // OR_MANUFACTURER
            typeof(eSaImageCompressionKinds),           // OR_IMAGE_COMPRESSION
            typeof(eSaEventBuzzerKinds),                // OR_EVENT_BUZZER
            typeof(eSaDayOfTheWeekKinds),               // OR_DAY_OF_WEEK
            typeof(eSaProgramKinds),                    // OR_PROGRAM
            typeof(eSaLiveVideoRateKinds),              // OR_LIVE_VIDEO_RATE
            typeof(eSaManualOrScheduleRecRateKinds),    // OR_MANUAL_OR_SCHEDULE_RATE
            typeof(eSaPreRecRateKinds),                 // OR_PRE_REC_RATE
            typeof(eSaPreRecTimeKinds),                 // OR_PRE_REC_TIME
            typeof(eSaPostRecRateKinds),                // OR_POST_REC_RATE
            typeof(eSaPostRecTimeKinds),                // OR_POST_REC_TIME
            typeof(eSaRecVoiceKinds),                   // OR_REC_VOICE
            typeof(eSaSDMemoryRecRateKinds),            // OR_SD_MEMORY_REC_RATE
            typeof(eSaRecordTimeKinds),                 // OR_RECORD_TIME
            typeof(eSaEmergencyRecRateKinds),           // OR_EMERGENCY_REC_RATE
            typeof(eSaEmergencyRecVoiceKinds),          // OR_EMERGENCY_REC_VOICE
            typeof(eSaEmergencySDRecRateKinds),         // OR_EMERGENCY_SD_REC_RATE
            typeof(eSaLiveAudioKinds),                  // ORLiveVoice
            typeof(eSaOnOffKinds),                      // ORScheduleTimeTableAlarmMessage
            typeof(eSaOnOffKinds),                      // ORScheduleTimeTableEvent
        };

        /// <summary>選択肢名に含まれる記録機系列</summary>
        private static readonly string[] FamilyTokens = { "_ND200_", "_ND300_", "_ND400_" };

        /// <summary>
        /// Cache shared by every instance and thread, keyed by option index, whether a model was
        /// given, the family token and the compression token. Entries are never removed, so each
        /// key is built once. For example, index 7 with an ND400 model and no compression gives
        /// "7|True|_ND400_|", and a null model gives "7|False||".
        /// </summary>
        private static readonly Dictionary<string, OptionSet> s_sets = new Dictionary<string, OptionSet>();

        /// <summary>値の表示文字列</summary>
        public string GetString(ModelRecorder model, eSaOptionsRecorder option, int value)
        {
            // With a model given, the set is limited to that model's family, or to family-neutral
            // names when the family has none of its own.
            OptionSet set = GetOptions(model, option, null);
            if (null == set)
            {
                // A null set means the option index is outside the table, so the raw number is
                // shown instead of a name.
                return value.ToString();
            }
            // A value missing from the narrowed set, such as one that appears only under another
            // family's names, is looked up in the unfiltered set so that it still gets text.
            if (0 > set.IndexOf(value))
            {
                set = GetOptions(null, option, null);
            }
            return set.GetText(value);
        }

        /// <summary>表示文字列から値を得ます。</summary>
        public int GetStringToValue(ModelRecorder model, eSaOptionsRecorder option, string text, out int value)
        {
            // No compression narrowing is applied here, only the family narrowing.
            return ToValue(GetOptions(model, option, null), option, text, out value);
        }

        /// <summary>画像圧縮方式で選択肢を絞って、表示文字列から値を得ます。</summary>
        public int GetStringToValue(ModelRecorder model, eSaOptionsRecorder option, eSaImageCompressionKinds compression, string text, out int value)
        {
            // If the compression kind maps to no token, CompressionToken returns null and no
            // compression filter is applied, which matches the overload above.
            return ToValue(GetOptions(model, option, CompressionToken(compression)), option, text, out value);
        }

        public bool IsSuccess(int nRetCode)
        {
            return SADeviceProperty.IsSuccess(nRetCode);
        }

        /// <summary>
        /// The set is chosen by the caller. Only the fallback lookup uses the unfiltered set for
        /// the same option.
        /// </summary>
        private int ToValue(OptionSet set, eSaOptionsRecorder option, string text, out int value)
        {
            value = 0;
            // The set is null only when the option index is outside the table.
            if (null == set || null == text)
            {
                return SADeviceProperty.RET_BAD_PARAMETER;
            }
            // The narrowed set is tried first, then the unfiltered one, so text that belongs to
            // another family's choices still parses.
            if (set.TryGetValue(text, out value) || GetOptions(null, option, null).TryGetValue(text, out value))
            {
                return SADeviceProperty.RET_OK;
            }
            // The result codes come from SADeviceProperty and are checked with IsSuccess.
            return SADeviceProperty.RET_INVALID_VALUE;
        }

        /// <summary>記録機系列の名前("_ND400_"など)。系列で選択肢が分かれない機種はnull。</summary>
        internal static string FamilyToken(ModelRecorder model)
        {
            // ND300 and ND300A share one token. Every other model returns null, and GetOptions
            // then keeps only names that carry no family token.
            switch (model)
            {
                case ModelRecorder.MR_ND300:
                case ModelRecorder.MR_ND300A: return "_ND300_";
                case ModelRecorder.MR_ND200: return "_ND200_";
                case ModelRecorder.MR_ND400: return "_ND400_";
                default: return null;
            }
        }

        /// <summary>
        /// The MPEG4 and H264 variants each collapse into one token. Unknown kinds return null,
        /// which RecString treats as "do not filter" and RecorderOptionControl treats as a failure.
        /// </summary>
        internal static string CompressionToken(eSaImageCompressionKinds compression)
        {
            switch (compression)
            {
                case eSaImageCompressionKinds.IMGC_MJPEG: return "_MJPEG_";
                case eSaImageCompressionKinds.IMGC_MPEG4:
                case eSaImageCompressionKinds.IMGC_MPEG4_1:
                case eSaImageCompressionKinds.IMGC_MPEG4_2: return "_MPEG4_";
                case eSaImageCompressionKinds.IMGC_H264_1:
                case eSaImageCompressionKinds.IMGC_H264_2: return "_H264_";
                case eSaImageCompressionKinds.IMGC_DIS_JPEG: return "_JPEG_";
                default: return null;
            }
        }

        /// <summary>
        /// 選択肢。modelがnullなら系列で絞らない。系列の名前を含む選択肢があればその系列のもの、なければ系列名のないもの。
        /// compressionTokenがあれば、その名前を含むものに絞る(なければ絞らない)。
        /// </summary>
        internal static OptionSet GetOptions(ModelRecorder? model, eSaOptionsRecorder option, string compressionToken)
        {
            // The option's numeric value is used directly as the index into OptionTypes, so the
            // order of the table must follow eSaOptionsRecorder.
            int index = (int)option;
            if (index < 0 || index >= OptionTypes.Length)
            {
                return null;
            }
            // The family is null both when no model is given and when the model has no token.
            string family = model.HasValue ? FamilyToken(model.Value) : null;
            // model.HasValue is part of the key because a model without a family still filters,
            // dropping family-specific names, while a null model does not, even though both
            // produce an empty family field.
            string key = string.Format("{0}|{1}|{2}|{3}", index, model.HasValue, family, compressionToken);
            // The lock covers both the lookup and the build, so only one thread builds a given
            // key.
            lock (s_sets)
            {
                OptionSet set;
                if (s_sets.TryGetValue(key, out set))
                {
                    return set;
                }
                // The values and names are copied into lists so that Filter can narrow them
                // without touching the OptionSet arrays.
                OptionSet all = OptionSet.FromEnum(OptionTypes[index]);
                List<int> values = new List<int>();
                List<string> names = new List<string>();
                for (int i = 0; i < all.Values.Length; i++)
                {
                    values.Add(all.Values[i]);
                    names.Add(all.Names[i]);
                }
                if (model.HasValue)
                {
                    // Filter returns false when no name contains the family token. The code then
                    // falls back to names with no family token. For example, an ND400 model and an
                    // option whose names mention only _ND200_ or _ND300_ keeps the neutral
                    // entries. If every name has some family token, that second Filter also
                    // matches nothing and keeps the whole list.
                    if (null == family || !Filter(values, names, name => Contains(name, family)))
                    {
                        Filter(values, names, name => !Array.Exists(FamilyTokens, t => Contains(name, t)));
                    }
                }
                if (null != compressionToken)
                {
                    // The return value is ignored: if no name carries the compression token, the
                    // list stays as it was.
                    Filter(values, names, name => Contains(name, compressionToken));
                }
                set = new OptionSet(values.ToArray(), names.ToArray());
                // The cached set is returned to every caller, so it must not be changed;
                // RecorderOptionControl clones its Values for that reason.
                s_sets[key] = set;
                return set;
            }
        }

        private static bool Contains(string name, string token)
        {
            // The name is wrapped in underscores so a token also matches at the start or end of a
            // name. For example, "RATE_ND400" becomes "_RATE_ND400_", which contains "_ND400_".
            // The comparison is ordinal and case-sensitive.
            return 0 <= ("_" + name + "_").IndexOf(token, StringComparison.Ordinal);
        }

        /// <summary>条件に合うものだけ残す。合うものがなければそのまま(偽を返す)。</summary>
        private static bool Filter(List<int> values, List<string> names, Predicate<string> match)
        {
            // The matches are collected into separate lists first, so the inputs stay unchanged
            // when nothing matches.
            List<int> keptValues = new List<int>();
            List<string> keptNames = new List<string>();
            for (int i = 0; i < names.Count; i++)
            {
                if (match(names[i]))
                {
                    keptValues.Add(values[i]);
                    keptNames.Add(names[i]);
                }
            }
            // The list is never left empty; callers rely on the false result to apply their
            // fallback.
            if (0 == keptNames.Count)
            {
                return false;
            }
            values.Clear();
            names.Clear();
            values.AddRange(keptValues);
            names.AddRange(keptNames);
            return true;
        }
    }

    /// <summary>
    /// 記録レートの選択肢(番組録画・緊急録画)を、カメラ・圧縮方式・記録機の機種とバージョンで返します。
    /// </summary>
    public class RecorderOptionControl
    {
        /// <summary>nPropKind 0: 番組録画, 1: 緊急録画</summary>
        private static eSaOptionsRecorder? RateOption(int nPropKind)
        {
            // Any other kind returns null, which makes every public Get method return false.
            switch (nPropKind)
            {
                case 0: return eSaOptionsRecorder.OR_MANUAL_OR_SCHEDULE_RATE;
                case 1: return eSaOptionsRecorder.OR_EMERGENCY_REC_RATE;
                default: return null;
            }
        }

        private static bool GetOptions(int nPropKind, ModelRecorder? model, int nCompressionKind, bool byCompression, ref int[] options)
        {
            eSaOptionsRecorder? option = RateOption(nPropKind);
            if (!option.HasValue)
            {
                return false;
            }
            // The token stays null when compression is not used, so no compression filtering
            // happens.
            string token = null;
            if (byCompression)
            {
                // The int is cast to the enum without a range check. An unknown kind yields a null
                // token, and the method returns false.
                token = RecString.CompressionToken((eSaImageCompressionKinds)nCompressionKind);
                if (null == token)
                {
                    return false;
                }
            }
            OptionSet set = RecString.GetOptions(model, option.Value, token);
            // The caller gets a copy, so changing it does not alter the cached set shared through
            // RecString.
            options = (int[])set.Values.Clone();
            return true;
        }

        /// <summary>カメラ機種で使える記録レート(カメラ機種はすべての圧縮方式を持つので絞らない)</summary>
        public bool GetOptionsByCamModel(int nPropKind, int nCamKind, ref int[] options)
        {
            // The camera kind is only range-checked; it does not narrow the choices.
            if (nCamKind < 0 || nCamKind >= (int)ModelCamera.NoOfCameraModels)
            {
                return false;
            }
            // A null model means no family filtering. The compression argument 0 is ignored
            // because byCompression is false.
            return GetOptions(nPropKind, null, 0, false, ref options);
        }

        public bool GetOptionsByCompress(int nPropKind, int nCompressionKind, ref int[] options)
        {
            return GetOptions(nPropKind, null, nCompressionKind, true, ref options);
        }

        public bool GetOptionsByRecModel(int nPropKind, int nRecKind, ref int[] options)
        {
            // The range is checked before the int is cast to ModelRecorder.
            if (!IsRecorderModel(nRecKind))
            {
                return false;
            }
            return GetOptions(nPropKind, (ModelRecorder)nRecKind, 0, false, ref options);
        }

        public bool GetOptionsByRecCompress(int nPropKind, int nRecKind, int nCompressionKind, ref int[] options)
        {
            if (!IsRecorderModel(nRecKind))
            {
                return false;
            }
            return GetOptions(nPropKind, (ModelRecorder)nRecKind, nCompressionKind, true, ref options);
        }

        public bool GetOptionsByRecCamCompress(int nPropKind, int nRecKind, int nCompressionKind, int nCamKind, ref int[] options)
        {
            // The camera kind is range-checked and then not used; the result is the same as
            // GetOptionsByRecCompress.
            if (nCamKind < 0 || nCamKind >= (int)ModelCamera.NoOfCameraModels)
            {
                return false;
            }
            return GetOptionsByRecCompress(nPropKind, nRecKind, nCompressionKind, ref options);
        }

        /// <summary>記録機の機種とバージョン(対応するバージョンのときだけ)で使える記録レート</summary>
        public bool GetOptionsByRecVer(int nPropKind, int nRecKind, string strVersion, int nCamKind, ref int[] options)
        {
            SADevicePropertyTable.PropertySet set = null;
            // The version passes only if the table has a recorder property set for this model at
            // that version (FindVersion.Yes). The set itself is discarded and only success
            // matters. The camera kind is not used.
            if (!IsRecorderModel(nRecKind)
                || !SADeviceProperty.IsSuccess(SADevicePropertyTable.FindPropertySet(eSaDeviceKinds.DevRecorder, nRecKind, SADeviceProperty.FindVersion.Yes, strVersion, ref set)))
            {
                return false;
            }
            return GetOptionsByRecModel(nPropKind, nRecKind, ref options);
        }

        private static bool IsRecorderModel(int nRecKind)
        {
            // NoOfRecorderModels is the exclusive upper bound for a recorder kind.
            return 0 <= nRecKind && nRecKind < (int)ModelRecorder.NoOfRecorderModels;
        }
    }
}

/*
 * Defines read-only keyword descriptors, each holding a trimmed keyword string, an allow-change
 * flag, an integer property type, and a pair of load and save delegates of the
 * FileDevicePropertyCSV delegate types. Subclasses add integer indices: a program number
 * (optionally with week and time numbers, or a channel number), a sequence number, or a channel
 * number alone. These indices let one keyword be registered for several indexed slots. Fields are
 * set only in constructors and exposed through getter-only properties, so nothing in these classes
 * changes a descriptor after it is built. Every constructor chains down to one of the two base
 * constructors, and the one without a property type stores -1 for it.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// プロパティのキーワードのクラス
    /// </summary>
    public class PropertyKeyword : FileDeviceProperty
    {
        /// <summary>
        /// Holds the keyword after Trim, so surrounding whitespace never reaches Keyword; for
        /// example " ABC " is stored as "ABC".
        /// </summary>
        string m_propertyKeyword;
        /// <summary>
        /// Holds -1 when the descriptor was built through the four-argument base constructor;
        /// otherwise it holds the caller's value, unchecked.
        /// </summary>
        int m_propertyType;
        /// <summary>
        /// Both delegates are stored exactly as passed with no null check, so a null delegate only
        /// shows up when something invokes LoadFunction or SaveFunction.
        /// </summary>
        FileDevicePropertyCSV.DelegateLoadProperty m_loadFunction;
        FileDevicePropertyCSV.DelegateSaveProperty m_saveFunction;
        /// <summary>
        /// Copied verbatim from bAllowChange; none of the classes here read it beyond exposing it
        /// through AllowPropertyChagneFlag.
        /// </summary>
        bool m_allowPropertyChagneFlag;

        /// <summary>
        /// プロパティキーワード
        /// </summary>
        public string Keyword
        {
            get { return m_propertyKeyword; }
        }


        /// <summary>
        /// PropertyType
        /// </summary>
        public int PropertyType
        {
            get { return m_propertyType; }
        }

        /// <summary>
        /// Load関数
        /// </summary>
        public FileDevicePropertyCSV.DelegateLoadProperty LoadFunction
        {
            get { return m_loadFunction; }
        }

        /// <summary>
        /// Save関数
        /// </summary>
        public FileDevicePropertyCSV.DelegateSaveProperty SaveFunction
        {
            get { return m_saveFunction; }
        }

        /// <summary>
        /// プロパティの変更を許可するもの
        /// </summary>
        public bool AllowPropertyChagneFlag
        {
            get { return m_allowPropertyChagneFlag; }
        }


        /// <summary>
        /// 機器情報ファイルのプロパティを定義する
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.0:システム)"</param>
        /// <param name="propertyType">Property Type Flag</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">書込関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeyword(string strKeyword, bool bAllowChange, int propertyType,
                               FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
        {
            // Calling Trim on a null keyword throws NullReferenceException, so the keyword must be
            // non-null. This holds for every constructor below, because each one ends up at one of
            // these two base constructors.
            m_propertyKeyword = strKeyword.Trim();
            m_allowPropertyChagneFlag = bAllowChange;
            m_propertyType = propertyType;
            m_loadFunction = loadFunction;
            m_saveFunction = saveFunction;
        }


        /// <summary>
        /// 機器情報ファイルのプロパティを定義する
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.0:システム)"</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">書込関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeyword(string strKeyword, bool bAllowChange,
                               FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
        {
            m_propertyKeyword = strKeyword.Trim();
            // -1 stands in for "no property type given". Every subclass constructor without a
            // propertyType parameter reaches this constructor and so inherits -1. That covers
            // PropertyKeywordProgram and its descendants, PropertyKeywordCH and its descendants,
            // and the shorter PropertyKeywordSeqNo constructor along with SummerTime, RegistUser
            // and NoticeASM100.
            m_propertyType = -1;
            m_allowPropertyChagneFlag = bAllowChange;
            m_loadFunction = loadFunction;
            m_saveFunction = saveFunction;
        }
    }

    /// <summary>
    /// 機器情報ファイルのプロパティ(プログラム)
    /// </summary>
    public class PropertyKeywordProgram : PropertyKeyword
    {
        /// <summary>
        /// The program number is stored without range checks and is shared by the timetable and
        /// channel subclasses that derive from this class.
        /// </summary>
        int m_programNo;

        /// <summary>
        /// プログラムNo
        /// </summary>
        public int ProgramNo
        {
            get { return m_programNo; }
        }

        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラムの定義)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.0:プログラム情報)"</param>
        /// <param name="programNo">プログラムNo</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordProgram(string strKeyword, bool bAllowChange, int programNo,
                                      FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, loadFunction, saveFunction)
        {
            // The base call passes no property type, so any program descriptor reports
            // PropertyType -1.
            m_programNo = programNo;
        }
    }


    /// <summary>
    /// 機器情報ファイルのプロパティ(プログラム)
    /// </summary>
    public class PropertyKeywordProgramTimeTable : PropertyKeywordProgram
    {
        /// <summary>
        /// Week and time numbers further index a program slot, on top of the inherited program
        /// number.
        /// </summary>
        int m_weekNo;
        int m_timeNo;

        /// <summary>
        /// 曜日
        /// </summary>
        public int Week
        {
            get { return m_weekNo; }
        }

        /// <summary>
        /// 設定番号
        /// </summary>
        public int TimeNo
        {
            get { return m_timeNo; }
        }

        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラム)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.プログラム.着)"</param>
        /// <param name="programNo">プログラムNo</param>
        /// <param name="weekNo">曜日</param>
        /// <param name="timeNo">設定番号</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordProgramTimeTable(string strKeyword, bool bAllowChange, int programNo, int weekNo, int timeNo,
                                               FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, programNo, loadFunction, saveFunction)
        {
            // Both indices are taken as given, so a zero here cannot be told apart from the
            // week-only constructor's default.
            m_weekNo = weekNo;
            m_timeNo = timeNo;
        }


        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラム)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.プログラム.着)"</param>
        /// <param name="programNo">プログラムNo</param>
        /// <param name="weekNo">曜日</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordProgramTimeTable(string strKeyword, bool bAllowChange, int programNo, int weekNo,
                                               FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, programNo, loadFunction, saveFunction)
        {
            // m_timeNo is left unassigned here and keeps the int default of 0. For example,
            // programNo 2 with weekNo 3 yields ProgramNo 2, Week 3, TimeNo 0, which is the same as
            // passing timeNo 0 to the other constructor.
            m_weekNo = weekNo;
        }
    }


    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// プログラムチャンネルのクラスclass
    /// </summary>
    public class PropertyKeywordProgramCH : PropertyKeywordProgram
    {
        /// <summary>
        /// This channel number is separate from the one in PropertyKeywordCH. The two classes share
        /// only PropertyKeyword as a common base, so a type check for one never matches the other.
        /// </summary>
        int m_chNo;

        /// <summary>
        /// チャンネルNo
        /// </summary>
        public int ChNo
        {
            get { return m_chNo; }
        }

        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラムの定義)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.0:プログラム情報)"</param>
        /// <param name="programNo">プログラムNo</param>
        /// <param name="chNo">CHNo</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordProgramCH(string strKeyword, bool bAllowChange, int programNo, int chNo,
                                      FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, programNo, loadFunction, saveFunction)
        {
            m_chNo = chNo;
        }
    }


    /// <summary>
    /// 機器情報ファイルのプロパティ(シーケンスNoを登録する)
    /// </summary>
    public class PropertyKeywordSeqNo : PropertyKeyword
    {
        /// <summary>
        /// Sequence number identifying which registered entry this keyword addresses, stored
        /// without validation.
        /// </summary>
        int m_seqNo;

        /// <summary>
        /// シーケンスNO(他のN版機でも1~30番で登録されているシーケンス番号が取得できる)
        /// </summary>
        public int SeqNo
        {
            get { return m_seqNo; }
        }

        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラムの定義)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.プログラム情報)"</param>
        /// <param name="seqNo">シーケンスNO</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordSeqNo(string strKeyword, bool bAllowChange, int propertyType, int seqNo,
                                             FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, propertyType, loadFunction, saveFunction)
        {
            // This overload keeps the caller's property type. The overload below drops it, so the
            // base stores -1.
            m_seqNo = seqNo;
        }


        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラムの定義)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.プログラム情報)"</param>
        /// <param name="seqNo">シーケンスNO</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordSeqNo(string strKeyword, bool bAllowChange, int seqNo,
                                             FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, loadFunction, saveFunction)
        {
            // Property type ends up -1 because this chains to the base constructor without one.
            m_seqNo = seqNo;
        }
    }

    /// <summary>
    /// 機器情報ファイルのプロパティ(サマータイム)
    /// </summary>
    public class PropertyKeywordSummerTime : PropertyKeywordSeqNo
    {
        /// <summary>
        /// Adds no state of its own. It exists as a distinct type carrying a keyword and sequence
        /// number, with property type -1 inherited through the shorter PropertyKeywordSeqNo
        /// constructor.
        /// </summary>
        public PropertyKeywordSummerTime(string strKeyword, bool bAllowChange, int seqNo,
                                          FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, seqNo, loadFunction, saveFunction)
        {
        }

    }

    /// <summary>
    /// 機器情報ファイルのプロパティ(登録ユーザ)
    /// </summary>
    public class PropertyKeywordRegistUser : PropertyKeywordSeqNo
    {
        /// <summary>
        /// Like the summer-time class, this adds no fields, and its PropertyType is -1 because it
        /// uses the sequence-number constructor without a property type.
        /// </summary>
        public PropertyKeywordRegistUser(string strKeyword, bool bAllowChange, int seqNo,
                                          FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, seqNo, loadFunction, saveFunction)
        {
        }
    }


    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// チャンネルのクラスclass
    /// </summary>
    public class PropertyKeywordCH : PropertyKeyword
    {
        /// <summary>
        /// Channel index for keywords that repeat per channel without a program number. It is
        /// unvalidated and fixed once constructed.
        /// </summary>
        int m_chNo;

        /// <summary>
        /// チャンネルNo
        /// </summary>
        public int ChNo
        {
            get { return m_chNo; }
        }

        /// <summary>
        /// 機器情報ファイルのプロパティ(プログラムの定義)
        /// </summary>
        /// <param name="strKeyWord">キーワード"(ex.0:プログラム情報)"</param>
        /// <param name="chNo">チャンネルNo</param>
        /// <param name="loadFunction">読込関数</param>
        /// <param name="saveFunction">Save関数</param>
        /// <param name="bAllowChange">true:FileDeviceのプロパティ変更</param>
        public PropertyKeywordCH(string strKeyword, bool bAllowChange, int chNo,
                                      FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, loadFunction, saveFunction)
        {
            // The base call passes no property type, so channel descriptors and their subclasses
            // report PropertyType -1.
            m_chNo = chNo;
        }
    }



    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// 非常録画で使用する
    /// </summary>
    public class PropertyKeywordEmergencyRecord : PropertyKeywordCH
    {
        /// <summary>
        /// Adds nothing to PropertyKeywordCH. It serves only as a separate type, so code can tell
        /// emergency-record keywords apart by type.
        /// </summary>
        public PropertyKeywordEmergencyRecord(string strKeyword, bool bAllowChange, int chNo,
                                              FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, chNo, loadFunction, saveFunction)
        {
        }
    }


    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// ネットワークカメラセットアップで使用する
    /// </summary>
    public class PropertyKeywordSetupNetworkCamera : PropertyKeywordCH
    {
        /// <summary>
        /// Also adds nothing to PropertyKeywordCH. Keyword, channel number and delegates pass
        /// straight through, and the property type is -1.
        /// </summary>
        public PropertyKeywordSetupNetworkCamera(string strKeyword, bool bAllowChange, int chNo,
                                                 FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, chNo, loadFunction, saveFunction)
        {
        }
    }

    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// アラーム発信宛先／アラーム発信先(アラーム発信設定)クラス
    /// アラーム発信／アラーム発信設定の宛先保存用
    /// </summary>
    public class PropertyKeywordAlarmSetupDestinationAlarmTarget : PropertyKeywordSeqNo
    {
        /// <summary>
        /// Among the sequence-number subclasses here, this is the only one that forwards an
        /// explicit property type. It does so by using the longer PropertyKeywordSeqNo constructor,
        /// so its PropertyType is the caller's value rather than -1.
        /// </summary>
        public PropertyKeywordAlarmSetupDestinationAlarmTarget(string strKeyword, bool bAllowChange, int propertyType, int seqNo, 
                                                               FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, propertyType, seqNo, loadFunction, saveFunction)
        {
        }
    }

    /// <summary>
    /// 機器情報ファイル用プロパティキーワードクラス
    /// 登録したユーザ情報を保持するクラス(ASM100)
    /// </summary>
    public class PropertyKeywordNoticeASM100 : PropertyKeywordSeqNo
    {
        /// <summary>
        /// Forwards keyword, flag, sequence number and delegates unchanged through the shorter
        /// PropertyKeywordSeqNo constructor, so PropertyType is -1.
        /// </summary>
        public PropertyKeywordNoticeASM100(string strKeyword, bool bAllowChange, int seqNo,
                                            FileDevicePropertyCSV.DelegateLoadProperty loadFunction, FileDevicePropertyCSV.DelegateSaveProperty saveFunction)
            : base(strKeyword, bAllowChange, seqNo, loadFunction, saveFunction)
        {
        }
    }
}

/*
 * Keeps the legacy camera and recorder properties and moves camera setup data between them and
 * shared slot tables. PropCamera keeps a model string, a version and six opaque setup buffers.
 * Each Access*Struct class hands its buffers to AccessStruct along with one model-specific store.
 * ToSlot loads a buffer into a store slot and writes the model string and version into the
 * SaCamStdafx2 tables at that index. FromSlot reads the same three things back. PropRecorder reads
 * its version and admin account from its setup XmlDocument, whose pass elements PropRecCom encodes
 * before the document is written and decodes after it is read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    // The legacy setup buffers of the camera and recorder properties (DeviceFileFormat) and the classes
    // that copy them to and from the work slot (256) of the legacy camera tables.

    /// <summary>旧カメラのプロパティ: 機種名と設定データ(tp_sysData)のバッファ</summary>
    public partial class PropCamera
    {
        /// <summary>機器が返したカメラ種別(CamType と同じ)</summary>
        public string camType;
        /// <summary>設定データのバッファ(Access*Struct が作業スロットと写し合う)</summary>
        public object SetupInf0;
        /// <summary>
        /// Same kind of buffer as SetupInf0; each Access*Struct passes as many of these as its
        /// model takes, in this order.
        /// </summary>
        public object SetupInf1;
        public object SetupInf2;
        public object SetupInf3;
        public object SetupInf4;
        public object SetupInf5;
        /// <summary>編集中(設定ファイルに書かない)</summary>
        public bool f_change;
        /// <summary>読み込んだ設定ファイル</summary>
        public string csvFile;

        /// <summary>同じ機種の写し(機種・版数・機種名・設定バッファ)</summary>
        public PropCamera(ref PropCamera src)
            : this(src.ModelNo)
        {
            // The other constructor sets ModelNo first; this copies the rest of the state on top
            // of it.
            Version = src.Version;
            camType = src.camType;
            // These are object fields, so the copy refers to the same buffer objects as src rather
            // than cloning them, and changing a buffer's contents shows through both instances.
            SetupInf0 = src.SetupInf0;
            SetupInf1 = src.SetupInf1;
            SetupInf2 = src.SetupInf2;
            SetupInf3 = src.SetupInf3;
            SetupInf4 = src.SetupInf4;
            SetupInf5 = src.SetupInf5;
            f_change = src.f_change;
            csvFile = src.csvFile;
        }

        /// <summary>スロット stype の機種名と版数を取る</summary>
        public void GetAll(int stype)
        {
            // Reads whatever AccessStruct.ToSlot last wrote at index stype; with the work slot
            // PropCom.enumSTYPE_PTR (256) this picks up the model string and version of the buffer
            // just loaded.
            camType = SaCamStdafx2.camType[stype];
            Version = SaCamStdafx2.camVersion[stype];
        }
    }

    /// <summary>旧レコーダのプロパティ: 設定 XML</summary>
    public partial class PropRecorder
    {
        /// <summary>設定 XML の入れ物</summary>
        public class SetupHolder
        {
            /// <summary>
            /// Null until a setup document is assigned; GetAll and the PropRecCom helpers then see
            /// a null document.
            /// </summary>
            public XmlDocument SetupInf;
        }

        /// <summary>
        /// Created with the recorder, so AH itself is never null after construction, only its
        /// SetupInf.
        /// </summary>
        public SetupHolder AH = new SetupHolder();
        /// <summary>編集中(設定ファイルに書かない)</summary>
        public bool f_change;

        /// <summary>ND300 系の最新定義のレコーダ(機種は後から ModelNo に入れる)</summary>
        public PropRecorder()
            : this(DefaultSet(), (int)ModelRecorder.MR_ND300)
        {
        }

        private static SADevicePropertyTable.PropertySet DefaultSet()
        {
            // Starts null and is returned as FindPropertySet leaves it, so the caller gets
            // whatever the lookup stored for the latest MR_ND300 definition.
            SADevicePropertyTable.PropertySet set = null;
            SADevicePropertyTable.FindPropertySet(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND300, FindVersion.Latest, null, ref set);
            return set;
        }

        /// <summary>設定 XML から版数と管理者アカウントを取る(ModelNo: PropCom.enumModel300/300A/200)</summary>
        public void GetAll()
        {
            XmlDocument doc = AH.SetupInf;
            // Only enumModel200 (2) reads nd200info; enumModel300 (0) and enumModel300A (1) both
            // read nd300info.
            string info = (PropCom.enumModel200 == ModelNo) ? "nd200info" : "nd300info";
            // The path stays open after softversion so the digit and closing bracket can be added;
            // ToXPath turns "…<softversion" + "1>" into
            // "xml_data/setupdata/maintenance/nd300info/softversion1".
            string path = "<xml_data><setupdata><maintenance><" + info + "><softversion";
            // A dot goes only between parts 1 and 2; parts 2 and 3 are joined directly, so "2",
            // "1", "5" give "2.15". With a null or empty document every part is empty and Version
            // becomes ".".
            Version = PropRecCom.Xml_get_Element(doc, path + "1>") + "." + PropRecCom.Xml_get_Element(doc, path + "2>")
                + PropRecCom.Xml_get_Element(doc, path + "3>");
            // Takes user and pass exactly as they stand in the document, so a document read from a
            // file needs XmlDecodePassword first or the Base64 text is taken as the password.
            AdminUserAcct.UserName = PropRecCom.Xml_get_Element(doc, "<xml_data><setupdata><usermng><adminedit><user>");
            AdminUserAcct.Password = PropRecCom.Xml_get_Element(doc, "<xml_data><setupdata><usermng><adminedit><pass>");
        }
    }

    public static partial class PropRecCom
    {
        /// <summary>設定 XML の pass 要素の値を符号化する(ファイルに書く前)</summary>
        public static void XmlEncodePassword(XmlDocument doc)
        {
            // GetElementsByTagName matches pass elements at any depth, not only the admin one, so
            // every account's password is encoded; running this twice encodes twice.
            foreach (XmlNode n in doc.GetElementsByTagName("pass"))
            {
                // Base64 of the UTF-8 bytes, e.g. "abc" becomes "YWJj"; an empty element stays
                // empty.
                n.InnerText = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(n.InnerText));
            }
        }

        /// <summary>ファイルから読んだ設定 XML の pass 要素の値を戻す</summary>
        public static void XmlDecodePassword(XmlDocument doc)
        {
            foreach (XmlNode n in doc.GetElementsByTagName("pass"))
            {
                // Text that is not valid Base64 makes FromBase64String throw FormatException, so
                // this must run only on a document written after XmlEncodePassword, and only once.
                n.InnerText = Encoding.UTF8.GetString(System.Convert.FromBase64String(n.InnerText));
            }
        }
    }

    /// <summary>旧カメラの文字列資源(生成と破棄だけ使われる)</summary>
    public class StrData : IDisposable
    {
        /// <summary>
        /// Has no state, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>設定バッファと作業スロットの写し合い(機種ごとの表)</summary>
    internal static class AccessStruct
    {
        /// <summary>
        /// Shared body of every CopyToBuffAll: the buffer goes to store, and the model string and
        /// version go to the SaCamStdafx2 tables under the same index.
        /// </summary>
        public static void ToSlot(LegacyCamStore store, string camType, string ver, object inf, int slot)
        {
            // The `as` cast turns a buffer that is not a Dictionary<string, object> into null
            // before it reaches Restore.
            store.Restore(slot, inf as Dictionary<string, object>);
            // Null names are stored as empty strings, so these tables never receive null from
            // here.
            SaCamStdafx2.camType[slot] = camType ?? string.Empty;
            SaCamStdafx2.camVersion[slot] = ver ?? string.Empty;
        }

        /// <summary>
        /// Reverse of ToSlot; the ref arguments overwrite the caller's variables, and inf is
        /// replaced by the store's Snapshot of the slot.
        /// </summary>
        public static void FromSlot(LegacyCamStore store, ref string camType, ref string ver, ref object inf, int slot)
        {
            camType = SaCamStdafx2.camType[slot];
            ver = SaCamStdafx2.camVersion[slot];
            inf = store.Snapshot(slot);
        }
    }

    /// <summary>NP244 の設定バッファ(SetupInf0 に設定データ全体)</summary>
    public class Access244Struct : IDisposable
    {
        /// <summary>
        /// Loads the NP244 buffer into its store slot and sets that slot's model string and
        /// version.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, int slot)
        {
            AccessStruct.ToSlot(CamNS244Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Fills the caller's model string, version and inf0 from the slot.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, int slot)
        {
            AccessStruct.FromSlot(CamNS244Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        /// <summary>
        /// Has no state; the copy methods are static and need no instance.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>NP1000 の設定バッファ</summary>
    public class Access100Struct : IDisposable
    {
        /// <summary>
        /// NP1000 takes four buffers; inf0 is the one passed on to its store.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, ref object inf3, int slot)
        {
            AccessStruct.ToSlot(CamNP1000Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Reads slot into camType, ver and inf0.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, ref object inf3, int slot)
        {
            AccessStruct.FromSlot(CamNP1000Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        public void Dispose() { }
    }

    /// <summary>NS202 系の設定バッファ</summary>
    public class Access202Struct : IDisposable
    {
        /// <summary>
        /// The NS202 family takes the full six buffers, matching SetupInf0 to SetupInf5.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, ref object inf3, ref object inf4, ref object inf5, int slot)
        {
            AccessStruct.ToSlot(CamNS202Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Reverse of CopyToBuffAll for the NS202 family.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, ref object inf3, ref object inf4, ref object inf5, int slot)
        {
            AccessStruct.FromSlot(CamNS202Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        public void Dispose() { }
    }

    /// <summary>NF282 系の設定バッファ</summary>
    public class Access282Struct : IDisposable
    {
        /// <summary>
        /// Routes through CamNF284Ext.Store.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, int slot)
        {
            AccessStruct.ToSlot(CamNF284Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Reads back from the same store that CopyToBuffAll wrote to.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, int slot)
        {
            AccessStruct.FromSlot(CamNF284Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        public void Dispose() { }
    }

    /// <summary>NF302 系の設定バッファ</summary>
    public class Access302Struct : IDisposable
    {
        /// <summary>
        /// The NF302 family takes three buffers.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, int slot)
        {
            AccessStruct.ToSlot(CamNF302Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Reads back into camType, ver and inf0.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, int slot)
        {
            AccessStruct.FromSlot(CamNF302Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        public void Dispose() { }
    }

    /// <summary>NS950 系の設定バッファ</summary>
    public class Access950Struct : IDisposable
    {
        /// <summary>
        /// The NS950 family takes three buffers, like the NF302 family.
        /// </summary>
        public static void CopyToBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, int slot)
        {
            AccessStruct.ToSlot(CamNS950Ext.Store, camType, ver, inf0, slot);
        }

        /// <summary>
        /// Reads back from CamNS950Ext.Store.
        /// </summary>
        public static void CopyFromBuffAll(ref string camType, ref string ver, ref object inf0, ref object inf1, ref object inf2, int slot)
        {
            AccessStruct.FromSlot(CamNS950Ext.Store, ref camType, ref ver, ref inf0, slot);
        }

        public void Dispose() { }
    }
}

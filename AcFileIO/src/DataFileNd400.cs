/*
 * Reads and writes an ND-400 setup file as a fixed-size image whose body, after c_HeaderSize
 * bytes, is a list of tagged records: property id, flat index, type tag, value, ended by id 0.
 * LoadBin reads the image, resets the RecProperties, applies each record through LoadRecords and
 * keeps the image. SaveBin takes the kept image back, rebuilds its body from the values that
 * differ from the defaults and writes the file. LoadRecords and SaveRecords are internal static so
 * other file classes can use the same record body at their own offset, and SaveRecords can leave
 * out ids that a caller stores elsewhere.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(ND-400用）
    /// </summary>
    /// <list type="設定情報ND-4/200/400用">
    /// ND-4/200のみで使用
    /// </list>
    public class DataFileNd400 : DataFileCtrl
    {
        //結合条件
        public enum MergeFlags : long
        {
            /// <summary>
            /// Merge option bits. The group values are unions of the single bits. For example,
            /// SetupNwSetup = 0x00400000 | 0x00200000 | 0x00100000 | 0x00007F00 = 0x00707F00.
            /// </summary>
            Dummy = 0x0,
            /// <summary>
            /// Holds every named bit except SetupSetupVer and SetupChkFlg.
            /// </summary>
            SetupALL = 0xF7F07FFC,///前・上位すべて
            SetupDDNS = 0x80000000,
            SetupAspectRatio = 0x40000000,
            SetupStaticRoot = 0x20000000,
            SetupFtpIntSend = 0x10000000,
            /// <summary>
            /// No name uses bit 0x08000000, which is why the second hex digit of SetupALL is 7 and
            /// not F.
            /// </summary>
            SetupCheckSum = 0x04000000,
            SetupConfig = 0x02000000,
            SetupMaintenance = 0x01000000,
            SetupUserSetup = 0x00800000,
            SetupNwSetup = 0x00707F00,
            SetupNwSetupAlarm = 0x00400000,
            SetupNwSetupSNMP = 0x00200000,
            SetupNwSetupDDNS = 0x00100000,
            /// <summary>
            /// The seven single bits 0x4000, 0x2000, 0x1000, 0x800, 0x400, 0x200 and 0x100 add up
            /// to this 0x7F00.
            /// </summary>
            SetupNwSetupBase = 0x00007F00,
            SetupNwSetupBaseDNS = 0x00004000,
            SetupNwSetupBaseHttpPort = 0x00002000,
            SetupNwSetupBaseFtpPort = 0x00001000,
            SetupNwSetupBaseLineSpeed = 0x00000800,
            SetupNwSetupBasePortFowarding = 0x00000400,
            SetupNwSetupBaseIPv6 = 0x00000200,
            SetupNwSetupBaseIPv4 = 0x00000100,
            SetupServer = 0x00000080,
            SetupNwCam = 0x00000040,
            SetupEvent = 0x00000020,
            SetupSheduleRec = 0x00000010,
            SetupEmergencyRec = 0x00000008,
            SetupSystem = 0x00000004,
            SetupSetupVer = 0x00000002,
            SetupChkFlg = 0x00000001,
        };
        public DataFileNd400()
        {
        }

        // 本体(ヘッダの後)の記録: 項目番号(int)、平らな添字(int)、型(byte)、値。項目番号 0 で終わる。
        // 記録のない値は定義表の既定値なので、本体がすべて 0 のファイルは既定値のみ
        private const byte c_TagInt = 1;       // int 4バイト
        private const byte c_TagBool = 2;      // 1バイト(0/1)
        private const byte c_TagFloat = 3;     // 4バイト
        private const byte c_TagBytes = 4;     // 長さ(int)+バイト列(IPアドレス)
        private const byte c_TagString = 5;    // 長さ(int)+UTF-8

        /// <summary>
        /// バイナリファイルの読み込み(既定値に戻してから、本体の記録の値を設定する)
        /// </summary>
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            byte[] image = null;
            // Any failure code from ReadSetupFile is returned unchanged, and propRec is not
            // touched.
            int ret = ReadSetupFile(fileName, ref image);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            // The reset runs before the records are applied, so each record overrides it, and a
            // property with no record keeps what the reset left.
            propRec.InitFuncs(true);
            // If a record fails, the values applied before it stay in propRec, but the image is
            // not kept.
            ret = LoadRecords(image, c_HeaderSize, propRec, AppLog);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            // Reached only on full success. SaveBin takes its image from GetSetupImage and
            // rewrites only the bytes from c_HeaderSize on.
            KeepSetupImage(propRec, image);
            return (int)AppRetCode.ID.OK;
        }

        /// <summary>
        /// 値の記録を start から読み、録画設定に設定する(HD600/HD700 のファイルも同じ記録を持つ)
        /// </summary>
        internal static int LoadRecords(byte[] image, int start, RecProperties propRec, AcCommon.AppLogCtrl log)
        {
            try
            {
                // If start is beyond the image, the MemoryStream constructor throws, and the catch
                // turns that into NG_FILE_INVALID_DATA.
                BinaryReader br = new BinaryReader(new MemoryStream(image, start, image.Length - start));
                int id;
                // Id 0 ends the list, so an all-zero body applies no records and returns OK. A
                // body with no terminating 0 runs into its end and fails through the catch.
                while (0 != (id = br.ReadInt32()))
                {
                    // Example: an int record takes 4 + 4 + 1 + 4 = 13 bytes, and a string record
                    // for "ab" takes 4 + 4 + 1 + 4 + 2 = 15 bytes.
                    int index = br.ReadInt32();
                    byte tag = br.ReadByte();
                    object value;
                    switch (tag)
                    {
                        case c_TagInt:
                            value = br.ReadInt32();
                            break;
                        case c_TagBool:
                            byte b = br.ReadByte();
                            // Only 0 and 1 are accepted, which is what BinaryWriter.Write(bool)
                            // produces in SaveRecords.
                            if (1 < b)
                            {
                                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
                            }
                            value = (1 == b);
                            break;
                        case c_TagFloat:
                            value = br.ReadSingle();
                            break;
                        case c_TagBytes:
                            value = ReadBlock(br);
                            break;
                        case c_TagString:
                            value = Encoding.UTF8.GetString(ReadBlock(br));
                            break;
                        // An unknown tag stops the load, since the size of its value is unknown
                        // and the next record could not be found.
                        default:
                            return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
                    }
                    // A non-zero result means propRec refused the id, index or value. The record
                    // is logged and the load stops there.
                    if (0 != propRec.SetValueAt(id, index, value))
                    {
                        log.Write(string.Format("Nd400 Setup Error!:{0:D}[{1:D}] {2}", id, index, value));
                        return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
                    }
                }
            }
            catch (Exception)
            {
                // 記録が本体の終わりを越える
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            return (int)AppRetCode.ID.OK;
        }

        //----- 長さ付きのバイト列(本体の終わりを越える長さは例外)
        private static byte[] ReadBlock(BinaryReader br)
        {
            // A negative length, or one longer than the remaining bytes, throws
            // EndOfStreamException. Without this check, ReadBytes would throw on a negative count
            // and would silently return fewer bytes at the end of the stream. Example: with 10
            // bytes left, len 20 throws.
            int len = br.ReadInt32();
            if (len < 0 || len > br.BaseStream.Length - br.BaseStream.Position)
            {
                throw new EndOfStreamException();
            }
            return br.ReadBytes(len);
        }

        /// <summary>
        /// バイナリファイルの書き込み(既定値と異なる値を本体の記録にする)
        /// </summary>
        protected override int SaveBin(RecProperties propRec, string strFileName)
        {
            byte[] image = GetSetupImage(propRec);
            // With no image there is nothing to rewrite, so nothing is written and the file on
            // disk stays as it was.
            if (null == image)
            {
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            if (!SaveRecords(propRec, image, c_HeaderSize, null))
            {
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            return WriteSetupFile(strFileName, image);
        }

        /// <summary>
        /// 既定値と異なる値(inBlock が真の項目を除く)を start からの記録にする。収まらなければ false
        /// </summary>
        internal static bool SaveRecords(RecProperties propRec, byte[] image, int start, Predicate<int> inBlock)
        {
            // Records are built in a separate buffer first, so the image is left untouched when
            // they do not fit.
            MemoryStream body = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(body);
            propRec.GetChangedValues((id, index, value) =>
            {
                // Ids for which inBlock returns true get no record, so LoadRecords will not find
                // them in the body.
                if (null != inBlock && inBlock(id))
                {
                    return;
                }
                bw.Write(id);
                bw.Write(index);
                // Anything that is not int, bool, float or byte[] is cast to string and written
                // with the string tag, so a value of another type throws InvalidCastException.
                if (value is int) { bw.Write(c_TagInt); bw.Write((int)value); }
                else if (value is bool) { bw.Write(c_TagBool); bw.Write((bool)value); }
                else if (value is float) { bw.Write(c_TagFloat); bw.Write((float)value); }
                else if (value is byte[]) { bw.Write(c_TagBytes); bw.Write(((byte[])value).Length); bw.Write((byte[])value); }
                else { byte[] s = Encoding.UTF8.GetBytes((string)value); bw.Write(c_TagString); bw.Write(s.Length); bw.Write(s); }
            });
            bw.Write(0);
            byte[] records = body.ToArray();
            // Example: a 1000-byte image with start 200 leaves 800 bytes, so 801 bytes of records
            // return false.
            if (records.Length > image.Length - start)
            {
                return false;
            }
            // Clearing the rest zeroes any old records after the new terminator, so the body
            // becomes the new records, id 0, then zeros.
            Array.Clear(image, start, image.Length - start);
            Array.Copy(records, 0, image, start, records.Length);
            return true;
        }

        /// <summary>
        /// バイナリファイルのマージ
        /// </summary>
        protected internal override int MergeFileBin(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            // The caller's mergeFlg and SetupALL are both handed to the shared MergeSetupFile,
            // which does the merge.
            return MergeSetupFile(baseFile, copyFile, newFile, mergeFlg, (long)MergeFlags.SetupALL);
        }
        /// <summary>
        /// GXD-400固有のソフトウェアバージョンを返します。
        /// </summary>
        /// <returns></returns>
        virtual protected UInt32 GetSoftwareVersion()
        {
            // The base class returns 0. The versioned subclasses override it.
            return 0;
        }
    }
}

using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 設定ファイルの読み書き(ファイル全体を保持し、判明している項目だけを録画設定と対応させる)
    /// </summary>
    public partial class DataFileCtrl
    {
        // ファイルの先頭: チェックフラグ(4バイト)、バージョン(2バイト)、チェックサム(2バイト)
        protected const int c_OfsCheckFlag = 0;
        protected const int c_OfsVersion = 4;
        protected const int c_OfsCheckSum = 6;
        protected const int c_HeaderSize = 8;

        // 読み込んだ設定ファイルの内容(録画設定ごと)。保存時はこれに録画設定を書き込む
        private static readonly ConditionalWeakTable<RecProperties, byte[]> s_setupImages = new ConditionalWeakTable<RecProperties, byte[]>();

        public DataFileCtrl()
        {
            // A tool that keeps no application log of its own (PropEditor) logs to the default file.
            m_appLog = SharedInstance.AppLog ?? new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "AdminConsoleAction.log"));

            m_readFuncs = new Hashtable();
            m_readFuncs[(int)FileType.Bin] = new ExeFuncRead(LoadBin);
            m_readFuncs[(int)FileType.Csv] = new ExeFuncRead(LoadCSV);
            m_readFuncs[(int)FileType.Xml] = new ExeFuncRead(LoadXML);

            m_writeFuncs = new Hashtable();
            m_writeFuncs[(int)FileType.Bin] = new ExeFuncWrite(SaveBin);
            m_writeFuncs[(int)FileType.Csv] = new ExeFuncWrite(SaveCSV);
            m_writeFuncs[(int)FileType.Xml] = new ExeFuncWrite(SaveXML);

            m_invalidFuncs = new Hashtable();
            m_invalidFuncs[(int)FileType.Bin] = new ExeFuncValid(ValidSetupFileBin);
            m_invalidFuncs[(int)FileType.Csv] = new ExeFuncValid(ValidSetupFileCSV);
            m_invalidFuncs[(int)FileType.Xml] = new ExeFuncValid(ValidSetupFileXML);

            m_mergeFuncs = new Hashtable();
            m_mergeFuncs[(int)FileType.Bin] = new ExeFuncMerge(MergeFileBin);
            m_mergeFuncs[(int)FileType.Csv] = new ExeFuncMerge(MergeFileCSV);
            m_mergeFuncs[(int)FileType.Xml] = new ExeFuncMerge(MergeFileXML);
        }

        //----- 設定ファイルを読み込み、妥当性を確認する
        protected unsafe int ReadSetupFile(string fileName, ref byte[] image)
        {
            int ret = ReadBinFile(fileName, ref image);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            fixed (byte* pBuf = image)
            {
                return ValidSetupFileBin(pBuf, image.Length);
            }
        }

        //----- 読み込んだ設定ファイルの内容を録画設定と結び付けて保持する
        protected void KeepSetupImage(RecProperties propRec, byte[] image)
        {
            s_setupImages.Remove(propRec);
            s_setupImages.Add(propRec, image);
        }

        //----- 録画設定の読込元ファイルの内容(複製)。ファイルから読み込んでいない場合は null
        protected byte[] GetSetupImage(RecProperties propRec)
        {
            byte[] image;
            if (!s_setupImages.TryGetValue(propRec, out image))
            {
                return null;
            }
            return (byte[])image.Clone();
        }

        //----- チェックサム値生成(機種により計算が異なる)
        protected virtual unsafe ushort CalcSetupCheckSum(byte* pBuf, int len)
        {
            return SETUP_SumValue(pBuf, (uint)len);
        }

        //----- チェックサムを付けて設定ファイルを書き込む
        protected unsafe int WriteSetupFile(string fileName, byte[] image)
        {
            image[c_OfsCheckSum] = 0;
            image[c_OfsCheckSum + 1] = 0;
            ushort sum;
            fixed (byte* pBuf = image)
            {
                sum = CalcSetupCheckSum(pBuf, image.Length);
            }
            image[c_OfsCheckSum] = (byte)(sum >> 8);
            image[c_OfsCheckSum + 1] = (byte)sum;
            return WriteBinary(fileName, image);
        }

        /// <summary>
        /// ２個の設定ファイルを合成する。ベースファイルに、マージ条件が指す部分をマージ元からコピーする
        /// (ファイル先頭のチェックフラグ・バージョン・チェックサムはベースファイルのものを使う)
        /// </summary>
        /// <param name="allFlags">全設定を表すマージ条件</param>
        protected int MergeSetupFile(string baseFile, string copyFile, string newFile, long mergeFlg, long allFlags)
        {
            byte[] baseImage = null;
            int ret = ReadSetupFile(baseFile, ref baseImage);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            byte[] copyImage = null;
            ret = ReadSetupFile(copyFile, ref copyImage);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }

            if ((mergeFlg & allFlags) == allFlags)
            {
                Array.Copy(copyImage, c_HeaderSize, baseImage, c_HeaderSize,
                    Math.Min(baseImage.Length, copyImage.Length) - c_HeaderSize);
            }
            else
            {
                MergeSections(baseImage, copyImage, mergeFlg);
            }

            return WriteSetupFile(newFile, baseImage);
        }

        //----- 全設定でない場合のマージ(配置の分かっている部分のみ)
        protected virtual void MergeSections(byte[] baseImage, byte[] copyImage, long mergeFlg)
        {
        }
    }
}

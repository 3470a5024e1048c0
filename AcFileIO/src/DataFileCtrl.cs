/*
 * Serves as the base for device data files. Four Hashtables built in the constructor map each
 * FileType value (Bin, Csv, Xml) to a virtual load, save, validate or merge method, and Load,
 * Save, IsValidSetupFile and Merge dispatch through them by the int type they receive. The base
 * versions of those methods return NG_FILE_INVALID_RECORD, so a type only works once a subclass
 * overrides its handler. Binary setup files start with an 8-byte header: a check flag, a version
 * and a checksum. Such a file is read whole and checked by the per-model ValidSetupFileBin, then
 * written back by WriteSetupFile after its checksum is recomputed. An image read from a file can
 * be kept against its RecProperties and handed back as a copy. The remaining protected helpers
 * cover byte-order swaps, IPv4 text, a chained hex encoding, null-terminated UTF-8 and a folded
 * 16-bit checksum.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using System.Runtime.CompilerServices;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileCtrl : FileCtrl
    {
        /// <summary>
        /// Set once in the constructor, either to the shared application log or to a fallback log
        /// file under the data path.
        /// </summary>
        private AppLogCtrl m_appLog;
        public AppLogCtrl AppLog
        {
            get
            {
                return m_appLog; 
            }
        }

        /// <summary>
        /// Each table is keyed by the int file type passed to Load, Save, IsValidSetupFile and
        /// Merge. A type with no entry gives a null delegate, and invoking it throws
        /// NullReferenceException.
        /// </summary>
        private Hashtable m_readFuncs;
        private Hashtable m_writeFuncs;
        private Hashtable m_invalidFuncs;
        private Hashtable m_mergeFuncs;

        /// <summary>
        /// Unrelated numeric constants grouped in one enum; members are used for their values, not
        /// as a sequence, and NonError is negative.
        /// </summary>
        public enum ComDef : int
        {
            Dummy = 0,

            NonError = (-1),      //特典（NON-ERROR　）
            KeyPassLen = 32,      //マスターパスワードキー
            PasswdBufLen = 70,    //ユーザーパスワード長バッファ
            PasswdKeyBuffLen = 9, //ユーザーパスワードキー長バッファ
            PasswdKeyLen = 6,     //ユーザーパスワードキー長（実際の文字数）
            DefaultYear = 2000,   //デフォルトの年度
            ExceptYear = 99,      //年度99年
        }

        //ネットワークのアドレス要素数
        public enum NetAddress : int
        {
            Dummy = 0,

            /// <summary>
            /// The number of leading bytes ConvertV4AdrByteToStr formats as dotted decimal.
            /// </summary>
            AdrCnt = 4     //ネットワークアドレスのバイト数
        }


        // ファイルタイプ
        public enum FileType : int
        {
            Dummy = 0,

            /// <summary>
            /// Bin, Csv and Xml take 1, 2 and 3, the keys the constructor registers handlers under;
            /// Dummy (0) has no handler in any table.
            /// </summary>
            Bin,//BINファイル
            Csv,//CSVファイル
            Xml,//XMLファイル
        }

        // ロード・セーブする処理のデリゲート化
        protected delegate int ExeFuncRead(string fileName, RecProperties PropRec);
        /// <summary>
        /// Each handler returns an AppRetCode.ID value as an int. The write delegate takes the
        /// record before the file name, the reverse of the read delegate.
        /// </summary>
        protected delegate int ExeFuncWrite(RecProperties PropRec, string strFileName);
        protected delegate int ExeFuncValid(string fileName);
        protected delegate int ExeFuncMerge(string baseFile, string copyFile, string newFile, long mergeFlg);

        //-----------------------------------------------------------------------------
        // 外部公開メソッド
        //-----------------------------------------------------------------------------
        //ファイルの読み込み
        public Boolean Load(int type, string fileName, RecProperties PropRec)
        {
            ExeFuncRead FuncRead = (ExeFuncRead)m_readFuncs[type];

            // Exceptions thrown by the handler reach the caller; of the four dispatch methods only
            // Merge catches them.
            int ret = FuncRead(fileName, PropRec);

            // Only AppRetCode OK maps to true; every specific error code is reduced to false.
            return (ret == (int)AppRetCode.ID.OK);
        }

        //ファイルの書き込み
        public Boolean Save(int type, string fileName, RecProperties PropRec)
        {
            ExeFuncWrite FuncWrite = (ExeFuncWrite)m_writeFuncs[type];

            int ret = FuncWrite(PropRec, fileName);

            return (ret == (int)AppRetCode.ID.OK);
        }

        //セットアップバイナリファイルの妥当性確認
        public Boolean IsValidSetupFile(int type, string fileName)
        {
            // For Bin this reaches ValidSetupFileImage, which reads the whole file and runs the
            // per-model ValidSetupFileBin on its bytes.
            ExeFuncValid FuncValid = (ExeFuncValid)m_invalidFuncs[type];
            int ret = FuncValid(fileName);

            return (ret == (int)AppRetCode.ID.OK);
        }

        /// <summary>
        /// バイナリファイルのマージ
        /// </summary>
        /// <param name="type">マージするディバイスタイプ</param>
        /// <param name="strDestBinFileName">マージ先ファイル名</param>
        /// <param name="strSrcBinFileName">マージ元ファイル名</param>
        /// <returns>AppRetCodeを参照</returns>
        public int Merge(int type, string strDestBinFileName, string strSrcBinFileName, long nMergeFlags)
        {
            // The base file is also the output, so the destination is overwritten with the merged
            // result.
            return Merge(type, strDestBinFileName, strSrcBinFileName, strDestBinFileName, nMergeFlags);
        }

        /// <summary>
        /// バイナリファイルのマージ(２個のファイルを合成して新規ファイルを作成する）
        /// </summary>
        /// <param name="type">マージするディバイスタイプ</param>
        /// <param name="strBaseBinFileName">ベースファイル名</param>
        /// <param name="strSrcBinFileName">マージ元ファイル名</param>
        /// <param name="strMergedFileName">作成するファイル名</param>
        /// <returns>AppRetCodeを参照。エラー以外は、成功が返る</returns>
        public int Merge(int type, string strBaseBinFileName, string strSrcBinFileName, string strMergedFileName, long nMergeFlags)
        {
            // Any exception in this block, including a missing handler for the type, is reported
            // as NG_FILE_EACCES.
            try{
                // Both inputs must exist before the type-specific merge is called; the output file
                // may be new.
                if((File.Exists(strBaseBinFileName) == true) && (File.Exists(strSrcBinFileName) == true))
                {
                    // A non-OK code from the type-specific merge is passed back unchanged.
                    int nRet = ((ExeFuncMerge)m_mergeFuncs[type])(strBaseBinFileName, strSrcBinFileName, strMergedFileName, nMergeFlags);
                    if ((int)AppRetCode.ID.OK != nRet)
                    {
                        return nRet;
                    }
                }
                else
                {
                    // If either input file is missing, the handler is never called.
                    return (int)AppRetCode.ID.NG_FILE_INVALID_PATH;
                }
            }
            catch (Exception )
            {
                return (int)AppRetCode.ID.NG_FILE_EACCES;
            }
            return (int)AppRetCode.ID.OK;
        }

        //-----------------------------------------------------------------------------
        // 内部メソッド
        //-----------------------------------------------------------------------------

        //----- バイナリファイルのロード
        protected int ReadBinFile(string fileName, ref byte[] bufArry)
        {
            //ファイルが存在するかどうかを確認する。
            if (false == File.Exists(fileName))
            {
                // A missing file gets its own code, distinct from the NG_FILE_ACCESS returned when
                // opening or reading fails.
                return (int)AppRetCode.ID.NG_FILE_INVALID_PATH;
            }

            try
            {
                // The whole file is read in one call, its length cast to int.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

                //配列の初期化
                int fileLen = (int)fs.Length;
                // bufArry is assigned only after the read completes, so if opening or reading
                // throws, the caller's array is left as it was.
                byte[] bufWk = null;
                bufWk = br.ReadBytes(fileLen);
                bufArry = bufWk;

                //ファイルのクローズ
                br.Close();
                fs.Close();
            }
            catch (Exception )
            {
                return (int)AppRetCode.ID.NG_FILE_ACCESS;
            }

            return (int)AppRetCode.ID.OK;
        }

        //----- 読込終了後、処理の為構造体にポインタを使用している為、ポインタ使用へ改定
        //----- ファイルを読込みメモリ確保
        protected unsafe virtual int ReadBinFile(string fileName, byte** ppBuf, int* fileBuffLen)
        {
            // On a read failure the error code is returned and neither *ppBuf nor *fileBuffLen is
            // written.
            int i = 0;
            byte* pData = null;

            byte[] bufArry = null;

            //バイナリファイルを読込み
            var retRead = (AppRetCode.ID)ReadBinFile(fileName, ref bufArry);
            if (retRead != AppRetCode.ID.OK)
            {
                //ファイルのアクセスエラーの場合
                return (int)retRead;
            }

            //メモリを確保
            int len = bufArry.Length;

            // This memory comes from AllocHGlobal and is not freed here; the caller owns *ppBuf
            // and must release it with Marshal.FreeHGlobal.
            pData = (byte*)Marshal.AllocHGlobal(len).ToPointer();

            // Copies byte by byte from the managed array into the unmanaged block, so the block
            // holds the full file contents.
            for (i = 0; i < len; i++)
            {
                pData[i] = bufArry[i];
            }

            *ppBuf = pData;
            *fileBuffLen = len;

            return (int)AppRetCode.ID.OK;
        }

        //----- バイナリデータのエンデアン変換(4バイト）
        protected UInt32 Endian(UInt32 input)
        {
            // Reverses all four bytes, for example 0x11223344 becomes 0x44332211.
            return (((input & 0x00FF0000) | (input >> 16)) >> 8) | (((input & 0x0000FF00) | (input << 16)) << 8);
        }

        //----- バイナリデータのエンデアン変換(2バイト）
        protected UInt16 Endian(UInt16 input)
        {
            // Swaps the two bytes, for example 0x1234 becomes 0x3412.
            return (UInt16)((((UInt16)(input << 8)) & 0xFF00) | (input >> 8));
        }

        //----- バイナリデータからネットワークアドレスへ変換
        protected unsafe string ConvertV4AdrByteToStr(byte* pAdr,int pSize)
        {
            // pSize bytes are copied, but only the first four are formatted, so pSize must be at
            // least 4 or the loop below goes out of range.
            byte[] adrBuf = new byte[pSize];
            // Copies the pointed-to bytes into a managed array before formatting them.
            for (int i = 0; i < pSize; i++)
            {
                adrBuf[i] = pAdr[i];
            }

            var netStr = string.Empty;

            for (int i = 0; i < (int)NetAddress.AdrCnt; i++)
            {
                if (i == 0)
                {
                    netStr = Convert.ToString((UInt32)adrBuf[0]);
                    continue;
                }
                netStr = netStr + "." + Convert.ToString((UInt32)adrBuf[i]);
            }

            return netStr;
        }

        //----- 有効なIPアドレスが入っているか確認
        protected bool ValidIpadrAll0(string ipStr)
        {
            // A null string throws instead of returning false.
            if (null == ipStr)
            {
                throw new ArgumentNullException("ipStr");
            }

            bool retVal = true;

            // Every dot-separated part must be exactly "0"; "00" or an empty part such as in
            // "0..0" counts as non-zero. An empty string also returns false, because Split yields
            // one empty part.
            string[] strAdr = ipStr.Split('.');

            for (int i = 0; i < strAdr.Length; i++)
            {
                if (strAdr[i] != "0")
                {
                    //"0"以外の文字列が入っている
                    retVal = false;

                    break;
                }
            }

            return retVal;
        }

        //----- byte型の暗号化処理
        protected string Encryption(string strInput, string strKey, int iSize)
        {
            // This check comes before the key check, so a null or empty input returns an empty
            // string even when strKey is null.
            if (true == String.IsNullOrEmpty(strInput))
            {
                return string.Empty;
            }

            if (null == strKey)
            {
                throw new ArgumentNullException("strKey");
            }

            // Always produces 2 * iSize hex characters, padding the input with zero bytes; for
            // example, iSize 4 with input "ab" gives 8 characters, the last four coming from
            // padding.
            UInt16 tmp;						                              //コード変換用テンポラリ
            int pos;						                              //デコード位置
            UInt16 before = 0;
            StringBuilder strResult = new StringBuilder();               //構築文字列

            //常にiSizeバイト処理する
            for (pos = 0; pos < iSize; pos++)
            {
                //文字列データが足りない場合は０を隙間に入れる
                if (pos < strInput.Length)
                {
                    // Takes the full UTF-16 code unit; only its low byte survives the masking that
                    // follows.
                    tmp = Convert.ToChar(strInput[pos]);
                }
                else
                {
                    tmp = 0x00;
                }

                // XOR
                if (pos != 0)
                {
                    // Chains positions: each one after the first is XORed with the previous output
                    // byte, so a change in an earlier character changes every later byte.
                    tmp ^= before;
                }

                //暗号化キー（ユーザパスワード）でデコード処理
                for (int i = 0; i < strKey.Length; i++)
                {
                    // With an empty key the inner loop does nothing and only the chaining applies.
                    UInt16 wk = Convert.ToChar(strKey[i]);

                    // Applies one step per key character in wrapping 16-bit arithmetic; for
                    // example, wk 0x41 and tmp 0x61 give 0x20 - 0x41, which wraps to 0xFFDF.
                    tmp = (UInt16)((wk ^ tmp) - wk);
                }

                // Keeps only the low byte, both for the output and for chaining into the next
                // position; 0xFFDF yields 0xDF.
                before = (UInt16)(tmp & 0x00FF);
                //byteの場合
                string strWk = Convert.ToString((int)before, 16);
                // Pads with a leading zero so each byte takes exactly two hex characters, for
                // example 0x0A becomes "0a".
                if (before < 16)
                {
                    strResult.Append("0");
                }
                strResult.Append(Convert.ToString(strWk));
            }

            return strResult.ToString();
        }

        //----- Utf8文字列を返す
        protected unsafe string GetStringUtf8(byte* pByte,int bSize)
        {
            //戻り値用
            System.Text.UTF8Encoding u8Enc = new System.Text.UTF8Encoding();
            // Counts the bytes before the first zero byte; this count is the length passed to the
            // decoder.
            int iSize = 0;


            // Reads at most bSize bytes; with no zero byte, all of them are decoded. For example,
            // 'A','B',0,'C' with bSize 4 gives "AB".
            byte[] bufCopy = new byte[bSize];

            //ヌルで終端してるので、それまでを有効とする。
            for (int i = 0; i < bufCopy.Length; ++i)
            {
                bufCopy[i] = pByte[i];
                if (0x0 == pByte[i])
                {
                    break;
                }
                ++iSize;
            }            
            
            return u8Enc.GetString(bufCopy,0,iSize);
        }

        /// <summary>
        /// 入力値を検証（Bing型を期待）し、使用可能な bool 型で返す。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="retVal">入力値の有効性を検証に成功した場合は、入力値の真偽値が入っています。入力値の有効性を検証に失敗した場合は、false を返します。</param>
        /// <returns>ConvertInvalidBool（OK / NG_FILE_INVALID_RECORD）が返ります</returns>
        protected int ConvertInvalidBool(byte input, ref bool retVal)
        {
            // とりあえず初期化
            retVal = false;

            // Only 0x00 and 0x01 are accepted; any other byte, such as 0x02, leaves retVal false
            // and returns NG_FILE_INVALID_RECORD.
            switch (input)
            {
              case 0x00:
                retVal = false;
                break;
                
              case 0x01:
                retVal = true;
                break;

              // いずれの入力値でもなければ、OK を返しません
              default:
                return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
            }

            return (int)AppRetCode.ID.OK;
        }

        //----- ファイルの書き込み
        protected unsafe int WriteBinary(string binFileName, byte* buf, int bufLen)
        {
            // Copies the unmanaged buffer into a managed array so the byte[] overload does the
            // actual write.
            byte[] dat = new byte[bufLen];

            for (int i = 0; i < bufLen; ++i)
            {
                dat[i] = buf[i];
            }

            return WriteBinary(binFileName, dat);
        }

        //----- byte型配列でファイルの書込み
        protected int WriteBinary(string binFileName, byte[] dataArray)
        {
            try
            {
                // FileMode.Create truncates an existing file. If Write throws, the streams are
                // left open until finalization.
                FileStream fs = new FileStream(binFileName, FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);

                //ファイルに内容を書き込んでいく
                bw.Write(dataArray);
                // Only clears the local parameter; the caller's array is unaffected.
                dataArray = null;

                //ファイルクローズ
                bw.Close();
                fs.Close();
            }
            catch (Exception)
            {
                // Any failure while creating, writing or closing the file is reported as
                // NG_FILE_WRITE.
                return (int)AppRetCode.ID.NG_FILE_WRITE;
            }

            return (int)AppRetCode.ID.OK;
        }



        //----- SETUPチェックサム値生成
        protected unsafe UInt16 SETUP_SumValue(void* dataPtr, UInt32 uiDataSize)
        {
            // Holds the sum of the 16-bit block results in 32 bits, so carries are kept until
            // folding.
            UInt32 uiCheckSum = 0;
            UInt32 uiCkBytes;
            UInt32 i = 0;

            // Sums in blocks of at most 32768 bytes so each partial 16-bit sum cannot overflow its
            // carry folding.
            while (uiDataSize != 0)
            {
                if (uiDataSize > 32768)
                {
                    uiCkBytes = 32768;
                }
                else
                {
                    uiCkBytes = uiDataSize;
                }
                // The per-block call adds the byte-swapped complement, not a raw sum, so the
                // result is only meaningful when compared with values made by this same routine.
                uiCheckSum += SETUP_getCksumBad((void*)((byte*)dataPtr + i), uiCkBytes);
                // Advances past the block just summed; the loop ends when uiDataSize reaches zero,
                // and a zero size skips it entirely.
                uiDataSize -= uiCkBytes;
                i += uiCkBytes;
            }

            // complete carry
            uiCheckSum = (uiCheckSum >> 16) + (uiCheckSum & 0xFFFF);
            // complete carry
            uiCheckSum = (uiCheckSum >> 16) + uiCheckSum;

            // The second fold adds without masking, and this cast drops everything above 16 bits
            // before the complement is returned.
            return (UInt16)(~uiCheckSum);
        }

        //----- 一部抜粋したSUM値生成関数
        protected unsafe UInt16 SETUP_getCksumBad(void* data, UInt32 nbytes)
        {
            UInt32 sum = 0;
            UInt32 i;
            unsafe
            {
                byte* ptr = (byte*)data;

                // For odd addresses the first byte goes into the high half so the following 16-bit
                // reads stay aligned. nbytes of zero here would wrap to UInt32.MaxValue.
                if ((int)data % 2 != 0)
                {
                    sum = ((uint)ptr[0]) << 8;
                    ptr++;
                    nbytes--;
                }
                // Sums nbytes / 2 whole 16-bit words.
                for (i = 0; i < (nbytes >> 1); i++)
                {
                    // Reads words in host (little-endian) order.
                    sum += (ushort)*((ushort*)(ptr + i * 2));
                }
                if ((nbytes & 1) != 0)
                {
                    // A trailing odd byte is added into the low half of the sum.
                    sum = ((uint)ptr[nbytes - 1]) + sum;
                }
                //complete carry
                sum = (sum >> 16) + (sum & 0xFFFF);
                //complete carry
                sum = (sum >> 16) + (sum & 0xFFFF);

                // The sum already fits in 16 bits after the two folds, so the complement loses
                // nothing.
                UInt16 wk1 = (UInt16)~sum;
                // Complements and then byte-swaps the result.
                UInt16 retVal = (UInt16)(((((UInt16)(wk1 << 8)) & 0xFF00)) | ((uint)wk1 >> 8));
                return retVal;//エンディアン変換
            }
        }

        //-----ロード処理
        protected virtual int LoadBin(string fileName, RecProperties PropRec)
        {
            // The base loaders all fail with NG_FILE_INVALID_RECORD; a file type only loads if a
            // subclass overrides its loader.
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int LoadCSV(string fileName, RecProperties PropRec)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int LoadXML(string fileName, RecProperties PropRec)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        //-----セーブ処理
        protected virtual int SaveBin(RecProperties PropRec, string strFileName)
        {
            // The base savers likewise fail for every type that is not overridden.
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int SaveCSV(RecProperties PropRec, string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int SaveXML(RecProperties PropRec, string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        //-----妥当性確認
        protected virtual unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            // Called by ReadSetupFile with the whole file pinned. The base rejects every file, so
            // every setup read fails unless a model overrides this.
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int ValidSetupFileBin(string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int ValidSetupFileCSV(string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int ValidSetupFileXML(string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        //----バージョン確認
        protected virtual int CheckVerBin(UInt16 fileVersion)
        {
            // The version and size checks in the base reject every value.
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        protected virtual int CheckVerCSV(UInt16 fileVersion)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        protected virtual int CheckVerXML(UInt16 fileVersion)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        //----バッファーサイズ確認
        protected virtual int CheckSizeBin(int len)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        //----ファイルのマージ
        protected internal virtual int MergeFileBin(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            // Marked protected internal so code elsewhere in the assembly can call the binary
            // merge directly, as well as through Merge.
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int MergeFileCSV(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }
        protected virtual int MergeFileXML(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            return (int)AppRetCode.ID.NG_FILE_INVALID_RECORD;
        }

        protected virtual RecProperties CreateRecProperties()
        {
            // Returns null by default, meaning no record object is created.
            return null;
        }

        //===== 設定ファイルの読み書き(ファイル全体を保持し、判明している項目だけを録画設定と対応させる)
        // ファイルの先頭: チェックフラグ(4バイト)、バージョン(2バイト)、チェックサム(2バイト)
        protected const int c_OfsCheckFlag = 0;
        /// <summary>
        /// Together these give the header layout: the check flag in bytes 0–3, the version in bytes
        /// 4–5 and the checksum in bytes 6–7, with the body starting at offset 8.
        /// </summary>
        protected const int c_OfsVersion = 4;
        protected const int c_OfsCheckSum = 6;
        protected const int c_HeaderSize = 8;

        // 読み込んだ設定ファイルの内容(録画設定ごと)。保存時はこれに録画設定を書き込む
        private static readonly ConditionalWeakTable<RecProperties, byte[]> s_setupImages = new ConditionalWeakTable<RecProperties, byte[]>();

        public DataFileCtrl()
        {
            // A tool that keeps no application log of its own (PropEditor) logs to the default file.
            m_appLog = SharedInstance.AppLog ?? new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "AdminConsoleAction.log"));

            // Each table is filled with the same three keys; a FileType value not listed here has
            // no handler.
            m_readFuncs = new Hashtable();
            m_readFuncs[(int)FileType.Bin] = new ExeFuncRead(LoadBin);
            m_readFuncs[(int)FileType.Csv] = new ExeFuncRead(LoadCSV);
            m_readFuncs[(int)FileType.Xml] = new ExeFuncRead(LoadXML);

            m_writeFuncs = new Hashtable();
            m_writeFuncs[(int)FileType.Bin] = new ExeFuncWrite(SaveBin);
            m_writeFuncs[(int)FileType.Csv] = new ExeFuncWrite(SaveCSV);
            m_writeFuncs[(int)FileType.Xml] = new ExeFuncWrite(SaveXML);

            m_invalidFuncs = new Hashtable();
            // Bin validation is wired to ValidSetupFileImage, which reads the file and checks its
            // bytes, not to the string overload of ValidSetupFileBin.
            m_invalidFuncs[(int)FileType.Bin] = new ExeFuncValid(ValidSetupFileImage);
            m_invalidFuncs[(int)FileType.Csv] = new ExeFuncValid(ValidSetupFileCSV);
            m_invalidFuncs[(int)FileType.Xml] = new ExeFuncValid(ValidSetupFileXML);

            m_mergeFuncs = new Hashtable();
            m_mergeFuncs[(int)FileType.Bin] = new ExeFuncMerge(MergeFileBin);
            m_mergeFuncs[(int)FileType.Csv] = new ExeFuncMerge(MergeFileCSV);
            m_mergeFuncs[(int)FileType.Xml] = new ExeFuncMerge(MergeFileXML);
        }

        //----- 設定ファイルの妥当性確認(ファイルを読み、内容を機種ごとの確認に渡す)
        protected int ValidSetupFileImage(string strFileName)
        {
            byte[] image = null;
            // The image is discarded; only the read or validation code is returned.
            return ReadSetupFile(strFileName, ref image);
        }

        //----- 設定ファイルを読み込み、妥当性を確認する
        protected unsafe int ReadSetupFile(string fileName, ref byte[] image)
        {
            int ret = ReadBinFile(fileName, ref image);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            // Pins the array so the per-model check can read it through a pointer.
            fixed (byte* pBuf = image)
            {
                // ReadBinFile has already filled image, so the caller receives the bytes even when
                // validation returns an error.
                return ValidSetupFileBin(pBuf, image.Length);
            }
        }

        //----- 読み込んだ設定ファイルの内容を録画設定と結び付けて保持する
        protected void KeepSetupImage(RecProperties propRec, byte[] image)
        {
            // ConditionalWeakTable.Add throws if the key is already present, so any earlier image
            // is removed first. The table is static, so the entry is shared by every instance and
            // lasts as long as propRec is reachable.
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
            // Returns a clone, so callers can change the bytes without altering the kept image.
            return (byte[])image.Clone();
        }

        //----- チェックサム値生成(機種により計算が異なる)
        protected virtual unsafe ushort CalcSetupCheckSum(byte* pBuf, int len)
        {
            // Uses SETUP_SumValue over the whole image, header included; subclasses can override
            // it for a different calculation.
            return SETUP_SumValue(pBuf, (uint)len);
        }

        //----- チェックサムを付けて設定ファイルを書き込む
        protected unsafe int WriteSetupFile(string fileName, byte[] image)
        {
            // Zeroes the checksum field first, so the old stored value does not feed into the new
            // sum.
            image[c_OfsCheckSum] = 0;
            image[c_OfsCheckSum + 1] = 0;
            ushort sum;
            fixed (byte* pBuf = image)
            {
                sum = CalcSetupCheckSum(pBuf, image.Length);
            }
            // Stores the checksum high byte first; for example, 0x1234 puts 0x12 at offset 6 and
            // 0x34 at offset 7.
            image[c_OfsCheckSum] = (byte)(sum >> 8);
            image[c_OfsCheckSum + 1] = (byte)sum;
            // The caller's image array has been modified in place and now carries the new
            // checksum.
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
            // Both files must read and pass the per-model validation; the first failing code is
            // returned and nothing is written.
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

            // Takes a full merge only when every bit of allFlags is set in mergeFlg; for example,
            // with allFlags 0x7, 0xF merges everything, while 0x3 goes to MergeSections.
            if ((mergeFlg & allFlags) == allFlags)
            {
                // Copies the body only, starting at offset 8, and the base header is kept. With a
                // 100-byte base and a 120-byte copy, 92 bytes are copied, covering offsets 8 to
                // 99.
                Array.Copy(copyImage, c_HeaderSize, baseImage, c_HeaderSize,
                    Math.Min(baseImage.Length, copyImage.Length) - c_HeaderSize);
            }
            else
            {
                // The base MergeSections does nothing, so unless a subclass overrides it, the base
                // body is written unchanged apart from its recomputed checksum.
                MergeSections(baseImage, copyImage, mergeFlg);
            }

            // newFile may equal baseFile, as in the four-argument Merge, in which case the base
            // file is overwritten.
            return WriteSetupFile(newFile, baseImage);
        }

        //----- 全設定でない場合のマージ(配置の分かっている部分のみ)
        protected virtual void MergeSections(byte[] baseImage, byte[] copyImage, long mergeFlg)
        {
        }
    }
}

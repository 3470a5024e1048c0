/*
 * Decompresses a gzip file fully into memory and then pulls single entries out of the resulting
 * Unix tar image by name. Decompress must run first: it opens the file, inflates it into
 * _decompGZipFile while the shared AcCommon lock is held, and leaves that buffer for later GetFile
 * calls. GetFile walks the buffer one 512-byte tar block at a time, matches the name at the start
 * of each block with FindByteArray, reads the octal size field and copies out the entry's data.
 * Close drops the buffer and Dispose closes the compressed stream. Results are int codes, with
 * ReturnOK on success.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Compression;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
        /// <summary>
        /// GZipFile解凍制御クラス
        /// </summary>

        #region GZipFileControl
    public class GZipFileControl :FileCtrl,IDisposable
    {
        #region Constatns


            /// <summary>
            /// 解凍、検索関数用 定数
            /// </summary>
            private enum MaxSize
            {
                /// <summary>
                /// 展開用バッファ
                /// </summary>
                ExpandBufferSize = 512 * 1024,
                /// <summary>
                /// 圧縮解凍展開メスモリの増分
                /// </summary>
                ReadPerBytes = 64 * 1024,
            }

            /// <summary>
            /// 正常終了
            /// </summary>
            private const int ReturnOK = 196611000;
            /// <summary>
            /// 解凍失敗
            /// </summary>
            private const int ErrDecompress = 196676537;
            /// <summary>
            /// パラメータ不正
            /// </summary>
            private const int ErrParameter = 196676538;
            /// <summary>
            /// 未展開
            /// </summary>
            private const int ErrNotExpandFile = 196676546;
            /// <summary>
            /// ファイル操作失敗
            /// </summary>
            private const int ErrInvalidFileOperation = 196676552;
            /// <summary>
            /// 対象ファイルなし
            /// </summary>
            private const int ErrFileExposure = 196676569;
            #endregion


            #region FindOption
            /// <summary>
            /// Chooses how far FindByteArray looks: TopMatch compares only at the start position,
            /// while Any also tries each later position up to start plus pattern length minus one.
            /// </summary>
            public enum FindOption
            {
                /// <summary>
                /// 任意の位置で検索可能
                /// </summary>
                Any         = 1,
                /// <summary>
                /// 先頭からの検索のみ許可
                /// </summary>
                TopMatch    = 0
            }
            #endregion
            #region Members
            /// <summary>
            /// Read-only stream over the compressed file, replaced on each Decompress call; the
            /// GZipStream built over it is created without leaveOpen, so closing that GZipStream
            /// also closes this stream.
            /// </summary>
            Stream _gzipfileStream                      = null;
            /// <summary>
            /// Whole decompressed tar image, trimmed to its exact length at the end of Decompress;
            /// it is null before Decompress runs and again after Close, and GetFile reports that as
            /// ErrNotExpandFile.
            /// </summary>
            byte[] _decompGZipFile       = null;
            /// <summary>
            /// 圧縮ファイルのストリームを取得
            /// </summary>
            public Stream GZipFileStream {
                get {
                    // After a completed Decompress this still returns the stream object, which
                    // closing the GZipStream has already closed; after a failed decompression it
                    // returns null.
                    return _gzipfileStream;
                }
            }
            #endregion

            #region Methods
            #region Decompress
            /// <summary>
            /// ファイルの解凍展開(GZipを解凍します)
            /// </summary>
            /// <param name="fileName"></param>
            /// <returns></returns>
            #region Decompress
            public int Decompress (string fileName)
            {

                // Held across opening and inflating; every exit path below, the open failure and
                // the finally block, calls Lock(false) exactly once.
                AcCommon.SharedInstance.Lock (true);
                int totalReadBytes;
                Stream ss;

                int readCount = 0;
                int retval = ReturnOK;
                GZipStream strmGZipStream = null;

                try {
                    // A stream left from an earlier call is closed before the new file is opened,
                    // so one instance never holds two open files.
                    ss = _gzipfileStream;
                    if (null != ss) {
                        ss.Close ();
                        _gzipfileStream = null;
                    }
                    // A missing file, a bad path or a null name throws here and ends in
                    // ErrInvalidFileOperation, after the lock is released and the exception text
                    // is logged.
                    _gzipfileStream = File.Open (fileName, FileMode.Open,
                        FileAccess.Read);
                }
                catch (Exception exp) {
                    AcCommon.SharedInstance.Lock (false);
                    WriteAppLog(exp.ToString ());
                    return ErrInvalidFileOperation;
                } // try4

                try {
                    // The compressed length is only the starting buffer size; the loop below grows
                    // the buffer as the inflated data needs.
                    int gzipFileOrgCount = (int)_gzipfileStream.Length;
                    strmGZipStream = new GZipStream (_gzipfileStream,
                        CompressionMode.Decompress);

                    totalReadBytes = 0;
                    readCount = 0;
                    int offsetPos = 0;

                    _decompGZipFile = new byte [gzipFileOrgCount];

                    while (true) {
                        // Keeps at least ReadPerBytes (64 KB) free before each read so Read never
                        // writes past the array; when less is free, the array grows to the bytes
                        // read so far plus ExpandBufferSize (512 KB). Example: a 100000-byte file
                        // starts with 100000 bytes; after a first 65536-byte read, 100000 <=
                        // 131072, so the array becomes 589824 bytes.
                        if (( _decompGZipFile.Length) <=
                            ( totalReadBytes + (int)MaxSize.ReadPerBytes)) {
                            Array.Resize (ref _decompGZipFile,
                                ( totalReadBytes + (int)MaxSize.ExpandBufferSize));
                        }
                        // Read may return fewer bytes than asked for; only a return of 0 marks the
                        // end of the decompressed data.
                        readCount = strmGZipStream.Read (_decompGZipFile,
                            totalReadBytes, (int)MaxSize.ReadPerBytes);
                        if (0 == readCount) {
                            // offsetPos always equals totalReadBytes, so this trims the spare
                            // capacity and leaves the exact decompressed length that GetFile
                            // relies on.
                            Array.Resize (ref _decompGZipFile, offsetPos);
                            break;
                        }

                        totalReadBytes += readCount;
                        offsetPos += readCount;
                    } // while
                }
                catch (Exception exp) {
                    // Corrupt or non-gzip data lands here; the stream is closed and the field
                    // cleared, while the finally block still closes the GZipStream and releases
                    // the lock before ErrDecompress is returned.
                    WriteAppLog(exp.ToString ());
                    ss = _gzipfileStream;
                    if (null != ss) {
                        ss.Close ();
                    }
                    _gzipfileStream = null;

                    return ErrDecompress;
                } // try
                    finally{
                        if (null != strmGZipStream) {
                            strmGZipStream.Close ();
                        }

                    AcCommon.SharedInstance.Lock (false);
                    } // try3

                return retval;
            }//Decompress
            #endregion

            #endregion
            #region GetFile
            /// <summary>
            /// tarの中から指定ファイルを取得
            /// </summary>
            /// <param name="fileName"></param>
            /// <param name="fileContents"></param>
            /// <returns></returns>
            public int GetFile (string fileName, ref byte [] fileContents)
            {
                //実装ミス対応でエラーとする
                if (true == String.IsNullOrEmpty (fileName)) {
                    // A null or empty name is refused before any search.
                    return ErrParameter;
                }

                if (null == _decompGZipFile) {
                    // Decompress must have run first so that there is a buffer to search.
                    return ErrNotExpandFile;
                }
                // The name is matched as ASCII bytes against the 100-byte tar name field at the
                // start of a header.
                byte [] searchPatternCheckString =Encoding.ASCII.GetBytes (fileName);

                int nFindpos = 0;
                string checkString = string.Empty;
                byte [] contents = null;

                //ファイル名の検索開始　
                //先頭から512バイトづつアドレスを移動。UnixTar形式のファイル名が格納されている位置を探す。
                //ファイル名が見つかったら更に124バイト先にファイルサイズが格納されているので、それを読み出してファイルの中身を切り出す。
                //一通り検索して見つからなかったら、ファイル無しで終了。

                int searchStartPos = 0;
                int totalByteLen = _decompGZipFile.Length;

                // Stays -1 when the buffer is empty or no header matches, which ends in
                // ErrFileExposure below.
                nFindpos = -1;
                if (0 < totalByteLen) {
                    do {
                        //ヘッダ(512バイト)が収まらない位置では検索しない
                        if (totalByteLen < searchStartPos + 512) {
                            nFindpos = -1;
                            break;
                        }
                        // TopMatch compares only at searchStartPos, so a hit means the block
                        // begins with the requested name and nFindpos equals searchStartPos. The
                        // hit is accepted only when the name ends exactly there (the next byte is
                        // 0, or the name fills all 100 bytes of the field and has no terminator)
                        // and the type byte at header offset 156 is '0', a regular file; a longer
                        // name sharing the prefix, or a directory entry, is passed over.
                        nFindpos = FindByteArray (_decompGZipFile,
                            searchPatternCheckString, searchStartPos,
                            searchPatternCheckString.Length,
                            FindOption.TopMatch);

                        //終端に'0'(=30h)が入っているか
                        if (( 0 <= nFindpos) &&
                            ( ( 100 <= searchPatternCheckString.Length) ||
                              ( 0 == _decompGZipFile [nFindpos + searchPatternCheckString.Length])) &&
                            ( 48 == _decompGZipFile [searchStartPos + 156])) {
                            //ファイルの名前、サイズを取得して、内容を切り出す
                            break;
                        }
                        // Tar headers and data are both aligned to 512 bytes, so stepping one
                        // block at a time reaches every header; data blocks are tested as well and
                        // are accepted only if they pass the same checks.
                        searchStartPos += 512;

                    } while (searchStartPos < totalByteLen);
                }

                if (0 > nFindpos) {
                    return ErrFileExposure;
                }

                int fileIndex = 0;
                string searchFileSizeString = string.Empty;
                // Offset 124 in a tar header holds the entry size as 12 bytes of octal text,
                // padded with NULs or spaces.
                int strPos = nFindpos + 124;

                //先頭から12バイトがファイルサイズ(8進数)を表している為、分解する。
                while (fileIndex < 12) {
                    searchFileSizeString += (char)_decompGZipFile [strPos + fileIndex];
                    fileIndex++;
                }

                // Example: the field "00000001750\0" trims to "00000001750", which base 8 turns
                // into 1000. Text that is not octal makes Convert throw, and that exception leaves
                // this method.
                int fileByteSize = System.Convert.ToInt32 (searchFileSizeString.Trim ('\0', ' '), 8);
                // Rejects sizes that come back negative and entries whose data would run past the
                // buffer; the long arithmetic keeps the sum from overflowing int.
                if (( 0 > fileByteSize) ||
                    ( (long)totalByteLen < (long)nFindpos + 512 + fileByteSize)) {
                    return ErrFileExposure;
                }
                contents = new byte [fileByteSize];
                // fileContents is assigned only after every check has passed, so on any error code
                // the caller's array is left as it was.
                fileContents  = contents;

                // The entry's data starts right after its 512-byte header.
                Array.Copy (_decompGZipFile,
                    nFindpos + 512,
                    contents, 0, fileByteSize);

                return ReturnOK;
            }//GetFile
            #endregion
            #region Close
            /// <summary>
            /// ファイルクローズ
            /// </summary>
            public void Close ()
            {
                // Drops only the decompressed image, so GetFile reports ErrNotExpandFile
                // afterwards; the compressed stream is left for Dispose.
                _decompGZipFile = null;
                return;
            }//Close

            private void CloseStreams () {

                // Closes the compressed stream but leaves the field pointing at it.
                Stream strwk = _gzipfileStream;
                if (null != strwk) {
                    strwk.Close ();
                }

            }
            #endregion
        #region FindByteArry
            /// <summary>
            /// byte配列内から目的の文字列を探す関数
            /// </summary>
            /// <param name="findTargetArry"></param>
            /// <param name="findArry"></param>
            /// <param name="findStartPos"></param>
            /// <param name="findLength"></param>
            /// <param name="findOption"></param>
            /// <returns></returns>
            protected int FindByteArray (byte [] findTargetArry,
                byte[] findArry, int findStartPos, int findLength,
                    FindOption findOption)
            {
                // Returns the first position n at which the first findLength bytes of findArry
                // match findTargetArry, or -1. Candidate positions run from findStartPos to
                // findStartPos + findLength - 1, and with TopMatch only findStartPos is tried. The
                // comparisons do no bounds checking, so the caller must leave at least findLength
                // bytes after each position tried.
                bool topMatch = true;
                int i = 0;
                int n = findStartPos;
                int max = findStartPos + findLength;
                int findPos = -1;
                bool bTopMatch = true;
                // A findLength of zero or less makes max <= findStartPos, so -1 comes back at
                // once.
                if (findStartPos >= max) {
                    return findPos;
                }

                while (true) {
                    i = 0;
                    if (0 >= findLength) {
                        break;
                    }
                    while (findTargetArry [i + n] == findArry [i]) {
                        i++;
                        if (i >= findLength) {
                            findPos = n;
                            break;
                        }
                    } // while2

                    if (0 <= findPos) {
                        break;
                    }

                    // bTopMatch is true only on the first pass, so with TopMatch the search stops
                    // after comparing at findStartPos alone.
                    if (( topMatch == bTopMatch ) &&
                            ( FindOption.TopMatch == findOption ) ) {
                        break;
                    }
                    bTopMatch = false;
                    n++;
                    if (n >= max) {
                        break;
                    }
                }//while

                return findPos;

            }//FindByteArray
            #endregion

            #region Dispose
            protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs
                (System.Runtime.InteropServices.UnmanagedType.U1)]
                bool disposing)
            {
                // Only the compressed stream is closed; the decompressed buffer stays until Close
                // is called or the object becomes unreachable.
                if (disposing) {
                    Stream strwk = _gzipfileStream;
                    if (null != strwk) {
                        strwk.Close ();
                    }
                }
            }
            public void Dispose ()
            {
                Dispose (true);
                GC.SuppressFinalize (this);
            }

            #endregion
            #endregion

        }
        #endregion
}

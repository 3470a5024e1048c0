/*
 * Reads and checks firmware update packages for a set of recorder models. The GetVersion overloads
 * decompress the package named in the constructor once, through a cached GZipFileControl, pick the
 * version text entry for the file type and model, and clean it into a string such as "5.61"; the
 * string and int overloads split that string with SplitVersion. The CheckValidFormat methods
 * instead derive the model and version from the file or folder name alone. CanVersionUpExtendUnit
 * compares a system version with a fixed minimum for each model family. Every result is an int
 * code whose low 16 bits equal ReturnOKDetail on success, which IsSuccess tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Runtime.InteropServices;


namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
        #region	VersionUpFile
        /// <summary>
        /// バージョンアップファイル制御クラス
        /// </summary>
    public class VersionUpFile :  FileCtrl, IDisposable
    {
        #region constant
            /// <summary>
            /// バージョンアップファイルの対象機種
            /// </summary>
            public enum ModelRecorder
            {
                /// <summary>
                /// Values run from 0 in declaration order. ModelMax marks "no model" in results and
                /// in CanVersionUpExtendUnit, and the code compares these values with plain int
                /// model numbers.
                /// </summary>
                ModelND300 = 0,
                Model600,
                ModelND300AX,
                ModelND200,
                ModelHD300,
                ModelHD320,
                ModelHD321,
                ModelHD400,
                ModelHMB,
                ModelND300SPHD300,
                ModelNZ300,
                ModelMax,
            }
            /// <summary>
            /// バージョンアップファイル種別
            /// </summary>
            public enum VersionUpFileType
            {
                /// <summary>
                /// Only System, OS and Extend reach a checker in CheckValidFormatVersionUpFile,
                /// where Max is refused with ErrParameter; GetVersion finds version entries only
                /// for System and OS.
                /// </summary>
                Max      = 3,
                Extend   = 2,
                OS       = 1,
                System   = 0,
            }

            /// <summary>
            /// 正常終了
            /// </summary>
            private const int ReturnOK = 196611000;
            /// <summary>
            /// 正常終了(詳細部)
            /// </summary>
            private const int ReturnOKDetail = 3000;
            /// <summary>
            /// バージョンファイルなし
            /// </summary>
            private const int ErrFileExposure = 196676569;
            /// <summary>
            /// バージョンファイル内容不正
            /// </summary>
            private const int ErrInvalidVersionUpFile = 196676570;
            /// <summary>
            /// パラメータ不正
            /// </summary>
            private const int ErrParameter = 196938682;
            /// <summary>
            /// 異常ファイル
            /// </summary>
            private const int ErrInvalidFile = 196938692;
            /// <summary>
            /// ファイル名構造不正
            /// </summary>
            private const int ErrInvalidFileName = 196938693;
            /// <summary>
            /// モデル不正
            /// </summary>
            private const int ErrInvalidModel = 196938695;
            /// <summary>
            /// Extend判定 パラメータ不正
            /// </summary>
            private const int ErrExtendParameter = 197069754;
            /// <summary>
            /// Extend判定 ファイルなし
            /// </summary>
            private const int ErrExtendFileNotFound = 197069773;
            /// <summary>
            /// Extend判定 エラー種別
            /// </summary>
            private const int ErrExtendClass = 197066752;
            /// <summary>
            /// Extend判定 モデル不正
            /// </summary>
            private const int ErrExtendInvalidModel = 197069787;
            /// <summary>
            /// Extend判定 バージョン不正
            /// </summary>
            private const int ErrExtendVersionInvalid = 197069788;
        #endregion

            #region member
            /// <summary>
            /// バージョンアップファイル名
            /// </summary>
            string m_versionUpFileName = null;
            /// <summary>
            /// 圧縮ファイル制御クラス
            /// </summary>
            GZipFileControl m_gzipFileCtrl  = null;
            /// <summary>
            /// Extend更新可能なND300系システムバージョン
            /// </summary>
            private static string ND300SystemVersionCanVersionUpExtendUnit = "4.50";
            /// <summary>
            /// Extend更新可能なHD300系システムバージョン
            /// </summary>
            private static string HD300SystemVersionCanVersionUpExtendUnit = "3.35";
        #endregion

            #region メソッド

            /// <summary>
            /// Leaves m_versionUpFileName null; the GetVersion overloads and the name checks all
            /// read that name, so they need the other constructor.
            /// </summary>
            public VersionUpFile () {
            }

            /// <summary>
            /// バージョンアップファイル(またはフォルダ)を指定して作成する
            /// </summary>
            public VersionUpFile (string versionUpFileName) {
                // The name is only stored here; nothing is opened until a GetVersion call or a
                // check runs.
                m_versionUpFileName = versionUpFileName;
            }


            /// <summary>
            /// 文字列内に含まれの数字以外の文字を取り除く
            /// </summary>
            /// <param name="strText"></param>
            /// <returns></returns>
            public static string RemoveCharExceptForNumeric (string strText) {

                // Keeps only the characters that Char.IsDigit accepts, in their order; null or
                // empty input gives an empty string. Example: "V4.61a" gives "461".
                bool notNullorEmpty = true;
                if (notNullorEmpty == string.IsNullOrEmpty (strText)) {
                    return string.Empty;
                }

                int stlen = strText.Length, idx;
                StringBuilder retStr = new StringBuilder ();
                idx = 0;

                if (idx < stlen) {
                    do {
                        if (true == Char.IsDigit (strText [idx])) {
                            retStr.Append (strText [idx]);
                        }
                        idx++;
                    } while (idx < stlen);
                }

                return retStr.ToString ();
            }//RemoveCharExceptForNumeric


            /// <summary>
            ///  対象のバージョンアップファイルよりVersion番号を取得する
            /// </summary>
            /// <param name="verUpFileType">　取得対象のファイルの種類</param>
            /// <param name="modelNo">　　　　取得対象のファイルの種類</param>
            /// <param name="fileVersion">　　 ファイルから取得した値 (取得したファイルが不正な場合の値は不定)</param>
            /// <returns> 結果を返す。(パラメータが不正等)成功(0xXXXX3000)、失敗(0xXXXX3001)
            /// によりファイルから取得した値が確定しているか判定できる。
            /// 失敗は、対象のファイルの取得失敗した場合のみ発生する。
            /// </returns>
            public virtual int GetVersion (VersionUpFile.VersionUpFileType verUpFileType,
                ModelRecorder modelNo, ref string fileVersion) {

                // Returns the version text from the first matching version entry in the package.
                // The text is taken from the first line break onward, spaces and line breaks are
                // removed, and a leading "v" or "V" is cut off together with the non-digits after
                // it. The code is ReturnOK when text was found; a missing entry gives
                // ErrFileExposure, and text without any CR or LF throws AdminConsoleException.
                int idx;
                bool bOk = true;
                List<string> verFileGetTarget;
                string resultStr = string.Empty;
                string tmpStr                 = null;
                int retval         = ReturnOK;
                GZipFileControl gzipFileCtrl;
                byte [] fileText  = null;

                //バージョンアップファイルをオープン(未オープンの場合のみ)
                if (null == m_gzipFileCtrl) {

                    // The decompressed package is cached in m_gzipFileCtrl and reused by later
                    // calls. On failure the cache is cleared so the next call tries again, and the
                    // Decompress code is returned unchanged.
                    gzipFileCtrl = new GZipFileControl ();
                    m_gzipFileCtrl = gzipFileCtrl;
                    retval             = gzipFileCtrl.Decompress (m_versionUpFileName);
                    // Success is judged by the low 16 bits only, the same test that IsSuccess
                    // applies.
                    if (ReturnOKDetail != ( retval & 0xffff )) {
                        m_gzipFileCtrl = null;
                        return retval;
                    }
                }

                // 取得対象のファイル計算
                //*****************************************************
                verFileGetTarget = new List<string> ();
                resultStr        = string.Empty;

                //System更新ファイル
                if (VersionUpFileType.System == verUpFileType) {

                    //ND300系
                    if (( ModelRecorder.Model600 == modelNo ) ||
                        ( ModelRecorder.ModelND300 == modelNo )) {
                        // ND300 and 600 read the ND300 path and the HD family reads the HD300
                        // path. ModelND300SPHD300 tries the ND300 path first and then the HD300
                        // one, and ModelND200 has its own path. Other models, such as ModelND300AX
                        // and ModelNZ300, add no path and end in ErrFileExposure.
                        verFileGetTarget.Add ("user/ND300/system/nd300ver.txt");

                    } else if (( ModelRecorder.ModelHD320 == modelNo) ||
                                ( ModelRecorder.ModelHD321 == modelNo ) ||
                                ( ModelRecorder.ModelHD300 == modelNo ) ||
                                ( ModelRecorder.ModelHD400 == modelNo ) ||
                                ( ModelRecorder.ModelHMB   == modelNo )) {

                        //HD300系
                        verFileGetTarget.Add ("system/hd300ver.txt");
                    }

                    if (ModelRecorder.ModelND300SPHD300 == modelNo) {

                        verFileGetTarget.Add ("user/ND300/system/nd300ver.txt");
                        verFileGetTarget.Add ("system/hd300ver.txt");

                    } else if (ModelRecorder.ModelND200 == modelNo) {

                        verFileGetTarget.Add ("user/ND200/system/nd200ver.txt");
                    }

                } else if (VersionUpFileType.OS == verUpFileType) {

                    //OS更新ファイル
                    if ((ModelRecorder.ModelND300SPHD300 == modelNo) ||
                        (ModelRecorder.ModelHD320 == modelNo) ||
                        (ModelRecorder.ModelHD321 == modelNo) ||
                        (ModelRecorder.ModelHD300 == modelNo) ||
                        (ModelRecorder.ModelHD400 == modelNo) ||
                        (ModelRecorder.ModelHMB == modelNo)) {
                        // Only the OS type for ND300SPHD300 and the HD family gets an entry;
                        // Extend and Max never add one, so they also end in ErrFileExposure.
                        verFileGetTarget.Add ("qnxver.txt");
                    }
                }

                // 更新ファイル取得
                //*****************************************************
                fileText = null;
                // The first path that GetFile finds wins. GetFile writes fileText only on success,
                // so a fileText that is still null means none of the paths exists.
                foreach (string fnTarget in verFileGetTarget) {
                    retval = m_gzipFileCtrl.GetFile (fnTarget, ref fileText);
                    if (ReturnOKDetail == ( retval & 0xffff )) {
                        break;
                    }
                }
                if (null == fileText) {
                    return ErrFileExposure;
                }

                tmpStr = System.Text.Encoding.UTF8.GetString (fileText);

                //最初の改行位置から取得
                idx = tmpStr.IndexOf ('\r');
                // CR is searched before LF, so with CRLF endings the cut falls on the CR.
                if (0 > idx) {
                    idx = tmpStr.IndexOf ('\n');
                    if (0 > idx) {
                        throw new AdminConsoleException (ErrInvalidVersionUpFile);
                    }
                }
                // Keeps everything from the first line break onward, so the first line is dropped
                // and the following lines are joined once the breaks are removed. Example:
                // "SYS\r\nVer. 5.61\r\n" keeps "\r\nVer. 5.61\r\n".
                resultStr = tmpStr.Substring (idx);

                fileVersion  = resultStr;

                //半角スペースの削除
                resultStr = resultStr.Replace (" ", "");
                //改行コードの削除
                fileVersion  = resultStr;
                tmpStr      = resultStr.Replace ("\r", "");
                fileVersion  = tmpStr;
                // Continuing the example, removing spaces, CR and LF gives "Ver.5.61"; fileVersion
                // is kept in step with each stage.
                resultStr = tmpStr.Replace ("\n", "");
                fileVersion  = resultStr;

                //先頭が"V"で始まる場合、Vを削除、(数字以外を削除)
                if (0 == resultStr.IndexOf ("v",System.StringComparison.CurrentCultureIgnoreCase)) {

                    // The scan starts at index 1, just past the "v", and stops at the first digit,
                    // so "Ver.5.61" becomes "5.61". If no digit follows, the text is returned with
                    // its "v" still in place.
                    int pos;
                    int strLen    = fileVersion.Length;

                    //数値の文字が最初に出てくる位置を探す
                    idx  = 1;
                    if (1 < strLen) {
                        do {
                            if (bOk == Char.IsDigit (fileVersion [idx])) {
                                break;
                            }
                            idx++;
                        } while (idx < strLen);
                        if (idx < strLen) {
                            fileVersion = fileVersion.Substring (idx);
                        }
                    }
                }


                return ReturnOK;
            }


            /// <summary>
            /// 対象のバージョンアップファイルよりMajorVersion及びMinorVersionを取得する
            /// </summary>
            /// <param name="verUpFileType">検索対象のバージョンアップファイル種類.</param>
            /// <param name="modelNo">モデル型番</param>
            /// <param name="major">Majorバージョン in/out</param>
            /// <param name="minor">in/out Minorバージョン</param>
            /// <returns>result 戻り値DLL非依存情報 bit17からbit32　0(正常) 1（異常）保障(bit32から16)+エラー種別(bit16から1)</returns>
            public virtual int GetVersion (VersionUpFileType verUpFileType,
                    ModelRecorder modelNo, ref string major, ref string minor) {

                // Runs the string GetVersion and splits its text with SplitVersion: "5.61" gives
                // major "5" and minor "61", and "5.6" gives minor "60". A failure code is passed
                // through and leaves major and minor untouched.
                int ret;
                string resultStr = null;
                resultStr = string.Empty;

                // バージョン番号取得
                ret = GetVersion (verUpFileType, modelNo, ref resultStr);
                if (ReturnOKDetail != ( ret & 0xffff )) {
                    //failed:end
                    return ret;
                }

                //バージョンファイル内のバージョン情報をメジャーとマイナーに分離
                //"Ver.5.61"を"Ver.5","61"に分離
                SplitVersion (resultStr, ref major, ref minor);

                return ReturnOK;
            }

            /// <summary>
            /// バージョンファイル内のバージョンを整数にて取得
            /// </summary>
            /// <param name="verUpFileType"></param>
            /// <param name="modelNo"></param>
            /// <param name="major"></param>
            /// <param name="minor"></param>
            /// <returns></returns>
            public virtual int GetVersion (VersionUpFileType verUpFileType,
                    ModelRecorder modelNo, ref int major, ref int minor) {

                // Builds on the string overload and converts both parts to int after dropping
                // their non-digits.
                int ret;
                string resultStr = null;
                string tmpStr = null;
                resultStr = string.Empty;
                tmpStr = string.Empty;


                // バージョン番号取得
                ret = GetVersion (verUpFileType, modelNo, ref resultStr, ref tmpStr);
                if (false == this.IsSuccess(ret)) {
                    //失敗
                    return ret;
                }

                //マイナーバージョン取得時の誤動作を回避するためのチェック
                if ((2 <= tmpStr.Length) && (!char.IsDigit (tmpStr [1]))) {
                    // A minor such as "7a", a digit followed by a non-digit, becomes "79" and so
                    // 79, instead of the 7 that stripping the letter would give.
                    tmpStr = tmpStr [0] + "9";
                }

                //整数化
                major = System.Convert.ToInt32 (RemoveCharExceptForNumeric (resultStr));
                minor = System.Convert.ToInt32 (RemoveCharExceptForNumeric (tmpStr));

               return ReturnOK;
            }

            /// <summary>
            /// CheckValidFormatVersionUpFolder
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public virtual int CheckValidFormatVersionUpFolder (ref ResultCheckFirmwareFileName result) {

                // Derives a version from a folder name of the form token_version, for example
                // "ND300_V461(x)". The second '_' token is cut at '(', leading non-digits are
                // skipped, the first digit becomes the major and the next two digits the minor,
                // giving "4.61". A name without '_', or a version part shorter than three
                // characters from its first digit, gives an empty version. The code is ReturnOK in
                // all of these cases.
                bool notNullorEmpty = true;
                string folderName = System.IO.Path.GetFileName (m_versionUpFileName);
                string lastVersion, currentVersion;
                int verIdx;
                string [] aryToken;
                object [] cnvVersion;
                string tmpVersion;
                int pos, len;
                char [] trimTarget = new char [] { '_' };

                aryToken = folderName.Split (trimTarget);
                if (1 > aryToken.Length) {
                    return ErrInvalidFileName;
                }

                lastVersion = string.Empty;
                if (1 < aryToken.Length) {
                    lastVersion = aryToken [1];
                    trimTarget = new char [] { '(' };
                    lastVersion = lastVersion.Split (trimTarget) [0];
                }

                //先頭に数値以外を含んでいればそこを読み飛ばして処理開始
                if (false == string.IsNullOrEmpty (lastVersion)) {
                    len = lastVersion.Length;
                    pos = 0;
                    if (0 < len) {
                        do {
                            if (true == Char.IsDigit (lastVersion [pos])) {
                                break;
                            }
                            pos++;
                        } while (pos < len);
                        if (pos < len) {
                            lastVersion = lastVersion.Substring (pos);
                            if (3 <= lastVersion.Length) {
                                verIdx = 0;
                                // Only the single character after the skipped prefix becomes the
                                // major. Example: "12.05" gives major 1, and its rest "2.05" gives
                                // minor "20".
                                tmpVersion = lastVersion.Substring (0, 1);
                                if (notNullorEmpty == Char.IsDigit (tmpVersion [0])) {
                                    verIdx = System.Convert.ToInt32 (tmpVersion);
                                }

                                currentVersion = lastVersion.Substring (1);
                                currentVersion = RemoveCharExceptForNumeric (currentVersion);
                                // The minor keeps only its first two digits, so ".615" gives "61".
                                if (2 < currentVersion.Length) {
                                    currentVersion = currentVersion.Substring (0, 2);
                                }

                                cnvVersion = new object [2];
                                cnvVersion [0] = verIdx;
                                cnvVersion [1] = currentVersion;
                                lastVersion = string.Format ("{0:d}.{1:s}", cnvVersion [0], cnvVersion [1]);
                                lastVersion = lastVersion.Replace ("..", ".");
                            } else {
                                lastVersion = string.Empty;
                            }
                        } else {
                            lastVersion = string.Empty;
                        }
                    }
                }

                // No model is read from a folder name, so the result carries USBMax and ModelMax
                // together with the version and every '_' token.
                result = new ResultCheckFirmwareFileName (
                    eSaDeviceKinds.USBMax,
                    (int)ModelRecorder.ModelMax,
                        lastVersion, aryToken);

                return ReturnOK;
            }

        /// <summary>
        /// バージョンアップファイルをチェック　複数バージョンアップファイル拡張用
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public virtual int CheckValidFormatVersionUpFolder_Multi(ref ResultCheckFirmwareFileName result) {
            // Reads the version from a file name that starts with "VER" or "V", or that contains
            // "_V", such as "V1_2A", "VER1.05.img" or "G5_V1_2". The text after that prefix is
            // split at its first non-digit character; the first part gives the major number and
            // the first two digits of the second part give the minor, so these three names give
            // "1.2", "1.05" and "1.2".
            string fileName = System.IO.Path.GetFileName(m_versionUpFileName);
            string[] cnvVersion = null;

            // Upper-casing lets the prefix checks below compare against capital letters only.
            fileName = fileName.ToUpper();
            // Three characters are needed before fileName[1] and fileName[2] are read.
            if (3 > fileName.Length) {
                return ErrInvalidFileName;
            }

            string strVerMajor, strVerMinor;
            string strVersion = "";
            int iPos;
            int iVerMajor = 0;
            object[] fmtVersion;

            // A name that starts with "VE" but not "VER" leaves strVersion empty, and so does a
            // name of exactly "VER"; both end in ErrInvalidFileName below.
            if (fileName[0] == 'V') {
                // Vで始まる場合
                if (fileName[1] == 'E') {
                    // VERで始まる場合
                    if (fileName[2] == 'R') {
                        strVersion = fileName.Substring(3, fileName.Length - 3);
                    }
                }
                else {
                    // VERで始まらない場合 V1_2A
                    strVersion = fileName.Substring(1, fileName.Length - 1);
                }
            } else {
                // NSG700,NSG900対応 G5_V1_2
                iPos = fileName.IndexOf("_V");
                // Without "_V" there is no version to read.
                if (iPos == -1) {
                    return ErrInvalidFileName;
                }
                strVersion = fileName.Substring(iPos + 2, fileName.Length - (2 + iPos));
            }

            // 数字以外の最初の文字で分割
            if (0 < strVersion.Length) {
                int iLen = strVersion.Length;
                int i = 0;
                char endCode = '\0';

                if (0 < iLen) {
                    do {
                        // Only ASCII 0–9 count as digits here, and the first other character
                        // becomes the separator. If every character is a digit, endCode stays
                        // '\0', the split yields one part and the name is refused.
                        if ((strVersion[i] < '0') || (strVersion[i] > '9')) {
                            endCode = strVersion[i];
                            break;
                        }
                        i++;
                    } while (i < iLen);
                }
                char[] trimTarget = new char[] { endCode };
                cnvVersion = strVersion.Split(trimTarget);
                if (2 > cnvVersion.Length) {
                    return ErrInvalidFileName;
                }
            }
            // Reached when strVersion was empty, as in the "VE" cases above.
            if (null == cnvVersion) {
                return ErrInvalidFileName;
            }

            //先頭を数値以外を含んでいればそこを読み飛ばして処理開始
            strVerMajor = cnvVersion[0];
            if (!string.IsNullOrEmpty(strVerMajor)) {
                int len = strVerMajor.Length;
                iPos = 0;
                if (0 < len) {
                    do {
                        // The first digit found starts the major text, whose digits are then
                        // converted; a major part with no digit leaves iVerMajor at 0.
                        if (true == Char.IsDigit(strVerMajor[iPos])) {
                            strVerMajor = strVerMajor.Substring(iPos);
                            if (1 <= strVerMajor.Length) {
                                iVerMajor = System.Convert.ToInt32(RemoveCharExceptForNumeric(strVerMajor));
                                break;
                            }
                        }
                        iPos++;
                    } while (iPos < len);
                }
            }

            strVerMinor = cnvVersion[1];
            if (!string.IsNullOrEmpty(strVerMinor)) {
                // The minor keeps only its first two digits; an empty minor stays empty, and the
                // formatted version then ends in a bare '.'.
                strVerMinor = RemoveCharExceptForNumeric (strVerMinor);

                if (2 < strVerMinor.Length) {
                    strVerMinor = strVerMinor.Substring (0, 2);
                }
            }

            fmtVersion = new object [2];
            fmtVersion [0] = iVerMajor;
            fmtVersion [1] = strVerMinor;
            strVersion = string.Format ("{0:d}.{1:s}", fmtVersion [0], fmtVersion [1]);
            strVersion = strVersion.Replace ("..", ".");

            // The split version parts, not '_' tokens, are passed as the result's token list.
            result = new ResultCheckFirmwareFileName (
                eSaDeviceKinds.USBMax,
                (int)ModelRecorder.ModelMax,
                    strVersion, cnvVersion);

            return ReturnOK;
        }

            /// <summary>
            /// 対象の機器に更新（Extend）することが可能かどうか判定する
            /// </summary>
            /// <param name="deviceType">USB機器の種類</param>
            /// <param name="modelNo">モデル型番</param>
            /// <param name="versionSystem">バージョン情報</param>
            /// <returns>数値</returns>
            public virtual int CanVersionUpExtendUnit (eSaDeviceKinds deviceType, int modelNo, string versionSystem) {

                // Allows an Extend update only for USBIva devices whose model belongs to the ND300
                // or HD300 family and whose system version is at least that family's minimum,
                // ND300SystemVersionCanVersionUpExtendUnit or
                // HD300SystemVersionCanVersionUpExtendUnit.
                int major, baseMajor = 0;
                int minor, baseMinor = 0;
                string version;

                if (eSaDeviceKinds.USBIva == deviceType) {

                    //HD320と同等に扱う機器
                    if (( (int)ModelRecorder.ModelNZ300 == modelNo ) ||
                        ( (int)ModelRecorder.ModelND300SPHD300 == modelNo )) {
                        // ModelNZ300 and ModelND300SPHD300 are checked as ModelHD320, so they
                        // share the HD300 minimum.
                        modelNo = (int)ModelRecorder.ModelHD320;
                    }

                    if (( (int)ModelRecorder.Model600 != modelNo ) &&
                        ( (int)ModelRecorder.ModelND300 != modelNo )) {

                        if (
                            ( (int)ModelRecorder.ModelHD320 != modelNo ) &&
                            ( (int)ModelRecorder.ModelHD321 != modelNo ) &&
                            ( (int)ModelRecorder.ModelHD300 != modelNo ) &&
                            ( (int)ModelRecorder.ModelHD400 != modelNo ) &&
                            ( (int)ModelRecorder.ModelHMB != modelNo)){

                            return ErrExtendInvalidModel;
                        }

                        // The minimum "3.35" splits into 3 and 35; the ND300 minimum "4.50" in the
                        // other branch splits into 4 and 50.
                        SplitVersion (HD300SystemVersionCanVersionUpExtendUnit, ref baseMajor, ref baseMinor);
                    } else {
                        SplitVersion (ND300SystemVersionCanVersionUpExtendUnit, ref baseMajor, ref baseMinor);
                    }

                } else {

                    return ErrExtendInvalidModel;
                }

                //file=>変換
                major = minor = 0;
                version = versionSystem;
                // The given version is split the same way, so a one-digit minor is scaled: "4.5"
                // reads as 4 and 50 and meets the 4.50 minimum, while "4.49" does not. An empty
                // version gives 0 and 0 and fails both minimums.
                SplitVersion (version, ref major, ref minor);
                // The major decides first; the minor counts only when the majors are equal.
                if ((baseMajor > major) || ((baseMajor == major) && (baseMinor > minor))) {
                    return ErrExtendVersionInvalid;
                }

                return ReturnOK;
            }


            /// <summary>
            /// 対象の機器に更新（Extend）することが可能かどうか判定する
            /// </summary>
            /// <returns></returns>
            public virtual int CanVersionUpExtendUnit (string systemVersionUpFileName) {

                // Decides from a system update package itself: it decompresses the file, finds
                // which model's version entry it holds, and checks that entry's version with the
                // other overload. Any failure after decompression, a version below the minimum
                // included, comes back as ErrExtendInvalidModel.
                bool notNullorEmpty = true;

                ModelRecorder [] arrModeles;
                int idx, lastRet;
                ModelRecorder checkedModel;
                int ret;
                string strVersion =  null;
                GZipFileControl gzipFileCtrl;
                int decompRet;
                int errDetail;

                strVersion = string.Empty;

                //引数不正
                if (notNullorEmpty == string.IsNullOrEmpty (systemVersionUpFileName)) {
                    // Null or empty names and files that do not exist are refused before any
                    // decompression.
                    return ErrExtendParameter;
                }

                //対象ファイルが実在するか
                if (false == File.Exists (systemVersionUpFileName)) {
                    return ErrExtendFileNotFound;
                }

                gzipFileCtrl = new GZipFileControl ();
                // The package is decompressed into a fresh GZipFileControl rather than the cached
                // m_gzipFileCtrl, so this name can differ from the one given to the constructor.
                decompRet = gzipFileCtrl.Decompress (systemVersionUpFileName);

                // On failure only the low 16 detail bits of the Decompress code are kept, and they
                // are ORed with ErrExtendClass.
                errDetail = ( decompRet & 0xffff );
                if (ReturnOKDetail != errDetail) {

                    return errDetail | ErrExtendClass;
                }

                // ND300 and 600 share one version path and the five HD models share another, so
                // several models can succeed for one package.
                arrModeles = new ModelRecorder [] {
                    ModelRecorder.Model600,
                    ModelRecorder.ModelND300,
                    ModelRecorder.ModelHD320,
                    ModelRecorder.ModelHD321,
                    ModelRecorder.ModelHD300,
                    ModelRecorder.ModelHD400,
                    ModelRecorder.ModelHMB,
                };

                checkedModel = ModelRecorder.ModelMax;
                lastRet = -1;
                idx = 0;
                // GetVersion reads through m_gzipFileCtrl, so the package decompressed here is
                // swapped in for the loop and the previous one is put back afterwards; the
                // instance's own cached package is neither used nor lost.
                GZipFileControl prevGzipFileCtrl = m_gzipFileCtrl;
                m_gzipFileCtrl = gzipFileCtrl;

                foreach (ModelRecorder target in arrModeles) {

                    ret = GetVersion (VersionUpFileType.System, arrModeles [idx],
                        ref strVersion);

                    // The last model that succeeds is kept, and strVersion holds that model's
                    // text, because a failing GetVersion returns before writing it. Example: a
                    // package with only the HD300 entry ends with ModelHMB.
                    if (notNullorEmpty == this.IsSuccess (ret)) {

                        checkedModel = arrModeles [idx];
                    }
                    idx++;
                }

                m_gzipFileCtrl = prevGzipFileCtrl;

                // No model had a version entry in the package.
                if (ModelRecorder.ModelMax == checkedModel) {
                    return ErrExtendInvalidModel;
                }

                // USBIva is passed, so the device test in the other overload always passes here
                // and only the model and version tests remain.
                ret = CanVersionUpExtendUnit (
                    eSaDeviceKinds.USBIva, (int)checkedModel, strVersion);

                if (true == this.IsSuccess (ret)) {
                    lastRet = ReturnOK;
                } else {
                    lastRet = ErrExtendInvalidModel;
                }

                return lastRet;
            }

        /// <summary>
        /// 返り値から失敗または成功を判定する
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool IsSuccess (int ret) {

                // Only the low 16 bits are compared, so any value in the upper half counts as
                // success when the detail equals ReturnOKDetail.
                bool isByte = ((ReturnOKDetail == ( ret & 0xffff )) ? true : false);
                return isByte;
            }

            /// <summary>
            /// 返り値から失敗種別を判定する
            /// </summary>
            /// <param name="nRetCode"></param>
            /// <returns></returns>
            public virtual int GetDllErrClass (int nRetCode) {
                // The cast to uint makes the shift fill with zeros, so the class is 0–65535 even
                // when the top bit is set.
                return (int)( (uint)nRetCode >> 16 );
            }

            /// <summary>
            /// 返り値から失敗詳細を判定する
            /// </summary>
            /// <param name="nRetCode"></param>
            /// <returns></returns>
            public virtual int GetDllErrDetail (int nRetCode) {
                // The low 16 bits, the same part that IsSuccess compares.
                return nRetCode & 0XFFFF;
            }

            #region バージョン分解

            /// <summary>
            /// Version分解
            /// 文字列を指定　数値取得不正対応 2013-12-04
            /// </summary>
            /// <param name="strVer"></param>
            /// <param name="strMajor"></param>
            /// <param name="strMinor"></param>
            public void SplitVersion (string strVer, ref string strMajor, ref string strMinor) {

                // Splits a version string at '.' into major and minor text without converting them
                // to numbers. Null or empty input returns at once and leaves both refs unchanged.
                var notNullorEmpty = true;

                if (notNullorEmpty == string.IsNullOrEmpty (strVer)) {
                    return;
                }

                string [] versions = strVer.Split (new char [] { '.' });

                // Without a dot, a string of two or more characters splits after its first
                // character, so "461" gives "4" and "61"; a single character gives that digit and
                // "00".
                if (1 == versions.Length) {
                    if (2 <= versions [0].Length) {
                        strMajor = versions [0].Substring (0, 1);
                        strMinor = versions [0].Substring (1);
                    } else {
                        strMajor = RemoveCharExceptForNumeric (versions [0]);
                        strMinor = "00";//最低値を補填
                    }
                } else {

                    // With a dot, the first part is the major as written, non-digits included, and
                    // any parts after the second are ignored: "1.05.IMG" gives "1" and "05".
                    strMajor = versions [0];

                    var versions1 = versions [1];
                    strMinor = versions1;

                    if (null == versions1) {
                        strMinor = "0";
                    } else if (1 == strMinor.Length) {
                        //0～9のマイナーバージョンが到着　特殊Ver(*)以外ならば、0を付与
                        if (strMinor [0] != '*') {
                            // Appending "0" makes a one-digit minor read as tenths, so "5.6" gives
                            // "60" and ranks above "5.59"; a lone "*" is kept as it is. Longer
                            // minors keep two characters, so "5.615" gives "61".
                            strMinor = strMinor.Substring (0, 1) + "0";
                        }
                    } else if (2 <= strMinor.Length) {

                        //**.*(小数最低2桁未満)
                        strMinor = strMinor.Substring (0, 2);
                    }
                }

            }//SplitVersion


            /// <summary>
            /// Version分解
            /// 数値を指定　数値取得不正対応キャンセル内部対応 2013-12-04
            /// </summary>
            /// <param name="strVer"></param>
            /// <param name="nMajor"></param>
            /// <param name="nMinor"></param>
            public void SplitVersion (string strVer, ref int  nMajor, ref int nMinor) {

                // Converts the text from the string SplitVersion to numbers after dropping
                // non-digits; a part left without digits, including both parts of a null or empty
                // version, becomes 0.
                bool notNullorEmpty = true;

                string strMajorWk, strMinorWk;
                int idx;
                string strIndexWk,strMinorWkCvr,strMajorWkCvr;
                strMajorWk = null;
                strMinorWk = null;
                strMajorWk = string.Empty;
                strMinorWk = string.Empty;

                SplitVersion (strVer, ref strMajorWk, ref strMinorWk);

                nMinor = 0;
                nMajor = 0;


                strMajorWkCvr = RemoveCharExceptForNumeric (strMajorWk);
                if (0 < strMajorWkCvr.Length) {
                    nMajor = System.Convert.ToInt32 (strMajorWkCvr);
                }

                strMinorWkCvr = RemoveCharExceptForNumeric (strMinorWk);
                if (0 < strMinorWkCvr.Length) {
                    nMinor = System.Convert.ToInt32 (strMinorWkCvr);

                    // A minor with a digit followed by a non-digit, such as "7A", would otherwise
                    // read as 7 and becomes 79 instead, the same adjustment as in the int
                    // GetVersion. "07" keeps 7 because both characters are digits.
                    if ((10 > nMinor) && 2 <= strMinorWk.Length) {
                        //数値のみ且つ先頭1桁が数値のような文字の場合補正
                        //例 07-A
                        if (notNullorEmpty == Char.IsDigit (strMinorWk [0])) {
                            if (!Char.IsDigit (strMinorWk [1])) {
                                nMinor = System.Convert.ToInt32 (
                                    strMinorWk [0] + "9");
                            }
                        }
                    }
                }
            }//SplitVersion

            /// <summary>
            /// Version分解
            /// 文字列を指定　数値取得不正対応 2013-12-04
            /// 対象は　Mno以外
            /// </summary>
            /// <param name="strVer"></param>
            /// <param name="strMajor"></param>
            /// <param name="strMinor"></param>
            public void SplitVersionMno (string strVer, ref string strMajor, ref string strMinor) {
                var notNullorEmpty = true;
                string [] versions;
                string versions1,version2;

                if (notNullorEmpty == string.IsNullOrEmpty (strVer)) {
                    return;
                }

                char [] trimTarget = new char [] { '.' };

                versions = strVer.Split (trimTarget);

                if (1 == versions.Length) {
                    if (2 <= versions [0].Length) {
                        strMajor = versions [0].Substring (0, 1);
                        strMinor = versions [0].Substring (1);
                    } else {
                        strMajor = RemoveCharExceptForNumeric (versions [0]);
                        strMinor = "00";//最低値を補填
                    }
                } else {

                    versions [0] = versions [0].Replace ('*', '9');
                    strMajor = RemoveCharExceptForNumeric (versions [0]);
                    versions1 = versions [1];
                    strMinor = versions1;

                    version2 = (2 < versions.Length) ? (versions1 + versions [2]) : versions1;
                    strMinor = version2;

                    var three = (3 < versions.Length) ? (version2 + versions [3]) : version2;
                    strMinor = three;


                    if (null == three) {
                        strMinor = "0";
                    }
                }

            }//SplitVersionMno


            /// <summary>
            /// Version分解
            /// 数値を指定　数値取得不正対応キャンセル内部対応 2013-12-04
            /// 対象は　Mno以外
            /// </summary>
            /// <param name="strVer"></param>
            /// <param name="nMajor"></param>
            /// <param name="nMinor"></param>
            public void SplitVersionMno (string strVer, ref int nMajor, ref int nMinor) {
                // Applies the same conversion and the same digit-then-non-digit adjustment as the
                // int SplitVersion to the output of SplitVersionMno; "2.0.1" gives 2 and 1, since
                // the joined minor "01" is all digits.
                bool notNullorEmpty = true;
            
                string strMajorWk, strMinorWk;
                int idx;
                string strIndexWk, strMinorWkCvr, strMajorWkCvr;
                strMajorWk = null;
                strMinorWk = null;
                strMajorWk = string.Empty;
                strMinorWk = string.Empty;

                SplitVersionMno (strVer, ref strMajorWk, ref strMinorWk);

                nMinor = 0;
                nMajor = 0;
           

                strMajorWkCvr = RemoveCharExceptForNumeric (strMajorWk);
                if (0 < strMajorWkCvr.Length) {
                    nMajor = System.Convert.ToInt32 (strMajorWkCvr);
                }

                strMinorWkCvr = RemoveCharExceptForNumeric (strMinorWk);
                if (0 < strMinorWkCvr.Length) {
                    nMinor = System.Convert.ToInt32 (strMinorWkCvr);

                    if ((10 > nMinor)&& 2 <= strMinorWk.Length) {
                        //数値のみ且つ先頭1桁が数値のような文字の場合補正
                        //例 07-A
                        if (notNullorEmpty == Char.IsDigit (strMinorWk [0])) {
                            if (!Char.IsDigit (strMinorWk [1])) {
                                nMinor = System.Convert.ToInt32 ( 
                                    strMinorWk [0] + "9");
                            }
                        }
                    }
                }

            }//SplitVersionMno
            #endregion
            #endregion

            #region バージョンアップファイル判定

            /// <summary>
            /// バージョン更新ファイルフォーマットチェックを行う。
            /// </summary>
            /// <param name="type">バージョン更新ファイルのタイプ</param>
            /// <param name="result">チェック結果。ファイル名から取得できる情報</param>
            /// <returns>結果を返す。
            /// パラメータ不正、異常ファイル
            /// </returns>		
            public virtual int CheckValidFormatVersionUpFile(VersionUpFileType type, ref ResultCheckFirmwareFileName result) {
                // Max, or any value outside the three handled types, is refused with ErrParameter,
                // and result is left as it was.
                int ret;

                if (type == VersionUpFileType.System) {
                    ret = CheckValidFormatVersionUpFileSystem(ref result);
                } else if(type == VersionUpFileType.OS) {
                    ret = CheckValidFormatVersionUpFileForOS (ref result);
                } else if(type == VersionUpFileType.Extend) {
                    ret = CheckValidFormatVersionUpFileForExtend (ref result);
                } else {
                    //失敗 パラメータ不正
                    ret = ErrParameter;
                    return ret;
                }

                return ret;
            }//CheckValidFormatVersionUpFile

            /// <summary>
            /// システム用のファイル名試験処理
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            protected virtual int CheckValidFormatVersionUpFileSystem (ref ResultCheckFirmwareFileName result) {

                // Checks a system update file name. The extension must be .img, .tgz or .bin in
                // any case, the first '_' token must be accepted by DeviceInfoBasic.ChangeModelNo,
                // and the model and number it returns must be allowed. The version text normally
                // comes from the second token; for ModelND300AX outside the allowed number ranges
                // it comes from the end of the name.
                var notNullorEmpty = true;

                string tmpVersion, lastVersion;
                string [] aryToken;
                int verIdx;
                int modelNo, version;
                object [] cnvVersion;
                string baseName;
                int markPos;
                bool parseToken = true;

                string tmpExtension = Path.GetExtension (m_versionUpFileName);

                //不正　拡張子なし or 拡張子不正
                if (( 0 != string.Compare (tmpExtension, ".img",
                    true, System.Globalization.CultureInfo.CurrentCulture) ) &&
                    ( 0 != string.Compare (tmpExtension, ".tgz",
                        true, System.Globalization.CultureInfo.CurrentCulture) )&&
                        0 != string.Compare(tmpExtension, ".bin",
                        true, System.Globalization.CultureInfo.CurrentCulture)) {
                    //失敗 異常ファイル
                    return ErrInvalidFile;
                }

                string fileName = Path.GetFileName (m_versionUpFileName);

                //ファイル名を'_'で分割
                char [] trimTarget = new char [] { '_' };
                aryToken = fileName.Split (trimTarget);
                if (1 > aryToken.Length) {

                    //失敗 ファイル名構造不正（取得時）
                    return ErrInvalidFileName;
                }

                version = -1;
                modelNo = -1;
                // ChangeModelNo fills modelNo and version from the first token; a false return
                // ends the check with ErrInvalidModel.
                if (false ==
                    DeviceInfoBasic.ChangeModelNo (aryToken [0], ref modelNo, ref version)) {

                    //失敗 ファイル名構造不正（Model取得時）
                    return ErrInvalidModel;
                }

                lastVersion = string.Empty;

                // ND300 and 600 are accepted with any number; other models need a number in 12–21
                // or 82–86, and outside both ranges only ModelND300AX is accepted.
                if ((int)ModelRecorder.Model600 != modelNo &&
                ( int)ModelRecorder.ModelND300 != modelNo) {

                    if (( 12 > version ) || ( 21 < version )) {

                        if (( 82 > version ) || ( 86 < version )) {

                            if ((int)ModelRecorder.ModelND300AX != modelNo) {
                                //失敗 対象外のモデル
                                return ErrInvalidModel;
                            }

                            //ファイル名の末尾からバージョン部分を取得
                            parseToken = false;
                            if (0 < aryToken.Length) {
                                baseName = Path.GetFileName (m_versionUpFileName);
                                // The extension is removed, the text is cut before the last "M"
                                // and then taken from the last "N", both ignoring case. Example:
                                // "ABC_N461M01.img" gives "N461", which the steps below turn into
                                // "4.61".
                                baseName = baseName.Replace (Path.GetExtension (baseName), "");
                                markPos = baseName.LastIndexOf ("M", System.StringComparison.CurrentCultureIgnoreCase);
                                if (0 <= markPos) {
                                    baseName = baseName.Substring (0, markPos);
                                }
                                markPos = baseName.LastIndexOf ("N", System.StringComparison.CurrentCultureIgnoreCase);
                                if (0 <= markPos) {
                                    lastVersion = baseName.Substring (markPos);
                                }
                            }
                        }
                    }
                }

                // Example: "XYZ_V4.61.img" gives "V4.61" here. After the digit skip below, the
                // first digit becomes the major and the rest, ".61", follows it, and the ".." this
                // produces in "4..61" is collapsed to "4.61". "XYZ_V461.img" also gives "4.61".
                if (parseToken && ( 1 < aryToken.Length )) {
                    lastVersion = Path.GetFileNameWithoutExtension (aryToken [1]);
                    trimTarget = new char [] { '(' };
                    lastVersion = lastVersion.Split (trimTarget) [0];
                }

                //先頭に数値以外を含んでいればそこを読み飛ばして処理開始
                if (false == string.IsNullOrEmpty (lastVersion)) {
                            int len = lastVersion.Length;
                            int  pos = 0;
                            if (0 < len) {
                                do {
                                    if (true == Char.IsDigit (lastVersion [pos])) {
                                        break;
                                    }
                                    pos++;
                                } while (pos < len);
                                if (pos < len) {
                                    lastVersion = lastVersion.Substring (pos);
                                    // Unlike the folder check, the text after the first digit is
                                    // kept whole instead of being cut to two digits, so "V4.615"
                                    // gives "4.615".
                                    if (3 <= lastVersion.Length) {
                                        verIdx = 0;
                                        tmpVersion = lastVersion.Substring (0, 1);
                                        if (notNullorEmpty == Char.IsDigit (tmpVersion [0])) {
                                            verIdx = System.Convert.ToInt32 (tmpVersion);
                                        }
                                        tmpVersion = lastVersion.Substring (1);
                                        cnvVersion = new object [2];
                                        cnvVersion [0] = verIdx;
                                        cnvVersion [1] = tmpVersion;
                                        lastVersion = string.Format ("{0:d}.{1:s}", cnvVersion [0], cnvVersion [1]);
                                        lastVersion = lastVersion.Replace ("..", ".");

                                    } else {
                                        lastVersion = string.Empty;
                                    }
                                } else {
                                    lastVersion = string.Empty;
                                }
                            }
                        }

                // modelNo is cast to eSaDeviceKinds for the result, which also stores the number
                // from ChangeModelNo, the version text and all tokens.
                result = new ResultCheckFirmwareFileName (
                    (eSaDeviceKinds)modelNo, version, lastVersion, aryToken);

                return ReturnOK;
            }//CheckValidFormatVersionUpFileSystem

            /// <summary>
            /// OS用のファイル名試験処理
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            protected virtual int CheckValidFormatVersionUpFileForOS (ref ResultCheckFirmwareFileName result) {
                string [] aryToken = null;
                char [] trimTarget = null;

                string tmpExtension = Path.GetExtension (m_versionUpFileName);

                // OS packages must be .tgz; the name is only split into '_' tokens and no version
                // is read from it.
                if (0 != string.Compare (tmpExtension, ".tgz",
                    true, System.Globalization.CultureInfo.CurrentCulture)) {

                    //OS用のファイル名試験処理失敗 異常ファイル
                    return ErrInvalidFile;
                }//不正　拡張子なし or 拡張子不正

                string fileName = Path.GetFileName (m_versionUpFileName);

                //ファイル名を'_'で分割
                trimTarget = new char [] { '_' };
                aryToken = fileName.Split (trimTarget);

                if (1 > aryToken.Length) {

                    return ErrInvalidFileName;//OS用のファイル名試験処理失敗　ファイル名構造不正
                }

                result = new ResultCheckFirmwareFileName (
                    eSaDeviceKinds.USBMax, (int)ModelRecorder.ModelMax,
                        string.Empty, aryToken);

                return ReturnOK;
            }//CheckValidFormatVersionUpFileForOS



            /// <summary>
            /// Extend用のファイル名試験処理
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            protected virtual int CheckValidFormatVersionUpFileForExtend (ref ResultCheckFirmwareFileName result) {
                int pos, len;
                string [] aryToken = null;
                string targetAbbriviation;
                int targetStartPos;
                int targetEndPos;
                string tmpVersion;

                string versionMajor = null;
                string versionMinor = null;
                // The whole name must be one letter m, d, u or s, then letters or digits only,
                // then ".img", in any case. No '_' or second '.' can pass, so the split below
                // yields the whole name as its single token.
                Regex regex = new Regex(@"^[mdus][a-zA-Z0-9]+\.img$", RegexOptions.IgnoreCase);
                if (!regex.IsMatch(Path.GetFileName(m_versionUpFileName)))
                    {
                    //Extend用のファイル名試験処理失敗 異常ファイル
                    return ErrInvalidFileName;
                }

                string fileName = Path.GetFileName (m_versionUpFileName);

                //ファイル名を'_'で分割
                char [] trimTarget = new char [] { '_' };
                aryToken = fileName.Split (trimTarget);


                if (1 > aryToken.Length) {
                    return ErrInvalidFileName;
                }

                targetAbbriviation = "mdus";
                // The name must also contain "mdus", and the version is the text between it and
                // the following '.'. Example: "MDUS461.img" gives "461", which SplitVersion turns
                // into "4" and "61", stored as "4.61".
                targetStartPos = fileName.IndexOf (targetAbbriviation, System.StringComparison.CurrentCultureIgnoreCase);
                if (0 > targetStartPos) {

                    return ErrInvalidFileName;
                }

                targetStartPos = targetAbbriviation.Length + targetStartPos;
                targetEndPos = fileName.IndexOf (".", (int)targetStartPos, System.StringComparison.CurrentCultureIgnoreCase);

                if (0 > targetEndPos) {
                    return ErrInvalidFileName;
                }

                tmpVersion = fileName.Substring (targetStartPos, targetEndPos - targetStartPos);

                //バージョン取得
                versionMajor = string.Empty;
                versionMinor = string.Empty;
                // A one-character version gets the "00" minor, so "MDUS5.img" gives "5.00".
                SplitVersion (tmpVersion, ref versionMajor, ref versionMinor);
                tmpVersion = string.Format ("{0}.{1}", versionMajor, versionMinor);

                result = new ResultCheckFirmwareFileName (
                    eSaDeviceKinds.USBMax, (int)ModelRecorder.ModelMax,
                        tmpVersion, aryToken);

                return ReturnOK;
            }//CheckValidFormatVersionUpFileForExtend
            #endregion
            #region 

            #region Dispose
            /// <summary>
            /// Dispose
            /// </summary>
            /// <param name="disposing"></param>
            protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs
                (System.Runtime.InteropServices.UnmanagedType.U1)]
                bool disposing)
            {
            }
            /// <summary>
            /// Dispose(bool) is empty here and does not touch m_gzipFileCtrl, so this call only
            /// suppresses finalization.
            /// </summary>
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

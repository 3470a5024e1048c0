/*
 * Converts camera and recorder settings between in-memory property objects and files on disk,
 * returning 0 on success and 1 on failure. Camera settings go to and from CSV through SetupCsv; a
 * switch on the model number picks which Access*Struct class stages the camera's type, version and
 * SetupInf arrays, with CopyToBuffAll running before save_exec on export and CopyFromBuffAll after
 * the load call on import. Recorder settings go to and from XML, with passwords encoded before
 * saving and decoded after loading. The fileNameX and SCV fields are overwritten on each camera
 * conversion, and the DllLog folder under SharedInstance.DataPath holds the recorder import's
 * temporary copy and is emptied by InitTempDir.
 */
using System.Windows.Forms;
using System;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    #region クラス「DeviceFileFormat」

    /// <summary>
    /// 機器設定フォーマットクラス
    /// <pre>
    ///     機器設定フォーマットをファイルのフォーマットに変換するクラスです。
    /// 
    /// [参照クラス]
    ///     Acfileio.DeviceFileFormat.SetupCsv
    ///     AcCommon.SharedInstance
    ///     AcDocument.Access244Struct
    ///     AcDocument.Access100Struct
    ///     AcDocument.Access202Struct
    ///     AcDocument.Access302Struct
    ///     AcDocument.Access950Struct
    ///     AcDocument.Access282Struct
    ///     AcDocument.PropRecorder
    ///     AcDocument.PropRecCom
    ///     AcDocument.PropCamera
    ///     AcDocument.SaCamStdafx2
    ///     AcDocument.CamNP502Ext
    /// </pre>
    /// </summary>
    public class DeviceFileFormat : IDisposable
    {
        #region コンストラクタ

        /// <summary>
        /// 初期化
        /// </summary>
        public DeviceFileFormat()
        {
            // A StrData is created and disposed at once; the constructor keeps no reference to it
            // and leaves all three fields at their defaults.
            StrData StrDataX = new StrData();
            ((IDisposable)StrDataX).Dispose();
        }

        #endregion

        #region DeviceFileFormat_整合性チェック

        /// <summary>
        /// 機器整合性チェック
        /// <param name="propRecorder">
        ///        レコーダプロパティ
        /// </param>
        /// <param name="propCameraList">
        ///        カメラプロパティ配列
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int CheckDeviceProperty(
            PropRecorder propRecorder,
            PropCamera[] propCameraList)
        {
            // Neither argument is read, so every call returns 0 (success), null arguments
            // included.
            return 0;
        }

        /// <summary>
        /// 機器整合性チェック
        /// <param name="propRecorder">
        ///        レコーダプロパティ
        /// </param>
        /// <param name="propCamera">
        ///        カメラプロパティ
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int CheckDeviceProperty(
            PropRecorder propRecorder,
            PropCamera propCamera)
        {
            // Returns 0 for any recorder and camera pair, null included, without reading either.
            return 0;
        }

        /// <summary>
        /// 機器整合性チェック
        /// <param name="InfoIpAddr">
        ///        IPアドレス情報
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int CheckDeviceProperty(
            InfoIpAddr InfoIpAddr)
        {
            // The address argument is not read; the result is always 0.
            return 0;
        }

        #endregion

        #region DeviceFileFormat_カメラ設定ファイルフォーマット変換

        /// <summary>
        /// カメラ設定ファイルフォーマット変換
        /// <param name="propCamera">
        ///        カメラプロパティ
        /// </param>
        /// <param name="fileName">
        ///        ファイル名
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int ConvertCamSetupFile(
            PropCamera propCamera,
            string fileName)
        {
            // A null camera returns 1 before any field or file is touched.
            if (null == propCamera)
            {
                goto lbl_return_failed;
            }
            // A camera whose f_change flag is set is not exported; the method returns 1 and writes
            // no file.
            if (true == propCamera.f_change)
            {
                goto lbl_return_failed;
            }

            string IpAddr;
            IpAddr = "";
            IpAddr += (propCamera.IpAddrInfo.IpAddr >> 0) & 0x000000ff;
            IpAddr += ".";
            IpAddr += (propCamera.IpAddrInfo.IpAddr >> 8) & 0x000000ff;
            IpAddr += ".";
            IpAddr += (propCamera.IpAddrInfo.IpAddr >> 16) & 0x000000ff;
            IpAddr += ".";
            IpAddr += (propCamera.IpAddrInfo.IpAddr >> 24) & 0x000000ff;

            // The target path goes into a field so every SetupCsv built below in this call gets
            // the same name.
            fileNameX = fileName;
            // The switch below reads the model from this copy, so the temporary ModelNo changes
            // made on the caller's propCamera in some cases do not change which case runs.
            propCameraX = new PropCamera(ref propCamera);

            // Each case follows the same order: stage the camera's fields through a static
            // CopyToBuffAll, build a SetupCsv for the file, call save_exec, dispose, then return 1
            // if save_exec gave false.
            switch (propCameraX.ModelNo)
            {
                case PropCom.enumDevModel244:
                    {
                    // The 244 layout stages camType, the version and two SetupInf arrays, each
                    // with the length argument 256.
                    Access244Struct Access244 = new Access244Struct();

                        string strVer = propCamera.Version;

                        // The version is passed through the local strVer, so any change
                        // CopyToBuffAll makes to it is not written back to propCamera.Version.
                        Access244Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            256);
                        // The third argument is -1 in every export case; only the path and the
                        // model number differ between cases.
                        SCV = new SetupCsv(
                            fileNameX, 
                            PropCom.enumDevModel244, 
                            (-1));
                        // save_exec returns true on success, so a false result here leads to
                        // return 1.
                        bool err244 = SCV.save_exec();
                        { ((IDisposable)Access244).Dispose(); }
                        // SetupCsv is disposed before the result is checked, so it is released
                        // whether the save succeeded or not.
                        SCV.Dispose();
                        if (!err244) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModel100:
                    {
                        // The 100 layout stages four SetupInf arrays instead of two.
                        Access100Struct Access100 = new Access100Struct();

                        string strVer = propCamera.Version;

                        Access100Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            ref propCamera.SetupInf2,
                            ref propCamera.SetupInf3,
                            256);
                        SCV = new SetupCsv(
                            fileNameX, 
                            PropCom.enumDevModel100, 
                            (-1));
                        bool err100 = SCV.save_exec();
                        ((IDisposable)Access100).Dispose();
                        SCV.Dispose();
                        if (!err100) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModel202:
                    {
                        // The 202 layout stages six SetupInf arrays, the largest set used in this
                        // method.
                        Access202Struct Access202 = new Access202Struct();

                        string strVer = propCamera.Version;

                        Access202Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            ref propCamera.SetupInf2,
                            ref propCamera.SetupInf3,
                            ref propCamera.SetupInf4,
                            ref propCamera.SetupInf5,
                            256);
                        SCV = new SetupCsv(
                            fileNameX, 
                            PropCom.enumDevModel202, 
                            (-1));
                        bool err202 = SCV.save_exec();
                        ((IDisposable)Access202).Dispose();
                        SCV.Dispose();
                        if (!err202) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModel950H:
                    {
                        // For the 950H model the caller's ModelNo reads as 202 only while the 202
                        // staging call runs; it is put back to 950H before the writer is built.
                        propCamera.ModelNo = PropCom.enumDevModel202;
                        Access202Struct Access202 = new Access202Struct();

                        string strVer = propCamera.Version;

                        Access202Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            ref propCamera.SetupInf2,
                            ref propCamera.SetupInf3,
                            ref propCamera.SetupInf4,
                            ref propCamera.SetupInf5,
                            256);
                        propCamera.ModelNo = PropCom.enumDevModel950H;
                        // The writer gets the 202 model number, so a 950H camera is written as a
                        // 202 file.
                        SCV = new SetupCsv(
                            fileNameX, 
                            PropCom.enumDevModel202,
                            (-1));
                        bool err950H = SCV.save_exec();
                        ((IDisposable)Access202).Dispose();
                        SCV.Dispose();
                        if (!err950H) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModelWx500:
                    {
                        // Wx500 uses the same 202 staging with ModelNo temporarily set to 202 and
                        // restored afterwards.
                        propCamera.ModelNo = PropCom.enumDevModel202;
                        Access202Struct Access202 = new Access202Struct();

                        string strVer = propCamera.Version;

                        Access202Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            ref propCamera.SetupInf2,
                            ref propCamera.SetupInf3,
                            ref propCamera.SetupInf4,
                            ref propCamera.SetupInf5,
                            256);
                        propCamera.ModelNo = PropCom.enumDevModelWx500;
                        // Unlike the 950H case, the writer here is given the Wx500 model number,
                        // so only the staging follows the 202 layout.
                        SCV = new SetupCsv(
                            fileNameX, 
                            PropCom.enumDevModelWx500,
                            (-1));
                        bool errW500 = SCV.save_exec();
                        ((IDisposable)Access202).Dispose();
                        SCV.Dispose();
                        if (!errW500) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModelWj200:
                    {
                        // The Wj200 model is staged through Access282Struct with two SetupInf
                        // arrays.
                        Access282Struct Access282 = new Access282Struct();
                        string strVer = propCamera.Version;
                        Access282Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            256);
                        SCV = new SetupCsv(
                            fileNameX,
                            PropCom.enumDevModelWj200,
                            (-1));
                        bool errWj200 = SCV.save_exec();
                        ((IDisposable)Access282).Dispose();
                        SCV.Dispose();
                        if (!errWj200) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                // Both 948 models share the 302 layout with three SetupInf arrays; the writer gets
                // the camera's own model number, so the two still produce different files.
                case PropCom.enumDevModel948H:
                case PropCom.enumDevModel948:
                    {
                        Access302Struct Access302 = new Access302Struct();

                        string strVer = propCamera.Version;

                        Access302Struct.CopyToBuffAll(
                            ref propCamera.camType,
                            ref strVer,
                            ref propCamera.SetupInf0,
                            ref propCamera.SetupInf1,
                            ref propCamera.SetupInf2,
                            256);
                        SCV = new SetupCsv(fileNameX, propCamera.ModelNo, (-1));
                        bool err948 = SCV.save_exec();
                        ((IDisposable)Access302).Dispose();
                        SCV.Dispose();
                        if (!err948) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModel502:
                case PropCom.enumDevModel502H:
                    {
                        // The 502 models use no Access struct: camType and version are set through
                        // SaCamStdafx2 on the PTR slot, and copy_sys502 then copies from the PTR
                        // slot to the 502 slot, all before the writer is built.
                        SaCamStdafx2.set_ss_camType(
                            PropCom.enumSTYPE_PTR, 
                            propCamera.camType);
                        SaCamStdafx2.set_ss_camVersion(
                            PropCom.enumSTYPE_PTR, 
                            propCamera.Version);
                        CamNP502Ext.copy_sys502(
                            PropCom.enumSTYPE_PTR, 
                            PropCom.enumSTYPE_502);
                        SCV = new SetupCsv(
                            fileNameX,
                            propCamera.ModelNo,
                            (-1));
                        // This case has no struct to dispose, so only the SetupCsv is released.
                        bool err502 = SCV.save_exec();
                        SCV.Dispose();
                        if (!err502) {
                            goto lbl_return_failed;
                        }
                    }
                    break;
                case PropCom.enumDevModel950:
                case PropCom.enumDevModelWx502:
                {
                    // Model 950 and Wx502 share the 950 layout with three SetupInf arrays and keep
                    // their own model numbers for the writer.
                    Access950Struct Access950 = new Access950Struct();

                    string strVer = propCamera.Version;

                    Access950Struct.CopyToBuffAll(
                        ref propCamera.camType,
                        ref strVer,
                        ref propCamera.SetupInf0,
                        ref propCamera.SetupInf1,
                        ref propCamera.SetupInf2, 
                        256);
                    SCV = new SetupCsv(fileNameX, propCamera.ModelNo, (-1));
                    bool err950 = SCV.save_exec();
                    ((IDisposable)Access950).Dispose();
                    SCV.Dispose();
                    if (!err950) {
                        goto lbl_return_failed;
                    }
                }
                break;

                // Any model number without a case, such as an unknown value, returns 1 with no
                // file written.
                default:
                    goto lbl_return_failed;
            }

            // Reached only when the chosen case finished with save_exec returning true.
            goto lbl_return_success;

        lbl_return_failed:
            return 1;

        lbl_return_success:
            return 0;
        }
        #endregion

        #region DeviceFileFormat_カメラ設定ファイルフォーマット変換

        /// <summary>
        /// カメラ設定ファイルフォーマット変換
        /// <param name="fileName">
        ///        ファイル名
        /// </param>
        /// <param name="propCamera">
        ///        カメラプロパティ
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int ConvertFileCamSetup(
            string fileName,
            ref PropCamera propCamera)
        {
            int modelNo;
            int Type = 0;

            fileNameX = fileName;

            // The caller's reference is replaced before any check, so on every return, 1 included,
            // the caller holds this new PropCamera rather than the one passed in.
            propCamera = new PropCamera();

            // This first reader is built with -1 for both model and the last argument and serves
            // only to find the file's type and model.
            SCV = new SetupCsv(fileNameX, -1, -1);
            // load_exec_type and get_ModelNo(0) are both called before the reader is disposed;
            // only then are their results checked.
            Type = SCV.load_exec_type();
            modelNo = SCV.get_ModelNo(0);

            { ((IDisposable)SCV).Dispose(); }

            // A negative type or model number means the file could not be classified, and the
            // method returns 1.
            if (Type < 0)
            {
                goto lbl_return_failed;
            }
            if (modelNo < 0)
            {
                goto lbl_return_failed;
            }

            // The model read from the file is stored before the switch, so each case and the later
            // GetAll see it.
            propCamera.ModelNo = modelNo;

            // Each case loads the file again with a reader made for that model, returns 1 if the
            // load result is negative, then copies the staged buffers into the camera and calls
            // GetAll with the PTR type.
            switch (modelNo)
            {
                case PropCom.enumDevModel244:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, PropCom.enumDevModel244, (-1));
                        // load_exec_upload2 is the load call for most models; only the 202 case
                        // uses load_exec_upload3.
                        int iret1 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret1 < 0)
                        {
                            goto lbl_return_failed;
                        }

                        Access244Struct Access244 = new Access244Struct();

                        string StrVer = propCamera.Version;
                        // tmp refers to the same object as propCamera, so the ref arguments below
                        // fill propCamera's own camType and SetupInf arrays.
                        tmp = propCamera;
                        // CopyFromBuffAll runs only after the load succeeded, reading back the
                        // same fields in the same order that CopyToBuffAll stages them for this
                        // model on export.
                        Access244Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            256);
                        { ((IDisposable)Access244).Dispose(); }

                        // GetAll runs after the buffers are copied into the camera's fields.
                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＰ２４４カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;

                case PropCom.enumDevModel100:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, PropCom.enumDevModel100, (-1));
                        int iret2 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret2 < 0) {
                            goto lbl_return_failed;
                        }

                        Access100Struct Access100 = new Access100Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access100Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            ref tmp.SetupInf2,
                            ref tmp.SetupInf3,
                            256);
                        { ((IDisposable)Access100).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＰ１０００カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;

                case PropCom.enumDevModel202:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, PropCom.enumDevModel202, (-1));
                        // The 202 file is loaded with load_exec_upload3, unlike every other model
                        // here.
                        int iret2 = SCV.load_exec_upload3();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret2 < 0) {
                            goto lbl_return_failed;
                        }

                        Access202Struct Access202 = new Access202Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access202Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            ref tmp.SetupInf2,
                            ref tmp.SetupInf3,
                            ref tmp.SetupInf4,
                            ref tmp.SetupInf5,
                            256);
                        { ((IDisposable)Access202).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＳ２０２カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;

                case PropCom.enumDevModelWx500:
                    {
                        PropCamera tmp;

                        // Wx500 is loaded with its own model number but read back through the 202
                        // layout of six SetupInf arrays, matching how it is staged on export.
                        SCV = new SetupCsv(fileNameX, PropCom.enumDevModelWx500, (-1));
                        int iret2 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret2 < 0) {
                            goto lbl_return_failed;
                        }

                        Access202Struct Access202 = new Access202Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access202Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            ref tmp.SetupInf2,
                            ref tmp.SetupInf3,
                            ref tmp.SetupInf4,
                            ref tmp.SetupInf5,
                            256);
                        { ((IDisposable)Access202).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＷ４８４カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;
                case PropCom.enumDevModelWj200:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, PropCom.enumDevModelWj200, (-1));
                        int iret2 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret2 < 0)
                        {
                            goto lbl_return_failed;
                        }

                        Access282Struct Access282 = new Access282Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access282Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            256);
                        { ((IDisposable)Access282).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＦ２８２カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ "
                                            + fileNameX);
                    }
                    break;
                // Both 948 models build the reader with the model number read from the file and
                // share the 302 layout.
                case PropCom.enumDevModel948:
                case PropCom.enumDevModel948H:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, modelNo, (-1));
                        int iret3 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret3 < 0)
                        {
                            goto lbl_return_failed;
                        }

                        Access302Struct Access302 = new Access302Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access302Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            ref tmp.SetupInf2,
                            256);
                        { ((IDisposable)Access302).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＦ２８２カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;
                case PropCom.enumDevModel502:
                case PropCom.enumDevModel502H:
                    {
                        // For the 502 models only the load runs; no CopyFromBuffAll or GetAll is
                        // called, so the camera keeps its default fields apart from ModelNo and
                        // csvFile.
                        SCV = new SetupCsv(fileNameX, modelNo, (-1));
                        int iret4 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret4 < 0)
                        {
                            goto lbl_return_failed;
                        }
                        Debug.WriteLine("★★★★★ＮＰ５０２カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ "
                                            + fileNameX);
                    }
                    break;
                case PropCom.enumDevModel950:
                case PropCom.enumDevModelWx502:
                    {
                        PropCamera tmp;

                        SCV = new SetupCsv(fileNameX, modelNo, (-1));
                        int iret5 = SCV.load_exec_upload2();
                        { ((IDisposable)SCV).Dispose(); }
                        if (iret5 < 0) {
                            goto lbl_return_failed;
                        }
                        Access950Struct Access950 = new Access950Struct();

                        string StrVer = propCamera.Version;
                        tmp = propCamera;
                        Access950Struct.CopyFromBuffAll(
                            ref tmp.camType,
                            ref StrVer,
                            ref tmp.SetupInf0,
                            ref tmp.SetupInf1,
                            ref tmp.SetupInf2,
                            256);
                        { ((IDisposable)Access950).Dispose(); }

                        propCamera.GetAll(
                            PropCom.enumSTYPE_PTR);
                        Debug.WriteLine("★★★★★ＮＳ９５０カメラ設定ファイル変換(csv形式→PropCamera)が正常終了★★★★★ " 
                                            + fileNameX);
                    }
                    break;

                // There is no 950H case here, so a file whose model reads as 950H, like any
                // unlisted model, returns 1.
                default:
                    goto lbl_return_failed;
            }

            goto lbl_return_success;

        lbl_return_failed:
            return 1;

        // The source path is recorded in csvFile only on success; a failed import leaves the new
        // camera's csvFile at its default.
        lbl_return_success:
            propCamera.csvFile = fileName;
            return 0;
        }

        #endregion

        #region DeviceFileFormat_レコーダ設定ファイルフォーマット変換

        /// <summary>
        /// レコーダ設定ファイルフォーマット変換
        /// <param name="propRecorder">
        ///        レコーダプロパティ
        /// </param>
        /// <param name="fileName">
        ///        ファイル名
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int ConvertRecSetupFile(
            PropRecorder propRecorder,
            string fileName)
        {
            // The debug line is written before any check, so it appears even for calls that fail.
            Debug.WriteLine("★★★★★DeviceFileFormat::ConvertRecSetupFile()★★★★★ " 
                                + fileName);

            try
            {
                // A recorder with f_change set returns 1 without writing; a null recorder throws
                // here, and the catch below turns that into 1 as well.
                if (true == propRecorder.f_change)
                {
                    goto lbl_return_failed;
                }

                // The XML written is the document held by the recorder's AH.SetupInf; nothing else
                // from the recorder goes into the file.
                XmlDocument xmlSetup = propRecorder.AH.SetupInf;

                // Passwords are encoded before saving, matching XmlDecodePassword in
                // ConvertFileRecSetup, which runs after loading.
                PropRecCom.XmlEncodePassword(xmlSetup);

                // With PreserveWhitespace off, Save may reformat indentation, so the file need not
                // match the text last loaded byte for byte.
                xmlSetup.PreserveWhitespace = false;
                xmlSetup.Save(fileName);
            }
            catch (System.Exception)
            {
                // Any exception, from encoding or from Save, such as a bad path, gives 1 without a
                // message box.
                goto lbl_return_failed;
            }

            // Success is reported only after Save returned without throwing.
            return 0;

        lbl_return_failed:
            return 1;

        }

        #endregion

        #region DeviceFileFormat_レコーダ設定ファイルフォーマット変換

        /// <summary>
        /// レコーダ設定ファイルフォーマット変換
        /// <param name="fileName">
        ///        ファイル名
        /// </param>
        /// <param name="propRecorder">
        ///        レコーダプロパティ
        /// </param>
        /// <returns>
        ///        0 := 正常終了
        ///        1 := 異常終了
        /// </returns>
        /// </summary>
        public int ConvertFileRecSetup(
            string fileName,
            ref PropRecorder propRecorder)
        {
            try
            {
                // Four random bytes make the number in the temporary file name, so two calls are
                // unlikely to share the same copy.
                byte[] buf = new byte[4];
                System.Security.Cryptography.RNGCryptoServiceProvider rng =
                                        new System.Security.Cryptography.RNGCryptoServiceProvider();

                rng.GetBytes(buf);

                // The bytes form a little-endian int; with buf = {0x01,0x00,0x00,0x80} the
                // unchecked product wraps to -2147483647, and the mask below turns that into 1.
                int rpack = (((((buf[3] * 256) + buf[2]) * 256) + buf[1]) * 256) + buf[0];

                // Clearing the sign bit keeps the number in 0..2147483647 so the file name never
                // has a minus sign.
                rpack &= 0x7fffffff;

                try
                {
                    // CreateDirectory does nothing when the folder already exists, so this only
                    // fails for reasons such as a bad DataPath or missing rights.
                    System.IO.Directory.CreateDirectory(SharedInstance.DataPath + "\\DllLog\\");
                }
                catch (System.Exception e)
                {
                    // This is the only failure in the method that shows a message box; it still
                    // ends with 1.
                    MessageBox.Show(e.Message, "Error");
                    goto lbl_return_failed;
                }

                // The copy is named temp<number>.$$$ in the DllLog folder, the same folder
                // InitTempDir empties.
                string wkTmpFile = SharedInstance.DataPath
                                    + "\\DllLog\\"
                                    + "temp"
                                    + System.Convert.ToString(rpack)
                                    + ".$$$";

                // A leftover file with the same name has its read-only bit cleared first so that
                // Delete succeeds.
                if (System.IO.File.Exists(wkTmpFile))
                {
                    System.IO.FileAttributes wkAttributes = System.IO.File.GetAttributes(wkTmpFile);
                    wkAttributes = wkAttributes & ~System.IO.FileAttributes.ReadOnly;
                    System.IO.File.SetAttributes(wkTmpFile, wkAttributes);
                    System.IO.File.Delete(wkTmpFile);
                }

                // Copy overwrites, so this step works even if the name was taken again after the
                // check above.
                System.IO.File.Copy(fileName, wkTmpFile, true);

                // The copy keeps the source's attributes, so the read-only bit is cleared here to
                // let the Delete after loading succeed.
                System.IO.FileAttributes wkAttributes2 = System.IO.File.GetAttributes(wkTmpFile);
                wkAttributes2 = wkAttributes2 & ~System.IO.FileAttributes.ReadOnly;
                System.IO.File.SetAttributes(wkTmpFile, wkAttributes2);

                XmlDocument xmlSetup = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities referenced by the
                // file.
                xmlSetup.XmlResolver = null;
                xmlSetup.PreserveWhitespace = false;
                // A file that is not well-formed XML throws here, which the outer catch turns into
                // 1.
                xmlSetup.Load(wkTmpFile);

                // Passwords are decoded in the loaded document, reversing XmlEncodePassword from
                // ConvertRecSetupFile.
                PropRecCom.XmlDecodePassword(xmlSetup);

                // The temporary copy is deleted once the document is in memory; the caller's file
                // is never changed.
                System.IO.File.Delete(wkTmpFile);

                string strModelPath = "<xml_data><setupdata><model>";
                string modelname;
                int     d1;

                // If the model element is missing and this returns null, IndexOf throws and the
                // outer catch returns 1.
                modelname = PropRecCom.Xml_get_Element(xmlSetup, strModelPath);

                // "300A" is tested before "300" because any name containing "300A" also contains
                // "300"; "X300A" gives enumModel300A, while "X300" or "X3000" gives enumModel300.
                if (0 <= modelname.IndexOf("300A", 0))
                {
                    d1 = PropCom.enumModel300A;
                }
                else if (0 <= modelname.IndexOf("300", 0))
                {
                    d1 = PropCom.enumModel300;
                }
                else if (0 <= modelname.IndexOf("200", 0))
                {
                    // A name with "200" but no "300" gives enumModel200; a name containing both,
                    // such as "X200-300", is taken as enumModel300 because the "300" test comes
                    // first.
                    d1 = PropCom.enumModel200;
                }
                else
                {
                    // A name with none of the three codes returns 1 before the caller's recorder
                    // is replaced.
                    goto lbl_return_failed;
                }
                // The new recorder replaces the caller's only after the file parses and names a
                // known model. An earlier failure leaves the caller's recorder as it was.
                propRecorder = new PropRecorder();
                // ModelNo and SetupInf are both assigned before GetAll runs on the new recorder.
                propRecorder.ModelNo = d1;

                propRecorder.AH.SetupInf = xmlSetup;

                propRecorder.GetAll();

                goto lbl_return_success;

            // This label is inside the try, so both the unknown-model path and the success path
            // return from here without passing through the catch.
            lbl_return_failed:
                return 1;

            lbl_return_success:
                return 0;
            }
            catch (System.Exception)
            {
                // Any exception from copying, attribute changes, loading, decoding or GetAll ends
                // at the same result, 1, as the plain failure path.
                goto lbl_return_error;
            }



        // Reached only through the catch, so 1 here always means an exception was thrown.
        lbl_return_error:
            return 1;
        }

        #endregion

        #region DeviceFileFormat_InitTempDir

        /// <summary>
        /// InitTempDir
        /// </summary>
        public void InitTempDir()
        {
            // A failed folder creation shows its message but does not stop the method; the listing
            // below may then fail too.
            try
            {
                System.IO.Directory.CreateDirectory(SharedInstance.DataPath + "\\DllLog\\");
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Error");
            }

            System.IO.DirectoryInfo tempdir = new System.IO.DirectoryInfo(
                                            SharedInstance.DataPath
                                            + "\\DllLog\\");
            System.IO.FileInfo[] files = null;
            try {
                // If the folder cannot be listed, such as when it does not exist, the message is
                // shown and the method returns without deleting anything.
                files = tempdir.GetFiles();
            }
            catch (System.Exception e) {
                MessageBox.Show(e.Message, "Error");
                return;
            }
            // Only files directly in DllLog are removed; subfolders and their contents are left
            // alone.
            foreach (System.IO.FileInfo file in files)
            {
                // Delete exceptions, such as from a file another process holds open, are not
                // caught here and reach the caller, leaving the remaining files in place.
                System.IO.File.Delete(SharedInstance.DataPath
                                    + "\\DllLog\\"
                                    + file.Name);
            }
        }

        #endregion

        #region ファイル名

        /// <summary>
        /// A non-readonly static field, so any caller can change it and the change is seen through
        /// every instance.
        /// </summary>
        public static char DownUploadFilePartsDelimiter = '_';

        #endregion

        #region DeviceFileFormat_Dispose
        private void dx()
        {
        }
        /// <summary>
        /// Releases nothing: each SetupCsv and Access struct is already disposed inside the method
        /// that created it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            // Dispose(true) is called first, then SuppressFinalize, so a derived class overriding
            // Dispose(bool) has its cleanup run before finalization is cancelled.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Set to the path argument at the start of each camera conversion; SetupCsv instances are
        /// built from this field rather than from the argument.
        /// </summary>
        private string fileNameX;
        /// <summary>
        /// Holds the copy made by the most recent ConvertCamSetupFile call and decides which export
        /// case runs.
        /// </summary>
        private PropCamera propCameraX;
        /// <summary>
        /// Reassigned for every SetupCsv created, so after a call it refers to the last, already
        /// disposed reader or writer.
        /// </summary>
        private SetupCsv SCV;
        #endregion
    }
    #endregion
}

using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 各本体DLLの基底クラスに定義する共通メソッド。
    /// CommonRetオブジェクトの戻り値を扱うメソッド（静的クラスメソッド）
    /// </summary>
    public interface IRet
    {
        /// <summary>
        /// DLL関数戻り値たる(31bit) Int32 を組み立てるメソッド
        /// </summary>
        /// <param name="nRetClass">戻り値１(判定時はErrClass)(15bit)DLL内設定</param>
        /// <param name="nRetDetail">戻り値２(判定時はErrDetail)(16bit)DLL内設定</param>
        /// <returns>組み立てた(31bit) Int32 値</returns>
        int MakeDllRetCode(int nRetClass, int nRetDetail);

        /// <summary>
        /// (31bit) Int32 の戻り値を解析し、戻り値１(判定時はErrClass)を取り出すメソッド
        /// </summary>
        /// <param name="nRetCode">戻り値コードを(31bit) Int32 で渡す。</param>
        /// <returns>戻り値１(判定時はErrClass)(15bit)DLL内設定</returns>
        int GetDllErrClass(int nRetCode);
        /// <summary>
        /// (31bit) Int32 の戻り値を解析し、戻り値１(判定時はErrClass)を取り出すメソッド
        /// </summary>
        /// <param name="nRetCode">戻り値コードを(31bit) Int32 で渡す。</param>
        /// <returns>戻り値１(判定時はErrDetail)(16bit)DLL内設定</returns>
        int GetDllErrDetail(int nRetCode);

        /// <summary>
        ///  正常 or 異常を判定するメソッド
        /// </summary>
        /// <param name="nRetCode">戻り値コードを(31bit) Int32 で渡す。</param>
        /// <returns>真だったら成功。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsSuccess(int nRetCode);
    }

    /// <summary>
    /// 各モジュールの定義
    /// </summary>
    public enum ModuleTypes
    {
        /// <summary>プロトコル(ID:0)</summary>
        AcProtocol = 0,
        /// <summary>データ入出力(ID:1)</summary>
        AcFileIO,
        /// <summary>記録・カメラ制御(ID:2)</summary>
        AcRecCamCtrl,
        /// <summary>文書作成(ID:3)</summary>
        AcDocument,
        /// <summary>各種定義ファイル提供(ID:4)</summary>
        AcCommon,
        /// <summary>端末装置操作(ID:5)</summary>
        AcDeviceManager,
        /// <summary>フォームなど(ID:6)</summary>
        AcForms,
        /// <summary>最大のDLLのID(ID:7)</summary>
        Max
    }
    /// <summary>
    /// 戻り値のクラス（大分類・メイン分類）が納まるレンジの定義
    /// </summary>
    public enum eRetValErrClassRange
    {
        /// <summary>
        /// 0～2999はプロトコル関連(Bit0～Bit11を有効値として扱う)
        /// </summary>
        AcProtocol = 0,

        /// <summary>
        /// 3000～4999はCommon関連(4000～4999「ファイルI/O」クラス)
        /// </summary>
        AcFileIO = 3000,

        /// <summary>
        /// 5000～7999はRecCamCtrl関連(6000～7999「記録カメラ制御」クラス)
        /// </summary>
        AcRecCamCtrl = 5000,

        /// <summary>
        /// 16000～17999はDeviceManager関連
        /// </summary>
        AcDeviceManager = 16000,

        /// <summary>
        /// 18000～18999はSystemAdmin関連
        /// </summary>
        AcForms = 18000,

        /// <summary>
        /// 19000～20999は文書作成関係のエラー(解析出力用)
        /// </summary>
        AcDocument = 19000,

        /// <summary>
        /// 30000～30999はシステムアドミンクライアント関係のエラー
        /// </summary>
        SystemAdmin = 30000,

        /// <summary>
        /// 一般系汎用機能エラークラスの範囲（13000～13499 共通系の２万切りを除いて借用）
        /// </summary>
        AcCommon = 13000,

        /// <summary>
        /// エラークラスの最大値
        /// </summary>
        Max = 30001
    }
    /// <summary>
    /// 戻り値の詳細コードが納まるレンジの定義
    /// </summary>
    public enum eRetValErrDetailRange
    {
        /// <summary>
        /// 0～2999はプロトコル関連(Bit0～Bit11を有効値として扱う)
        /// </summary>
        AcProtocol = 0,

        /// <summary>
        /// 3000～4999はCommon関連(4000～4999「ファイルI/O」クラス)
        /// </summary>
        AcFileIO = 3000,

        /// <summary>
        /// 5000～7999はRecCamCtrl関連(6000～7999「記録カメラ制御」クラス)
        /// </summary>
        AcRecCamCtrl = 5000,

        /// <summary>
        /// 16000～17999はDeviceManager関連
        /// </summary>
        AcDeviceManager = 16000,

        /// <summary>
        /// 18000～20000はAcFormsとAcDocument関係のエラー(フォーム・文書作成用のエラー)
        /// </summary>
        AcForms = 18000,

        /// <summary>
        /// 18000～20000はAcFormsとAcDocument関係のエラー(フォーム・文書作成用のエラー)
        /// </summary>
        AcDocument = 19000,

        /// <summary>
        /// 30000～30999はシステムアドミンクライアント関係のエラー
        /// </summary>
        SystemAdmin = 30000,

        /// <summary>
        /// 一般系汎用機能エラークラスの範囲（13000～13499 共通系の２万切りを除いて借用）
        /// </summary>
        AcCommon = 13000,

        /// <summary>
        /// 詳細ビットの最大値
        /// </summary>
        Max = 30001
    }

    /// <summary>
    /// 戻り値の(大分類・主区分)[15bit]の定義
    /// </summary>
    internal enum eErrClasses
    {
        /// <summary>
        /// 0～12999は、各DLLの専有(各々専有)
        /// </summary>
        Dummy = 0,
        /// <summary>
        /// 13000番台は、共通系で占有
        /// （16384以上は、DLL内部で使わない。14Bit＋DLLオフセットで15bit。）
        /// </summary>
        Ok = 13000,
        /// <summary>
        /// OS関係のエラー
        /// </summary>
        ErrSystem = 13001,
        /// <summary>
        /// DLL内部で新規生成中
        /// </summary>
        ErrCreateInstance = 13002,
    }
    /// <summary>
    /// 戻り値の(詳細)[16bit]の定義
    /// </summary>
    internal enum eErrDetails
    {
        /// <summary>
        /// 0～12999は、各DLLの専有(各々専有)
        /// </summary>
        Dummy = 0,
        /// <summary>
        /// 成功
        /// </summary>
        Ok = 13000,
        /// <summary>
        /// internal フィールド定義でパラメータがおかしい
        /// </summary>
        ErrBadParm = 13001,
        /// <summary>
        /// 未サポート機種
        /// </summary>
        ErrNotSupportModel = 13002,
    }
}

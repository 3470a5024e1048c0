using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    enum ErrWordId
    {
        ErrFailOpenFile = 40000201 //"ファイルが開けません。"
    }

    #region "// proprety editorアプリ終了コード"
    /// <summary>
    /// Exit codes of the property editor; the numeric values are positional from Ok = 0, so new
    /// codes go at the end to keep existing values.
    /// </summary>
    public enum MainRetCode
    {
        Ok = 0,
        Canceled,
        Err,
        ErrBadParm,
        ErrSystem,
        ErrBrokenSomeSystemFile,
        ErrReadWordFile,
        ErrAppToBeClosed,
        ErrCreateDirectory,
        ErrXmlPropEditor,
        // 実行環境がvista以降で同一ドライブ上にインストールされていない場合における、
        // プロパティエディタ起動コードを標準外部コードに定義
        ErrNotFoundPath,
        ErrMustOverride

    };

    /// <summary>
    /// AdminNd300 starts at 0 so the ids can index arrays sized by NoOfItems; None is -1 to stay
    /// outside that range.
    /// </summary>
    public enum OtherAppIds
    {
        None = -1,
        AdminNd300 = 0,
        AdminNd200,
        Download,
        Upload,
        NoOfItems
    }
    #endregion

}

/*
 * Two plain holders for the camera registration dialog, with no logic of their own. FormItemInfo
 * keeps the label, combo boxes and text boxes of one dialog row together, so a row can be handled
 * as one object. RegistCamInfo carries one camera's registration values, mostly as ints, with the
 * address, title, user and password as strings.
 */
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// カメラ登録ダイアログの1行分のコントロール
    /// </summary>
    public class FormItemInfo
    {
        public LabelExt LabelCh { get; set; }
        public ComboBoxExt ComboMaker { get; set; }
        public ComboBoxExt ComboModel { get; set; }
        public ComboBoxExt ComboComp { get; set; }
        public TextBoxExt TxtAddr { get; set; }
        public TextBoxExt TxtPortNo { get; set; }
        public ComboBoxExt ComboGroup { get; set; }
        public TextBoxExt TxtCamTitle { get; set; }
        public TextBoxExt TxtUser { get; set; }
        public TextBoxExt TxtPass { get; set; }
        public ComboBoxExt ComboTmZone { get; set; }
    }

    /// <summary>
    /// カメラ登録ダイアログで編集する1台分の登録内容
    /// </summary>
    public class RegistCamInfo
    {
        public int Maker { get; set; }
        public int Model { get; set; }
        public int Compress { get; set; }
        public int ModelComp { get; set; }
        public string Addr { get; set; }
        public int PortNo { get; set; }
        public int Group { get; set; }
        public string CamTitle { get; set; }
        public string User { get; set; }
        public string Pass { get; set; }
        public int TimeZone { get; set; }
    }
}

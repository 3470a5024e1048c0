/*
 * Holds one model's display name and internal name, each read once through
 * MainApp.WordCtrl.GetWord in the constructor; MngDeviceInfo stores one per ModelCode in its model
 * table.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    //サポートしているモデルごとのモデル文字列のセット
    public class SupportModel
    {
        private string m_DispModelName;
        private string m_InternalModelName;

        public string DispModelName
        {
            get { return m_DispModelName; }
        }

        public string InternalModelName
        {
            get { return m_InternalModelName; }
        }

        public SupportModel(int nDispModelNameWordID, int nInternalModelNameWordID)
        {
            m_DispModelName = MainApp.WordCtrl.GetWord(nDispModelNameWordID);
            m_InternalModelName = MainApp.WordCtrl.GetWord(nInternalModelNameWordID);
        }
    }
}

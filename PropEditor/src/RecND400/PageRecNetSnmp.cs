/*
 * Edits four text settings (community, contact, system name, location), each tied to a numeric
 * property id from 298 to 301 in MainApp.PropRec. The constructor replaces the label texts with
 * words looked up by WordIds. On Load each box is set up for its id and filled with the stored
 * value. SaveProperties checks all four fields, stopping at the first error, and then writes back
 * only the values that differ from what is stored.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    using System.Windows.Forms;

    public partial class PageRecNetSnmp : CommonPageSetup
    {
        #region declare WordIds

        /// <summary>
        /// Each member's number is the key passed to MainApp.WordCtrl.GetWord, so changing a value
        /// changes which label text is shown.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0
            , Community = 2273001 // “R~ƒ~ƒjƒh–¼
            , Contact = 2273002 // ˜A—‚æ
            , SystemName = 2273003 // ‹@í–¼
            , Location = 2273004 // ‹@í‚Ì•¨—“I‚È‚Ç
        }

        #endregion


        public PageRecNetSnmp()
        {
            this.InitializeComponent();
            // These lines must run after InitializeComponent, which creates the labels; they
            // overwrite the texts the designer set.
            labelCommunity.Text = MainApp.WordCtrl.GetWord((int)WordIds.Community);
            labelContact.Text = MainApp.WordCtrl.GetWord((int)WordIds.Contact);
            labelSystemName.Text = MainApp.WordCtrl.GetWord((int)WordIds.SystemName);
            labelLocation.Text = MainApp.WordCtrl.GetWord((int)WordIds.Location);
        }

        #region event handler

        private void PageRecNetSnmp_Load(object sender, System.EventArgs e)
        {
            // Each box is set up with the same id that is later read and written for it: 298
            // community, 299 contact, 300 system name, 301 location.
            CommonControl.SetTextProperty(298, txtCommunity);
            CommonControl.SetTextProperty(299, txtContact);
            CommonControl.SetTextProperty(300, txtSystemName);
            CommonControl.SetTextProperty(301, txtLocation);

            // Each GetValue fills a null local by ref, and whatever it leaves there is put
            // straight into the box.
            string value = null;
            MainApp.PropRec.GetValue(298, ref value);
            txtCommunity.Text = value;

            string contact = null;
            MainApp.PropRec.GetValue(299, ref contact);
            txtContact.Text = contact;

            string systemName = null;
            MainApp.PropRec.GetValue(300, ref systemName);
            txtSystemName.Text = systemName;

            string location = null;
            MainApp.PropRec.GetValue(301, ref location);
            txtLocation.Text = location;
        }

        public override bool SaveProperties()
        {
            // All four checks run before any write, so nothing is saved unless every CheckValue
            // returns 0.
            int errCode = 0;

            // ﬂ¯¸ªÃ¾¯–¼ ±Þ¯é
            errCode = MainApp.PropRec.CheckValue(298, txtCommunity.Text);
            if (errCode != 0)
            {
                // The failing box and its error code go to CommonControl.Error, and returning
                // false reports that the save failed.
                CommonControl.Error(this, txtCommunity, errCode);
                return false;
            }

            // ˜A—‚æ ±Þ¯é
            errCode = MainApp.PropRec.CheckValue(299, txtContact.Text);
            if (errCode != 0)
            {
                CommonControl.Error(this, txtContact, errCode);
                return false;
            }

            // ‹@í–¼ ±Þ¯é
            errCode = MainApp.PropRec.CheckValue(300, txtSystemName.Text);
            if (errCode != 0)
            {
                CommonControl.Error(this, txtSystemName, errCode);
                return false;
            }

            // ‹@í‚Ì•¨—“I‚È‚Ç ±Þ¯é
            errCode = MainApp.PropRec.CheckValue(301, txtLocation.Text);
            if (errCode != 0)
            {
                CommonControl.Error(this, txtLocation, errCode);
                return false;
            }

            // One local is reused, and each GetValue overwrites it before the comparison. For
            // example, if the stored contact is "x" and the box holds "x", there is no SetValue
            // for it.
            string value = null;

            // ﬂ¯¸ªÃ¾¯–¼ Ïî³¯ÄÞÝÄ
            MainApp.PropRec.GetValue(298, ref value);
            if (txtCommunity.Text != value)
            {
                MainApp.PropRec.SetValue(298, txtCommunity.Text);
                // IsChanged is only set to true here, never reset, so a true from an earlier field
                // stays.
                MainApp.PropRec.IsChanged = true;
            }

            // ˜A—‚æ Ïî³¯ÄÞÝÄ
            MainApp.PropRec.GetValue(299, ref value);
            if (txtContact.Text != value)
            {
                MainApp.PropRec.SetValue(299, txtContact.Text);
                MainApp.PropRec.IsChanged = true;
            }

            // ‹@í–¼ Ïî³¯ÄÞÝÄ
            MainApp.PropRec.GetValue(300, ref value);
            if (txtSystemName.Text != value)
            {
                MainApp.PropRec.SetValue(300, txtSystemName.Text);
                MainApp.PropRec.IsChanged = true;
            }

            // ‹@í‚Ì•¨—“I‚È‚Ç Ïî³¯ÄÞÝÄ
            MainApp.PropRec.GetValue(301, ref value);
            if (txtLocation.Text != value)
            {
                MainApp.PropRec.SetValue(301, txtLocation.Text);
                MainApp.PropRec.IsChanged = true;
            }

            // Returns true once all checks pass, even when nothing was written.
            return true;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Form element of common
    /// </summary>
    public class CmnForm : Form
    {
        // Common toopltip object
        private ToolTip m_toolTip = new ToolTip();

        // Using to Modeless dialog 
        private AutoResetEvent m_modelessEvent;

        /// <summary>
        /// Suppliment ToolTip processing
        /// If you want to show tooltip , register target control to this dictionary.
        /// </summary>
        protected Dictionary<System.Windows.Forms.Control, string>  m_tooltipDic;

        /// <summary>
        /// using mouse hover tipHelp processing
        /// </summary>
        private Control m_ShowingToolTipCtrl;

        /// <summary>
        /// If you want to use tooltip 
        /// </summary>
        public ToolTip TipHelp
        {
            get { return m_toolTip; }
        }

        /// <summary>
        /// Modeless form event waiting
        /// </summary>
        public AutoResetEvent ModelessEvent
        {
            get { return m_modelessEvent; }
            set { m_modelessEvent = value; }
        }

        /// <summary>
        /// watch timer object
        /// </summary>
        public System.Windows.Forms.Timer WatchTimer
        {
            get { return m_WatchTimer; }
            set { m_WatchTimer = value; }
        }

        public System.Windows.Forms.Timer m_WatchTimer = new System.Windows.Forms.Timer( );
        private bool m_bClosingForm = false;
        public bool IsClosingForm
        {
            get { return m_bClosingForm; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CmnForm()
        {
            this.Load += new System.EventHandler(this.CmnForm_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove );
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// WatchTimer observation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public virtual void OnWatchTimerTick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// WorkerThreadProcess completion notification
        /// </summary>
        /// <param name="nTaskType">Task code</param>
        /// <param name="nRet">Return result</param>
        public virtual void TaskResultCallback( int nTaskType , int nRet )
        {
        }

        /// <summary>
        /// waiting for form close(for modeless dialog)
        /// </summary>
        public void WaitForCloseModelessDlg()
        {
            // Waits on the calling thread, so a worker that calls this leaves the UI thread free
            // to close the dialog and set the event.

            if (null == this.ModelessEvent)
                return;
            // Blocks the thread that reaches this line until another party sets the event. On the
            // UI thread, the event must be set from a thread that is not waiting on the UI.
            this.ModelessEvent.WaitOne();
            // Clearing the event makes a second call return at once, until a new event is
            // assigned.
            this.ModelessEvent = null;
        }

        /// <summary>
        /// Get form location of the center of form map
        /// </summary>
        /// <param name="owner">Form to standard</param>
        /// <returns>Location of form</returns>
        protected Point LocationCenterParent(Form owner)
        {
            // A null owner shows an error box and yields (0,0) instead of throwing.
            if (null == owner)
            {
                MessageBox.Show("Bad param. CmnForm.LocationCenterParent", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return new Point(0, 0);
            }

            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                DelegateLocationCenterParent d = new DelegateLocationCenterParent(this.LocationCenterParent);
                return (Point)this.Invoke(d, new object[] { owner });
            }

            Point pos = new Point();
            // Centres this form on the owner: owner at x 100, width 600, this form 200 wide gives
            // x = 100 + 200 = 300. A form larger than its owner gets a position left of or above
            // the owner.
            pos.X = owner.Location.X + (owner.Size.Width - this.Width) / 2;
            pos.Y = owner.Location.Y + (owner.Size.Height - this.Height) / 2;

            return pos;
        }

        /// <summary>
        /// Processing when loading form is completed
        /// </summary>
        /// <param name="sender">Object does message occur</param>
        /// <param name="e">Event data</param>
        private void CmnForm_Load(object sender, EventArgs e)
        {
            this.ApplyStandardFormProperty();
        }

        /// <summary>
        /// Unified properties are applied in form (standard font and combo box drop-down height)
        /// </summary>
        protected virtual void ApplyStandardFormProperty()
        {
            CmnForm.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize);

            // Every ComboBox and ComboBoxExt under the form gets a 500 pixel drop-down height on
            // load.
            this.SetComboboxProperties(this, 500);
        }

        /// <summary>
        /// over all Controls' font changes.
        /// </summary>
        /// <param name="anyItem">Form, Panel or any controls that has child controls.</param>
        /// <param name="fontFaceName">Font Face name</param>
        /// <param name="fontSize">Font Size</param>
        public static void UpdateFontAll(Control anyItem, string fontFaceName, float fontSize)
        {
           // Each control receives a new Font, applied to children before the parent. A null or
           // empty face name or a non-positive size leaves all fonts unchanged.
           int i, cnt, j, k;

           if (string.IsNullOrEmpty(fontFaceName)) return;
           if (0 >= fontSize) return;
           if (null == anyItem) return;

           cnt = anyItem.Controls.Count;
           for ( i = 0; i < cnt; i++)
           {
               int gchildCount = anyItem.Controls[i].Controls.Count;
               // The recursion runs once per grandchild rather than once per child. A child with n
               // children is therefore walked n times, and a child with no children is not
               // descended into, though its own Font is still set below.
               for (k = 0; k < gchildCount; k++)
               {
                   UpdateFontAll(anyItem.Controls[i], fontFaceName, fontSize);
               }

              anyItem.Controls[i].Font = new Font(fontFaceName, fontSize);
            }

           anyItem.Font = new Font(fontFaceName, fontSize);
        }

        /// <summary>
        /// Set combo box properties
        /// </summary>
        /// <param name="anyItem">Form, Panel or any controls that has child controls.</param>
        /// <param name="dropDownHeight">DropDownHeight of combo box</param>
        public void SetComboboxProperties(Control anyItem, int dropDownHeight)
        {
            if (null == anyItem) return;

            int cnt = anyItem.Controls.Count;
            for (int i = 0; i < cnt; i++)
            {
                int gchildCount = anyItem.Controls[i].Controls.Count;
                // As in UpdateFontAll, the child subtree is repeated once per grandchild; the
                // result is the same, only the work is repeated.
                for (int k = 0; k < gchildCount; k++)
                {
                    SetComboboxProperties(anyItem.Controls[i], dropDownHeight);
                }

                Type t = anyItem.Controls[i].GetType();
                // Matching is by simple type name, so a class from another namespace named
                // ComboBox or ComboBoxExt also matches, while subclasses with other names do not.
                // The cast then requires a ComboBox-derived type.
                if (t.Name == typeof(ComboBox).Name || t.Name == typeof(ComboBoxExt).Name)
                {
                    ((ComboBox)(anyItem.Controls[i])).DropDownHeight = dropDownHeight;
                }
            }

            Type typeCtrl = anyItem.GetType();
            if (typeCtrl.Name == typeof(ComboBox).Name || typeCtrl.Name == typeof(ComboBoxExt).Name)
            {
                ((ComboBox)(anyItem)).DropDownHeight = dropDownHeight;
            }
        }

        /// <summary>
        /// Delegate for LocationCenterParent
        /// </summary>
        /// <param name="owner">Form to standard</param>
        private delegate Point DelegateLocationCenterParent(Form owner);
        /// <summary>
        /// These delegate types let the overloads re-enter themselves through Control.Invoke with
        /// matching signatures.
        /// </summary>
        public delegate DialogResult DelegateShowMsg( string messageText, string captionText, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton);
        public delegate DialogResult DelegateShowMsg2(int wordIdMsg, int wordIdCaption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton);
        public delegate DialogResult DelegateShowMsg3(string messageText, string captionText);
        public delegate void DelegateShowErrMsg(string messageText, string captionText);
        public delegate void ShowErrMsgDelegate4(string messageText, string captionText, Control controlObject);

        /// <summary>
        /// Clone panel
        /// </summary>
        /// <param name="originalPanel">original panel</param>
        /// <returns>cloned panel object</returns>
        protected Panel ClonePanel(Panel originalPanel)
        {
            if (null == originalPanel)
            {
                // A null panel shows an error box and returns null; callers must handle null.
                MessageBox.Show("Bad param. CmnForm.ClonePanel", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return null;
            }
            // Only position, size, tab order, colour and border are copied. Child controls are
            // not, so the result is an empty panel.
            Panel panel = new Panel();
            panel.Location = originalPanel.Location;
            panel.Size = originalPanel.Size;
            panel.TabIndex = originalPanel.TabIndex;
            panel.BackColor = originalPanel.BackColor;
            panel.BorderStyle = originalPanel.BorderStyle;
            return panel;
        }

        /// <summary>
        /// Form to operation message showing .
        /// </summary>
        /// <param name="messageText">Message text</param>
        /// <param name="captionText">Caption text</param>
        public DialogResult ShowMsg(string messageText, string captionText, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                DelegateShowMsg d = new DelegateShowMsg(this.ShowMsg);
                return (DialogResult)this.Invoke(d, new object[] { messageText, captionText, buttons, icon, defaultButton });
            }
            return MessageBox.Show(this, messageText, captionText, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Form to operation message showing .
        /// </summary>
        /// <param name="wordIdMsg">Word Id of message</param>
        /// <param name="wordIdCaption">Word Id of caption</param>
        public DialogResult ShowMsg(int wordIdMsg, int wordIdCaption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                DelegateShowMsg2 d = new DelegateShowMsg2(this.ShowMsg);
                return (DialogResult)this.Invoke(d, new object[] { wordIdMsg, wordIdCaption, buttons, icon, defaultButton });
            }
            // Reaches WordingCtrl without the null check that GetWord makes, so this overload
            // needs SharedInstance.WordingCtrl to be set.
            string msgText = SharedInstance.WordingCtrl.GetWord(wordIdMsg);
            string captionText = SharedInstance.WordingCtrl.GetWord(wordIdCaption);

            return MessageBox.Show(this, msgText, captionText, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Form to operation message showing .
        /// </summary>
        /// <param name="messageText">Message text</param>
        /// <param name="captionText">Caption text</param>
        public DialogResult ShowMsg(string messageText, string captionText)
        {
            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                DelegateShowMsg3 d = new DelegateShowMsg3(this.ShowMsg);
                return (DialogResult)this.Invoke(d, new object[] { messageText, captionText });
            }
            // Defaults to an OK button with a warning icon; the result is always shown over this
            // form on the UI thread.
            return ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Message display when notifying the error
        /// </summary>
        /// <param name="messageText">Message</param>
        /// <param name="captionText">Title</param>
        public void ShowErrMsg(string messageText, string captionText)
        {
            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                DelegateShowErrMsg d = new DelegateShowErrMsg(this.ShowErrMsg);
                this.Invoke(d, new object[] { messageText, captionText });
                return;
            }

            ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Message display when notifying the error (resource control)
        /// </summary>
        /// <param name="wordIdMessage">Word Id of message</param>
        /// <param name="wordIdTitle">Word Id of title</param>
        public void ShowErrMsg(int wordIdMessage, int wordIdTitle)
        {
            // No marshalling is done here; the string overload it calls does its own.
            ShowMsg(SharedInstance.WordingCtrl.GetWord(wordIdMessage),
                     SharedInstance.WordingCtrl.GetWord(wordIdTitle));
        }

        /// <summary>
        /// Message display when notifying the error (specify the control to change focus)
        /// </summary>
        /// <param name="messageText">Message</param>
        /// <param name="captionText">Title of message</param>
        /// <param name="controlObject">Control to shift the focus</param>
        public void ShowErrMsg(string messageText, string captionText, Control controlObject)
        {
            // Marshal to the UI thread when called from a worker thread
            if (this.InvokeRequired)
            {
                ShowErrMsgDelegate4 d = new ShowErrMsgDelegate4(this.ShowErrMsg);
                this.Invoke(d, new object[] { messageText, captionText, controlObject });
                return;
            }

            ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            if (null != controlObject)
            {
                // Selection applies only to exact TextBox or TextBoxExt types; the text is
                // selected before Focus so the user can retype over it.
                if (typeof(System.Windows.Forms.TextBox) == controlObject.GetType() || 
                    typeof(TextBoxExt) == controlObject.GetType())
                {
                    ((System.Windows.Forms.TextBox)controlObject).SelectAll();
                }

                controlObject.Focus();
            }
        }

        /// <summary>
        /// Message display when notifying the error (resource control, specify the control to change focus)
        /// </summary>
        /// <param name="wordIdMessage">Word Id of message</param>
        /// <param name="wordIdTitle">Word Id of title</param>
        /// <param name="controlObject">Control to shift the focus</param>
        public void ShowErrMsg(int wordIdMessage, int wordIdTitle, Control controlObject)
        {
            ShowErrMsg(SharedInstance.WordingCtrl.GetWord(wordIdMessage),
                        SharedInstance.WordingCtrl.GetWord(wordIdTitle),
                        controlObject);
        }

        /// <summary>
        /// Get the word strings from WordingControl
        /// </summary>
        /// <param name="wordId">Word Id</param>
        /// <returns>Word strings</returns>
        public static string GetWord(int wordId)
        {
            // Without a wording control, every text lookup through this method yields an empty
            // string.
            if (null == SharedInstance.WordingCtrl) return string.Empty;

            return SharedInstance.WordingCtrl.GetWord(wordId);
        }

        /// <summary>
        /// ToolTip register
        /// </summary>
        /// <param name="ctrl">Control object to show tooltip.</param>
        /// <param name="strTipText">TooltipText</param>
        protected void SetToolTip(Control ctrl, string strTipText)
        {
            // Create the tooltip timer once.
            if (null == m_tiphelpTimer)
            {
                // The timer and dictionary are created lazily, so OnMouseMove does nothing until
                // the first SetToolTip call.
                m_tiphelpTimer = new System.Windows.Forms.Timer();
                m_tiphelpTimer.Tick += this.OnTickTimerTipHelp;
                m_tiphelpTimer.Interval = 1000;             // Tip is shown after one second.
            }

            // Create the tooltip dictionary once.
            if (null == m_tooltipDic)
            {
                m_tooltipDic = new Dictionary<System.Windows.Forms.Control,string>();
            }

            // tip regist
            m_tooltipDic.Add(ctrl, strTipText);

            // Hook the mouse move event of the control and its parents.
            Control parentCtrl = ctrl;
            // Children cover their parents, so the form's own MouseMove never fires over them.
            // Hooking each ancestor up to, but not including, the form lets moves over any part of
            // the chain be seen. The form itself is already hooked in the constructor.
            while (parentCtrl != null && !this.Equals(parentCtrl))
            {
                parentCtrl.MouseMove += OnMouseMove;
                parentCtrl = parentCtrl.Parent;
            }
        }

        private bool m_bActivateTimerEvent = false;
        private System.Windows.Forms.Timer m_tiphelpTimer;

        /// <summary>
        ///event MouseMove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (null == m_tooltipDic) return;

            // Nothing to do while the delay timer is running.
            if (m_bActivateTimerEvent) return;

            // Check whether the mouse is over a registered control.
            Point mousePos = Cursor.Position;
            Control ctrlForModeTip;
            foreach(KeyValuePair<Control,string> pair in m_tooltipDic)
            {
                ctrlForModeTip = pair.Key;
                // Hit testing uses screen coordinates from Cursor.Position, so it does not depend
                // on which control raised the event.
                if (!ctrlForModeTip.RectangleToScreen(ctrlForModeTip.ClientRectangle).Contains(mousePos))
                    continue;

                // Hovering within the same control does not restart the delay, so the tip appears
                // once per entry into a control.
                if (m_ShowingToolTipCtrl == ctrlForModeTip)
                    return;     // already showing tooltip about this control.

                // Start the timer; the tooltip is shown when it ticks.
                m_ShowingToolTipCtrl = ctrlForModeTip;
                m_bActivateTimerEvent = true;
                m_tiphelpTimer.Start();
                return;
            }

            // Leaving all registered controls cancels a pending tip and lets the next entry to the
            // same control show it again.
            m_tiphelpTimer.Stop();
            m_ShowingToolTipCtrl = null;
        }

        /// <summary>
        /// tooltip Tick event proc method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTickTimerTipHelp(object sender, EventArgs e)
        {
            // Stopped at once so the tip is attempted one time per hover rather than every second.
            m_tiphelpTimer.Stop();

            // Hide the tooltip once so that it can pop up again.
            m_toolTip.Hide(this);

            // Check whether the mouse is over a registered control.
            Point mousePos = Cursor.Position;
            Control ctrlForModeTip;
            foreach (KeyValuePair<Control, string> pair in m_tooltipDic)
            {
                ctrlForModeTip = pair.Key;
                Rectangle tipCtrlRect = ctrlForModeTip.RectangleToScreen(ctrlForModeTip.ClientRectangle);
                if (tipCtrlRect.Contains(mousePos))
                {
                    // Convert to client coordinates and pop up.
                    mousePos = this.PointToClient(mousePos);
                    // The small shift keeps the tip from sitting directly under the pointer. It
                    // stays up for 3000 ms.
                    mousePos.X += 3;

                    m_toolTip.Show(pair.Value, this, mousePos, 3000);
                    break;
                }
            }

            // Reset even when the pointer has left all controls, so the next mouse move can arm
            // the timer again.
            m_bActivateTimerEvent = false;
        }

        /// <summary>
        /// Form closing 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnFormClosing( object sender, FormClosingEventArgs e )
        {
            // IsClosingForm lets derived forms and callbacks see that closing has begun; an open
            // tip is hidden so it does not outlive the form.
            m_bClosingForm = true;

            if (!(null == m_ShowingToolTipCtrl))
                 m_toolTip.Hide(this);
        }
    }
}

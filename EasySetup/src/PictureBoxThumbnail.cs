/*
 * Overlays a thumbnail with an optional date string and an optional camera title, each shown only
 * while its flag is on and read only when the control paints. Each text is drawn twice, first as a
 * shadow in the back color and then in the fore color on top.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Windows.Forms;
using System.Drawing;

namespace EasySetup
{
    /// <summary>
    /// 日時、カメラタイトルを描画できるサムネイル表示用PictureBox
    /// </summary>
    public class PictureBoxThumbnail : PictureBoxExt
    {
        /// <summary>
        /// The flag fields decide whether OnPaint draws each text.
        /// </summary>
        private bool m_isDateOn;
        private string m_dateStr;
        private bool m_isCamTitleOn;
        private string m_CamTitleStr;

        /// <summary>
        /// 日時描画フラグ
        /// </summary>
        public bool IsDateOn
        {
            set { m_isDateOn = value; Invalidate(); }
            get { return this.m_isDateOn; }
        }

        /// <summary>
        /// 日時表示文字列
        /// </summary>
        public string DateStr
        {
            // Setting the text does not request a repaint, so set it before turning the flag on,
            // or new text appears only on the next paint.
            set { this.m_dateStr = value; }
            get { return this.m_dateStr; }
        }
        /// <summary>
        /// カメラタイトル描画フラグ
        /// </summary>
        public bool IsCamTitleOn
        {
            set { m_isCamTitleOn = value; Invalidate(); }
            get { return this.m_isCamTitleOn; }
        }

        /// <summary>
        /// カメラタイトル表示文字列
        /// </summary>
        public string CamTitleStr
        {
            set { this.m_CamTitleStr = value; }
            get { return this.m_CamTitleStr; }
        }
        
        /// <summary>
        /// All four overlay settings start unset: both flags are false, so nothing is drawn until a
        /// flag is turned on.
        /// </summary>
        public PictureBoxThumbnail()
        {
        }

        /// <summary>
        /// 表示処理の際、日時、カメラタイトルを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnPaint(object sender, PaintEventArgs e)
        {
            // Positions are fixed pixels: the date's shadow sits at (3.7, 4.7), 0.7 right and down
            // from the text at (3.0, 4.0), and the title's shadow sits at (70.7, 105.7) behind
            // (70.0, 105.0).
            try
            {
                // 日時が表示状態の場合、表示する
                if (m_isDateOn)
                {
                    // 背景描画（影）
                    e.Graphics.DrawString(m_dateStr, this.Font, new SolidBrush(this.BackColor), new PointF(3.7f, 4.7f));
                    // 日時描画
                    e.Graphics.DrawString(m_dateStr, this.Font, new SolidBrush(this.ForeColor), new PointF(3.0f, 4.0f));
                }
                // カメラタイトルが表示状態の場合、表示する
                if (m_isCamTitleOn)
                {
                    // 背景描画（影）
                    e.Graphics.DrawString(m_CamTitleStr, this.Font, new SolidBrush(this.BackColor), new PointF(70.7f, 105.7f));
                    // カメラタイトル描画
                    e.Graphics.DrawString(m_CamTitleStr, this.Font, new SolidBrush(this.ForeColor), new PointF(70.0f, 105.0f));
                }

                base.OnPaint(sender, e);

            }
            catch (Exception ex)
            {
                // A drawing error is only logged, so it never leaves the paint handler.
                SharedInstance.AppLog.Write(ex.ToString());   // Trace
            }
        }

    }
}

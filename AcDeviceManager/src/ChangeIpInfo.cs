/*
 * Holds a before-and-after pair of IP address settings plus a result flag; both addresses start as
 * fresh InfoIpAddr objects and callers can replace either one through its setter.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    public class ChangeIpInfo
    {
        private bool m_bResult;

        /// <summary>
        /// IP情報(変更前)
        /// </summary>
        private InfoIpAddr m_nOldIpAddr;

        /// <summary>
        /// IP情報(変更後)
        /// </summary>
        private InfoIpAddr m_nNewIpAddr;

        /// <summary>
        /// Read-only: the constructor sets it to false and nothing in this class changes it
        /// afterwards.
        /// </summary>
        public bool Result
        {
            get
            {
                return m_bResult;
            }
        }

        /// <summary>
        /// IP情報(変更前)
        /// </summary>
        public InfoIpAddr OldIpAddr
        {
            get
            {
                return m_nOldIpAddr;
            }
            set
            {
                m_nOldIpAddr = value;
            }
        }

        /// <summary>
        /// IP情報(変更後)
        /// </summary>
        public InfoIpAddr NewIpAddr
        {
            get
            {
                return m_nNewIpAddr;
            }
            set
            {
                m_nNewIpAddr = value;
            }
        }

        /// <summary>
        /// Creating both addresses here keeps OldIpAddr and NewIpAddr non-null unless a caller
        /// assigns null later.
        /// </summary>
        public ChangeIpInfo()
        {
            m_bResult = false;
            m_nOldIpAddr = new InfoIpAddr();
            m_nNewIpAddr = new InfoIpAddr();
        }
    }
}

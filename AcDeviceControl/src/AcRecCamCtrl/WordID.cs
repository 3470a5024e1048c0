/*
 * Defines WordID, whose one member BarBar has the value 10000002.
 */
using System.Security.Cryptography.X509Certificates;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    public enum WordID
    {
        BarBar      = 10000002,
    }
}

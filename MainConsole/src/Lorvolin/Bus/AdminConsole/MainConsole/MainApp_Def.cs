/*
 * Result codes for console operations, with OK at 0 and the others numbered upward in order, plus
 * one error word ID.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    public enum eRetCode
    {
        OK = 0,
        CANCELED,
        ERR,
        ErrReadWordFile,
        ErrAppToBeClosed,
        ERR_XML_ADMIN_CONSOLE,
        ErrMustOverride,
    }

    internal enum ErrWordId
    {
        ErrFailOpenFile = 40000201,
    }
}

using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
}

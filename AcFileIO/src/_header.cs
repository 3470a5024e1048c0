using System.Data.SqlTypes;
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
}

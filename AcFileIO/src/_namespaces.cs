// Namespaces the files import in their using lines; no type from them is used.
namespace Lorvolin.Bus.AdminConsole.AcLangString
{
}

namespace Lorvolin.Bus.AdminConsole.AcLog
{
}

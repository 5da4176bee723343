// Namespaces that the components name in their using directives; they hold nothing yet.
namespace Welririx.Core.Formatting
{
}

namespace Welririx.Core.StrongTypingObject
{
}

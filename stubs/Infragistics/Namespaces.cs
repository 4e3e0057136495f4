// Stand-ins for Infragistics namespaces that the report files name in their usings but take
// nothing from. A namespace reaches another assembly only through a type it holds, so each
// holds an empty marker class.
namespace Infragistics.Excel { internal class Namespace { } }
namespace Infragistics.Shared { internal class Namespace { } }
namespace Infragistics.Win.UltraWinToolbars { internal class Namespace { } }

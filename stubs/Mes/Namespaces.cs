// Stand-ins for vendor namespaces that the report files name in their usings but take nothing
// from. A namespace reaches another assembly only through a type it holds, so each holds an
// empty marker class.
namespace Core.Mes.Client.Common.Utils { internal class Namespace { } }
namespace Core.Mes.Client.Common.DataSetting { internal class Namespace { } }
namespace Core.Mes.Client.Common.DataSetting.DataElement { internal class Namespace { } }
namespace Core.Mes.Client.Report { internal class Namespace { } }

// Replacement for uFrame: editor metadata attributes (no run-time effect) and markers for namespaces src/ only imports.
using System;

public class UFGroupAttribute : Attribute { public UFGroupAttribute(string name) { } }

public class UFToggleGroupAttribute : Attribute { public UFToggleGroupAttribute(string name) { } }

public class UFRequireInstanceMethodAttribute : Attribute { public UFRequireInstanceMethodAttribute(string methodName) { } }

public class DiagramInfoAttribute : Attribute { public DiagramInfoAttribute(string diagramName) { } }

// Namespace markers: src/ imports these namespaces but resolves nothing from them.
namespace Invert.Common { public static class CommonNamespace { } }
namespace Invert.Common.UI { public static class CommonUINamespace { } }
namespace Invert.MVP { public static class MVPNamespace { } }
namespace Invert.MVC { public static class MVCNamespace { } }
namespace Invert.Data { public static class DataNamespace { } }
namespace Invert.Core { public static class CoreNamespace { } }
namespace Invert.Core.GraphDesigner.Unity { public static class GraphDesignerNamespace { } }

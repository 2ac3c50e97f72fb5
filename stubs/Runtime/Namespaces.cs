/*
 * Namespaces of the application runtime that the generated files import but use nothing from;
 * each holds a marker so that the imports resolve.
 */
namespace GeneXus.Core { internal static class NamespaceMarker { } }
namespace GeneXus.Metadata { internal static class NamespaceMarker { } }
namespace GeneXus.Resources { internal static class NamespaceMarker { } }
namespace GeneXus.Search { internal static class NamespaceMarker { } }
namespace GeneXus.Cryptography { internal static class NamespaceMarker { } }
namespace GeneXus.WebControls { internal static class NamespaceMarker { } }
namespace GeneXus.XML { internal static class NamespaceMarker { } }
namespace GeneXus.Cache { internal static class NamespaceMarker { } }
namespace GeneXus.Mail { internal static class NamespaceMarker { } }
namespace GeneXus.Storage { internal static class NamespaceMarker { } }

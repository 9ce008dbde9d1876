// Stand-in: namespaces of DevExpress.Web that 021's files name in using directives, holding nothing they call.
namespace DevExpress.Web { internal static class NamespaceMarker { } }
namespace DevExpress.Web.Data { internal static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxCallback { internal static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxTabControl { internal static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxPanel { internal static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxDataView { internal static class NamespaceMarker { } }

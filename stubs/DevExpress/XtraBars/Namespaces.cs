// Stand-in: namespaces of DevExpress.XtraBars that 005 files import without using anything from them.
namespace DevExpress.XtraBars.Docking { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Localization { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Navigation { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Ribbon.Handler { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Utils { internal static class Placeholder { } }

// Stand-in for the DevExpress ribbon view infos: the factory chain RibbonControl -> RibbonViewInfo -> panel -> group whose draw arguments the ribbon reads when it lays out a page.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class BaseRibbonViewInfo
    {
        public BaseRibbonViewInfo(RibbonBarManager manager) { Manager = manager; }

        public RibbonBarManager Manager { get; }
    }

    public class RibbonViewInfo : BaseRibbonViewInfo
    {
        private RibbonPanelViewInfo panel;

        public RibbonViewInfo(RibbonControl ribbon) : base(new RibbonBarManager(ribbon)) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }
        public RibbonPanelViewInfo Panel => panel ?? (panel = CreatePanelInfo());

        protected virtual RibbonPanelViewInfo CreatePanelInfo() => new RibbonPanelViewInfo(this);
    }

    public class RibbonPanelViewInfo
    {
        public RibbonPanelViewInfo(RibbonViewInfo viewInfo) { ViewInfo = viewInfo; }

        public RibbonViewInfo ViewInfo { get; }

        internal RibbonPageGroupViewInfo GroupInfo(RibbonPageGroup group) => CreateGroupViewInfo(group);

        protected virtual RibbonPageGroupViewInfo CreateGroupViewInfo(RibbonPageGroup group) => new RibbonPageGroupViewInfo(ViewInfo, group);
    }

    public class RibbonPageGroupViewInfo
    {
        public RibbonPageGroupViewInfo(RibbonViewInfo viewInfo, RibbonPageGroup group) { ViewInfo = viewInfo; PageGroup = group; }

        public RibbonViewInfo ViewInfo { get; }
        public RibbonPageGroup PageGroup { get; }
        public RibbonControl Ribbon => ViewInfo.Ribbon;

        internal GroupObjectInfoArgs DrawArgs() => SetupDrawArgs();

        protected virtual GroupObjectInfoArgs SetupDrawArgs() => new GroupObjectInfoArgs { Tag = this };
    }
}

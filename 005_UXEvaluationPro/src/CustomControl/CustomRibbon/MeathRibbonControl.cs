/*
 * Adds a ShowGroupCaption switch to a DevExpress ribbon by replacing its view-info chain. The
 * ribbon creates MeathRibbonViewInfo, which creates MeathRibbonPanelViewInfo, which creates
 * MeathRibbonPageGroupViewInfo for each page group. That group view info reads the ribbon's flag
 * each time it sets up draw arguments.
 */
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.ViewInfo;

namespace UX_EvaluationPro.CustomControl.CustomRibbon
{
    public class MeathRibbonControl : DevExpress.XtraBars.Ribbon.RibbonControl
    {
        public MeathRibbonControl()
        { }

        private bool showCaption = true;
        protected override RibbonViewInfo CreateViewInfo()
        {
            return new MeathRibbonViewInfo(this);
        }
        /// <summary>
        /// The setter only stores the flag; groups pick it up the next time their draw arguments
        /// are set up.
        /// </summary>
        public bool ShowGroupCaption { get { return showCaption; } set { if (showCaption != value) { showCaption = value; } } }
    }
    internal class MeathRibbonPageGroupViewInfo : RibbonPageGroupViewInfo
    {
        public MeathRibbonPageGroupViewInfo(RibbonViewInfo viewInfo, RibbonPageGroup group) : base(viewInfo, group) {

        }
        protected override GroupObjectInfoArgs SetupDrawArgs()
        {
            GroupObjectInfoArgs args = base.SetupDrawArgs();
            MeathRibbonPageGroupViewInfo archiveRibbonPageGroupViewInfo = args.Tag as MeathRibbonPageGroupViewInfo;
            MeathRibbonControl client = Ribbon;
            // Fallback when the base ribbon is not a MeathRibbonControl: the ribbon is taken from
            // the manager of the view info stored in the draw arguments' Tag.
            if (client == null) client = ((BaseRibbonViewInfo)archiveRibbonPageGroupViewInfo.ViewInfo).Manager.Ribbon as MeathRibbonControl;
            // Group captions are shown or hidden by this copied flag.
            args.ShowCaption = client.ShowGroupCaption;
            return args;
        }
        /// <summary>
        /// Hides the base property with a typed version that is null when the owning ribbon is
        /// another ribbon type.
        /// </summary>
        protected new MeathRibbonControl Ribbon { get { return base.Ribbon as MeathRibbonControl; } }
    }
    internal class MeathRibbonPanelViewInfo : RibbonPanelViewInfo
    {
        public MeathRibbonPanelViewInfo(RibbonViewInfo viewInfo)
            : base(viewInfo)
        {
        }
        protected override RibbonPageGroupViewInfo CreateGroupViewInfo(RibbonPageGroup group)
        {
            // Every group in the panel gets the caption-aware view info.
            return new MeathRibbonPageGroupViewInfo(ViewInfo, group);
        }
    }
    internal class MeathRibbonViewInfo : RibbonViewInfo
    {
        public MeathRibbonViewInfo(DevExpress.XtraBars.Ribbon.RibbonControl ribbon) : base(ribbon)
        {
        }
        protected override RibbonPanelViewInfo CreatePanelInfo()
        {
            return new MeathRibbonPanelViewInfo(this);
        }
    }
}

/*
 * Part of the meter-setting control: it holds one tab page per settings area, with separate pages
 * for the SMW110 and SX4 models in most areas, plus two helpers that each pass an expand-all
 * request to one model's event-setting control. The pages are static, so every instance of the
 * control shares them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using static MEATH.SMTemplate;
using System.Windows.Forms;
using UX_EvaluationPro.MeterSettingSC;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region 宣告
        #region 靜態
        /// <summary>
        /// These pages are created once, when the type is first used, and are never replaced here.
        /// If one instance adds a page to its tab control, another instance refers to the same page
        /// object.
        /// </summary>
        public static XtraTabPage GeneralTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage GeneralTabPageSX4 = new XtraTabPage();
        public static XtraTabPage CalendarTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage CalendarTabPageSX4 = new XtraTabPage();
        public static XtraTabPage SelfReadingTabPage = new XtraTabPage();
        public static XtraTabPage DisplaySettingTabPageUtilitySMW110 = new XtraTabPage();
        public static XtraTabPage DisplaySettingTabPageMarketSaleSMW110 = new XtraTabPage();
        public static XtraTabPage DisplaySettingTabPageSX4 = new XtraTabPage();
        public static XtraTabPage EventTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage EventTabPageSX4 = new XtraTabPage();
        public static XtraTabPage PrepaymentTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage SecurityTabPage = new XtraTabPage();
        public static XtraTabPage LoadProfileTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage LoadProfileTabPageSX4 = new XtraTabPage();
        public static XtraTabPage BillingTabPageSX4 = new XtraTabPage();
        public static XtraTabPage RelayControlTabPageSMW110 = new XtraTabPage();
        public static XtraTabPage OtherTabPageSMW110 = new XtraTabPage();
        #endregion
        #endregion

        #region 事件
        /// <summary>
        /// 全展開收合
        /// </summary>
        private void ExpandAllEventSettingSMW110()
        {
            // This only passes the call on to the SMW110 event-setting control and keeps no state
            // of its own.
            sscEventSettingSMW110.SeletedAndExpandAll();
        }

        /// <summary>
        /// 全展開收合
        /// </summary>
        private void ExpandAllEventSettingSX4()
        {
            // This is the same forwarding as the SMW110 method, aimed at the SX4 control instead.
            sscEventSettingSX4.SeletedAndExpandAll();
        }
        #endregion
    }
}

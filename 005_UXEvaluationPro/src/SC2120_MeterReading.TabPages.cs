/*
 * Declares static tab pages for the SC2120_MeterReading control, one set per meter family named
 * SMW110 and SX4, plus a static default report file name. The fields are static and created when
 * the type is initialised, so every instance of the control shares the same page objects. A
 * WinForms control has one parent at a time, so a page added to one tab control leaves any other
 * it was in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using WStringList = System.Collections.Generic.List<string>;





using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using WClosing = System.ComponentModel.CancelEventArgs;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        public static DevExpress.XtraTab.XtraTabPage MeterDataTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();
        public static DevExpress.XtraTab.XtraTabPage MeterDataTabPageSX4 = new DevExpress.XtraTab.XtraTabPage();


        public static DevExpress.XtraTab.XtraTabPage LoadProfileTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();
        public static DevExpress.XtraTab.XtraTabPage LoadProfileTabPageSX4 = new DevExpress.XtraTab.XtraTabPage();


        public static DevExpress.XtraTab.XtraTabPage EventTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();
        public static DevExpress.XtraTab.XtraTabPage EventTabPageSX4 = new DevExpress.XtraTab.XtraTabPage();


        public static DevExpress.XtraTab.XtraTabPage PQMTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();
        /// <summary>
        /// For SX4, an instantaneous value page stands where SMW110 has a PQM page.
        /// </summary>
        public static DevExpress.XtraTab.XtraTabPage InstantaneousValueTabPageSX4 = new DevExpress.XtraTab.XtraTabPage();


        public static DevExpress.XtraTab.XtraTabPage PreviousTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();
        public static DevExpress.XtraTab.XtraTabPage PreviousTabPageSX4 = new DevExpress.XtraTab.XtraTabPage();


        /// <summary>
        /// Only SMW110 has a program info page.
        /// </summary>
        public static DevExpress.XtraTab.XtraTabPage ProgramInfoTabPageSMW110 = new DevExpress.XtraTab.XtraTabPage();

        /// <summary>
        /// Public and static, so a change made anywhere holds for every instance.
        /// </summary>
        public static string ReportFileName = "SN";
    }
}

using System.Configuration;
using System.Windows.Forms;
using System.IO.Ports;
using UX_EvaluationPro.Lib;
using UX_EvaluationPro.Lib.MeterComm;
using UX_EvaluationPro.Lib.RadOption;
using UX_EvaluationPro.LIB;
using UX_EvaluationPro.Lib.Datas;
using UX_EvaluationPro.CPAD;
using UX_EvaluationPro.Lib.Acuvim;
using Ini.Net;
using System.Web;
using ServiceReference;
using System.Security.Principal;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using UX_EvaluationPro.QRCode;
using System.Media;
using UX_EvaluationPro.Lib.MySqlTrans;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.LookAndFeel;
using MoreLinq;
using System.Data.Entity;
using Excel = Microsoft.Office.Interop.Excel;
using UX_EvaluationPro.CPAD.MainPage;
using UX_EvaluationPro.Lib.UpDateVerify;
using UX_EvaluationPro.CPAD.LoginPage;
using UX_EvaluationPro.DataMigration;

namespace UX_EvaluationPro
{   
    public partial class SC2000_Main : Form
    {

        #region AppConst

        public string CountryCode = SystemParam.DefaultCountryCode;
       private void SaveLastSelectSoftwareLanguage()
        {
            // ConfigurationUserLevel.None opens the exe's own .config file, so the folder must be
            // writable.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // The "sw_language" key must already exist in appSettings; the indexer returns null
            // for a missing key, so this line throws NullReferenceException instead of adding it.
            configuration.AppSettings.Settings["sw_language"].Value = CountryCode;

            configuration.Save(ConfigurationSaveMode.Modified);
            // Save writes only the file; without this refresh, ConfigurationManager.AppSettings
            // keeps the cached old value until restart.
            ConfigurationManager.RefreshSection("appSettings");
        }

         #endregion

        }
    }

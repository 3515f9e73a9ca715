/*
 * Stores the current CountryCode as the sw_language entry in the executable's configuration file,
 * so the chosen software language can be read back later.
 */
using System.Configuration;
using System.Windows.Forms;
using System.IO.Ports;
using System.Web;
using System.Security.Principal;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using System.Media;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.LookAndFeel;

namespace UX_EvaluationPro
{   
    public partial class SC2000_Main : Form
    {

        #region AppConst

       private void SaveLastSelectSoftwareLanguage()
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // The sw_language key must already exist in appSettings, because the indexer returns
            // null for a missing key.
            configuration.AppSettings.Settings["sw_language"].Value = CountryCode;

            configuration.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, ConfigurationManager.AppSettings keeps serving its cached value
            // in this process.
            ConfigurationManager.RefreshSection("appSettings");
        }

         #endregion

        }
    }

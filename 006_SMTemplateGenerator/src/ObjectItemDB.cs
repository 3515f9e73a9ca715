// The object catalogue of the template creator: the COSEM objects it offers, kept in
// ObjectItemDB.xml beside the program (a plain local store shipped with 006).
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace SMTemplateGenerator
{
    public class ObjectItemDB
    {
        private readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObjectItemDB.xml");

        public DataTable GetObjectItemListFromDB()
        {
            DataTable dtb = new DataTable("ObjectItem");
            dtb.Columns.Add("obj_name", typeof(string));
            dtb.Columns.Add("obj_class_id", typeof(int));
            dtb.Columns.Add("obj_ic_version", typeof(int));
            dtb.Columns.Add("obj_obis", typeof(string));
            dtb.Columns.Add("obj_screen", typeof(string));
            dtb.Columns.Add("obj_group", typeof(string));

            if (File.Exists(FileName))
            {
                dtb.ReadXml(FileName);
            }

            return dtb;
        }

        /// <summary>
        /// Adds an object; false when its OBIS code is already in the catalogue.
        /// </summary>
        public bool InsertObjectItemToDB(string name, int classId, int icVersion, string obis, string screen, string group)
        {
            DataTable dtb = GetObjectItemListFromDB();

            if (dtb.Rows.Cast<DataRow>().Any(r => r["obj_obis"].ToString().Trim() == obis))
            {
                return false;
            }

            dtb.Rows.Add(name, classId, icVersion, obis, screen, group);
            dtb.WriteXml(FileName);
            return true;
        }

        public void DeleteObjectItemFromDB(string obis)
        {
            DataTable dtb = GetObjectItemListFromDB();

            foreach (DataRow dr in dtb.Rows.Cast<DataRow>().Where(r => r["obj_obis"].ToString().Trim() == obis).ToList())
            {
                dtb.Rows.Remove(dr);
            }

            dtb.WriteXml(FileName);
        }
    }
}

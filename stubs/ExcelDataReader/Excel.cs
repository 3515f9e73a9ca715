// The ExcelDataReader 2.x API (namespace Excel) that 005 calls, handing on to ExcelDataReader 3.6.0.
// AsDataSet works as 2.x did by default: one table per sheet, columns Column1..ColumnN, and the
// first sheet row kept as a data row.
using System;
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        DataSet AsDataSet();
        void Close();
    }

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new OpenXmlReader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }

        private class OpenXmlReader : IExcelDataReader
        {
            private readonly ExcelDataReader.IExcelDataReader reader;

            public OpenXmlReader(ExcelDataReader.IExcelDataReader reader) { this.reader = reader; }

            public DataSet AsDataSet()
            {
                var result = new DataSet();
                do
                {
                    var table = result.Tables.Add(reader.Name);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        table.Columns.Add("Column" + (i + 1), typeof(object));
                    }
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = reader.GetValue(i);
                        }
                        table.Rows.Add(values);
                    }
                } while (reader.NextResult());
                return result;
            }

            public void Close() { reader.Close(); }
            public void Dispose() { reader.Dispose(); }
        }
    }
}

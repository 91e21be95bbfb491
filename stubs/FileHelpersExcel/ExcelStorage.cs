// Stand-in for FileHelpers.DataLink.ExcelStorage, which the FileHelpers package does not hold.
// It reads the first worksheet with the ExcelDataReader package.
using System;
using System.Data;
using System.IO;
using System.Reflection;
using ExcelDataReader;

namespace FileHelpers.DataLink
{
    public class ExcelStorage
    {
        private readonly Type _RecordType;
        private int _StartRow = 1;
        private string _FileName = "";

        public ExcelStorage(Type recordType)
        {
            _RecordType = recordType;
        }

        /// <summary>
        /// The first sheet row to read, counted from 1.
        /// </summary>
        public int StartRow
        {
            get { return _StartRow; }
            set { _StartRow = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Reads the rows from StartRow on into a table whose columns are named after the record
        /// class's fields, in their order. The reading stops at the first empty row.
        /// </summary>
        public DataTable ExtractRecordsAsDT()
        {
            FieldInfo[] fields = _RecordType.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            DataTable table = new DataTable(_RecordType.Name);
            foreach (FieldInfo field in fields)
                table.Columns.Add(field.Name, typeof(string));

            using (FileStream stream = File.Open(_FileName, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                int row = 0;
                while (reader.Read())
                {
                    if (++row < _StartRow)
                        continue;

                    DataRow dataRow = table.NewRow();
                    bool empty = true;
                    for (int i = 0; i < fields.Length && i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        if (value == null)
                            continue;
                        dataRow[i] = Convert.ToString(value);
                        empty = false;
                    }
                    if (empty)
                        break;
                    table.Rows.Add(dataRow);
                }
            }
            return table;
        }
    }
}

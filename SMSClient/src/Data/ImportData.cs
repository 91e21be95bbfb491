/*
 * Turns an Excel sheet or a CSV file of contacts into a list of Customer objects. Each import
 * reads the file into a DataTable through FileHelpers, keeps only rows whose CellNumber survives
 * CellNumberValid, and marks every kept customer as selected. On any exception the user sees a
 * message box and the caller gets null, not an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Common;
using FileHelpers;
using FileHelpers.DataLink;

namespace SMSClient.Data
{
    class ImportData
    {
        public static List<Customer> ImportExcel(string fileName)
        {
            try
            {
                ExcelStorage storage = new ExcelStorage(typeof(SMSClient.Classes.ExcelImport));
                // Reading starts at sheet row 2, so row 1 is not taken as a record.
                storage.StartRow = 2;
                storage.FileName = fileName;

                DataTable table = storage.ExtractRecordsAsDT();

                List<Customer> customerList = new List<Customer>();

                foreach (DataRow row in table.Rows)
                {
                    // Rows without a usable number are dropped silently; the row indexers throw if
                    // the CellNumber or FullName column is missing, which the catch turns into
                    // null.
                    string cell = CellNumberValid(row["CellNumber"].ToString());
                    if (cell.Length > 0)
                        customerList.Add(new Customer()
                        {
                            Name = row["FullName"].ToString(),
                            Cell = CellNumberValid(row["CellNumber"].ToString()),
                            Select = true
                        }
                        );
                }

                return customerList;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        public static List<Customer> ImportCSV(string fileName)
        {
            try
            {
                FileHelperEngine engine = new FileHelperEngine(typeof(SMSClient.Classes.CSVImport));
                DataTable table = engine.ReadFileAsDT(fileName);

                List<Customer> customerList = new List<Customer>();

                foreach (DataRow row in table.Rows)
                {
                    string cell = CellNumberValid(row["CellNumber"].ToString());
                    if (cell.Length > 0)
                        customerList.Add(new Customer()
                        {
                            Name = row["FullName"].ToString(),
                            Cell = CellNumberValid(row["CellNumber"].ToString()),
                            Select = true
                        }
                        );
                }

                return customerList;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        private static string CellNumberValid(string cellNo)
        {
            if (cellNo.Length < 9)
                return "";

            cellNo = cellNo.Trim().Replace(@"-", "").Replace(@" ", "");
            // After removing dashes and spaces, accepts an optional leading 0, a 7 or 8, then
            // exactly eight digits. Example: "082-123 4567" becomes "0821234567" and is kept;
            // "0612345678" is rejected by the 6.
            if (!System.Text.RegularExpressions.Regex.IsMatch(cellNo, @"^[0]?[7-8]{1}[0-9]{8}?$"))
                return "";

            return cellNo;
        }
    }
}

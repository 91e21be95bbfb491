/*
 * Remembers each form's window state and desktop bounds across runs. It keeps one cached DataTable
 * in a static field and stores it as XML in the user's application-data folder. FormStateRead
 * loads the file lazily, or builds an empty table with the expected columns. FormStateSet either
 * applies a stored row to a form or adds a row holding the form's current values. FormStateSave
 * updates or adds that row and writes the whole table back, while FormStateReset drops the current
 * assembly's rows and then rewrites or deletes the file.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Windows;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
namespace Common.FormState
{
    static internal class clsFormState
    {
        /// <summary>
        /// Shared cache for every method. Null means it has not been loaded yet or FormStateReset
        /// has cleared it, so callers check it before use.
        /// </summary>
        static private DataTable dtFormState = null;

        #region FormState
        #region FormStateRead
        static internal DataTable FormStateRead()
        {
            try
            {
                if (dtFormState == null)
                {
                    string sFile = GetFormStateFile();
                    if (new FileInfo(sFile).Exists)
                    {
                        DataSet ds = new DataSet();
                        // Read without an inline schema, the inferred columns hold text, which is
                        // why readers go through Convert.ToInt32 rather than casting.
                        ds.ReadXml(sFile);

                        dtFormState = ds.Tables[0];
                    }
                    else
                    {
                        // This table exists only in memory. The file is first created when
                        // FormStateSave writes.
                        DataTable dt = new DataTable();
                        dt.TableName = "FormState";
                        dt.Columns.Add("Application", Type.GetType("System.String"));
                        dt.Columns.Add("FormName", Type.GetType("System.String"));
                        dt.Columns.Add("State", Type.GetType("System.Int32"));
                        dt.Columns.Add("Left", Type.GetType("System.Int32"));
                        dt.Columns.Add("Top", Type.GetType("System.Int32"));
                        dt.Columns.Add("Width", Type.GetType("System.Int32"));
                        dt.Columns.Add("Height", Type.GetType("System.Int32"));

                        dtFormState = dt;
                    }
                }

                return dtFormState;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region FormStateSet
        static internal void FormStateSet(Form oForm)
        {
            try
            {
                StringBuilder stbFilter = new StringBuilder();
                stbFilter.AppendFormat("FormName = '{0}'", EscapeFilterValue(oForm.Name));

                if (dtFormState == null)
                {
                    FormStateRead();
                }

                DataRow[] aDataRow = dtFormState.Select(stbFilter.ToString());

                // Rows are matched by form name only, not by application. Zero matches and several
                // matches both fall to the else branch, which adds one more row.
                if (aDataRow.Length == 1)
                {
                    oForm.WindowState = (FormWindowState)Convert.ToInt32(aDataRow[0]["State"]);
                    // Stored bounds apply only to a Normal window. A row with State 2 (Maximized)
                    // restores the state and skips Left, Top, Width and Height.
                    if (oForm.WindowState == FormWindowState.Normal)
                    {
                        oForm.SetDesktopBounds(
                            Convert.ToInt32(aDataRow[0]["Left"]),
                            Convert.ToInt32(aDataRow[0]["Top"]),
                            Convert.ToInt32(aDataRow[0]["Width"]),
                            Convert.ToInt32(aDataRow[0]["Height"])
                            );
                    }
                }
                else
                {
                    DataRow oDataRow = dtFormState.NewRow();
                    oDataRow["Application"] = GetAppName();
                    oDataRow["FormName"] = oForm.Name;
                    // Values are stored as text. Typed Int32 columns convert them, and inferred
                    // text columns keep them as they are.
                    oDataRow["State"] = Convert.ToString((int)oForm.WindowState);
                    oDataRow["Left"] = oForm.Left.ToString();
                    oDataRow["Top"] = oForm.Top.ToString();
                    oDataRow["Width"] = oForm.Width.ToString();
                    oDataRow["Height"] = oForm.Height.ToString();

                    // The row is added in memory only and reaches the file on the next
                    // FormStateSave or FormStateReset write.
                    dtFormState.Rows.Add(oDataRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region FormStateSave
        static internal void FormStateSave(Form oForm)
        {
            try
            {
                StringBuilder stbFilter = new StringBuilder();
                stbFilter.AppendFormat("FormName = '{0}'", EscapeFilterValue(oForm.Name));

                // The table is loaded here when nothing has loaded it yet, or FormStateReset has
                // cleared it.
                if (dtFormState == null)
                {
                    FormStateRead();
                }

                DataRow[] aDataRow = dtFormState.Select(stbFilter.ToString());

                DataRow oDataRow = null;

                // When several rows match, only the first is updated.
                if (aDataRow.Length == 0)
                {
                    oDataRow = dtFormState.NewRow();
                    dtFormState.Rows.Add(oDataRow);
                }
                else
                {
                    oDataRow = aDataRow[0];
                }

                oDataRow["Application"] = GetAppName();
                oDataRow["FormName"] = oForm.Name;
                oDataRow["State"] = (int)oForm.WindowState;
                oDataRow["Left"] = oForm.Left;
                oDataRow["Top"] = oForm.Top;
                oDataRow["Width"] = oForm.Width;
                oDataRow["Height"] = oForm.Height;

                // The whole table is written on each save, including rows tagged with other
                // applications.
                FormStateWrite();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Expects dtFormState to be loaded already. Both callers only reach it with a non-null
        /// table.
        /// </summary>
        static private void FormStateWrite()
        {
            try
            {
                string sFile = GetFormStateFile();
                dtFormState.WriteXml(sFile);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region FormStateReset
        static internal void FormStateReset()
        {
            try
            {
                if (dtFormState != null)
                {
                    // Walking backwards keeps the indexes of unvisited rows valid, because
                    // deleting a newly added row removes it at once.
                    for (int iRow = dtFormState.Rows.Count - 1; iRow > -1; iRow--)
                    {
                        if ((string)dtFormState.Rows[iRow]["Application"] == GetAppName())
                        {
                            dtFormState.Rows[iRow].Delete();
                        }
                    }

                    // Commits the deletions so rows marked deleted leave the collection and
                    // Rows.Count counts only the rows that remain.
                    dtFormState.AcceptChanges();

                    // When nothing is left, the file is removed and the cache nulled, so the next
                    // read builds a fresh empty table.
                    if (dtFormState.Rows.Count == 0)
                    {
                        FileInfo oFileInfo = new FileInfo(GetFormStateFile());
                        if (oFileInfo.Exists)
                        {
                            oFileInfo.Delete();
                        }

                        dtFormState = null;
                    }
                    else
                    {
                        FormStateWrite();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Removes only the file and leaves the cache as it is, so a later FormStateSave writes the
        /// cached rows back.
        /// </summary>
        static internal void RemoveFormStateFile()
        {
            File.Delete(GetFormStateFile());
        }
        static string GetAppName()
        {
            // Keeps the text before the first comma of the full name of the assembly holding this
            // class. For example, "Name, Version=..., Culture=neutral" yields "Name".
            return Assembly.GetExecutingAssembly().FullName.Split(new string[] { "," }, StringSplitOptions.None)[0];
        }

        static private string GetFormStateFile()
        {
            // The file name comes from Application.ProductName, while rows are tagged with the
            // assembly name, so one file can hold rows for several assemblies.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName + "_FormState.xml");
        }

        static private string EscapeFilterValue(string sValue)
        {
            // Doubles single quotes so the value stays one literal inside a Select filter. For
            // example, Form'1 becomes FormName = 'Form''1'.
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }
        #endregion
    }
}

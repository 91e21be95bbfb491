/*
 * Reads and writes rows of the Templates table, where each row holds a TemplateID and the template
 * text. None of these methods catch exceptions, unlike the other data classes, so validation
 * failures and database errors reach the caller. The write methods return nothing, even when no
 * row was affected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using SMSClient.Classes;

namespace SMSClient.Data
{
    public static class TemplateData
    {
        /// <summary>
        /// Adds the text as a new row. Any TemplateID comes from the database, and
        /// template.TemplateID is left unchanged.
        /// </summary>
        public static void Insert(Template template)
        {
            ValidationResults results = Validation.Validate(template);
            if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

            Database db = new DatabaseProviderFactory().CreateDefault();
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                "INSERT INTO Templates (Template) VALUES (@Template);"
            );
            db.AddInParameter(cmd, "@Template", DbType.String, template.TemplateText);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Replaces the text of the row whose TemplateID matches. If no row has that ID, nothing
        /// changes and no error is raised.
        /// </summary>
        public static void Update(Template template)
        {
            ValidationResults results = Validation.Validate(template);
            if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

            Database db = new DatabaseProviderFactory().CreateDefault();
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                "UPDATE Templates SET Template = @Template WHERE TemplateID = @TemplateID;"
            );
            db.AddInParameter(cmd, "@Template", DbType.String, template.TemplateText);
            db.AddInParameter(cmd, "@TemplateID", DbType.Int32, template.TemplateID);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Only template.TemplateID is used. No validation runs, and an ID with no row is silently
        /// ignored.
        /// </summary>
        public static void Delete(Template template)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                "DELETE FROM Templates WHERE TemplateID = @TemplateID;"
            );
            db.AddInParameter(cmd, "@TemplateID", DbType.Int32, template.TemplateID);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// MakeTemplate maps the SELECT * result by column name, so TemplateID and Template are the
        /// only columns it needs.
        /// </summary>
        public static List<Template> SelectAll()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {

                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "SELECT * FROM Templates;"
                );
                DataSet ds = db.ExecuteDataSet(cmd);

                List<Template> items = new List<Template>();
                foreach (DataRow dataRow in ds.Tables[0].Rows)
                {
                    Template template = MakeTemplate(dataRow);
                    // IsDirty is set after MakeTemplate, so every freshly loaded template starts
                    // with IsDirty false.
                    template.IsDirty = false;
                    items.Add(template);
                }
                return items;
            }
        }

        public static int CountTemplates()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "SELECT COUNT(*) FROM Templates;"
                );
                // ExecuteScalar returns the single COUNT(*) value, which is then converted to int.
                return Convert.ToInt32(db.ExecuteScalar(cmd));
            }
        }

        internal static Template MakeTemplate(DataRow dataRow)
        {
            Template template = new Template();
            // A null TemplateID is read as -1.
            template.TemplateID = dataRow["TemplateID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["TemplateID"]);
            template.TemplateText = dataRow["Template"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Template"]);
            return template;
        }
    }
}

/*
 * Supplies two separate pieces: a static progress event that any caller can raise with a total and
 * a current count, and a FileHelpers record class describing one comma-separated customer line.
 * FileHelpers maps columns to the record's public fields in declaration order. Each column
 * therefore lands in the field at the same position, and reordering or inserting a field shifts
 * every later column. Named fields are trimmed on both sides, while the numbered FieldNN fields
 * keep their raw text.
 */
using System;
using FileHelpers;

namespace Common
{
    /// <summary>
    /// Static, so every subscriber shares one event across the application domain; nothing here
    /// ever clears its handler list.
    /// </summary>
    public static class EventBroker
    {
        /// <summary>
        /// Handlers receive a null sender and EventArgs.Empty, so the progress figures arrive only
        /// through total and current.
        /// </summary>
        public delegate void ImportProgressEventHandler(object sender, EventArgs e, int total, int current);
        public static event ImportProgressEventHandler ImportProgress;
        /// <summary>
        /// With no subscribers the event is null and the call does nothing. Otherwise each handler
        /// gets the two numbers unchanged: OnImportProgress(200, 50) delivers total 200 and current
        /// 50, and no percentage is worked out here.
        /// </summary>
        public static void OnImportProgress(int total, int current)
        {
            if (ImportProgress != null)
            {
                ImportProgress(null, EventArgs.Empty, total, current);
            }
        }
    }

    /// <summary>
    /// This class holds the record layout of a Pastel Partner customer *.dat file.
    /// The last two fields are optional (FieldOptional).
    /// </summary>
    [DelimitedRecordAttribute(",")]
    public sealed class PastelCustomer
    {
        /// <summary>
        /// Column 1. Leading and trailing spaces are removed. Quotes are optional when reading, and
        /// a quoted value may contain commas or line breaks; every field below is read the same
        /// way.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string AccNo;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Name;

        /// <summary>
        /// Box1 to Box5 take columns 3 to 7 in order.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Box1;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Box2;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Box3;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Box4;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Box5;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Telephone;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Fax;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Contact;

        /// <summary>
        /// Columns 11 to 14 are not trimmed, so any padding in the file stays in the value.
        /// </summary>
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field11;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field12;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field13;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field14;

        /// <summary>
        /// Del1 to Del5 take columns 15 to 19.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Del1;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Del2;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Del3;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Del4;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Del5;

        /// <summary>
        /// From here the number in the name runs one behind the position: Field19 reads column 20
        /// and Field27 reads column 28.
        /// </summary>
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field19;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field20;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field21;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field22;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field23;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field24;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field25;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field26;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field27;

        /// <summary>
        /// User1 to User5 take columns 29 to 33.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string User1;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string User2;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string User3;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string User4;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string User5;

        /// <summary>
        /// Column 34; the untrimmed Field34 after it reads column 35.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string TaxRef;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field34;

        /// <summary>
        /// Cellular and Email read columns 36 and 37.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Cellular;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Email;

        /// <summary>
        /// Names match positions again from here: Field38 reads column 38, through Field41 at
        /// column 41.
        /// </summary>
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field38;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field39;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field40;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field41;

        /// <summary>
        /// Column 42. A line that ends after column 41 still reads, and then this field and Field43
        /// keep the string default of null.
        /// </summary>
        [FieldOptional]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field42;

        [FieldOptional]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForRead)]
        public string Field43;
    }
}

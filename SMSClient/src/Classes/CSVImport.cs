namespace SMSClient.Classes {
    using FileHelpers;
    
    
    /// <summary>
    /// Notice here the use of the FieldQuoted attribute, these fields may span multiple lines when read.
    /// Notice the [DelimitedRecord(",")] Attribute that tells the Engine
    ///    that the delimiter is , and the fields are automatically assigned. We also tell it
    ///    that the first line contains the field names and must be skipped.
    /// 
    /// The IgnoreEmptyLines attribute tells the engine to ignore empty records.
    /// </summary>
    [FileHelpers.IgnoreFirstAttribute(1)]
    [FileHelpers.IgnoreEmptyLinesAttribute()]
    [FileHelpers.DelimitedRecordAttribute(",")]
    public sealed class CSVImport {
        
        /// <summary>
        /// Here we are using [FieldQuoted] with QuoteMode.OptionalForBoth so some fields are quoted with 
        ///    " and other can be unquoted. It´s very important to specify the Delimiter because is 
        ///   a quoted field
        /// </summary>
        [FileHelpers.FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.AllowForRead)]
        public string CellNumber;
        
        /// <summary>
        /// Field order sets column order: the first column is the cell number, the second the full
        /// name.
        /// </summary>
        [FileHelpers.FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.AllowForRead)]
        public string FullName;
        
        /// <summary>
        /// Here we are using [FieldOptional] to specify that this field is optional
        /// </summary>
        [FileHelpers.FieldOptionalAttribute()]
        public string Field3;
    }
}

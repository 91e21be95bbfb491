namespace SMSClient.Classes {
    using FileHelpers;
    
    
    /// <summary>
    /// Notice the [DelimitedRecord("|")] Attribute that tells the Engine
    ///    that the delimiter is | and the fields are automatically assigned 
    /// </summary>
    [FileHelpers.DelimitedRecordAttribute("|")]
    public sealed class ExcelImport {
        
        /// <summary>
        /// Fields map to columns by declaration order, so CellNumber must stay first and FullName
        /// second.
        /// </summary>
        public string CellNumber;
        
        public string FullName;
    }
}

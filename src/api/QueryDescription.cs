namespace com.sap.bi.et.analyzer.api
{
    /// <summary>
    /// One entry of the recently used list: its kind and the strings that identify it.
    /// </summary>
    public class QueryDescription {
        
        public QueryType QueryType { get; set; }
        
        public string CompId { get; set; }
        
        public string InfoCube { get; set; }
        
        public string Text { get; set; }
        
        public string ViewName { get; set; }
        
        public string WorkbookId { get; set; }
        
        public string GenUniId { get; set; }
        
        public string SystemID { get; set; }
    }
}

namespace com.sap.bi.et.analyzer.api
{
    /// <summary>
    /// One toolbar's saved position, size and visibility.
    /// </summary>
    public class ToolbarDescription {
        
        public int Left { get; set; }
        
        public int Top { get; set; }
        
        public int Rows { get; set; }
        
        public bool Visibility { get; set; }
        
        public string ToolbarName { get; set; }
        
        public int Position { get; set; }
    }
}

namespace com.sap.bi.et.analyzer.api
{
    /// <summary>
    /// The kind of a recently used entry. The reader and writer map each member to its name.
    /// </summary>
    public enum QueryType {
        InfoProvider,
        Query,
        View,
        Workbook,
    }
}

namespace com.sap.bi.et.analyzer.api
{
    /// <summary>
    /// A user's saved settings: scalar options, the toolbar positions and the recently used
    /// queries. BExUserSettingsSerializer loads and saves it as XML.
    /// </summary>
    public class UserSettings {
        
        public bool TraceActive { get; set; }
        
        public int DebugLevel { get; set; }
        
        public int MaximumHistoryEntries { get; set; }
        
        public ToolbarDescription[] ToolBarDescription { get; set; }
        
        public QueryDescription[] QueryDescription { get; set; }
        
        public bool LogOnWithGuiAttached { get; set; }
        
        public bool DisplayMessagesAutomatically { get; set; }
        
        public bool LaunchLegacyVersion { get; set; }
        
        public bool CollectStatisticInformation { get; set; }
        
        public bool DisplaySystemNameInLocalHistory { get; set; }
        
        public bool AllowMultipleThreadProcessing { get; set; }
        
        public int CancelPopupDelay { get; set; }
        
        public bool DoNotAllowTheming { get; set; }
        
        public bool UseXLSFileFormat { get; set; }
    }
}

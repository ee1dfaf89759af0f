namespace SelviVex.Hmi.Dialogs
{
    /// <summary>One variable of the model's trends list as TrendVariableSelector reads it (attributes of its node).</summary>
    public class TrendsVariableItem
    {
        public string Type { get; set; }
        public string Display { get; set; }
        public string Div { get; set; }
        public string EventLog { get; set; }
        public string DataType { get; set; }
        public string DisplayName { get; set; }
        public string Path { get; set; }
        public bool IsException { get; set; }
    }
}

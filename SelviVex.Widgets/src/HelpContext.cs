namespace SelviVex.Widgets
{
    /// <summary>A help topic given to a compound control (written from its callers), by its id.</summary>
    public class HelpContext
    {
        public HelpContext(string id) { Id = id; }

        public string Id { get; private set; }
    }
}

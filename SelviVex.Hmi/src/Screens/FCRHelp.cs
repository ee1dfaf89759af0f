namespace SelviVex.Hmi.Screens
{
    // The section of the regulator manual that documents each converter screen (its bookmark).
    public partial class FCROverview
    {
        protected string HelpLinkPath { get; set; }
    }

    public partial class FCRStatus
    {
        protected string HelpLinkPath { get; set; }
    }
}

namespace SelviVex.Win.ConfigurationCache
{
    public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);

    public delegate void ServerNotifiedEventHandler(object sender, ServerNotifiedEventArgs e);
}

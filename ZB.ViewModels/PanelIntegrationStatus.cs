namespace ZB.HostingPanel
{
    /// <summary>
    /// Status of an order's account on the hosting panel
    /// </summary>
    public enum PanelIntegrationStatus
    {
        /// <summary>
        /// Pending to be created on the panel
        /// </summary>
        Pending,
        /// <summary>
        /// Account created and active on the panel
        /// </summary>
        Active,
        /// <summary>
        /// Account suspended on the panel
        /// </summary>
        Suspended,
        /// <summary>
        /// Account cancelled on the panel
        /// </summary>
        Cancelled
    }
}

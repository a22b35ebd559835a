namespace ZDataModel
{
    /// <summary>
    /// Hosting server panel type
    /// </summary>
    public enum Panels
    {
        /// <summary>
        /// WebSitePanel is 0 and the default. Declaration order fixes each value.
        /// </summary>
        WebSitePanel,
        Cpanel,
        Plesk
    }
}

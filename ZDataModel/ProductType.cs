namespace ZDataModel
{
    /// <summary>
    /// reprents a product types use to configured default provisioning data and set up the right provisioning flow based on its product type
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// Domain product type provisioning
        /// </summary>
        Domain = 0,
        /// <summary>
        /// Hosting account product type provisioning
        /// </summary>
        Hosting = 2,
        /// <summary>
        /// Software products type provisioing product type
        /// </summary>
        License = 3,
        /// <summary>
        /// Other product provisioning type
        /// </summary>
        Other = 5,
        /// <summary>
        /// AddOn product for another product only
        /// </summary>
        AddOn = 6,
        /// <summary>
        /// SaaS product provisioning
        /// </summary>
        SaaS = 7
    }
}

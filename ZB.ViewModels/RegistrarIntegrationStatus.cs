namespace ZB.Registrar
{
    /// <summary>
    /// Status of an order's domain at the registrar
    /// </summary>
    public enum RegistrarIntegrationStatus
    {
        /// <summary>
        /// Pending to be registered or transferred
        /// </summary>
        Pending,
        /// <summary>
        /// Domain registered at the registrar
        /// </summary>
        Registered,
        /// <summary>
        /// Domain transferred to the registrar
        /// </summary>
        Transferred,
        /// <summary>
        /// Domain renewed at the registrar
        /// </summary>
        Renewed,
        /// <summary>
        /// Domain cancelled at the registrar
        /// </summary>
        Cancelled
    }
}

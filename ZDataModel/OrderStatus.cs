namespace ZDataModel
{
    /// <summary>
    /// Order status
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// Pending to be activated
        /// </summary>
        Pending,
        /// <summary>
        /// Active order
        /// </summary>
        Active,
        /// <summary>
        /// Suspended order
        /// </summary>
        Suspended,
        /// <summary>
        /// Cancelled order
        /// </summary>
        Cancelled
    }
}

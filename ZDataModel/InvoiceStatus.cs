namespace ZDataModel
{
    /// <summary>
    /// Invoice status
    /// </summary>
    public enum InvoiceStatus
    {
        /// <summary>
        /// Unpaid invoice status
        /// </summary>
        Unpaid,
        /// <summary>
        /// Paid invoice status
        /// </summary>
        Paid,
        /// <summary>
        /// Canceled invoice status
        /// </summary>
        Canceled
    }
}

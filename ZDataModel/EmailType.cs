namespace ZDataModel
{
    /// <summary>
    /// Email template 
    /// </summary>
    public enum EmailType
    {
        /// <summary>
        /// Email account stages
        /// </summary>
        Account,
        /// <summary>
        /// Email support stages
        /// </summary>
        Support,
        /// <summary>
        /// Email order stages
        /// </summary>
        Order,
        /// <summary>
        /// Email invoice stages
        /// </summary>
        Invoice
    }
}

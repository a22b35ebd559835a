namespace ZDataModel
{
    /// <summary>
    /// Product price type
    /// </summary>
    public enum PriceType
    {
        /// <summary>
        /// For some free options
        /// </summary>
        Free,
        /// <summary>
        /// Price only charged one time
        /// </summary>
        OneTime,
        /// <summary>
        /// Recurring invoicing option
        /// </summary>
        Recurrent,
        /// <summary>
        /// Trial option
        /// </summary>
        Trial
    }
}

namespace ZDataModel
{
    /// <summary>
    /// Member names equal their template keys, as in OrderSuspense. Every default subject except
    /// Welcome carries the {OrderNumber} placeholder.
    /// </summary>
    public enum StageOrder
    {
        /// <summary>
        /// FORMAT:  <br />
        /// default: Welcome <br />
        /// template key: Welcome
        /// </summary>
        Welcome,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Order {OrderNumber} suspended <br />
        /// template key: OrderSuspense
        /// </summary>
        OrderSuspense,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Order {OrderNumber} canceled <br />
        /// template key: OrderCanceled
        /// </summary>
        OrderCanceled,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Order {OrderNumber} activated <br />
        /// template key: OrderReActive
        /// </summary>
        OrderReActive
    }
}

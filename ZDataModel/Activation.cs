namespace ZDataModel
{
    /// <summary>
    /// Define the activation type of an order. <br/>
    /// AfterOrder
    /// AfterPayment
    /// ManualActivation
    /// </summary>
    public enum Activation
    {
        /// <summary>
        /// Activate the order automatically after order complete
        /// </summary>
        AfterOrder,
        /// <summary>
        /// Activate the order automatically after the order is paid
        /// </summary>
        AfterPayment,
        /// <summary>
        /// Activate the order manually
        /// </summary>
        ManualActivation
    }
}

namespace ZDataModel
{
    /// <summary>
    /// WebHook event
    /// </summary>
    public enum WebHookEvents
    {
        /// <summary>
        /// On client create
        /// </summary>
        ClientCreate,
        /// <summary>
        /// On client update
        /// </summary>
        ClientUpdate,
        /// <summary>
        /// On client delete
        /// </summary>
        ClientDelete,

        /// <summary>
        /// On order create
        /// </summary>
        OrderCreate,
        /// <summary>
        /// On order update
        /// </summary>
        OrderUpdate,
        /// <summary>
        /// On order delete
        /// </summary>
        OrderDelete,

        /// <summary>
        /// On invoice create
        /// </summary>
        InvoiceCreate,
        /// <summary>
        /// On invoice update
        /// </summary>
        InvoiceUpdate,
        /// <summary>
        /// On invoice delete
        /// </summary>
        InvoiceDelete,

        /// <summary>
        /// On ticket create
        /// </summary>
        TicketCreate,
        /// <summary>
        /// On ticket update
        /// </summary>
        TicketUpdate,
        /// <summary>
        /// On ticket delete
        /// </summary>
        TicketDelete,
    }
}

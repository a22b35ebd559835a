namespace ZDataModel
{
    /// <summary>
    /// System Eventsystem
    /// </summary>
    public enum StateEvent
    {
        /// <summary>
        /// Execute on client create 
        /// </summary>
        PostClientCreate,
        /// <summary>
        /// Execute on client update
        /// </summary>
        PostClientUpdate,
        /// <summary>
        /// Execute on client delete
        /// </summary>
        PostClientDelete,
        /// <summary>
        /// Execute on order create
        /// </summary>
        PostOrderCreate,
        /// <summary>
        /// Execute on order update
        /// </summary>
        PostOrderUpdate,
        /// <summary>
        /// Execute on order delete
        /// </summary>
        PostOrderDelete
    }
}

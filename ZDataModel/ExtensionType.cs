namespace ZDataModel
{
    /// <summary>
    /// Specify if the extension is an event o action for the provisioning workflow
    /// </summary>
    public enum ExtensionType
    {
        /// <summary>
        /// Extension fires during an order event
        /// </summary>
        Event,
        /// <summary>
        /// Extension fires as an instruction for the provisioning flow 
        /// </summary>
        Action
    }
}

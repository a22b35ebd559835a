namespace ZDataModel
{
    /// <summary>
    /// Client status <br/>
    /// -Inactive: Client not activated <br/>
    /// -Active: Cliente Active
    /// </summary>
    public enum ClientStatus
    {
        /// <summary>
        /// Inactive is 0, so it is this enum's default value.
        /// </summary>
        Inactive,
        Active
    }
}

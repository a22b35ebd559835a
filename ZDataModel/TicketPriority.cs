namespace ZDataModel
{

    /// <summary>
    /// Tickety priority <br />
    /// -Normal <br />
    /// -Medium <br />
    /// -Urgent
    /// </summary>
    public enum TicketPriority
    {
        /// <summary>
        /// Normal is 0, so a new ticket defaults to Normal priority.
        /// </summary>
        Normal,
        Medium,
        Urgent
    }
}

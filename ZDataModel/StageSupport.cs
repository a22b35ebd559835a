namespace ZDataModel
{
    /// <summary>
    /// All stages share the default subject {TicketNumber}: {Title}. For example, ticket 42 titled
    /// Login fails gives "42: Login fails". Names equal their template keys, including
    /// TicketSysteUserReply.
    /// </summary>
    public enum StageSupport
    {
        /// <summary>
        /// FORMAT:  <br />
        /// default: {TicketNumber}: {Title} <br />
        /// template key: Open
        /// </summary>
        Open,

        /// <summary>
        /// FORMAT:  <br />
        /// default: {TicketNumber}: {Title} <br />
        /// template key: TicketInProgress
        /// </summary>
        TicketInProgress,

        /// <summary>
        /// FORMAT:  <br />
        /// default: {TicketNumber}: {Title} <br />
        /// template key: TicketSysteUserReply
        /// </summary>
        TicketSysteUserReply,
        
        /// <summary>
        /// FORMAT:  <br />
        /// default: {TicketNumber}: {Title} <br />
        /// template key: TicketClientReply
        /// </summary>
        TicketClientReply,
        
        /// <summary>
        /// FORMAT:  <br />
        /// default: {TicketNumber}: {Title} <br />
        /// template key: TicketClose
        /// </summary>
        TicketClose
    }
}

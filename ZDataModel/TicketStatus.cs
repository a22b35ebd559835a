using System.ComponentModel;

namespace ZDataModel
{
    /// <summary>
    /// Ticket status
    /// </summary>
    public enum TicketStatus
    {
        /// <summary>
        /// Status when client reply to ticket
        /// This value is only used for email notification purpose and has no effect in the system
        /// </summary>
        [Description("Client Reply")]
        ClientReply = 2,
        /// <summary>
        /// Default Ticket status is Open when is created
        /// </summary>
        Open = 0,
        /// <summary>
        /// Ticket is in progress 
        /// </summary>
        [Description("In Progress")]
        InProgress = 1,
        /// <summary>
        /// The system user x has replayed this ticket
        /// </summary>
        [Description("Reply to Client")]
        ReplyToClient = 3,
        /// <summary>
        /// Ticket has been reopened by a user
        /// </summary>
        [Description("Re-Open")]
        ReOpen = 5,
        /// <summary>
        /// Ticket has benn closed
        /// </summary>
        Closed = 4
    }
}

/*
 * One row of the ticket list: number, title, status, priority, department, owner, dates and
 * attachment name. It holds both a client and an anonymous user entity, plus ClientName and
 * Gravatar as text.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZTicketList
    {
        public int TicketNumber { get; set; }

        public Guid ID { get; set; }

        /// <summary>
        /// Nullable, unlike TicketPriority, so a row may have no status.
        /// </summary>
        public TicketStatus? TicketStatus { get; set; }

        public string Title { get; set; }

        public ZClient Client { get; set; }

        public ZUserAnonymous UserAnonymous { get; set; }

        public string Gravatar { get; set; }

        public string ClientName { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Department { get; set; }

        public TicketPriority TicketPriority { get; set; }

        public DateTime ModifiedOn { get; set; }

        public string AttachmentName { get; set; }

        public string Owner { get; set; }
    }
}

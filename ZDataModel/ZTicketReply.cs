using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace ZDataModel
{
    /// <summary>
    /// Represent a ticket client reply
    /// </summary>
    public class ZTicketReply
    {
        /// <summary>
        /// Constructor, generate an ID
        /// </summary>
        public ZTicketReply()
        {
            // Only the ID is generated. CreatedOn stays DateTime.MinValue and ZTicketID stays
            // Guid.Empty until the caller sets them. ZTicketID is a non-nullable key, so it must
            // name an existing ticket for the reply to save. TicketStatus and Classification are
            // not mapped, so values set on a reply are not stored with it.
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Contructor
        /// </summary>
        public ZTicketReply(Guid id)
        {
            // Keeps the given ID and initialises nothing else. IP allows 45 characters, enough for
            // an IPv6 address as well as a dotted IPv4 one. AttachmentName allows 100 characters,
            // and Message is required.
            ID = id;
        }

        /// <summary>
        /// Identifier
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Support System User of the branch
        /// </summary>
        [Display(Name = "SupportMember", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZSystemUserID { get; set; }
        
        /// <summary>
        /// Navigation property for <see cref="ZTicketReply.ZSystemUserID"/>
        /// </summary>
        public virtual ZSystemUser ZSystemUser { get; set; }
        
        /// <summary>
        /// Reply message
        /// </summary>
        [Display(Name = "Message", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldRequired")]
        public string Message { get; set; }
        
        /// <summary>
        /// Date and time and ticket created. Automatically generated when a new ticket is created
        /// </summary>
        [Display(Name = "CreatedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Navigation property for <see cref="ZTicketReply.ZTicketID"/>
        /// </summary>
        public virtual ZTicket ZTicket { get; set; }

        /// <summary>
        /// Support ticket that belongs this reply
        /// </summary>
        [Display(Name = "Ticket", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZTicketID { get; set; }

        /// <summary>
        /// Ticket status
        /// </summary>
        [NotMapped, Display(Name = "TicketStatus", ResourceType = typeof(Languages.DataModel.Resource))]
        public TicketStatus TicketStatus { get; set; }

        /// <summary>
        /// User classification of the support
        /// </summary>
        [NotMapped]
        [Display(Name = "Classification", ResourceType = typeof(Languages.DataModel.Resource))]
        [Range(0, 5, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public int Classification { get; set; }

        /// <summary>
        /// Ip where status was changed
        /// </summary>
        [StringLength(45, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldMaxLength")]
        public string IP { get; set; }

        /// <summary>
        /// Ticket attachment file data
        /// </summary>
        [Display(Name = "Attachment", ResourceType = typeof(Languages.DataModel.Resource))]
        public Byte[] Attachment { get; set; }

        /// <summary>
        /// Ticket attachment file name
        /// </summary>
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldMaxLength")]
        public string AttachmentName { get; set; }

    }
}

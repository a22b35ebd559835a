using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace ZDataModel
{
    /// <summary>
    /// Represent an client support ticket
    /// </summary>
    public class ZTicket : IValidatableObject
    {
        /// <summary>
        /// Contructor, automaticly generate an ID and set modifyOn
        /// </summary>
        public ZTicket()
        {
            // The ID is created here rather than by the database, so replies can point at it
            // through ZTicketID before the ticket is saved. TicketNumber stays 0 until the
            // database assigns its identity value on insert.
            ID = Guid.NewGuid();
            // Only ModifiedOn is set, and in local server time rather than UTC. CreatedOn stays
            // DateTime.MinValue until a caller assigns it. Unset enums fall to their zero members,
            // so TicketStatus is Open and TicketPriority is Normal. Classification starts at 0,
            // which the 0 to 5 range accepts.
            ModifiedOn = DateTime.Now;
        }

        /// <summary>
        /// Contructor
        /// </summary>
        public ZTicket(Guid id)
        {
            // Keeps the given ID and sets nothing else. ModifiedOn and CreatedOn both stay
            // DateTime.MinValue and TicketNumber stays 0, so callers need to set the dates
            // themselves if they want real values.
            ID = id;
        }

        /// <summary>
        /// Identifier
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Client ticket number
        /// </summary>
        [Display(Name = "TicketNumber", ResourceType = typeof(Languages.DataModel.Resource))]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        public int TicketNumber { get; set; }

        /// <summary>
        /// Support ticket subject
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Title", ResourceType = typeof(Languages.DataModel.Resource))]
        [Index]
        public string Title { get; set; }

        /// <summary>
        /// Indicates if this Ticket is a reply to an existing one
        /// </summary>
        [NotMapped]
        public bool IsReply { get; set; }

        /// <summary>
        /// Ticket content. Client question or Client message 
        /// </summary>
        [Display(Name = "Message", ResourceType = typeof(Languages.DataModel.Resource))]
        [NotMapped]
        public string Message { get; set; }

        /// <summary>
        /// Ticket attachment file data
        /// </summary>
        [Display(Name = "Attachment", ResourceType = typeof(Languages.DataModel.Resource))]
        [NotMapped]
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public Byte[] Attachment { get; set; }

        /// <summary>
        /// Ticket attachment file name
        /// </summary>
        [NotMapped]
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string AttachmentName { get; set; }

        /// <summary>
        /// Represent a ticket created by a registered client
        /// </summary>
        [Display(Name = "Client", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZClientID { get; set; }

        /// <summary>
        /// Navigation property for <see cref="ZTicket.ZClientID"/>
        /// </summary>
        public virtual ZClient ZClient { get; set; }

        /// <summary>
        /// Represent a ticket created by a NOT registered client
        /// </summary>
        [Display(Name = "Anonymous", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZUserAnonymousID { get; set; }
        
        /// <summary>
        /// Navigation property for <see cref="ZTicket.ZUserAnonymousID"/>
        /// </summary>
        public virtual ZUserAnonymous ZUserAnonymous { get; set; }

        /// <summary>
        /// Client Anonymouse Email
        /// </summary>
        [NotMapped]
        [IgnoreDataMember]
        [ScriptIgnore]
        public string EmailAnonymous { get; set; }

        /// <summary>
        /// Client Anonymouse Name
        /// </summary>
        [NotMapped]
        [IgnoreDataMember]
        [ScriptIgnore]
        public string NameAnonymous { get; set; }

        /// <summary>
        /// Order associated to the ticket 
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZOrderID { get; set; }
        /// <summary>
        /// Navigation property for <see cref="ZTicket.ZOrderID"/>
        /// </summary>
        public virtual ZOrder ZOrder { get; set; }
        
        /// <summary>
        /// Ticket status
        /// </summary>
        [Display(Name = "TicketStatus", ResourceType = typeof(Languages.DataModel.Resource))]
        public TicketStatus TicketStatus { get; set; }
        
        /// <summary>
        /// Support Member assigned to the Ticket
        /// </summary>
        [Display(Name = "SupportMember", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZSystemUserID { get; set; }
        
        /// <summary>
        /// Navigation property for <see cref="ZTicket.ZSystemUserID"/>
        /// </summary>
        public virtual ZSystemUser ZSystemUser { get; set; }
        
        /// <summary>
        /// Date and time and ticket created. Automatically generated when a new ticket is created
        /// </summary>
        [Display(Name = "CreatedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime CreatedOn { get; set; }
        
        /// <summary>
        /// Date and time and ticket last update. Automatically set when is modified
        /// </summary>
        [Display(Name = "ModifiedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// Department tha manage the ticket
        /// </summary>
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ZDepartment ZDepartment { get; set; }


        /// <summary>
        /// Department tha manage the ticket
        /// </summary>
        [Display(Name = "Department", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZDepartmentID { get; set; }

        /// <summary>
        /// Ip where ticket was created
        /// </summary>
        [StringLength(45, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [NotMapped]
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string IP { get; set; }

        /// <summary>
        /// Support ticket Priority
        /// </summary>
        [Display(Name = "Priority", ResourceType = typeof(Languages.DataModel.Resource))]
        public TicketPriority TicketPriority { get; set; }

        /// <summary>
        /// Ticket history
        /// </summary>
        public virtual ICollection<ZTicketReply> ZTicketReplies { get; set; }

        /// <summary>
        /// User classification of the support
        /// </summary>
        [Display(Name = "Classification", ResourceType = typeof(Languages.DataModel.Resource))]
        [Range(0, 5, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Classification { get; set; }

        /// <summary>
        /// Validate the ticket
        /// </summary>
        /// <param name="validationContext"></param>
        /// <returns></returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Always returns an empty list, so only the attribute rules apply: Title is required
            // and at most 50 characters, Classification is 0 to 5, and IP is at most 45
            // characters. Nothing here requires ZClientID or ZUserAnonymousID, so a ticket with
            // neither set still passes.
            return new List<ValidationResult>();
        }
    }
}

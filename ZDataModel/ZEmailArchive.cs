/*
 * Stores a sent or received email with optional links to one or two objects. It keeps short,
 * indexed Subject, From, Cc, Bcc and search-text columns next to an unbounded HTML body, plus an
 * attachment flag and timestamps. Unlike most entities here, it sets nothing on construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema; 

namespace ZDataModel
{
    public class ZEmailArchive
    {
        public Guid ID { get; set; }

        /// <summary>
        /// Both links are nullable, so an archived email need not relate to any object.
        /// </summary>
        public Guid? RegardingObjectID { get; set; }
        public Guid? SecondaryRegardingObjectId { get; set; }


        /// <summary>
        /// Each unnamed Index attribute creates its own single-column index, so these five columns
        /// are indexed separately rather than as one composite index.
        /// </summary>
        [Index]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Subject", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Subject { get; set; }

        [Index]
        [StringLength(254, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "From", ResourceType = typeof(Languages.DataModel.Resource))]
        public string From { get; set; }

        /// <summary>
        /// Cc and Bcc are single strings, so all the addresses together must fit in 254 characters.
        /// </summary>
        [Index]
        [StringLength(254, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "CC", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Cc { get; set; }

        [Index]
        [StringLength(254, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "BCC", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Bcc { get; set; }

        [Display(Name = "Body", ResourceType = typeof(Languages.DataModel.Resource))] 
        public string BodyHtml { get; set; }
        
        /// <summary>
        /// This shares the "Body" label with BodyHtml. This column is capped at 450 characters and
        /// indexed, while BodyHtml has no length limit and no index.
        /// </summary>
        [Index]
        [StringLength(450, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Body", ResourceType = typeof(Languages.DataModel.Resource))]
        public string BodyTextSearch { get; set; }  

        [Display(Name = "HasAttachment", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasAttachment { get; set; }


        [Display(Name = "CreatedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime CreatedOn { get; set; }  

        /// <summary>
        /// SentOn and ReceivedOn are both nullable, so either one, both or neither may be set.
        /// </summary>
        [Display(Name = "SentOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime? SentOn { get; set; } 

        [Display(Name = "ReceivedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime? ReceivedOn { get; set; }  

        /// <summary>
        /// The body is empty, so ID stays Guid.Empty and CreatedOn stays DateTime.MinValue until
        /// the caller sets them.
        /// </summary>
        public ZEmailArchive()
        {
        }
    }
}

/*
 * Holds the contact details of someone who is not a registered client, which a ZTicket links to
 * through its ZUserAnonymousID. Email and Name are both required and capped at 255 and 50
 * characters, and Email carries an index. IP allows 45 characters, enough for an IPv6 address in
 * text form. Gravatar has no length or required rule.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    /// <summary>
    /// Represent a user who is not a registered client
    /// </summary>
    public class ZUserAnonymous
    {
        /// <summary>
        /// This is the only constructor, so a caller that needs a specific ID sets the property
        /// after construction.
        /// </summary>
        public ZUserAnonymous()
        {
            // A fresh Guid gives each new instance a distinct key as soon as it is created.
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Identifier
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Client Email
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldRequired")]
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "EmailNotValid")]
        [StringLength(255, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Email", ResourceType = typeof(Languages.DataModel.Resource))]
        [Index]
        public string Email { get; set; }

        /// <summary>
        /// User gravatar
        /// </summary>
        public string Gravatar { get; set; }

        /// <summary>
        /// Client Name
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Name { get; set; }

        /// <summary>
        /// Connecting Ip
        /// </summary>
        [StringLength(45, ErrorMessageResourceType = typeof(Languages.DataModel.Resource),
            ErrorMessageResourceName = "FieldMaxLength")]
        public string IP { get; set; }
    }
}

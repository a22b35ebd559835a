/*
 * Describes an email template: sender details, recipient lines, the SMTP record it uses, and a set
 * of bodies. An email type plus optional stage and product-type values record which situation the
 * template is tied to. Validation and labels come from data annotations keyed into the Resource
 * type. The SMTP link is stored as a Guid foreign key next to its navigation property.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZEmailTemplate
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        /// <summary>
        /// The template name is required and limited to 100 characters. FromEmail and FromName
        /// below are each required and limited to 255.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(100, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        /// <summary>
        /// The label key for this field is "From", not the property name.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "From", ResourceType = typeof(Resource))]
        public string FromEmail { get; set; }
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "FromName", ResourceType = typeof(Resource))]
        public string FromName { get; set; }
        /// <summary>
        /// To is required but has no length cap. CC and BCC are optional and also uncapped.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "To", ResourceType = typeof(Resource))]
        public string To { get; set; }
        [Display(Name = "CC", ResourceType = typeof(Resource))]
        public string CC { get; set; }
        [Display(Name = "BCC", ResourceType = typeof(Resource))]
        public string BCC { get; set; }
        /// <summary>
        /// EmailType and ProductType both use the "Type" label key, so the two fields show the same
        /// caption.
        /// </summary>
        [Display(Name = "Type", ResourceType = typeof(Resource))]
        public EmailType EmailType { get; set; }
        /// <summary>
        /// These four stage values and ProductType are nullable. Null means the template records no
        /// value for that kind of stage.
        /// </summary>
        [Display(Name = "StageAccount", ResourceType = typeof(Resource))]
        public StageAccount? StageAccount { get; set; }
        [Display(Name = "StageInvoice", ResourceType = typeof(Resource))]
        public StageInvoice? StageInvoice { get; set; }
        [Display(Name = "StageSupport", ResourceType = typeof(Resource))]
        public StageSupport? StageSupport { get; set; }
        [Display(Name = "StageOrder", ResourceType = typeof(Resource))]
        public StageOrder? StageOrder { get; set; }
        [Display(Name = "Type", ResourceType = typeof(Resource))]
        public ProductType? ProductType { get; set; }
        [Display(Name = "AttachInvoice", ResourceType = typeof(Resource))]
        public bool IsAttachInvoice { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable Guid, because it cannot be null. This foreign key
        /// pairs with the ZSMTP navigation property below.
        /// </summary>
        [Display(Name = "SMTP", ResourceType = typeof(Resource))]
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public System.Guid ZSMTPID { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        /// <summary>
        /// The SMTP record is hidden from all three serializers. The bodies collection below is not
        /// hidden.
        /// </summary>
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ZSMTP ZSMTP { get; set; }

        public virtual ICollection<ZEmailTemplateBody> ZEmailTemplateBodys { get; set; }

        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Gives each new template a random Guid key. The Guid overload keeps an existing key.
        /// </summary>
        public ZEmailTemplate()
        {
            ID = Guid.NewGuid();
        }

        public ZEmailTemplate(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

/*
 * Order for a domain name, adding the domain itself, an optional registrar, an expiry date and a
 * free-text config. The domain must be given, at most 255 characters, and match the allowed
 * character set.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZOrderDomain : ZOrder
    {
        public ZOrderDomain(): base()
        { }

        public ZOrderDomain(Guid id) : base(id)
        { }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Domain", ResourceType = typeof(Resource))]
        [RegularExpression("^[a-zA-Z0-9-./]*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "InvalidChars")]
        public string Domain { get; set; }

        /// <summary>
        /// Not stored; it marks the request as a transfer only while this object is in use.
        /// </summary>
        [NotMapped]
        public bool IsDomainTransfer { get; set; }

        [Display(Name = "Registrar", ResourceType = typeof(Resource))]
        public Guid? ZRegistrarID { get; set; }

        public virtual ZRegistrar ZRegistrar { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "ExpireDate", ResourceType = typeof(Resource))]
        public DateTime? ExpireDate { get; set; }

        public string DomainConfig { get; set; }
        
    }
}

/*
 * Configures one payment method: names, activation flags for sign-up and general use, automatic
 * approval, a default flag and a free-text configuration. It can point to a ZAssembly through an
 * optional ZAssemblyID. Name and Label are capped at 50 characters but not required.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZPayment
    {
        public Guid ID { get; set; }


        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }

        [Display(Name = "IsSignUpActive", ResourceType = typeof(Resource))]
        public bool IsSignUpActive { get; set; }

        [Display(Name = "IsActive", ResourceType = typeof(Resource))]
        public bool IsActive { get; set; }

        [Display(Name = "IsAutomaticApprovalPayment", ResourceType = typeof(Resource))]
        public bool IsAutomaticApproval { get; set; }

        /// <summary>
        /// This class places no limit on how many payments have IsDefault set.
        /// </summary>
        [Display(Name = "Default", ResourceType = typeof(Resource))]
        public bool IsDefault { get; set; }

        [Display(Name = "Label", ResourceType = typeof(Resource))]
        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Label { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Resource))]
        public string Description { get; set; }

        [Display(Name = "Configuration", ResourceType = typeof(Resource))]
        public string Configuration { get; set; }

        /// <summary>
        /// No ResourceType, so the label is the literal text "Assembly" rather than a localized
        /// string.
        /// </summary>
        [Display(Name = "Assembly")]
        public Guid? ZAssemblyID { get; set; }

        public virtual ZAssembly ZAssembly { get; set; }

        public ZPayment()
        {
            ID = Guid.NewGuid();
        }

        public ZPayment(Guid id)
        {
            ID = id;
        }
    }
}

/*
 * Hosting product that adds domain-choice flags, an optional hosting server, a panel configuration
 * held as an XML string and an optional related product. Validate adds a cross-field rule that
 * attributes cannot express: when a domain choice or transfer is offered, the related product must
 * be set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;


namespace ZDataModel
{
    public class ZProductHosting : ZProduct, IValidatableObject
    {
        [Display(Name = "IsDomainChoise", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsDomainChoise { get; set; }

        [Display(Name = "IsDomainTransfer", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsDomainTransfer { get; set; }

        [Display(Name = "IsDomainOwn", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsDomainOwn { get; set; }

        [Display(Name = "Hosting", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZHostingServerID { get; set; }

        public virtual ZHostingServer ZHostingServer { get; set; }

        public string PanelConfigurationXML { get; set; }

        [Display(Name = "Product", ResourceType = typeof(Languages.DataModel.Resource))]
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public Guid? ZProductRelatedID { get; set; }

        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ZProduct ZProductRelated { get; set; }



        /// <summary>
        /// Returns at most one error. For example, IsDomainTransfer true with ZProductRelatedID
        /// null yields one error on ZProductRelatedID, whose text is the FieldRequired resource
        /// formatted with the ProductDomain resource. IsDomainOwn alone never requires the related
        /// product. The DataAnnotations Validator runs this only after the attribute checks pass.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var results = new List<ValidationResult>();

            if (this.IsDomainChoise || this.IsDomainTransfer)
            {
                if (!this.ZProductRelatedID.HasValue)
                {
                    results.Add(new ValidationResult(string.Format(Languages.DataModel.Resource.FieldRequired, Languages.DataModel.Resource.ProductDomain), new[] { "ZProductRelatedID" }));
                }
            }
            return results;
        }

    }
}

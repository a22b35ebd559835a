/*
 * SaaS product with flags for a required user name and password, an optional domain and a
 * sub-domain flag. The Domain attributes limit format and length, and Validate adds the rule that
 * a domain must be given whenever HasDomain is set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;


namespace ZDataModel
{
    public class ZProductSaaS : ZProduct, IValidatableObject
    {

        [Display(Name = "IsUserNameRequired", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasUserNameRequired { get; set; }

        [Display(Name = "IsPasswordRequired", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasPasswordRequired { get; set; }

        [Display(Name = "HasDomain", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasDomain { get; set; }

        /// <summary>
        /// Allows letters, digits, hyphens, dots and slashes, up to 255 characters; an empty value
        /// passes here, so Validate is what requires a domain to be present.
        /// </summary>
        [Display(Name = "Domain", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(255, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [RegularExpression(@"^[a-zA-Z0-9-./]*$", ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "InvalidChars")]
        public string Domain { get; set; }

        [Display(Name = "IsSubDomain", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsSubDomain { get; set; }

        /// <summary>
        /// Example: HasDomain true with Domain null or "" gives one error on Domain, while
        /// HasDomain false accepts any Domain, including null.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var results = new List<ValidationResult>();

            if (this.HasDomain && string.IsNullOrEmpty(this.Domain))
            {
                results.Add(new ValidationResult(string.Format(Languages.DataModel.Resource.FieldRequired, Languages.DataModel.Resource.Domain), new[] { "Domain" }));
            }

            return results;
        }
    }
}

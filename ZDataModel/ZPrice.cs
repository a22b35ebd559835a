/*
 * One price option for a product: a one-time or recurrent amount, a setup fee, and a billing
 * period in days and months. Attribute checks limit amounts and periods to non-negative ranges.
 * Validate adds a cross-field rule that attributes can't express: a recurrent price needs a
 * period.
 */
using Languages.DataModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZPrice : IValidatableObject
    {
        public Guid ID { get; set; }

        [Display(Name = "PaymentType", ResourceType = typeof(Resource))]
        public PriceType PriceType { get; set; }

        /// <summary>
        /// Accepts 0 to 99,999,999,999; a negative amount fails with FieldValueRangeNotValid.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Range(0.0, 99999999999, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "Price", ResourceType = typeof(Resource))]
        public decimal Price { get; set; }

        [Range(0, 99999, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "Days", ResourceType = typeof(Resource))]
        public int Days { get; set; }

        [Range(0, 99999, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "Months", ResourceType = typeof(Resource))]
        public int Months { get; set; }

        [Display(Name = "IsAllowSignup", ResourceType = typeof(Resource))]
        public bool IsAllowSignup { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Range(0.0, 99999999999, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "Setup", ResourceType = typeof(Resource))]
        public decimal Setup { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "IsDefault", ResourceType = typeof(Resource))]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Nullable, so a price can exist before being attached to a product.
        /// </summary>
        public Guid? ZProductID { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ZProduct ZProduct { get; set; }

        public ZPrice()
        {
            ID = Guid.NewGuid();
        }

        public ZPrice(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Returns an empty list when valid. For a recurrent price with Months = 0 and Days = 0, it
        /// returns two errors, one tied to each field, so both inputs show a message. Months = 1
        /// with Days = 0 passes, as does any non-recurrent price with both at 0.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var result = new List<ValidationResult>();
            if (Months == 0 && Days == 0 && PriceType == PriceType.Recurrent)
            {
                // The message is the FieldRequired text formatted with the localized field name.
                result.Add(new ValidationResult(string.Format(Resource.FieldRequired, Resource.Months), new[] { "Months" }));
                result.Add(new ValidationResult(string.Format(Resource.FieldRequired, Resource.Days), new[] { "Days" }));
            }
            return result;
        }
    }
}

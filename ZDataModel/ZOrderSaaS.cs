/*
 * Order for a SaaS account, with the same credential and domain fields as hosting, but none of
 * them required. Each rule only applies to a value that is present.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZOrderSaaS : ZOrder
    {
        /// <summary>
        /// Null passes, but an empty string fails: its length 0 is below the minimum of 4.
        /// </summary>
        [StringLength(15, ErrorMessageResourceType = typeof(Resource), MinimumLength = 4, ErrorMessageResourceName = "FieldMaxMinLength")]
        [Display(Name = "UserName", ResourceType = typeof(Resource))]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "OnlyAlphabets")]
        public string UserName { get; set; }

        [StringLength(30, ErrorMessageResourceType = typeof(Resource), MinimumLength = 6, ErrorMessageResourceName = "FieldMaxMinLength")]
        [Display(Name = "Password", ResourceType = typeof(Resource))]
        public string Password { get; set; }

        [NotMapped]
        [DataType(DataType.Password)]
        [Display(Name = "ConfirmPass", ResourceType = typeof(Resource))]
        [Compare("Password", ErrorMessageResourceName = "PasswordMatch", ErrorMessageResourceType = typeof(Resource))]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Capped at 50 characters, lower than the 255 allowed for domain and hosting orders.
        /// </summary>
        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Domain", ResourceType = typeof(Resource))]
        [RegularExpression("^[a-zA-Z0-9-./]*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "InvalidChars")]
        public string Domain { get; set; }

        public ZOrderSaaS()
        { }

        public ZOrderSaaS(Guid id) : base(id)
        { }
    }
}

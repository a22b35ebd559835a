/*
 * Domain-name price that adds a transfer amount and a TLD string on top of ZPrice, each checked by
 * data-annotation attributes with localized messages.
 */
using System.ComponentModel.DataAnnotations;


namespace ZDataModel
{
    public class ZPriceDomain : ZPrice
    {
        /// <summary>
        /// Range bounds are inclusive, so 0 and 99999999999 pass, while a negative amount or
        /// 100000000000 is rejected.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [Range(0, 99999999999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "Transfer", ResourceType = typeof(Languages.DataModel.Resource))]
        public decimal Transfer { get; set; }


        /// <summary>
        /// Required rejects null and empty text, and length is capped at 30; the pattern admits
        /// only letters, digits, hyphens and dots, so "co.uk" passes and "co_uk" fails on the
        /// underscore.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [RegularExpression(@"^[a-zA-Z0-9-.]*$", ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "InvalidChars")]
        public string TLD { get; set; }
    }
}

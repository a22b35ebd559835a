/*
 * Discount coupon tied to one product. It holds a required code of up to 10 characters, a total
 * and a remaining quantity, a validity window from Start to End, and a discount given both as an
 * amount and as a percentage. Unlike the other entities, its constructor assigns nothing, so ID
 * stays Guid.Empty until a caller sets it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZCoupon
    {
        public ZCoupon()
        {

        }
        public System.Guid ID { get; set; }
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(10, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Code")]
        public string CODE { get; set; }
        /// <summary>
        /// The Range rejects negative counts, and QuantityLeft below carries the same rule.
        /// </summary>
        [Range(0, 99999999999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Quanty")]
        public int Quanty { get; set; }
        [Range(0, 99999999999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "QuantyLeft")]
        public int QuantityLeft { get; set; }
        /// <summary>
        /// Start and End are non-nullable and shown in the sortable yyyy-MM-ddTHH:mm:ss pattern,
        /// including in edit fields.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Start")]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]   
        public DateTime Start { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "End")]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]    
        public DateTime End { get; set; }
       
        /// <summary>
        /// The Range rejects a negative discount amount.
        /// </summary>
        [Range(0, 99999999999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "DiscontPrice")]
        public decimal DiscontPrice { get; set; }
        /// <summary>
        /// Percentage limited to 0..100 inclusive; for example 15 passes and 120 fails.
        /// </summary>
        [Range(0, 100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "DiscontPercentage")]
        public decimal DiscontPercentage { get; set; }

        /// <summary>
        /// Non-nullable key named after the ZProduct navigation, so by EF convention every coupon
        /// must reference a product.
        /// </summary>
        public Guid ZProductID { get; set; }
        public virtual ZProduct ZProduct { get; set; }
    }
}

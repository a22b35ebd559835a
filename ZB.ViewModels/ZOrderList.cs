/*
 * One row of the order list, with localized captions for client, product, dates, status and type.
 * Dates and status are nullable, while OrderType always holds a value. EditControler and
 * OrderNumber carry no caption.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZOrderList
    {
        public Guid ID { get; set; }

        [Display(Name = "Client", ResourceType = typeof(Resource))]
        public string Client { get; set; }

        [Display(Name = "Product", ResourceType = typeof(Resource))]
        public string Product { get; set; }

        /// <summary>
        /// The caption key must match a static property on Resource exactly, so renaming either
        /// side breaks the label lookup.
        /// </summary>
        [Display(Name = "NexBillingDate", ResourceType = typeof(Resource))]
        public DateTime? NexBillingDate { get; set; }

        /// <summary>
        /// Captioned with the CreatedOn resource, although the property is named Created.
        /// </summary>
        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime? Created { get; set; }

        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public OrderStatus? Status { get; set; }

        [Display(Name = "OrderType", ResourceType = typeof(Resource))]
        public ProductType OrderType { get; set; }

        public string EditControler { get; set; }

        public int OrderNumber { get; set; }
    }
}

/*
 * Base order entity shared by every product-specific order type (domain, hosting, license, SaaS,
 * add-on, other). It links a client, a product and an optional price, and can form a tree of
 * orders through ZOrderParentID and ZSubOrders. Invoices, tickets and invoice lines hang off it
 * but are hidden from serializers. The [NotMapped] properties are not stored; they carry options
 * and custom field values for the operation that handles the order.
 */
using Languages.DataModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZOrder
    {
        public Guid ID { get; set; }

        /// <summary>
        /// The database assigns this number on insert as an identity column, so a value set in code
        /// before saving is not what gets stored.
        /// </summary>
        [Display(Name = "OrderNumber", ResourceType = typeof(Resource))]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OrderNumber { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "Client", ResourceType = typeof(Resource))]
        public Guid ZClientID { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ZClient ZClient { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "Product", ResourceType = typeof(Resource))]
        public Guid ZProductID { get; set; }

        public virtual ZProduct ZProduct { get; set; }

        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public OrderStatus Status { get; set; }

        [Display(Name = "IsGenerateInvoiceAuto", ResourceType = typeof(Resource))]
        public bool IsGenerateInvoiceAuto { get; set; }

        /// <summary>
        /// Nullable, so an order can exist without a chosen billing cycle.
        /// </summary>
        [Display(Name = "BillingCycle", ResourceType = typeof(Resource))]
        public Guid? ZPriceID { get; set; }

        public virtual ZPrice ZPrice { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "NexBillingDate", ResourceType = typeof(Resource))]
        public DateTime? NextBillingDate { get; set; }

        [Display(Name = "PriceOverWrite", ResourceType = typeof(Resource))]
        public bool PriceOverWrite { get; set; }

        [Display(Name = "Price", ResourceType = typeof(Resource))]
        public decimal Price { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime CreatedOn { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "ModifiedOn", ResourceType = typeof(Resource))]
        public DateTime ModifiedOn { get; set; }

        [Display(Name = "OrderType", ResourceType = typeof(Resource))]
        public ProductType OrderType { get; set; }

        /// <summary>
        /// Marked [Obsolete], so any use gives a compiler warning; the parent/sub-order pair below
        /// links orders instead.
        /// </summary>
        [Display(Name = "OrderRelated", ResourceType = typeof(Resource))]
        [Obsolete("ZOrderRelatedID is deprecated, please use ZOrders (IColletion<ZOrder>).")]
        public Guid? ZOrderRelatedID { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        [Obsolete("ZOrderRelated is deprecated, please use ZOrders (IColletion<ZOrder>).")]
        public virtual ZOrder ZOrderRelated { get; set; }

        /// <summary>
        /// Null for a top-level order; set on a sub-order to its parent's ID, which then lists it
        /// in ZSubOrders.
        /// </summary>
        [Display(Name = "OrderParentID", ResourceType = typeof(Resource))]
        public Guid? ZOrderParentID { get; set; }

        public virtual ZOrder ZOrderParent { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZOrder> ZSubOrders { get; set; }

        [Display(Name = "AutoRenew", ResourceType = typeof(Resource))]
        public bool AutoRenew { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZInvoice> ZInvoices { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZTicket> ZTickets { get; set; }

        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZInvoiceLine> ZInvoiceLines { get; set; }

        /// <summary>
        /// Custom field values travel with the order here but are not columns of the order table.
        /// </summary>
        [NotMapped]
        public List<ZMetadataCustomFieldValue> ExtendedProperties { get; set; }

        /// <summary>
        /// These request flags are not persisted, so they are false again whenever an order is
        /// loaded.
        /// </summary>
        [NotMapped]
        public bool SendWelcomeEmail { get; set; }

        [NotMapped]
        public bool NotifyClientStatus { get; set; }

        [NotMapped]
        public bool CreateInvoice { get; set; }

        [NotMapped]
        [Display(Name = "IsInvoiceSendByEmail", ResourceType = typeof(Resource))]
        public bool SendInvoice { get; set; }

        /// <summary>
        /// Sets ModifiedOn to the current local time but leaves CreatedOn at DateTime.MinValue
        /// until assigned.
        /// </summary>
        public ZOrder()
        {
            ID = Guid.NewGuid();
            ModifiedOn = DateTime.Now;
        }

        public ZOrder(Guid id)
        {
            ID = id;
            ModifiedOn = DateTime.Now;
        }
    }
}

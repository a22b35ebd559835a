/*
 * Describes an invoice: client, currency, optional order and sub-order, dates, total, notes,
 * status and transaction text. Lines are held in a collection. Some fields are marked NotMapped,
 * so they live only on the object and are not stored as columns. The invoice number is generated
 * by the database, while the Guid key is set by the constructors.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZInvoice
    {
        #region Public Properties

        [Key]
        public System.Guid ID { get; set; }

        /// <summary>
        /// DatabaseGenerated Identity makes the database assign this number on insert, so a value
        /// set in code before saving is not what gets stored.
        /// </summary>
        [Display(Name = "InvoiceNumber", ResourceType = typeof(Resource))]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InvoiceNumber { get; set; }
        
        /// <summary>
        /// ZOrderID and ZSubOrderID are both nullable and both lead to ZOrder navigation
        /// properties. An invoice may therefore refer to two separate orders, or to none.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Resource))]
        public Guid? ZOrderID { get; set; }

        [Display(Name = "SubOrder", ResourceType = typeof(Resource))]
        public Guid? ZSubOrderID { get; set; }

        [Display(Name = "Client", ResourceType = typeof(Resource))]
        public System.Guid ZClientID { get; set; }

        [Display(Name = "Currency", ResourceType = typeof(Resource))]
        public System.Guid ZCurrencyID { get; set; }

        /// <summary>
        /// The "s" format shows the sortable pattern yyyy-MM-ddTHH:mm:ss. ApplyFormatInEditMode
        /// uses the same pattern in edit fields too.
        /// </summary>
        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public System.DateTime CreatedOn { get; set; }

        [Display(Name = "DueDate", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public System.DateTime DueDate { get; set; }

        /// <summary>
        /// PaidDate is nullable, so an unpaid invoice can hold no date. CreatedOn and DueDate
        /// always hold one.
        /// </summary>
        [Display(Name = "PaidDate", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime? PaidDate { get; set; }

        /// <summary>
        /// IsToNotifyClient, TotalWithTax and the two flags below are not persisted. Any value set
        /// on them lasts only for the in-memory instance.
        /// </summary>
        [NotMapped]
        [Display(Name = "NotifyClient", ResourceType = typeof(Resource))]
        public bool IsToNotifyClient { get; set; }
        
        [Display(Name = "Total", ResourceType = typeof(Resource))]
        public decimal Total { get; set; }

        [NotMapped]
        public decimal TotalWithTax { get; set; }

        [Display(Name = "Notes", ResourceType = typeof(Resource))]
        public string Notes { get; set; }

        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public InvoiceStatus Status { get; set; }

        public string Transaction { get; set; }

        [NotMapped]
        public bool GenerateInvoiceAutoFromOrder { get; set; }

        [NotMapped]
        public bool UpdateOrderAutomaticFromInvoiceStatus { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        public virtual ZOrder ZOrder { get; set; }

        public virtual ZOrder ZSubOrder { get; set; }

        public virtual ZClient ZClient { get; set; }

        public virtual ZCurrency ZCurrency { get; set; }

        public virtual ICollection<ZInvoiceLine> ZInvoiceLines { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Keeps the given ID, for building an object around an existing key.
        /// </summary>
        public ZInvoice(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Gives a new invoice a random Guid key. InvoiceNumber stays 0 until the database assigns
        /// it.
        /// </summary>
        public ZInvoice()
        {
            ID = Guid.NewGuid();
        }

        #endregion Constructor
    }
}

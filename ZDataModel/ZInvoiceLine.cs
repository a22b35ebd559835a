/*
 * Describes a single invoice line with a name, price, an int called Order, a quantity and an
 * optional order reference. It belongs to one invoice through ZInvoiceID, and its back-reference
 * to that invoice is hidden from serializers. PriceWithTax is held only in memory.
 */
#region using directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZInvoiceLine
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        [Display(Name = "Invoice", ResourceType = typeof(Resource))]
        public Guid ZInvoiceID { get; set; }
        /// <summary>
        /// Name is required and limited to 100 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(100, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        [Display(Name = "Price", ResourceType = typeof(Resource))]
        public decimal Price { get; set; }

        /// <summary>
        /// NotMapped means this value is not stored and exists only on the loaded object.
        /// </summary>
        [NotMapped]
        public decimal PriceWithTax { get; set; }

        /// <summary>
        /// The int Order and the nullable ZOrderID below share the "Order" label key, so both show
        /// the same caption.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Resource))]
        public int Order { get; set; }
        [Display(Name = "Quanty", ResourceType = typeof(Resource))]
        public int Quanty { get; set; }
        /// <summary>
        /// Nullable, so a line may refer to no order at all.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Resource))]
        public System.Guid? ZOrderID { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        /// <summary>
        /// Hiding the parent invoice from all three serializers means serializing an invoice
        /// includes its lines without each line leading back to the invoice.
        /// </summary>
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ZInvoice ZInvoice { get; set; }
        public virtual ZOrder ZOrder { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Keeps a supplied ID. The parameterless constructor below makes a random one.
        /// </summary>
        public ZInvoiceLine(Guid id)
        {
            ID = id;
        }

        public ZInvoiceLine()
        {
            ID = Guid.NewGuid();
        }

        #endregion Constructor
    }
}

/*
 * Describes a currency with a name, symbol, code and default flag. Each field is checked by data
 * annotations whose error and label texts come from named keys on the Resource type. Products and
 * invoices refer back to it through two collections that serializers skip. The constructor chosen
 * decides whether the ID is new or supplied.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZCurrency
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        /// <summary>
        /// Name is capped at 10 characters, and Symbol and Code below are capped at 5. Longer input
        /// fails validation with the FieldMaxLength message.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Symbol", ResourceType = typeof(Resource))]
        public string Symbol { get; set; }
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Code", ResourceType = typeof(Resource))]
        public string Code { get; set; }
        /// <summary>
        /// Required can never fail on a non-nullable bool, because the value is never null. False
        /// is therefore always accepted.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "IsDefault", ResourceType = typeof(Resource))]
        public bool IsDefault { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        /// <summary>
        /// DataContract, JavaScriptSerializer and Json.NET all skip this collection. Serializing a
        /// currency therefore never walks into its invoices, while an invoice's ZCurrency reference
        /// still serializes without looping back.
        /// </summary>
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZProduct> ZProducts { get; set; }

        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZInvoice> ZInvoices { get; set; }

        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Assigns a fresh random Guid so each new instance carries its own key from construction.
        /// The overload below keeps a caller-given ID instead.
        /// </summary>
        public ZCurrency()
        {
            ID = Guid.NewGuid();
        }

        public ZCurrency(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

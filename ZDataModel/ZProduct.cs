/*
 * Defines the product entity and the link row for its sub-products. ZProduct carries catalog
 * fields, a non-nullable currency key, an optional group, an optional execution setting, four
 * optional email-template references, and navigation collections of sub-products, prices, orders
 * and coupons. The product types in the other files derive from it and add their own fields.
 * ZSubProduct ties a parent product key to a child product with an ordering number. Both types
 * give themselves a fresh Guid when built with the parameterless constructor.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZProduct
    {
        /// <summary>
        /// The group key and its navigation are left out of data-contract, JavaScriptSerializer and
        /// Json.NET output; the Guid is nullable, so a product may belong to no group.
        /// </summary>
        [Display(Name = "ProductGroup", ResourceType = typeof(Languages.DataModel.Resource))]
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public Guid? ZProductGroupID { get; set; }

        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ZProductGroup ZProductGroup { get; set; }

        public Guid ID { get; set; }


        /// <summary>
        /// Required rejects a null or empty name, and StringLength caps it at 100 characters; both
        /// report through the localized resource messages.
        /// </summary>
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Name { get; set; }

        [Display(Name = "Type", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        public ProductType Type { get; set; }
 

        [Display(Name = "Description", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Description { get; set; }

        [Display(Name = "IsActive", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsActive { get; set; }

        [Display(Name = "IsInSignUp", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsInSignUp { get; set; }

        [Display(Name = "AutoRenew", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool AutoRenew { get; set; }

        [Display(Name = "Activation", ResourceType = typeof(Languages.DataModel.Resource))]
        public Activation Activation { get; set; }

        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "ImageURL", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ImageURL { get; set; }

        /// <summary>
        /// Bounds are inclusive: 0 and 1000 pass, while -1 or 1001 fail validation.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Languages.DataModel.Resource))]
        [Range(0, 1000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Order { get; set; }

        /// <summary>
        /// Non-nullable, unlike the group and template keys, so every product holds a currency key.
        /// </summary>
        [Display(Name = "Currency", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZCurrencyID { get; set; }

        public virtual ZCurrency ZCurrency { get; set; }

        [Display(Name = "IsFeatured", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsFeatured { get; set; }

        [Display(Name = "FeaturesDetails", ResourceType = typeof(Languages.DataModel.Resource))]
        public string FeaturesDetails { get; set; }

        /// <summary>
        /// No validation attributes, so any decimal is accepted here, including zero or a negative
        /// amount.
        /// </summary>
        public decimal FromMoney { get; set; }

        [Display(Name = "Execution", ResourceType = typeof(Languages.DataModel.Resource))]
        public IntegrationCreation? Execution { get; set; }

        //Emails Templates
        public Guid? ZEmailTemplateWelcomeID { get; set; }
        /// <summary>
        /// ForeignKey names the ID property that holds this navigation's key. Four navigations
        /// share the ZEmailTemplate type, so the name is what pairs each ID with its template. A
        /// null ID leaves that template unset.
        /// </summary>
        [ForeignKey("ZEmailTemplateWelcomeID")]
        public virtual ZEmailTemplate ZEmailTemplateWelcome { get; set; }

        public Guid? ZEmailTemplateSuspenseID { get; set; }
        [ForeignKey("ZEmailTemplateSuspenseID")]
        public virtual ZEmailTemplate ZEmailTemplateSuspense { get; set; }


        public Guid? ZEmailTemplateCanceledID { get; set; }
        [ForeignKey("ZEmailTemplateCanceledID")]
        public virtual ZEmailTemplate ZEmailTemplateCanceled { get; set; }

        public Guid? ZEmailTemplateReActiveID { get; set; }
        [ForeignKey("ZEmailTemplateReActiveID")]
        public virtual ZEmailTemplate ZEmailTemplateReActive { get; set; }

        /// <summary>
        /// These collections are left out of every serializer's output, so a serialized product
        /// carries none of its sub-products, prices, orders or coupons.
        /// </summary>
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZSubProduct> ZSubProducts { get; set; }


        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZPrice> ZPrices { get; set; }

        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZOrder> ZOrders { get; set; }


        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZCoupon> ZCupons { get; set; }


        /// <summary>
        /// Assigns a new Guid so the entity has its key before it is saved; an object initializer
        /// that sets ID afterward still overrides it.
        /// </summary>
        public ZProduct()
        {
            this.ID = Guid.NewGuid();
        }
        /// <summary>
        /// Uses the supplied ID unchanged instead of generating one.
        /// </summary>
        public ZProduct(System.Guid id)
        {
            this.ID = id;
        }
    }

    /// <summary>
    /// ZProductParentID is kept as a bare key with no navigation here, while ZProductID has the
    /// ZProduct navigation for the child; Order has no range check.
    /// </summary>
    public class ZSubProduct
    {
        public Guid ID { get; set; }

        [Display(Name = "ProductParent", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZProductParentID { get; set; }

        [Display(Name = "Product", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZProductID { get; set; }

        public virtual ZProduct ZProduct { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// Same identity rule as ZProduct: a fresh Guid unless the Guid overload supplies one.
        /// </summary>
        public ZSubProduct()
        {
            this.ID = Guid.NewGuid();
        }
        public ZSubProduct(System.Guid id)
        {
            this.ID = id;
        }
    }
}

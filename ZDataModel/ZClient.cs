/*
 * Entity Framework entity for a client account that also serves as the form model for creating and
 * editing one. Stored members carry data-annotation rules whose labels and error texts come from
 * Languages.DataModel.Resource. The [NotMapped] members only carry form input and are never
 * written to the table: the welcome-email flag, the password pair, the user name, the login email
 * and the extended properties. Links to a country, a language and a group are nullable Guid keys
 * beside virtual navigation properties. The child collections are hidden from all three
 * serializers, so a serialized client does not bring its invoices, orders, tickets or ZCc rows
 * along.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZClient
    {
        /// <summary>
        /// Gives a new client a random Guid key and stamps ModifiedOn with local time; neither
        /// constructor sets CreatedOn, which stays DateTime.MinValue until assigned.
        /// </summary>
        public ZClient()
        {
            this.ID = Guid.NewGuid();
            this.ModifiedOn = DateTime.Now;
        }

        /// <summary>
        /// Uses a known key, for example for an existing row; ModifiedOn is still reset to the
        /// local DateTime.Now.
        /// </summary>
        public ZClient(Guid id)
        {
            this.ID = id;
            this.ModifiedOn = DateTime.Now;
        }

        public System.Guid ID { get; set; }
        /// <summary>
        /// With Identity generation the database assigns this number on insert, so a value set in
        /// code before the first save is not the one stored.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "AccountNumber")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AccountNumber { get; set; }

        /// <summary>
        /// Required and at most 50 characters; [Index] asks EF to create a non-unique database
        /// index on the column, as it also does for LastName and Email.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "FirstName")]
        [Index]
        public string FirstName { get; set; }
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "LastName")]
        [Index]
        public string LastName { get; set; }

        /// <summary>
        /// Computed on each read from the two name parts with one space between, and has no setter.
        /// FirstName "A" and LastName "B" give "A B"; a null part concatenates as empty, so a null
        /// FirstName gives " B".
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "FullName")]
        public string FullName { get { return FirstName + " " + LastName; } }
        
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "EmailNotValid")]
        [StringLength(255, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Email")]
        [Index]
        public string Email { get; set; }

        /// <summary>
        /// Has no validation attributes, so any length or a null is accepted.
        /// </summary>
        public string Gravatar { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Status")]
        public ClientStatus Status { get; set; }
        /// <summary>
        /// The company and address fields are optional and only capped in length (100, 200, 100,
        /// 100, 20 and 20 characters in order), so null passes.
        /// </summary>
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Company")]
        public string Company { get; set; }
        [StringLength(200, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Address")]
        public string Address { get; set; }
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "City")]
        public string City { get; set; }
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "State")]
        public string State { get; set; }
        [StringLength(20, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "ZipCode")]
        public string ZipCode { get; set; }
        [StringLength(20, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "VAT")]
        public string VAT { get; set; }
        /// <summary>
        /// Nullable, so a client may have no country; like ZGroupID it follows the
        /// navigation-name-plus-ID pattern, which LanguageID does not.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Country")]
        public Guid? ZCountryID { get; set; }
        public virtual ZCountry ZCountry { get; set; }
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Language")]
        public Guid? LanguageID { get; set; }
        public virtual ZLanguage ZLanguage { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "ReciveAnnouncements")]
        public bool IsRecivingAnnouncements { get; set; }


        /// <summary>
        /// ZClientGroup.ZClients is the reverse side and is hidden from serializers, so serializing
        /// a client with its group loaded does not loop back to the client.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Group")]
        public Guid? ZGroupID { get; set; }
        public virtual ZClientGroup ZGroup { get; set; }
        /// <summary>
        /// Nullable so that a client may have no login yet; the "s" format shows the sortable
        /// yyyy-MM-ddTHH:mm:ss pattern, also in edit fields.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "LastLogin")]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]    
        public DateTime? LastLogin { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CreatedOn")]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]    
        public DateTime CreatedOn { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "ModifiedOn")]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)] 
        public DateTime ModifiedOn { get; set; }

        [NotMapped]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "SendWelcomeEmail")]
        public bool SendWelcomeEmail { get; set; }

        /// <summary>
        /// Up to 128 characters, and skipped by the DataContract, JavaScriptSerializer and Json.NET
        /// serializers, so it never appears in their output.
        /// </summary>
        [StringLength(128, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string AspNetUsersID { get; set; }


        /// <summary>
        /// Not stored; when given it must be 6 to 30 characters, and with no [Required] a null
        /// value passes.
        /// </summary>
        [NotMapped]
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxMinLength", MinimumLength=6)]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Password")]      
        public string Password { get; set; }


        /// <summary>
        /// Must equal Password via [Compare].
        /// </summary>
        [NotMapped]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "ConfirmPass")]
        [Compare("Password", ErrorMessageResourceName = "PasswordMatch",  ErrorMessageResourceType = typeof(Languages.DataModel.Resource))]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Not stored; 4 to 15 characters from letters, digits and underscore only. For example
        /// "ab_1" passes, "a-b1" fails on the hyphen and "abc" fails on length.
        /// </summary>
        [NotMapped]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "UserName")]
        [StringLength(15, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxMinLength", MinimumLength = 4)]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "OnlyAlphabets")]
        public string UserName { get; set; }

        [NotMapped]
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "EmailNotValid")]
        [StringLength(255, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "EmailLogin")]
        public string EmailLogin { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsAutoInvoiceAprove")]
        public bool IsAutoAproveInvoice { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsInvoiceSendByEmail")]
        public bool IsInvoiceSendByEmail { get; set; }

        /// <summary>
        /// Not stored and not set by the constructors, so it is null until filled.
        /// </summary>
        [NotMapped]
        public List<ZMetadataCustomFieldValue> ExtendedProperties { get; set; }

        /// <summary>
        /// Virtual so that EF can lazy-load these collections through proxies; the three ignore
        /// attributes keep each collection out of serialized output.
        /// </summary>
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZInvoice> ZInvoices { get; set; }
        [IgnoreDataMember]
         [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZOrder> ZOrders { get; set; }
         [IgnoreDataMember]
         [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZTicket> ZTickets { get; set; }
         [IgnoreDataMember]
         [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZCc> ZCcs { get; set; }

    }
}

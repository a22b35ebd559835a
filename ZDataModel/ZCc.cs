/*
 * Holds a client's payment card: the name on the card, expiry month and year, the last four
 * digits, and default and active flags. It also carries request-only values that are not stored.
 * Validation comes from the attributes alone, since Validate adds no rules of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    /// <summary>
    /// A saved payment card for a client. Number, Cvv, Token, PaymentID, UseCreditCard and InvoiceID
    /// are NotMapped, so they only carry request data and are never stored.
    /// </summary>
    public class ZCc: IValidatableObject
    {
        /// <summary>
        /// Only ID is set here, so CreatedOn stays DateTime.MinValue and both flags stay false
        /// until the caller sets them.
        /// </summary>
        public ZCc()
        {
            ID = Guid.NewGuid();
        }
        public ZCc(Guid id)
        {
            ID = id;
        } 

        public Guid ID { get; set; }

        /// <summary>
        /// Required applies even though the column is not stored, so any attribute validation of
        /// this object fails unless Number and Cvv are filled in.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [NotMapped]
        public string Number { get; set; } 

        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [NotMapped]
        public string Cvv { get; set; } 

        /// <summary>
        /// StringLength only caps the length, so a one-character month such as "3" passes and so
        /// does a value like "13".
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(2, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Month { get; set; } 

        /// <summary>
        /// The limit of 4 accepts both two- and four-digit years, for example "27" or "2027".
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(4, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Year { get; set; } 

        [NotMapped]
        public string Token { get; set; } 

        [NotMapped]
        public Guid? PaymentID { get; set; }
         
        [NotMapped]
        public Guid? UseCreditCard { get; set; }

        [Display(Name = "Default", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsDefault { get; set; }

        [Display(Name = "IsActive", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsActive { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Last4 is an int, so leading zeros are lost: the digits "0042" are stored as 42, and a
        /// display must pad them back to four places.
        /// </summary>
        [Range(0, 9999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Last4 { get; set; } 

        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")] 
        [Display(Name = "FirstName", ResourceType = typeof(Languages.DataModel.Resource))]
        public string FirstName { get; set; } 

        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")] 
        [Display(Name = "LastName", ResourceType = typeof(Languages.DataModel.Resource))]
        public string LastName { get; set; } 

        /// <summary>
        /// A Guid is never null, so the owning client key always has a value, even if only
        /// Guid.Empty.
        /// </summary>
        public Guid ZClientId { get; set; }
        public virtual ZClient ZClient { get; set; }

        /// <summary>
        /// CCType is nullable, so a card may be saved without a known type.
        /// </summary>
        public CCTypes? CCType { get; set; }

        [NotMapped]
        public Guid? InvoiceID { get; set; }
        
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A new empty list is returned on each call, so no cross-field rule is applied.
            return new List<ValidationResult>();
        }
    }
}

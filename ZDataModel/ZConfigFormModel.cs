/*
 * Flat form model for the settings screen, covering company contact details and social links,
 * feature switches, invoice timing, tax and card-capture texts. It has no key and no persistence
 * attributes, so it only carries validated input, and each field takes its label and error text
 * from Languages.DataModel.Resource. The bool, int and decimal members always hold a value, so a
 * field missing from a post leaves them at false or 0. The string members are optional and are
 * only limited in length where a StringLength is given.
 */
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZConfigFormModel
    {
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsContactPageFrontOfficeActive")]
        public bool IsContactPageFrontOfficeActive { get; set; }
        /// <summary>
        /// Bound by the property name CompanyAdress while its label key is CompanyAddress; limited
        /// to 200 characters.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyAddress")]
        [StringLength(200, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyAdress { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyPhone")]
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyPhone { get; set; }
        /// <summary>
        /// E-mail of up to 100 characters; DataType marks it as an e-mail address for editor and
        /// display templates.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyEmail")]
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "EmailNotValid")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyEmail { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "VAT")]
        [StringLength(20, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string VAT { get; set; }
        /// <summary>
        /// Each social profile link, here and in the next three fields, allows up to 2000
        /// characters.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyFacebook")]
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyFacebook { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyLinkin")]
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyLinkin { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyTwitter")]
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyTwitter { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyGplus")]
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyGplus { get; set; }
        /// <summary>
        /// Raw markup text accepted up to 5000 characters, the longest limit in this model.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyMapHTML")]
        [StringLength(5000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CompanyMapHTML { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Audit")]
        public bool AuditOn { get; set; }
        /// <summary>
        /// Limited to 1000 characters, half the limit of the other link fields.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "BillingPortalURL")]
        [StringLength(1000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string BillingPortal { get; set; }
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyURL")]
        public string CompanyURL { get; set; }
        [StringLength(200, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CompanyName")]
        public string CompanyName { get; set; }
        /// <summary>
        /// Both logo addresses are limited to 300 characters.
        /// </summary>
        [StringLength(300, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "LogoURL")]
        public string LogoURL { get; set; }
        [StringLength(300, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "LogoInvoiceURL")]
        public string LogoInvoiceURL { get; set; }
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "URLTermsConditions")]
        public string URLTermsConditions { get; set; }
        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "URLPrivacyPolicy")]
        public string URLPrivacyPolicy { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsCronActive")]
        public bool IsCronActive { get; set; }
        /// <summary>
        /// Day counts here and in the next two fields must lie in 0..2000 inclusive; for example 30
        /// passes, while -1 or 2001 fails with FieldValueRangeNotValid.
        /// </summary>
        [Range(0, 2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "DaysBeforeGenerateInvoice")]
        public int DaysBeforeGenerateInvoice { get; set; }
        [Range(0, 2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "DaysBeforeGenerateInvoiceTrial")]
        public int DaysBeforeGenerateInvoiceTrial { get; set; }
        [Range(0, 2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "DaysOverDueDate")]
        public int DaysOverDueDate { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "SaveCC")]
        public bool SaveCC { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsTicketSysteActive")]
        public bool IsTicketSysteActive { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsKBActive")]
        public bool IsKBActive { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "AutoAproveComment")]
        public bool AutoApproveComment { get; set; }
        /// <summary>
        /// Percentage from 0 to 100 inclusive as a decimal, so 21.5 passes and 100.01 fails;
        /// IsTaxOn below is a separate switch.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "TaxPercent")]
        [Range(0, 100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public decimal TaxPercent { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "IsTaxOn")]
        public bool IsTaxOn { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CheckDomainAvailable")]
        public bool CheckDomainAvailable { get; set; }
        /// <summary>
        /// PriceTable, Theme and the two disclaimer texts have no length limit here. Theme also has
        /// no Display attribute, so its label falls back to the property name.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "PriceTable")]
        public string PriceTable { get; set; }
        public string Theme { get; set; }
        /// <summary>
        /// Card-capture switch for trials, shown beside the two disclaimer texts that follow.
        /// </summary>
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CaptureCConTrial")]
        public bool CaptureCConTrial { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CaptureCCdisclaimer")]
        public string CaptureCCdisclaimer { get; set; }
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "CaptureCCTrialdisclaimer")]
        public string CaptureCCTrialdisclaimer { get; set; }
    }
}

/*
 * Order for a hosting account, adding login credentials, an optional domain, an optional hosting
 * server and a free-text config. Credentials are required and length-limited; ConfirmPassword
 * exists only for validation and is never stored.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZOrderHosting : ZOrder
    {
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(15, ErrorMessageResourceType = typeof(Resource), MinimumLength = 4, ErrorMessageResourceName = "FieldMaxMinLength")]
        [Display(Name = "UserName", ResourceType = typeof(Resource))]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "OnlyAlphabets")]
        public string UserName { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(30, ErrorMessageResourceType = typeof(Resource), MinimumLength = 6, ErrorMessageResourceName = "FieldMaxMinLength")]
        [Display(Name = "Password", ResourceType = typeof(Resource))]
        public string Password { get; set; }

        [NotMapped]
        [DataType(DataType.Password)]
        [Display(Name = "ConfirmPass", ResourceType = typeof(Resource))]
        [Compare("Password", ErrorMessageResourceName = "PasswordMatch", ErrorMessageResourceType = typeof(Resource))]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Optional here, unlike in ZOrderDomain; a null value passes both the length and pattern
        /// checks.
        /// </summary>
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Domain", ResourceType = typeof(Resource))]
        [RegularExpression("^[a-zA-Z0-9-./]*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "InvalidChars")]
        public string Domain { get; set; }

        [Display(Name = "Hosting", ResourceType = typeof(Resource))]
        public Guid? ZHostingServerID { get; set; }

        public virtual ZHostingServer ZHostingServer { get; set; }

        public string HostingConfig { get; set; }

        /// <summary>
        /// ZOrder() runs implicitly first, assigning a new Guid and ModifiedOn; the Guid is then
        /// replaced by id.
        /// </summary>
        public ZOrderHosting(Guid id)
        {
            ID = id;
        }

        public ZOrderHosting()
        {

        }
    }
}

/*
 * System user entity that stores an account identifier, a display name, a home page, an avatar
 * value and an external token. It also carries account fields marked NotMapped for forms. Those
 * NotMapped fields are not columns of this entity, so they exist only on the in-memory object and
 * are not saved with it. Their attributes still apply whenever the object is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ZDataModel
{
    public class ZSystemUser
    {
        public Guid ID { get; set; }

        /// <summary>
        /// Optional and capped at 128 characters; no attribute requires it.
        /// </summary>
        [StringLength(128, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string UserID { get; set; }


        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Name { get; set; }


        [StringLength(500, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "DefaultHomePage", ResourceType = typeof(Languages.DataModel.Resource))]
        public string DefaultHomePage { get; set; }

        /// <summary>
        /// Gravatar and ExternalAccessToken have no length or format limits.
        /// </summary>
        public string Gravatar { get; set; }

        [Display(Name = "ExternalAccessToken", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ExternalAccessToken { get; set; }

        /// <summary>
        /// Must be 4 to 15 letters, digits or underscores: "ab" fails on length and "john.doe"
        /// fails the pattern on its dot.
        /// </summary>
        [NotMapped]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "UserName", ResourceType = typeof(Languages.DataModel.Resource))]
        [RegularExpression(@"^[a-zA-Z0-9_]*$", ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "OnlyAlphabets")]
        [StringLength(15, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), MinimumLength = 4, ErrorMessageResourceName = "FieldMaxMinLength")]
        public string UserName { get; set; }


        /// <summary>
        /// Required; the DataType attribute tags the value as an email address.
        /// </summary>
        [NotMapped]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "EmailNotValid")]
        [Display(Name = "Email", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Email { get; set; }

        [NotMapped]
        [Display(Name = "Phone", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Phone { get; set; }

        /// <summary>
        /// Not required, so a null password passes; a given one must be 6 to 30 characters, so
        /// "abc" fails.
        /// </summary>
        [NotMapped]
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxMinLength", MinimumLength = 6)]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Password { get; set; }

        /// <summary>
        /// Compare checks equality with Password, so any mismatch fails, while two null values
        /// count as a match.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Password)]
        [Display(Name = "ConfirmPass", ResourceType = typeof(Languages.DataModel.Resource))]
        [Compare("Password", ErrorMessage = "The password and confirmation password do not match.")]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Marked NotMapped, so this flag is not persisted with the entity.
        /// </summary>
        [NotMapped]
        [Display(Name = "IsActive", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsActive { get; set; }

        public virtual ICollection<ZDashBoardSystemUser> ZDashBoardSystemUser { get; set; }


        /// <summary>
        /// Uses the supplied key; the parameterless overload below generates a new one.
        /// </summary>
        public ZSystemUser(Guid id)
        {
            this.ID = id;
        }

        public ZSystemUser()
        {
            this.ID = Guid.NewGuid();
        }
    }
}

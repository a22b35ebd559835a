/*
 * Edits one language's subject and body of an email template. Attribute checks cap Subject at 900
 * characters and require a language. Validate adds a rule the attributes cannot express: an active
 * body needs both a subject and a body. Under the standard DataAnnotations validator, Validate
 * runs only after the attribute checks pass.
 */
using Languages.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZEmailTemplateBodyList : IValidatableObject
    {
        public Guid ID { get; set; }

        [StringLength(900, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Subject", ResourceType = typeof(Resource))]
        public string Subject { get; set; }

        [Display(Name = "Body", ResourceType = typeof(Resource))]
        public string Body { get; set; }

        [Display(Name = "Language", ResourceType = typeof(Resource))]
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public Guid ZLanguageID { get; set; }
        public virtual ZDataModel.ZLanguage ZLanguage { get; set; }

        public Guid ZEmailTemplateID { get; set; }
        public virtual ZDataModel.ZEmailTemplate ZEmailTEmplate { get; set; }

        [Display(Name = "IsActive", ResourceType = typeof(Resource))]
        public bool IsActive { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            List<ValidationResult> error = new List<ValidationResult>();
            // Inactive bodies skip the check, so one can be saved with empty text; whitespace-only
            // text counts as empty.
            if (IsActive)
            {
                if (string.IsNullOrWhiteSpace(Subject))
                {
                    // The message fills the FieldRequired format with the localized field name and
                    // is attached to the Subject member, so a view can show it beside that input.
                    error.Add(new ValidationResult(string.Format(Resource.FieldRequired,Resource.Subject), new string[] { "Subject" }));
                }

                if (string.IsNullOrWhiteSpace(Body))
                {
                    error.Add(new ValidationResult(string.Format(Resource.FieldRequired,Resource.Body), new string[] { "Body" }));
                }
            }

            // An empty list means the object passed, so an inactive body always passes here.
            return error;
        }

    }
}

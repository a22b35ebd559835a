/*
 * Holds one language's subject and body for an email template, linked to its template and its
 * ZLanguage. Validate makes the subject and body required only while the row is active, so
 * inactive drafts can be saved incomplete. The back link to the template is hidden from
 * serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace ZDataModel
{
    public class ZEmailTemplateBody : IValidatableObject
    {
        public Guid ID { get; set; } 

        [Display(Name = "IsActive", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsActive { get; set; }

        /// <summary>
        /// Subject is capped at 900 characters, while Body has no length limit.
        /// </summary>
        [StringLength(900, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Subject", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Subject { get; set; } 

        [Display(Name = "Body", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Body { get; set; }


        /// <summary>
        /// ZLanguageID is a non-nullable Guid, so Required always passes here, even for Guid.Empty.
        /// </summary>
        [Display(Name = "Language", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        public Guid ZLanguageID { get; set; }

        public virtual ZLanguage ZLanguage { get; set; }

        public Guid ZEmailTemplateID { get; set; }

        /// <summary>
        /// The template presumably lists its bodies, so hiding this back link keeps serialized
        /// output from looping.
        /// </summary>
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ZEmailTemplate ZEmailTemplate { get; set; }


        public ZEmailTemplateBody(Guid id)
        {
            ID = id;
        } 
        public ZEmailTemplateBody()
        {
            ID = Guid.NewGuid();
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            List<ValidationResult> errors = new List<ValidationResult>();

            // An inactive row returns an empty list whatever its content. An active row with
            // Subject "  " and Body "Hi" gets exactly one error, tied to "Subject".
            if (IsActive)
            { 
                if (string.IsNullOrWhiteSpace(this.Subject))
                {
                    // The FieldRequired resource is used as a format string filled with the
                    // localized field name. The member name array lets the UI attach the message
                    // to that field.
                    errors.Add(new ValidationResult(string.Format(Languages.DataModel.Resource.FieldRequired, Languages.DataModel.Resource.Subject), new[] {"Subject"}));
                }


                if (string.IsNullOrWhiteSpace(this.Body))
                {
                    errors.Add(new ValidationResult(string.Format(Languages.DataModel.Resource.FieldRequired, Languages.DataModel.Resource.Body), new[] { "Body" }));
                }
            }

            return errors;
        } 
    }
}

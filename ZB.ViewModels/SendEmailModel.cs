/*
 * Binds the fields of an outgoing email form: optional client, subject, recipients, body and the
 * SMTP configuration to send through. Subject, To, Body and SmtpID are required, and their error
 * text comes from the localized FieldRequired resource entry.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class SendEmailModel
    {
        /// <summary>
        /// Nullable, so the form can be submitted without a client.
        /// </summary>
        public Guid? ClientId { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public string Subject { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public string To { get; set; }

        /// <summary>
        /// Cc and Bcc carry no validation attributes and may be left null or empty.
        /// </summary>
        public string Cc { get; set; }

        public string Bcc { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public string Body { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public Guid SmtpID { get; set; }
    }
}

/*
 * Binds the two schedule expressions for invoice and order jobs. Each is required and limited to
 * 500 characters.
 */
using Languages.DataModel;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZCronJobModel
    {
        /// <summary>
        /// StringLength checks only the maximum, while Required already rejects null, empty or
        /// whitespace-only text.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(500, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CronInvoice { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(500, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string CronOrder { get; set; }
    }
}

using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    /// <summary>
    /// Represents an WebHook registration
    /// </summary>
    public class ZWebHook
    {
        /// <summary>
        /// Webhook URL for notification
        /// </summary>
        [Display(Name = "URL", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(1024, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string URL { get; set; }

        /// <summary>
        /// Webhook subscribed event
        /// </summary>
        [Display(Name = "Event", ResourceType = typeof(Languages.DataModel.Resource))]
        public WebHookEvents Event { get; set; }
    }
}

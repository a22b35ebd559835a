/*
 * Logs one scheduled job run: its start and finish times, an error flag, a short title and a
 * free-text description. Only ID is set on construction, so Started and Finished stay
 * DateTime.MinValue until the caller fills them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZCronJob
    {
        public Guid ID { get; set; }

        [Display(Name = "Started", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime Started { get; set; }  

        [Display(Name = "Finished", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime Finished { get; set; }

        /// <summary>
        /// This boolean is shown under the "Status" label, where true marks a run with errors.
        /// </summary>
        [Display(Name = "Status", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasErrors { get; set; }

        /// <summary>
        /// Title is capped at 50 characters, while Description has no length limit.
        /// </summary>
        [Display(Name = "Title", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Title { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Description { get; set; }

        public ZCronJob()
        {
            ID = Guid.NewGuid();
        }
        
    }
}

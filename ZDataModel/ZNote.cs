/*
 * A note attached to any record through RegardingObjectID, with a required description and a flag
 * for client visibility.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZNote
    {
        public Guid ID { get; set; }

        public Guid RegardingObjectID { get; set; }


        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "Description", ResourceType = typeof(Resource))]
        public string Description { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime CreatedOn { get; set; }

        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "ModifiedOn", ResourceType = typeof(Resource))]
        public DateTime ModifiedOn { get; set; }

        [Display(Name = "IsVisibleByClient", ResourceType = typeof(Resource))]
        public bool IsVisibleByClient { get; set; }

        /// <summary>
        /// CreatedOn and ModifiedOn are not set by either constructor, so they stay
        /// DateTime.MinValue until a caller assigns them.
        /// </summary>
        public ZNote()
        {
            ID = Guid.NewGuid();
        }

        public ZNote(Guid id)
        {
            ID = id;
        }
    }
}

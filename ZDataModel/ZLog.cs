/*
 * Records one log entry: where it came from, a message, the related URL and optionally which
 * record and entity type it concerns. The constructor stamps a new Guid and the current local
 * time.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZLog
    {
        public Guid ID { get; set; }

        /// <summary>
        /// Nullable, so an entry can stand alone without pointing at any record.
        /// </summary>
        public Guid? RegardingObjectID { get; set; }

        [StringLength(200)]
        [Display(Name = "Location", ResourceType = typeof(Resource))]
        public string Location { get; set; }

        [Display(Name = "Message", ResourceType = typeof(Resource))]
        public string Message { get; set; }

        [StringLength(2000)]
        public string Url { get; set; }

        /// <summary>
        /// The "s" format renders as yyyy-MM-ddTHH:mm:ss, also in edit fields.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime CreatedOn { get; set; }

        [Display(Name = "EntityTypes", ResourceType = typeof(Resource))]
        public EntityTypes? EntityType { get; set; }

        public ZLog()
        {
            ID = Guid.NewGuid();
            // Local time (DateTime.Now), not UTC.
            CreatedOn = DateTime.Now;
        }
    }
}

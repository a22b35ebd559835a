/*
 * One row of a note list, holding its text and last modification time, both captioned from
 * localized resources.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZNoteList
    {
        public Guid ID { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Resource))]
        public string Description { get; set; }

        [Display(Name = "ModifiedOn", ResourceType = typeof(Resource))]
        public DateTime ModifiedOn { get; set; }
    }
}

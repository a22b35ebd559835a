/*
 * Records one audited event, classed by TypeAudit and EntityTypes, against a main object id and an
 * optional second one, with the acting user and a description. Construction stamps the record with
 * a new Guid and the current time, so callers only fill in the event details.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZAudit
    {
        public Guid ID { get; set; }
        public Guid RegardingObjectId { get; set; }
        public Guid? SecondaryRegardingObjectId { get; set; }
         
        public TypeAudit Type { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Languages.DataModel.Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Of all the fields, only User is Required, so validation rejects null, empty or
        /// whitespace-only text as well as text over 100 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "User", ResourceType = typeof(Languages.DataModel.Resource))]
        public string User { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Description { get; set; }

        [Display(Name = "Entity", ResourceType = typeof(Languages.DataModel.Resource))]
        public EntityTypes Entity { get; set; }

        public ZAudit()
        {
            // DateTime.Now is the machine's local time, not UTC, so readers comparing it with UTC
            // values must convert first.
            CreatedOn = DateTime.Now;
            ID = Guid.NewGuid();
        }  
    }
}

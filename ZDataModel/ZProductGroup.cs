/*
 * Product group entity with a short required name, an optional description and image URL, a
 * sign-up flag, and the collection of its products, which serializers skip.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;


namespace ZDataModel
{
    public class ZProductGroup
    {
        public Guid ID { get; set; }

        /// <summary>
        /// Names are required and limited to 30 characters, much shorter than the 100 allowed for a
        /// product name.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(30, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Name { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Description { get; set; }

        [StringLength(2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "ImageURL", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ImageURL { get; set; }
        
        [Display(Name = "IsInSignUp", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsInSignUp { get; set; }
 

        /// <summary>
        /// Excluded from serialized output, so a serialized group carries no products.
        /// </summary>
        [IgnoreDataMember, ScriptIgnore, JsonIgnore]
        public virtual ICollection<ZProduct> Procuts { get; set; }

        /// <summary>
        /// New groups get a fresh Guid; the Guid overload keeps a given key.
        /// </summary>
        public ZProductGroup()
        {
            this.ID = Guid.NewGuid();
        }

        public ZProductGroup(Guid id)
        {
            this.ID = id;
        }

    }
}

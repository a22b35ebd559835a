/*
 * Marks whether a named field of an entity type must be filled in. Field is limited to 50
 * characters but may be null, as it has no [Required].
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZMetadataRequiredField
    {
        public Guid ID { get; set; }

        public bool IsRequired { get; set; }

        public EntityTypes Entity { get; set; }

        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Field { get; set; }

        public ZMetadataRequiredField()
        {
            ID = Guid.NewGuid();
        }

        public ZMetadataRequiredField(Guid id)
        {
            ID = id;
        }
    }
}

/*
 * Defines a user-made field for one entity type: its name, type, required and visibility flags,
 * and a sort position. Values entered for it live in ZMetadataCustomFieldValue rows, each of which
 * points back here by ZMetadataCustomFieldID.
 */
using Languages.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZMetadataCustomField
    {
        public Guid ID { get; set; }

        [Display(Name = "Entity", ResourceType = typeof(Resource))]
        public EntityTypes Entity { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "FieldName", ResourceType = typeof(Resource))]
        public string FieldName { get; set; }

        [Display(Name = "Required", ResourceType = typeof(Resource))]
        public bool IsRequired { get; set; }

        [Display(Name = "Type", ResourceType = typeof(Resource))]
        public FieldType FieldType { get; set; }

        [Display(Name = "Value", ResourceType = typeof(Resource))]
        public string Value { get; set; }

        [Display(Name = "IsFrontOfficeVisible", ResourceType = typeof(Resource))]
        public bool IsFrontOfficeVisible { get; set; }

        [Display(Name = "IsInSignUp", ResourceType = typeof(Resource))]
        public bool IsInSignUp { get; set; }

        /// <summary>
        /// Accepts 0 to 100 inclusive, so 101 fails with FieldValueRangeNotValid.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Resource))]
        [Range(0, 100, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Order { get; set; }

        /// <summary>
        /// One field has many stored values, one per record that filled it in.
        /// </summary>
        public virtual ICollection<ZMetadataCustomFieldValue> ZCustomFieldValue { get; set; }

        public ZMetadataCustomField()
        {
            ID = Guid.NewGuid();
        }

        public ZMetadataCustomField(Guid id)
        {
            ID = id;
        }
    }
}

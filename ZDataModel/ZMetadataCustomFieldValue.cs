/*
 * Stores the value one record holds for one custom field, joining the record (RegardingObjectID)
 * to the field definition (ZMetadataCustomFieldID).
 */
using System;

namespace ZDataModel
{
    public class ZMetadataCustomFieldValue
    {
        public Guid ID { get; set; }

        public Guid RegardingObjectID { get; set; }

        /// <summary>
        /// Kept as text whatever the field's FieldType is.
        /// </summary>
        public string Value { get; set; }

        public Guid ZMetadataCustomFieldID { get; set; }

        public virtual ZMetadataCustomField ZMetadataCustomField { get; set; }

        public ZMetadataCustomFieldValue()
        {
            ID = Guid.NewGuid();
        }

        public ZMetadataCustomFieldValue(Guid id)
        {
            ID = id;
        }
    }
}

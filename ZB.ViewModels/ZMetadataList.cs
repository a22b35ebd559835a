/*
 * Lists a metadata field, the entity type it belongs to and whether it is required.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZMetadataList
    {
        public Guid ID { get; set; }

        public string Field { get; set; }

        public bool Required { get; set; }

        public EntityTypes EntityTypes { get; set; }
    }
}

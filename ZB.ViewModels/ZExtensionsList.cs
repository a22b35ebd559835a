/*
 * Lists an extension by name, type and active flag, with an optional entity type and state event.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZExtensionsList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public EntityTypes? Entity { get; set; }

        public StateEvent? StateEvent { get; set; }

        public ExtensionType Type { get; set; }
    }
}

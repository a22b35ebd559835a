/*
 * Pairs an extension and a method name with one record and its entity type, plus a label for the
 * button.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZPluginButton
    {
        public Guid ExtensionID { get; set; }

        public Guid RecordID { get; set; }

        public string NameMethod { get; set; }

        public EntityTypes EntityType { get; set; }

        public string Label { get; set; }
    }
}

/*
 * Describes an extension record. It has a name, active flag, free-form configuration text,
 * optional entity and state-event values, a type, and a label. It points to its assembly through a
 * Guid foreign key and a navigation property, and a RunAsync flag is stored alongside.
 */
#region using directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZExtension
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        
        /// <summary>
        /// Name is optional but limited to 50 characters. Configuration and Label below have no
        /// length limit.
        /// </summary>
        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        
        [Display(Name = "IsActive", ResourceType = typeof(Resource))]
        public bool IsActive { get; set; }
        
        [Display(Name = "Configuration", ResourceType = typeof(Resource))]
        public string Configuration { get; set; }
        
        /// <summary>
        /// Entity and StateEvent are nullable, so either may be left unset. Type is not nullable
        /// and always holds a value.
        /// </summary>
        [Display(Name = "Entity", ResourceType = typeof(Resource))]
        public EntityTypes? Entity { get; set; }
        
        [Display(Name = "StateEvent", ResourceType = typeof(Resource))]
        public StateEvent? StateEvent { get; set; }
        
        [Display(Name = "Type", ResourceType = typeof(Resource))]
        public ExtensionType Type { get; set; }
        
        [Display(Name = "Label", ResourceType = typeof(Resource))]
        public string Label { get; set; }
        
        /// <summary>
        /// This Display attribute has no ResourceType, so "Assembly" is used as the caption text
        /// itself rather than as a resource key. The same applies to RunAsync below.
        /// </summary>
        [Display(Name = "Assembly")]
        public Guid ZAssemblyID { get; set; }

        public virtual ZAssembly ZAssembly { get; set; }
        
        [Display(Name = "RunAsync")]
        public bool RunAsync { get; set; }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Creates the key from a random Guid. The overload keeps a supplied ID.
        /// </summary>
        public ZExtension()
        {
            ID = Guid.NewGuid();
        }

        public ZExtension(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

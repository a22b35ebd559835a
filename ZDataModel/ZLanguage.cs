/*
 * Holds one language a client can be assigned: its display name, short code, culture code and an
 * active flag. The parameterless constructor assigns a fresh Guid and the Guid overload keeps one
 * the caller supplies. Name may be up to 50 characters and Code and Culture up to 10 each, with
 * error texts taken from the Resource class.
 */
using Languages.DataModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZLanguage
    {
        public Guid ID { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Code", ResourceType = typeof(Resource))]
        public string Code { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "CultureCode", ResourceType = typeof(Resource))]
        public string Culture { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "IsActive", ResourceType = typeof(Resource))]
        public bool IsActive { get; set; }

        /// <summary>
        /// The client list is hidden from the three serializers the file imports (data contract,
        /// JavaScriptSerializer and Json.NET), so serializing a language never walks into its
        /// clients.
        /// </summary>
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ICollection<ZClient> ZClients { get; set; }

        public ZLanguage()
        {
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Keeps a known ID, for example when rebuilding an existing row, instead of generating
        /// one.
        /// </summary>
        public ZLanguage(Guid id)
        {
            ID = id;
        }
    }
}

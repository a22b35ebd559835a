/*
 * Named group that clients can belong to, with a required Name of at most 50 characters. New
 * instances get a random Guid key unless one is passed in, and ZClients is hidden from serializers
 * so a group serializes without its member clients.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ZDataModel
{
    public class ZClientGroup
    {
        public ZClientGroup()
        {
            this.ID = Guid.NewGuid();
        }
        public ZClientGroup(Guid id)
        {
            this.ID = id;
        }
        public System.Guid ID { get; set; }
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Name")]
        public string Name { get; set; }
        
        [IgnoreDataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public virtual ICollection<ZClient> ZClients { get; set; }
    }
}

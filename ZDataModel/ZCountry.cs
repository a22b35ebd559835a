/*
 * Country reference row with a required Name of up to 50 characters, a required Code of up to 10
 * characters and an IsDefault flag. The constructors give it a random Guid key or take a known
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ZDataModel
{
    public class ZCountry
    {
        public ZCountry()
        {
            this.ID = Guid.NewGuid();
        }
        public ZCountry(Guid id)
        {
            this.ID = id;
        }
        public System.Guid ID { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Name")]
        public string Name { get; set; }

        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(10, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Code")]
        public string Code { get; set; }

        [Display(ResourceType = typeof(Languages.DataModel.Resource), Name = "Default")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Reverse side of ZClient.ZCountryID. It is hidden from serializers, so a country does not
        /// serialize its clients, and a client with its country loaded does not loop back.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public virtual ICollection<ZClient> ZClients { get; set; }
    }
}

/*
 * Describes a hosting server with its name, IP, address, up to four name-server fields, notes and
 * extra IPs. It also holds optional control-panel details: a panel kind, an integration flag and a
 * configuration text. Product and order hosting records link to it through two collections that
 * are hidden only from Json.NET.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Languages.DataModel;

#endregion using directives

namespace ZDataModel
{
    public class ZHostingServer
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        /// <summary>
        /// Name, ServerIP and ServerAddress are all required. Their caps are 100, 15 and 255
        /// characters.
        /// </summary>
        [StringLength(100, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength"), Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        /// <summary>
        /// The 15-character cap fits a dotted four-part address with up to three digits per part:
        /// 4×3 digits plus 3 dots is 15.
        /// </summary>
        [StringLength(15, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength"), Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "ServerIP", ResourceType = typeof(Resource))]
        public string ServerIP { get; set; }
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength"), Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "ServerAddress", ResourceType = typeof(Resource))]
        public string ServerAddress { get; set; }
        /// <summary>
        /// NS1 to NS4 are optional, limited to 255 characters each, and have no Display attribute,
        /// so they show under their property names.
        /// </summary>
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string NS1 { get; set; }
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string NS2 { get; set; }
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string NS3 { get; set; }
        [StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string NS4 { get; set; }
        [Display(Name = "Notes", ResourceType = typeof(Resource))]
        public string Notes { get; set; }
        [Display(Name = "IsPanelIntegration", ResourceType = typeof(Resource))]
        public bool IsPanelIntegration { get; set; }
        /// <summary>
        /// OtherIps has no length cap, unlike ServerIP.
        /// </summary>
        [Display(Name = "OtherIps", ResourceType = typeof(Resource))]
        public string OtherIps { get; set; }
        /// <summary>
        /// Panel is nullable, so a server may have no panel kind set. PanelConfigurationXML below
        /// has no annotations at all.
        /// </summary>
        [Display(Name = "Panel", ResourceType = typeof(Resource))]
        public Panels? Panel { get; set; }
        public string PanelConfigurationXML { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        /// <summary>
        /// Only JsonIgnore is applied here, so Json.NET skips these collections.
        /// JavaScriptSerializer and DataContract serialization are not told to skip them.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<ZProductHosting> ZProductHostings { get; set; }

        [JsonIgnore]
        public virtual ICollection<ZOrderHosting> ZOrderHostings { get; set; }

        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Gives each new server a random Guid key. The overload keeps a supplied one.
        /// </summary>
        public ZHostingServer()
        {
            ID = Guid.NewGuid();
        }

        public ZHostingServer(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

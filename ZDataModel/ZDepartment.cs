/*
 * Describes a department with a name, a contact email and a flag limiting who may add tickets. It
 * holds the collection of tickets that belong to it, and either constructor sets its key.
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
    public class ZDepartment
    {
        #region Public Properties

        public System.Guid ID { get; set; }
        /// <summary>
        /// The name is required and limited to 50 characters. The email below is required, marked
        /// as an email address and limited to 255 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
        /// <summary>
        /// There is no Required here, since a plain bool always has a value and defaults to false.
        /// </summary>
        [Display(Name = "IsOnlyRegisterUsersCanAddTicket", ResourceType = typeof(Resource))]
        public bool IsOnlyRegisterUsersCanAddTicket { get; set; }
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "EmailNotValid"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Email", ResourceType = typeof(Resource))]
        public string Email { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        /// <summary>
        /// Unlike the currency collections, serializers are not told to skip this one.
        /// </summary>
        public virtual ICollection<ZTicket> ZTickets { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// A new department gets a random Guid key, while the overload keeps a supplied one.
        /// </summary>
        public ZDepartment()
        {
            ID = Guid.NewGuid();
        }

        public ZDepartment(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

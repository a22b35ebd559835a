/*
 * Mail server settings: a display name, an endpoint, an optional port and login credentials, each
 * bounded by validation attributes, with a navigation collection of ZEmailTemplate entities.
 * Parameterless construction generates the key, and the Guid overload keeps a supplied one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace ZDataModel
{
    public class ZSMTP
    {
        public Guid ID { get; set; }


        /// <summary>
        /// Required and limited to 50 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Name { get; set; }


        /// <summary>
        /// The endpoint text is required and capped at 300 characters; no attribute checks its
        /// format.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(300, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "ServerEndpoint", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ServerEndpoint { get; set; }

        /// <summary>
        /// The port is optional, because a null value skips the range check. A given value must lie
        /// between 1 and 9999, so 587 passes while 0 or 10000 fail.
        /// </summary>
        [Range(1, 9999, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "ServerPort", ResourceType = typeof(Languages.DataModel.Resource))]
        public int? ServerPort { get; set; }

        /// <summary>
        /// The user name is required and limited to 100 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "UserName", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ServerUser { get; set; }

        /// <summary>
        /// DataType.Password only marks the field for password-style display; it adds no check
        /// beyond Required and the 100-character limit.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(Languages.DataModel.Resource))]
        public string ServerPassword { get; set; }

        public virtual ICollection<ZEmailTemplate> ZEmailTemplates { get; set; }


        public ZSMTP()
        {
            this.ID = Guid.NewGuid();
        }
        public ZSMTP(Guid id)
        {
            this.ID = id;
        }
    }



}

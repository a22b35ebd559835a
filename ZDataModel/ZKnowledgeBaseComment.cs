/*
 * Describes a comment on a knowledge-base article. It has an optional name and email, required
 * text, a rating, an approval flag and a creation time. It always points to one article and may
 * point to a client.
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
    public class ZKnowledgeBaseComment
    {
        #region Public Properties

        //Id
        public System.Guid ID { get; set; }

        /// <summary>
        /// Name is optional and limited to 50 characters.
        /// </summary>
        [Display(Name = "Name", ResourceType = typeof(Resource)), StringLength(50, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Name { get; set; }

        /// <summary>
        /// The email is optional, marked as an email address, and limited to 255 characters.
        /// </summary>
        [DataType(DataType.EmailAddress, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "EmailNotValid"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Email", ResourceType = typeof(Resource))]
        public string Email { get; set; }

        /// <summary>
        /// The comment text is required and has no length cap.
        /// </summary>
        [Display(Name = "Comment", ResourceType = typeof(Resource)), Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Inclusive range: 0 to 5 pass, and anything outside fails with the
        /// FieldValueRangeNotValid message.
        /// </summary>
        [Display(Name = "Raking", ResourceType = typeof(Resource))]
        [Range(0, 5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Raking { get; set; }

        /// <summary>
        /// A non-nullable Guid, so every comment refers to an article through ZKnowledgeBase below.
        /// </summary>
        [Display(Name = "KnowledgeBase", ResourceType = typeof(Resource))]
        public System.Guid ZKnowledgeBaseID { get; set; }

        /// <summary>
        /// Nullable, so a comment can exist without a client. ZClient is then empty.
        /// </summary>
        [Display(Name = "Client", ResourceType = typeof(Resource))]
        public System.Guid? ZClientID { get; set; }

        /// <summary>
        /// A bool that defaults to false, so a new comment starts unapproved unless this is set.
        /// </summary>
        [Display(Name = "IsApproved", ResourceType = typeof(Resource))]
        public bool IsApproved { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public System.DateTime CreatedOn { get; set; }
        #endregion Public Properties

        #region Navigation Properties

        public virtual ZKnowledgeBase ZKnowledgeBase { get; set; }

        public virtual ZClient ZClient { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// Sets only a random Guid key. CreatedOn is not filled here.
        /// </summary>
        public ZKnowledgeBaseComment()
        {
            ID = Guid.NewGuid();
        }

        public ZKnowledgeBaseComment(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

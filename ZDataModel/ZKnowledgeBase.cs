/*
 * Describes a knowledge-base article with a title, description, category, author, status, view
 * count, rating and timestamps. It holds a category reference, an optional author and a collection
 * of comments. Only the parameterless constructor sets ModifiedOn, and neither constructor sets
 * CreatedOn.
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
    public class ZKnowledgeBase
    {
        #region Public Properties

        //Id
        public System.Guid ID { get; set; }

        /// <summary>
        /// Title is required and limited to 255 characters. Description has no limit.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Title", ResourceType = typeof(Resource))]
        public string Title { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Resource))]
        public string Description { get; set; }

        /// <summary>
        /// Required cannot fail on a non-nullable Guid. This key pairs with the
        /// ZKnowledgeBaseCategories navigation property below.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "Category", ResourceType = typeof(Resource))]
        public System.Guid ZKnowledgeBaseCategoriesID { get; set; }

        [Display(Name = "IsCommentEnable", ResourceType = typeof(Resource))]
        public bool IsCommentEnable { get; set; }

        /// <summary>
        /// Views is a plain int, starting at 0 for a new object.
        /// </summary>
        [Display(Name = "Views", ResourceType = typeof(Resource))]
        public int Views { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public System.DateTime CreatedOn { get; set; }

        /// <summary>
        /// The parameterless constructor sets this to the local time. The Guid overload leaves it
        /// at its default value.
        /// </summary>
        [Display(Name = "ModifiedOn", ResourceType = typeof(Resource))]
        [DisplayFormat(DataFormatString = "{0:s}", ApplyFormatInEditMode = true)]
        public System.DateTime ModifiedOn { get; set; }

        /// <summary>
        /// Nullable, so an article may have no author. ZSystemUser below is then empty.
        /// </summary>
        [Display(Name = "Author", ResourceType = typeof(Resource))]
        public System.Guid? ZSystemUserID { get; set; }

        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public KBStatus KBStatus { get; set; }

        /// <summary>
        /// Range is inclusive: a rating of 0 or 5 passes, while 6 or -1 fails with the
        /// FieldValueRangeNotValid message.
        /// </summary>
        [Display(Name = "Raking", ResourceType = typeof(Resource))]
        [Range(0, 5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Raking { get; set; }

        #endregion Public Properties

        #region Navigation Properties

        public virtual ZKnowledgeBaseCategory ZKnowledgeBaseCategories { get; set; }

        public virtual ZSystemUser ZSystemUser { get; set; }

        public virtual ICollection<ZKnowledgeBaseComment> ZKnowledgeBaseComments { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// ModifiedOn is stamped with the local time before the random Guid key is assigned.
        /// CreatedOn is left at its default.
        /// </summary>
        public ZKnowledgeBase()
        {
            ModifiedOn = DateTime.Now;
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Only the ID is set here, so ModifiedOn and CreatedOn keep their default values.
        /// </summary>
        public ZKnowledgeBase(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

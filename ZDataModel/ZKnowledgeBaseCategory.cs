/*
 * Describes a knowledge-base category with a name, description and status, and holds the articles
 * filed under it. Either constructor sets the Guid key.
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
    public class ZKnowledgeBaseCategory
    {
        #region Public Properties

        //Id
        public System.Guid ID { get; set; }

        /// <summary>
        /// Name is required and limited to 255 characters. Description below has no limit.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldRequired"), StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }

        [Display(Name = "Description", ResourceType = typeof(Resource))]
        public string Description { get; set; }

        /// <summary>
        /// Uses the same KBStatus type as the articles.
        /// </summary>
        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public KBStatus KBStatus { get; set; }

        #endregion Public Properties


        #region Navigation Properties

        /// <summary>
        /// The other side of ZKnowledgeBase.ZKnowledgeBaseCategories. Each article in it carries
        /// this category's ID.
        /// </summary>
        public virtual ICollection<ZKnowledgeBase> ZKnowledgeBases { get; set; }
        #endregion Navigation Properties

        #region Constructor

        /// <summary>
        /// A new category gets a random Guid key. The overload keeps a supplied one.
        /// </summary>
        public ZKnowledgeBaseCategory()
        {
            ID = Guid.NewGuid();
        }

        public ZKnowledgeBaseCategory(Guid id)
        {
            ID = id;
        }

        #endregion Constructor
    }
}

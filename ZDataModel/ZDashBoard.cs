/*
 * Defines a named dashboard tied to one system user key and laid out in a set number of columns.
 * Its widgets live in ZDashBoardItems, and further users are linked to it through
 * ZDashBoardSystemUser rows. A dashboard can also point to one other dashboard through a nullable
 * key, so that link is optional.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZDashBoard
    {
        public Guid ID { get; set; }

        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(50, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Name { get; set; }

        [Display(Name = "Public", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsPublic { get; set; }

        /// <summary>
        /// Columns has no Range attribute, so zero or negative values pass validation.
        /// </summary>
        [Display(Name = "Columns", ResourceType = typeof(Languages.DataModel.Resource))]
        public int Columns { get; set; }

        /// <summary>
        /// This single key is separate from the ZDashBoardSystemUser collection, which holds the
        /// other linked users.
        /// </summary>
        [Display(Name = "User", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid ZSystemUserID { get; set; }

        public virtual ICollection<ZDashBoardSystemUser> ZDashBoardSystemUser { get; set; }

        public virtual ICollection<ZDashBoardItem> ZDashBoardItems { get; set; }

        /// <summary>
        /// This is a self-reference. When ZDashBoardRelatedID is null there is no related
        /// dashboard, and the key is shown under the "ZDashBoardSub" label.
        /// </summary>
        public virtual ZDashBoard ZDashBoardRelated { get; set; }

        [Display(Name = "ZDashBoardSub", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZDashBoardRelatedID { get; set; }

        [Display(Name = "IsOnDropDown", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsOnDropDown { get; set; } 

        public ZDashBoard()
        {
            ID = Guid.NewGuid();
        }
        public ZDashBoard(Guid id)
        {
            ID = id;
        }

    }
}

/*
 * Describes one widget on a dashboard: its title, its place by column and order, and its kind
 * (DashBoardItemType). Depending on the kind, it carries raw HTML, an icon, a query with an
 * optional chart type and height, or an entity table, plus an optional day window. Each item
 * belongs to exactly one ZDashBoard through ZDashBoardID.
 */
using System; 
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Languages.DataModel;
using System.Runtime.Serialization;

namespace ZDataModel
{
    public class ZDashBoardItem  
    {
        public Guid ID { get; set; }

        [Display(Name = "Title", ResourceType = typeof(Languages.DataModel.Resource))]
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Title { get; set; }

        [Display(Name = "SubTitle", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string SubTitle { get; set; }

        /// <summary>
        /// Column has no range check, so nothing here ties it to the parent dashboard's Columns
        /// count.
        /// </summary>
        [Display(Name = "Column", ResourceType = typeof(Languages.DataModel.Resource))]
        public int Column { get; set; }

        /// <summary>
        /// Order is limited to 0 through 10, so at most eleven distinct positions are valid.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(Languages.DataModel.Resource))]
        [Range(0, 10, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        public int Order { get; set; }
        
        [Display(Name = "Type", ResourceType = typeof(Languages.DataModel.Resource))]
        public DashBoardItemType Type { get; set; }

        /// <summary>
        /// Html and Query have no StringLength, so their length is unbounded.
        /// </summary>
        [Display(Name = "HTML", ResourceType = typeof(Languages.DataModel.Resource))] 
        public string Html { get; set; }

        [Display(Name = "Icon", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(1000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Icon { get; set; }

        [Display(Name = "Query", ResourceType = typeof(Languages.DataModel.Resource))] 
        public string Query { get; set; }

        [Display(Name = "ChartType", ResourceType = typeof(Languages.DataModel.Resource))]
        public ChartType? ChartType { get; set; }

        /// <summary>
        /// Range skips null, so a missing height passes, while a set value must fall between 10 and
        /// 2000.
        /// </summary>
        [Range(10, 2000, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldValueRangeNotValid")]
        [Display(Name = "ChartHeight", ResourceType = typeof(Languages.DataModel.Resource))]
        public int? ChartHeight { get; set; }

        [Display(Name = "Entity", ResourceType = typeof(Languages.DataModel.Resource))]
        public EntityTypes? TableEntity { get; set; }

        /// <summary>
        /// A Guid can never be null, so Required always passes here, and Guid.Empty is accepted.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [Display(Name = "DashBoard", ResourceType = typeof(Languages.DataModel.Resource))]
        public virtual Guid ZDashBoardID { get; set; }

        [Display(Name = "HasDate", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool HasDate { get; set; }
         
        /// <summary>
        /// This Range has no resource message, so a value outside 0 to 730 reports the default
        /// DataAnnotations message rather than a localized one.
        /// </summary>
        [Display(Name = "LessDays", ResourceType = typeof(Languages.DataModel.Resource))]
        [Range(0, 730)]
        public int LessDays { get; set; }

        /// <summary>
        /// The parent dashboard holds this item in ZDashBoardItems, and this property points back
        /// to it. Hiding it from all three serializers keeps item JSON from looping back into the
        /// dashboard and its items.
        /// </summary>
        [IgnoreDataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public virtual ZDashBoard ZDashBoard { get; set; }  
        
        public ZDashBoardItem()
        {
            ID = Guid.NewGuid();
        }

        public ZDashBoardItem(Guid id)
        {
            ID = id;
        }
    }
}

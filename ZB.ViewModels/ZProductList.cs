/*
 * One row of the product list, with localized captions for name, group, type and image URL. Type
 * is nullable, so a product may have none. Group holds the group's name as text, not a reference.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZProductList
    {
        public Guid ID { get; set; }

        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }

        [Display(Name = "ProductGroup", ResourceType = typeof(Resource))]
        public string Group { get; set; }

        [Display(Name = "ProductType", ResourceType = typeof(Resource))]
        public ProductType? Type { get; set; }

        [Display(Name = "ImageURL", ResourceType = typeof(Resource))]
        public string ImageUrl { get; set; }

    }
}

/*
 * Lists a price for a domain TLD, with the Price caption taken from localized resources.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZPriceDomainList
    {
        public Guid ID { get; set; }

        public string TLD { get; set; }

        [Display(Name = "Price", ResourceType = typeof(Resource))]
        public decimal Price { get; set; }
    }
}

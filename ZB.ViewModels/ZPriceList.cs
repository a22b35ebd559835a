/*
 * One row of a price list: price, setup fee, a length given in Days and Months, a Period text and
 * a price type. Every field except ID and PriceType carries a localized caption.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZPriceList
    {
        public Guid ID { get; set; }

        [Display(Name = "Price", ResourceType = typeof(Resource))]
        public decimal Price { get; set; }

        [Display(Name = "Setup", ResourceType = typeof(Resource))]
        public decimal Setup { get; set; }

        [Display(Name = "Days", ResourceType = typeof(Resource))]
        public int Days { get; set; }

        [Display(Name = "Months", ResourceType = typeof(Resource))]
        public int Months { get; set; }

        [Display(Name = "Period", ResourceType = typeof(Resource))]
        public string Period { get; set; }

        public PriceType PriceType { get; set; }
    }
}

/*
 * One row of the invoice list, with localized column captions for client, dates, status and total.
 * Number, dates, status and total are all nullable, so a row may lack any of them. CurrencySymbol
 * is held beside Total because Total is a plain decimal with no currency of its own.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZInvoiceList
    {
        public Guid ID { get; set; }

        public int? InvoiceNumber { get; set; }

        [Display(Name = "Client", ResourceType = typeof(Resource))]
        public string Client { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime? CreatedOn { get; set; }

        [Display(Name = "DueDate", ResourceType = typeof(Resource))]
        public DateTime? DueDate { get; set; }

        [Display(Name = "Status", ResourceType = typeof(Resource))]
        public InvoiceStatus? Status { get; set; }

        [Display(Name = "Total", ResourceType = typeof(Resource))]
        public decimal? Total { get; set; }

        public string CurrencySymbol { get; set; }
    }
}

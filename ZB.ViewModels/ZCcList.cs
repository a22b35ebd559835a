/*
 * Lists a stored payment card by its last four digits, holder name, expiry month and year as
 * strings, card type, and its active and default flags.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZCcList
    {
        public Guid ID { get; set; }

        public DateTime CreatedOn { get; set; }

        public int Last4 { get; set; }

        public Guid? ClientId { get; set; }

        public string FullName { get; set; }

        public bool IsActive { get; set; }

        public bool IsDefault { get; set; }

        public string Month { get; set; }

        public string Year { get; set; }

        public CCTypes CCType { get; set; }
    }
}

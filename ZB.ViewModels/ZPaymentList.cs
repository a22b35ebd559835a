/*
 * Lists a payment method with flags for general use and for use at sign-up.
 */
using System;

namespace ZB.ViewModels
{
    public class ZPaymentList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public bool IsSignUpActive { get; set; }
    }
}

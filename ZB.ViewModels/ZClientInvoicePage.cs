/*
 * Gathers what a client's invoice page shows: the invoice, its payments, configuration, an
 * optional chosen payment and a card.
 */
using System;
using System.Collections.Generic;

namespace ZB.ViewModels
{
    public class ZClientInvoicePage
    {
        public ZDataModel.ZInvoice ZInvoice { get; set; }

        public List<ZDataModel.ZPayment> ZPayments { get; set; }

        public ZDataModel.ZConfigFormModel ZConfig { get; set; }

        public Guid? PaymentChosen { get; set; }

        public ZDataModel.ZCc Card { get; set; }
    }
}

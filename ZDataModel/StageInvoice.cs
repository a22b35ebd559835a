namespace ZDataModel
{
    /// <summary>
    /// Member names equal their template keys, spelling included, as in CreditCardFaild.
    /// {InvoiceNumber} in the default subjects is a placeholder token.
    /// </summary>
    public enum StageInvoice
    {
        /// <summary>
        /// FORMAT:  <br />
        /// default: Invoice created <br />
        /// template key: Pending
        /// </summary>
        Pending,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Payment to Invoice {InvoiceNumber} received <br />
        /// template key: PaymentReceived
        /// </summary>
        PaymentReceived,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Client credit card fail for invoice payment {InvoiceNumber} <br />
        /// template key: CreditCardFaild
        /// </summary>
        CreditCardFaild,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Invoice Canceled {InvoiceNumber} <br />
        /// template key: Canceled
        /// </summary>
        Canceled
    }
}

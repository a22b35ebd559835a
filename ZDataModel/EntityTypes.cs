/*
 * Lists the kinds of entity that audit records and variables can refer to, one member per entity
 * class name. Members take implicit values from zero in declaration order, so ZClient is 0 and
 * ZRegistrar is 40.
 */
namespace ZDataModel
{
    /// <summary>
    /// Entity type for audit and variable usage
    /// </summary>
    public enum EntityTypes
    {
        ZClient,
        ZOrderHosting,
        ZInvoice,
        ZProductGroup,
        ZTicket,
        ZKB,
        ZLog,
        ZAudit,
        ZOrderDomain,
        ZOrderLicense,
        ZOrderOther,
        ZOrder,
        ZProductHost,
        ZProductLicense,
        ZProductDomain,
        ZProductOther,
        ZProduct,
        ZEmailTemplate,
        ZSystemUser,
        ZInvoiceJob,
        ZOrderJob,
        ZDasBoard,
        ZDasBoardItem,
        ZInvoiceLine,
        ZSMTP,
        ZOrderSaaS,
        ZOrderAddOn,
        ZProductSaaS,
        ZProductAddOn,
        ZSubProduct,
        ZAssembly,
        ZClientGroup,
        ZCountry,
        ZCurrency,
        ZDepartment,
        ZExtension,
        ZHostingServer,
        ZMetadata,
        ZPayment,
        ZPrice,
        /// <summary>
        /// Inserting a member before this one would shift the number of every member after the
        /// insertion point.
        /// </summary>
        ZRegistrar
    }
}

/*
 * Lists an email template with its email type and four optional stages. Each stage property is
 * nullable, so a template can leave any of them unset.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZEmailTemplateList
    {
        public string Name { get; set; }

        public Guid ID { get; set; }

        public EmailType EmailType { get; set; }

        public StageInvoice? StageInvoice { get; set; }

        public StageSupport? StageSupport { get; set; }

        public StageAccount? StageAccount { get; set; }

        public StageOrder? StageOrder { get; set; }
    }
}

/*
 * Validates form view models and checks a button group's structure. Empty email forms and cron
 * forms report their required and length rules, and a button group holds items that carry their
 * own panel status.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using ZB.HostingPanel;
using ZB.Registrar;
using ZB.ViewModels;

namespace ZBilling.Tests
{
    public class ViewModelTests
    {
        private static IEnumerable<string> Messages(object item)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(item, new ValidationContext(item), results, true);
            return results.Select(r => r.ErrorMessage);
        }

        [Fact]
        public void FormsReportTheirBrokenRules()
        {
            Assert.Equal(new[] { "Subject is required", "To is required", "Body is required" }, Messages(new SendEmailModel()));
            Assert.Empty(Messages(new SendEmailModel { Subject = "Hi", To = "ann@example.com", Body = "Hello" }));
            // A 501-character CronInvoice breaks its 500 limit while CronOrder is left null, so
            // both property rules fail in one pass and are reported in that order.
            Assert.Equal(new[] { "CronInvoice must be at most 500 characters long", "CronOrder is required" },
                Messages(new ZCronJobModel { CronInvoice = new string('*', 501) }));
        }

        [Fact]
        public void ButtonGroupHoldsItsItemsWithTheirStatuses()
        {
            var group = new ZBButton { Label = "Hosting", RegistrarActuarStatus = RegistrarIntegrationStatus.Registered };
            group.Items.Add(new ZBButtonItem { Label = "Suspend", PanelStatus = PanelIntegrationStatus.Suspended, Enable = true });

            // Only the registrar status was set on the group, so its panel status stays null even
            // though its one item is Suspended.
            Assert.Null(group.PanelActualStatus);
            Assert.Equal(PanelIntegrationStatus.Suspended, group.Items.Single().PanelStatus);
        }
    }
}

/*
 * Runs DataAnnotations validation over entities and view models and pins down the exact messages
 * and member names produced. It covers required, length, compare, pattern and range attributes,
 * plus the conditional rules some types add through IValidatableObject.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using ZB.ViewModels;
using ZDataModel;

namespace ZBilling.Tests
{
    public class ValidationTests
    {
        private static List<ValidationResult> Validate(object item)
        {
            var results = new List<ValidationResult>();
            // Passing true makes TryValidateObject check every property attribute, not only
            // Required. The object-level Validate method runs only after all property attributes
            // pass, so objects tested for conditional rules must be otherwise valid.
            Validator.TryValidateObject(item, new ValidationContext(item), results, true);
            return results;
        }

        [Fact]
        public void ClientReportsEachBrokenRuleWithItsLabelAndLimit()
        {
            var client = new ZClient
            {
                Email = "ann@example.com",
                FirstName = "",
                LastName = new string('x', 51),
                UserName = "ann",
                Password = "12345",
                ConfirmPassword = "54321"
            };

            // Messages are sorted so the assertion does not rely on the order property errors come
            // back in. Email is valid, so exactly five messages are expected.
            var messages = Validate(client).Select(r => r.ErrorMessage).OrderBy(m => m);

            Assert.Equal(new[]
            {
                "Confirm password and Password do not match",
                "First name is required",
                "Last name must be at most 50 characters long",
                "Password must be between 6 and 30 characters long",
                "User name must be between 4 and 15 characters long"
            }, messages);
        }

        [Fact]
        public void PatternAndRangeRulesNameTheFieldAndItsBounds()
        {
            // Both errors come from a space: the user name and the domain each contain one. The
            // matching passwords cause no further errors, so both lists hold exactly two messages,
            // in the same order.
            var order = new ZOrderHosting { UserName = "ann lee", Password = "secret", ConfirmPassword = "secret", Domain = "my domain" };
            Assert.Equal(new[] { "User name may only contain letters, digits and underscores", "Domain contains invalid characters" },
                Validate(order).Select(r => r.ErrorMessage));

            // 2001 and 101 each sit one above their upper bounds. Contains is used because other
            // config fields may report errors too.
            var config = new ZConfigFormModel { DaysOverDueDate = 2001, TaxPercent = 101 };
            var results = Validate(config);
            Assert.Contains(results, r => r.ErrorMessage == "Days past the due date must be between 0 and 2000");
            Assert.Contains(results, r => r.ErrorMessage == "Tax percentage must be between 0 and 100");
        }

        [Fact]
        public void IPv6AddressesFitTheIpFields()
        {
            const string ip = "2001:0db8:85a3:0000:0000:8a2e:0370:7334";
            // This address is 39 characters long, the full uncompressed IPv6 form, so any IP
            // length limit shorter than that would show up as an error on the IP member.
            foreach (var item in new object[] { new ZTicket { IP = ip }, new ZTicketReply { IP = ip }, new ZUserAnonymous { IP = ip } })
                Assert.DoesNotContain(Validate(item), r => r.MemberNames.Contains("IP"));
        }

        [Fact]
        public void PriceNeedsMonthsOrDaysOnlyWhenRecurrent()
        {
            // A recurrent price with neither Months nor Days gets one error per member, Months
            // first. Setting Months alone clears both, and a one-time price needs neither.
            var price = new ZPrice { PriceType = PriceType.Recurrent };
            var results = Validate(price);
            Assert.Equal(new[] { "Months", "Days" }, results.SelectMany(r => r.MemberNames));
            Assert.Equal("Months is required", results[0].ErrorMessage);

            price.Months = 1;
            Assert.Empty(Validate(price));
            Assert.Empty(Validate(new ZPrice { PriceType = PriceType.OneTime }));
        }

        [Fact]
        public void HostingProductNeedsARelatedProductToChooseOrTransferADomain()
        {
            // Choosing or transferring a domain without a related product gives exactly one error,
            // on ZProductRelatedID. Owning the domain needs no related product.
            Assert.Equal("ZProductRelatedID", Validate(new ZProductHosting { Name = "Web", IsDomainChoise = true }).Single().MemberNames.Single());
            Assert.Equal("ZProductRelatedID", Validate(new ZProductHosting { Name = "Web", IsDomainTransfer = true }).Single().MemberNames.Single());
            Assert.Empty(Validate(new ZProductHosting { Name = "Web", IsDomainOwn = true }));
        }

        [Fact]
        public void SaaSProductWithADomainNeedsTheDomain()
        {
            Assert.Equal("Domain", Validate(new ZProductSaaS { Name = "Mail", HasDomain = true }).Single().MemberNames.Single());
        }

        [Fact]
        public void ActiveEmailTemplateBodyNeedsSubjectAndBody()
        {
            // Both template classes are checked as IValidatableObject. A space-only subject counts
            // as missing, just like an empty body.
            foreach (var body in new IValidatableObject[] { new ZEmailTemplateBody { IsActive = true, Subject = " ", Body = "" }, new ZEmailTemplateBodyList { IsActive = true, Subject = " ", Body = "" } })
            {
                var results = Validate(body);
                Assert.Equal(new[] { "Subject", "Body" }, results.SelectMany(r => r.MemberNames));
                Assert.Equal("Subject is required", results[0].ErrorMessage);
            }
            // A default template, with no subject or body, passes, so the rule bites only when
            // IsActive is set.
            Assert.Empty(Validate(new ZEmailTemplateBody()));
            Assert.Empty(Validate(new ZEmailTemplateBodyList()));
        }
    }
}

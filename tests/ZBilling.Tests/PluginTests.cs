/*
 * Drives a payment plugin through the IPaymentPlugin interface, using real HttpRequest and
 * HttpResponse objects wrapped in their Base types so no web server is needed. Execute reads the
 * invoice and config from the context and writes to the response. CallBack reads the query string
 * and returns a new context that keeps the same config.
 */
using System.IO;
using System.Web;
using Xunit;
using ZBillingSDK;
using ZDataModel;

namespace ZBilling.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Execute casts Item to ZInvoice, so it needs an invoice in the context. CallBack puts the
        /// query-string status into Item and carries the same Config object into the context it
        /// returns.
        /// </summary>
        private class CardPayment : IPaymentPlugin
        {
            public string Name { get { return "Card"; } }

            public string Configuration { get; set; }

            public bool IsAutomaticApproval { get; set; }

            public void Execute(ZContext context)
            {
                var invoice = (ZInvoice)context.Item;
                context.Response.Write("pay " + invoice.ID + " for " + context.Config.CompanyEmail);
            }

            public ZContext CallBack(ZContext context)
            {
                return new ZContext { Item = context.Request.QueryString["status"], Config = context.Config };
            }
        }

        [Fact]
        public void PaymentPluginReceivesTheRequestResponseItemAndConfigAndHandsAContextBack()
        {
            var output = new StringWriter();
            var invoice = new ZInvoice();
            var config = new ZConfigFormModel { CompanyEmail = "billing@example.com" };
            IPaymentPlugin plugin = new CardPayment();

            plugin.Execute(new ZContext { Response = new HttpResponseWrapper(new HttpResponse(output)), Item = invoice, Config = config });
            // HttpRequest takes file name, URL and query string separately. The third argument is
            // what QueryString parses, giving status=paid.
            var back = plugin.CallBack(new ZContext { Request = new HttpRequestWrapper(new HttpRequest("", "http://localhost/pay?status=paid", "status=paid")), Config = config });

            Assert.Equal("pay " + invoice.ID + " for billing@example.com", output.ToString());
            Assert.Equal("paid", back.Item);
            // Same checks reference identity, so the config must be passed along as the same
            // object, not a copy.
            Assert.Same(config, back.Config);
        }
    }
}

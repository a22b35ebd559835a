using System.Web;
using ZDataModel;

namespace ZBillingSDK
{
    /// <summary>
    /// Object that is passed to the plugins when they are executed
    /// </summary>
    public class ZContext
    {
        /// <summary>
        /// The abstract System.Web base types let a caller pass an HttpRequestWrapper around the
        /// live request, or a test double, without changing plugins.
        /// </summary>
        public HttpRequestBase Request { get; set; }
        public HttpResponseBase Response { get; set; }
        /// <summary>
        /// Typed as object, so a plugin has to test and cast it to the type its event or action
        /// supplies; a wrong cast throws InvalidCastException at run time.
        /// </summary>
        public object Item { get; set; } // Depends on the Event or Action
        public ZConfigFormModel Config { get; set; }
    }
    /// <summary>
    /// Interface for plugins that are executed when an entity is update or deleted
    /// </summary>
    public interface IEventPlugin
    {
        string Name { get; }
        // Config string provided by DB
        string Configuration { get; set; }
        // Defines when the plugin is called
        StateEvent State { get; }
        /// <summary>
        /// Called when the action is done in ZBilling
        /// </summary>
        /// <param name="context"></param>
        void Execute(ZContext context);
    }
    /// <summary>
    /// Interface for the plugins that are called to complete an action
    /// </summary>
    public interface IActionPlugin
    {
        string Name { get; }
        string Configuration { get; set; }
        EntityTypes Entity { get; }
        /// <summary>
        /// Called when the action is done in ZBilling
        /// </summary>
        /// <param name="context"></param>
        void Execute(ZContext context);
    }
    /// <summary>
    /// Interface for the plugins that initiate a payment operation
    /// </summary>
    public interface IPaymentPlugin
    {
        string Name { get; }
        /// <summary>
        /// Has a setter, unlike Name, so the configuration can be assigned to an existing plugin
        /// instance.
        /// </summary>
        string Configuration { get; set; }
        bool IsAutomaticApproval { get; set; }
        /// <summary>
        /// Called when a "pay" request is made by the customer
        /// </summary>
        /// <param name="context"></param>
        void Execute(ZContext context);
        /// <summary>
        /// Called when a payment completion form is submitted by customer
        /// </summary>
        /// <param name="context"></param>
        /// <returns>A context</returns>
        ZContext CallBack(ZContext context);
    }
}

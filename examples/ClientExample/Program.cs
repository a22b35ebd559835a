using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ZBillingSDK;
using ZDataModel;

namespace ClientExample
{
    /// <summary>
    /// Builds a client from the command line, validates it and hands a valid one to an event plug-in.
    /// Usage: ClientExample FIRSTNAME LASTNAME EMAIL
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var client = new ZClient
            {
                FirstName = args.Length > 0 ? args[0] : null,
                LastName = args.Length > 1 ? args[1] : null,
                Email = args.Length > 2 ? args[2] : null,
                CreatedOn = DateTime.Now
            };

            var results = new List<ValidationResult>();
            if (!Validator.TryValidateObject(client, new ValidationContext(client), results, true))
            {
                foreach (var result in results)
                {
                    Console.WriteLine(string.Join(",", result.MemberNames) + ": " + result.ErrorMessage);
                }
                return 1;
            }

            IEventPlugin plugin = new PrintClientPlugin();
            plugin.Execute(new ZContext { Item = client });
            return 0;
        }
    }

    /// <summary>
    /// Prints the created client as JSON.
    /// </summary>
    public class PrintClientPlugin : IEventPlugin
    {
        public string Name { get { return "Print client"; } }

        public string Configuration { get; set; }

        public StateEvent State { get { return StateEvent.PostClientCreate; } }

        public void Execute(ZContext context)
        {
            Console.WriteLine(JsonConvert.SerializeObject((ZClient)context.Item, Formatting.Indented));
        }
    }
}

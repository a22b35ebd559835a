/*
 * Lists a currency by name, symbol and code, marking which one is the default.
 */
using System;

namespace ZB.ViewModels
{
    public class ZCurrencyList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Symbol { get; set; }

        public string Code { get; set; }

        public bool IsDefault { get; set; }
    }
}

/*
 * Lists a country by name and code, flagging the default one.
 */
using System;

namespace ZB.ViewModels
{
    public class ZCountryList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public bool IsDefault { get; set; }
    }
}

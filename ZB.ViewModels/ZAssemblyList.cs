/*
 * Pairs an assembly's Guid identifier with its name for listing.
 */
using System;

namespace ZB.ViewModels
{
    public class ZAssemblyList
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}

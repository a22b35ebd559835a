/*
 * Pairs a client group's Guid identifier with its name for listing.
 */
using System;

namespace ZB.ViewModels
{
    public class ZClientGroupList
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Lists a registrar by identifier and name.
 */
using System;

namespace ZB.ViewModels
{
    public class ZRegistrarList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }
    }
}

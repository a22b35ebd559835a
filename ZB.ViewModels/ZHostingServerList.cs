/*
 * Lists a hosting server by name, IP and address.
 */
using System;

namespace ZB.ViewModels
{
    public class ZHostingServerList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string ServerIP { get; set; }

        public string ServerAddress { get; set; }
    }
}

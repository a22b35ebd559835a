/*
 * Lists an SMTP configuration by name and server endpoint.
 */
using System;

namespace ZB.ViewModels
{
    public class ZSMTPList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string ServerEndpoint { get; set; }
    }
}

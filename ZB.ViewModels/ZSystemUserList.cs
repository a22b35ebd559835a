/*
 * Lists a system user by name, email and Gravatar value.
 */
using System;

namespace ZB.ViewModels
{
    public class ZSystemUserList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string Gravatar { get; set; }
    }
}

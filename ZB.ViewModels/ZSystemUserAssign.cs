/*
 * Lists a system user with name, Gravatar and an IsSelected flag that marks chosen entries.
 */
using System;

namespace ZB.ViewModels
{
    public class ZSystemUserAssign
    {
        public Guid ID { get; set; }

        public bool IsSelected { get; set; }

        public string Name { get; set; }

        public string Gravatar { get; set; }


    }
}

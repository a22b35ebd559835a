/*
 * Links one system user to one dashboard by both keys and navigation properties. The parameterless
 * constructor creates a fresh Guid key, and the other takes a supplied one.
 */
using System;

namespace ZDataModel
{
    public class ZDashBoardSystemUser
    {
        public Guid ID { get; set; }

        public Guid ZSystemUserID { get; set; }
        public virtual ZSystemUser ZSystemUser { get; set; }

        public Guid ZDashBoardID { get; set; }
        public virtual ZDashBoard ZDashBoard { get; set; }

        public ZDashBoardSystemUser()
        {
            ID = Guid.NewGuid();
        }

        public ZDashBoardSystemUser(Guid id)
        {
            ID = id;
        }

    }
}

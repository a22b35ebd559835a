/*
 * Lists a department with its email and whether only registered users may add tickets to it.
 */
using System;

namespace ZB.ViewModels
{
    public class ZDepartmentList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public bool IsOnlyRegisterUsersCanAddTicket { get; set; }

        public string Email { get; set; }
    }
}

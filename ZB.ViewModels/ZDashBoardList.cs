/*
 * Lists a dashboard by identifier and name, and whether it is public.
 */
using System;

namespace ZB.ViewModels
{
    public class ZDashBoardList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public bool IsPublic { get; set; }
    }
}

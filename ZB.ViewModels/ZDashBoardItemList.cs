/*
 * Describes one dashboard item: its title, kind and HTML content, and its place given by Column
 * and Order within the dashboard in DashBoardID.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZDashBoardItemList
    {
        public Guid ID { get; set; }

        public string Title { get; set; }

        public int Column { get; set; }

        public int Order { get; set; }

        public DashBoardItemType Type { get; set; }

        public string Html { get; set; }

        public Guid DashBoardID { get; set; }
    }
}

/*
 * Bundles a dashboard item with the data tables and labels it renders, and HasDate flags whether a
 * start and end date go with it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZDashBoardWidget
    {
        public Guid ID { get; set; }

        public ZDataModel.ZDashBoardItem ZDashBoardItem { get; set; }

        /// <summary>
        /// DataTables and Labels are not initialized here and stay null until set.
        /// </summary>
        public List<DataTable> DataTables { get; set; }

        public bool HasDate { get; set; }

        public DateTime start { get; set; }

        public DateTime end { get; set; }

        public List<string> Labels { get; set; }
    }
}

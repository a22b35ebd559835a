/*
 * Describes a button group for an order view: a label, the current panel or registrar integration
 * status, and the items under it, each of which targets one record with a status.
 */
using System;
using System.Collections.Generic;
using ZB.HostingPanel;
using ZB.Registrar;

namespace ZB.ViewModels
{
    #region ViewMOdel View order Buttons
    public class ZBButton
    {
        /// <summary>
        /// Starts Items as an empty list so views can iterate it without a null check.
        /// </summary>
        public ZBButton()
        {
            Items = new List<ZBButtonItem>();
        }

        public string Label { get; set; }

        public PanelIntegrationStatus? PanelActualStatus { get; set; }

        public RegistrarIntegrationStatus? RegistrarActuarStatus { get; set; }

        public List<ZBButtonItem> Items { get; set; }
    }

    /// <summary>
    /// One entry of a button group: the record in RegardingObjectID, the statuses it carries, a
    /// label and an Enable flag.
    /// </summary>
    public class ZBButtonItem
    {
        public Guid RegardingObjectID { get; set; }

        public PanelIntegrationStatus PanelStatus { get; set; }

        public RegistrarIntegrationStatus RegistrarStatus { get; set; }

        public string Label { get; set; }

        public bool Enable { get; set; }
    }
    #endregion
}

/*
 * Lists a scheduled job run with its title, end time, description and whether it had errors.
 */
using System;

namespace ZB.ViewModels
{
    public class ZCronJobsList
    {
        public Guid ID { get; set; }

        public string Title { get; set; }

        public DateTime End { get; set; }

        public bool HasErrors { get; set; }

        public string Description { get; set; }
    }
}

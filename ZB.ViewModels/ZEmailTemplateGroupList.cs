/*
 * Lists an email template group by identifier and name, with the name captioned from the localized
 * Name resource.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZEmailTemplateGroupList
    {
        public Guid ID { get; set; }

        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }
    }
}

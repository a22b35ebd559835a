/*
 * One row of the client list. Display attributes take column captions from the localized resource
 * entries they name, while ID, Gravatar and AccountNumber have no caption.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZClientList
    {
        public Guid ID { get; set; }

        [Display(ResourceType = typeof(Resource), Name = "FullName")]
        public string FullName { get; set; }

        [Display(Name = "CreatedOn", ResourceType = typeof(Resource))]
        public DateTime CreatedOn { get; set; }

        [Display(Name = "Group", ResourceType = typeof(Resource))]
        public string GroupName { get; set; }

        [Display(Name = "Email", ResourceType = typeof(Resource))]
        public string Email { get; set; }

        [Display(Name = "Company", ResourceType = typeof(Resource))]
        public string Company { get; set; }

        public string Gravatar { get; set; }

        /// <summary>
        /// AccountNumber is an int number kept apart from the Guid ID.
        /// </summary>
        public int AccountNumber { get; set; }
    }
}

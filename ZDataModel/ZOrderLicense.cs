/*
 * Order for a license, adding an optional serial number of up to 500 characters.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZDataModel
{
    public class ZOrderLicense : ZOrder
    {
        [Display(Name = "SerialNumber", ResourceType = typeof(Resource))]
        [StringLength(500, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string SerialNumber { get; set; }

        public ZOrderLicense()
        { }

        public ZOrderLicense(Guid id) : base(id)
        { }
    }
}

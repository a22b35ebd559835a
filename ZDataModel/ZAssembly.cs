/*
 * Stores a named binary blob together with its ZExtension and ZPayment collections. The
 * parameterless constructor gives a new row a fresh Guid key before it is saved, and the other
 * constructor takes a key supplied by the caller.
 */
using System;
using ZDataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace ZDataModel
{
    public class ZAssembly
    {
        public Guid ID { get; set; }

        /// <summary>
        /// This label has no ResourceType, so it shows the literal text "Assembly" rather than a
        /// resource lookup.
        /// </summary>
        [Display(Name = "Assembly")]
        public byte[] Assembly { get; set; }

        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        [StringLength(250, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        public string Name { get; set; }
            
        public virtual ICollection<ZExtension> ZExtensions { get; set; }
        public virtual ICollection<ZPayment> ZPayment { get; set; }
        
        public ZAssembly()
        {
            ID = Guid.NewGuid();
        }
        public ZAssembly(Guid id)
        {
            ID = id;
        }    
    }
}

/*
 * Registrar entity with a required name, an optional Registrar value, an integration flag and
 * configuration held as an XML string, plus navigation collections of ZProductDomain and
 * ZOrderDomain entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace ZDataModel
{
    public class ZRegistrar
    {
        public Guid ID { get; set; }


        /// <summary>
        /// Required and limited to 100 characters.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(Languages.DataModel.Resource), ErrorMessageResourceName = "FieldMaxLength")]
        [Display(Name = "Name", ResourceType = typeof(Languages.DataModel.Resource))]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a registrar can exist with no Registrar value chosen.
        /// </summary>
        [Display(Name = "Registrar", ResourceType = typeof(Languages.DataModel.Resource))]
        public Registrar? Registrar { get; set; }

        [Display(Name = "IsRegistrarIntegration", ResourceType = typeof(Languages.DataModel.Resource))]
        public bool IsRegistrarIntegration { get; set; }

        
        public string RegistrarConfigurationXML { get; set; }

        public virtual ICollection<ZProductDomain> ZProductDomain { get; set; }

        public virtual ICollection<ZOrderDomain> ZOrderDomain { get; set; }


        /// <summary>
        /// Parameterless construction generates the key; the Guid overload keeps the given one.
        /// </summary>
        public ZRegistrar()
        {
            this.ID = Guid.NewGuid();
        }

        public ZRegistrar(Guid id)
        {
            this.ID = id;
        }

    }
}

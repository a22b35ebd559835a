/*
 * Domain product that adds an optional registrar link and a registrar configuration held as an XML
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace ZDataModel
{
    public class ZProductDomain : ZProduct
    {
        [Display(Name = "Registrar", ResourceType = typeof(Languages.DataModel.Resource))]
        public Guid? ZRegistrarID { get; set; }

        public virtual ZRegistrar ZRegistrar { get; set; }

        public string RegistrarConfigurationXML { get; set; }
    }
}

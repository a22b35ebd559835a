using System;

namespace ZB.ViewModels
{
    /// <summary>
    /// Lists a language with its name, code, culture string and whether it is active.
    /// </summary>
    public class ZLanguageList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public string Culture { get; set; }

        public bool IsActive { get; set; }
    }
}

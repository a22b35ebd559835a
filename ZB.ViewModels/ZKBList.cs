using System;

namespace ZB.ViewModels
{
    /// <summary>
    /// Lists a knowledge base article by title and category name.
    /// </summary>
    public class ZKBList
    {
        public Guid ID { get; set; }

        public string Title { get; set; }

        public string Category { get; set; }
    }
}

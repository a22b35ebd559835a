/*
 * Lists a knowledge base category by identifier and title.
 */
using System;

namespace ZB.ViewModels
{
    public class ZKBCategoryList
    {
        public Guid ID { get; set; }

        public string Title { get; set; }
    }
}

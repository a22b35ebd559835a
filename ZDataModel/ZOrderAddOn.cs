/*
 * Order subtype with no fields of its own beyond ZOrder.
 */
using System;

namespace ZDataModel
{
    public class ZOrderAddOn : ZOrder
    {
        public ZOrderAddOn()
        { }

        public ZOrderAddOn(Guid id) : base(id)
        { }
    }
}

/*
 * General-purpose order subtype with no fields of its own.
 */
using System;

namespace ZDataModel
{
    public class ZOrderOther : ZOrder
    {
        public ZOrderOther()
            : base()
        {
            // Replaces the Guid already assigned by the base constructor with another new one.
            ID = Guid.NewGuid();
        }

        public ZOrderOther(Guid id)
            : base(id)
        { }
    }
}

/*
 * Key-value setting row holding a string ID of at most 30 characters and an unbounded string
 * Value.
 */
using System.ComponentModel.DataAnnotations;

namespace ZDataModel
{
    public class ZConfig
    {
        public ZConfig()
        {
        }
        public ZConfig(string id)
        {
            ID = id;
        }

        [StringLength(30)]
        public string ID { get; set; }
        public string Value { get; set; }
    }
}

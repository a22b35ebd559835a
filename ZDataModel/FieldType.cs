using System.ComponentModel;

namespace ZDataModel
{
    /// <summary>
    ///Order metadata field type
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// Single line text field
        /// </summary>
        Text,
        /// <summary>
        /// Multi-lines text field
        /// </summary>
        MultiLineText,
        /// <summary>
        /// Integer field type
        /// </summary>
        Integer,
        /// <summary>
        /// DropDown field type
        /// </summary>
        [Description("Drop Down")]
        DropDown,
        /// <summary>
        /// Decimal field type
        /// </summary>
        Decimal,
        /// <summary>
        /// Boolean field type
        /// </summary>
        Boolean
    }
}

/*
 * Product type that derives from ZProduct and adds no members.
 */
namespace ZDataModel
{
    public class ZProductOther : ZProduct
    {
    }
}

/*
 * Price type that derives from ZPrice and adds no members of its own.
 */
namespace ZDataModel
{
    public class ZPriceHosting : ZPrice
    {
        
    }
}

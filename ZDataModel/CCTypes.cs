/*
 * Names four credit card brands, valued zero to three in order.
 */
namespace ZDataModel
{
    public enum CCTypes
    {
        visa,
        mastercard,
        discover,
        amex
    }
}

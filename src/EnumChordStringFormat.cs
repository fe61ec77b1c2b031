/*
 * Lists three chord string format options, numbered 0 to 2 in declaration order.
 */
namespace Muusikamalu
{
    public enum EnumChordStringFormat
    {
        BlackKeysSharp,
        BlackKeysFlat,
        Auto
    }
}

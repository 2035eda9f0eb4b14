/*
 * Chooses binary or decimal; Binary is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum Radix
    {
        Binary,
        Decimal
    }
}

/*
 * Lists ProfiNet communication profiles; NotApplicable is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum ProfiNetCommProfileEnum
    {
        NotApplicable,
        Ixbeza,
        PROFIdrive
    }
}

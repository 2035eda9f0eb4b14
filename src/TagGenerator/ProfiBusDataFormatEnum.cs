/*
 * Lists ProfiBus data formats; NotApplicable is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum ProfiBusDataFormatEnum
    {
        NotApplicable,
        PPOType,
        Conventional
    }
}

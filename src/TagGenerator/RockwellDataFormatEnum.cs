/*
 * Lists Rockwell data formats; SIntData is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum RockwellDataFormatEnum
    {
        SIntData,
        IntData,
        DIntData
    }
}

/*
 * Lists fourteen Siemens data types, numbered from Bool as 0 to Word as 13.
 */
namespace TagGenerator
{
    public enum SiemensDataTypeEnum
    {
        Bool,
        Byte,
        Char,
        Counter,
        Date,
        DInt,
        DWord,
        Int,
        Real,
        S5Time,
        Time,
        Time_Of_Day,
        Timer,
        Word
    }
}

/*
 * Sorts a tag as Input, Output or COS; Input is the default.
 */
namespace TagGenerator
{
    public enum TagType
    {
        Input,
        Output,
        COS
    }
}

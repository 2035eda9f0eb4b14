/*
 * Names the kind of vendor project; Unknown is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum ProjectType
    {
        Unknown,
        Rockwell,
        Siemens
    }
}

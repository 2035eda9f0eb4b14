/*
 * Names the fieldbus protocols; Unknown is value 0, so it is the default.
 */
namespace TagGenerator
{
    public enum ProtocolType
    {
        Unknown,
        EtherNetIP,
        DeviceNet,
        ProfiNet,
        ProfiBus
    }
}

/*
 * Lists the Siemens interface kinds, with Unknown fixed at 0 as the default.
 */
namespace TagGenerator
{
    public enum SiemensInterfaceEnum
    {
        Unknown = 0,
        /// <summary>
        /// Members count up from Unknown's 0, so StdTgm1 is 1 and PPO5 is 11.
        /// </summary>
        StdTgm1,
        StdTgm1PZD,
        FortyByteIO,
        Basic,
        Extended1,
        Extended2,
        PPO1,
        PPO2,
        PPO3,
        PPO4,
        PPO5
    }
}

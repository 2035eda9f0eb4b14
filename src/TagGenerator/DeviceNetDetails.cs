/*
 * Holds one DeviceNet device's reference kind, module slot, location and input and output assembly
 * offsets as public fields of a value type.
 */
using System;

namespace TagGenerator
{
    /// <summary>
    /// Assignment copies all five fields; the default value has Reference Direct, a null Location
    /// and zero offsets.
    /// </summary>
    public struct DeviceNetDetails
    {
        #region Public Members

        public DeviceNetReferenceEnum   Reference;
        public int                      ModuleSlot;
        public string                   Location;
        public UInt64                   InputAssemblyOffset;
        public UInt64                   OutputAssemblyOffset;

        #endregion
    }

    public enum DeviceNetReferenceEnum
    {
        Direct,
        Indirect
    }
}

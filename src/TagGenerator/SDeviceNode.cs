/*
 * Describes drive network interfaces and turns one chosen interface layout into lists of input and
 * output tags, each with a byte offset and an optional bit number. SiemensDataInterface maps an
 * interface type to a display label and a byte count, and recomputes the count whenever the type
 * is set. SDeviceNode holds that interface along with a profile, a data format, start addresses
 * and a PZD1 flag. GenerateTags empties both tag lists and calls one layout builder for the
 * interface type. The builders add word tags through AddInTag and AddOutTag, and bit tags through
 * CreateStsWord and CreateCmdWord, whose bit map depends on the profile and data format, so those
 * fields must be set before GenerateTags runs. IsAddressUsed tests an address range against the
 * interface's byte block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TagGenerator
{
    /// <summary>
    /// Encapsulates a Siemens data interface
    /// </summary>
    public class SiemensDataInterface
    {
        //
        // Member Variables

        protected SiemensInterfaceEnum mInterfaceType;
        /// <summary>
        /// Size in bytes of the selected interface, kept in step with mInterfaceType by
        /// SetNumBytes. It has no public setter, so it changes only when the type changes.
        /// </summary>
        protected UInt64 mNumBytes;
        
        //
        // Ctor

        public SiemensDataInterface()
        {
            // Sets both fields directly instead of calling SetNumBytes. The result is the same one
            // SetNumBytes gives for Unknown, a zero-byte interface.
            this.mInterfaceType = SiemensInterfaceEnum.Unknown;
            this.mNumBytes = 0;
        }

        /// <summary>
        /// Stores the type first because SetNumBytes reads mInterfaceType to choose the byte count.
        /// </summary>
        public SiemensDataInterface(SiemensInterfaceEnum InterfaceType)
        {
            this.mInterfaceType = InterfaceType;

            this.SetNumBytes();
        }
        
        //
        // Properties

        public SiemensInterfaceEnum InterfaceType
        {
            get { return this.mInterfaceType;}
            set
            {
                this.mInterfaceType = value;
                // Recomputes the byte count on every assignment, even when the same value is
                // assigned again, so NumBytes never lags behind the type.
                this.SetNumBytes();
            }
        }
        
        /// <summary>
        /// Read-only view of the derived size. SDeviceNode.IsAddressUsed uses it as the length of
        /// both the input block and the output block.
        /// </summary>
        public UInt64 NumBytes
        {
            get { return this.mNumBytes; }
        }

        //
        // Functions

        public override string ToString()
        {
            // Returns a display label for each type, checked in sequence. The PPO labels spell out
            // the PKW and PZD octets whose sum SetNumBytes uses; for example, PPO Type 2 is 8 + 12
            // = 20 bytes.
            if (this.mInterfaceType == SiemensInterfaceEnum.Unknown)
            {
                return "Unknown";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.StdTgm1)
            {
                return "Std Telegram 1 (Std Tgm 1)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.StdTgm1PZD)
            {
                return "Std Telegram 1 + 5 PZD (Std Tgm 1 + 5 PZD)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.FortyByteIO)
            {
                return "Forty Byte IO";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Basic)
            {
                return "Basic Data";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Extended1)
            {
                return "Extended Data 1";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Extended2)
            {
                return "Extended Data 2";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO1)
            {
                return "PPO Type 1 (8 octets PKW + 4 octets PZD)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO2)
            {
                return "PPO Type 2 (8 octets PKW + 12 octets PZD)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO3)
            {
                return "PPO Type 3 (4 octets PZD)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO4)
            {
                return "PPO Type 4 (12 octets PZD)";
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO5)
            {
                return "PPO Type 5 (8 octets PKW + 20 octets PZD)";
            }

            // Just in case...
            return "Unknown";
        }

        //
        // Member Functions

        protected void SetNumBytes()
        {
            // Maps each type to its byte count. Every unlisted value, including Unknown, yields 0.
            // Because of that, GenerateTags builds nothing for such a node, and IsAddressUsed is
            // given a zero-length block.
            if (this.mInterfaceType == SiemensInterfaceEnum.Unknown)
            {
                this.mNumBytes = 0;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.StdTgm1)
            {
                this.mNumBytes = 4;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.StdTgm1PZD)
            {
                // 14 is the 4 bytes of Std Telegram 1 plus five configurable words at two-byte
                // steps. CreateStdTgm1PZD starts the last of those words at offset 12.
                this.mNumBytes = 14;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.FortyByteIO)
            {
                // Covers offsets 0 through 39. CreateFortyByteIO starts its last word on each side
                // at offset 38.
                this.mNumBytes = 40;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Basic)
            {
                this.mNumBytes = 6;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Extended1)
            {
                // CreateExtended1 places its handshake tag at offset 31, the last byte of these
                // 32.
                this.mNumBytes = 32;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.Extended2)
            {
                // Extended2, PPO1 and PPO4 all count 12 bytes but lay out their tags differently.
                // Only the type, never the size, selects the builder in GenerateTags.
                this.mNumBytes = 12;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO1)
            {
                this.mNumBytes = 12;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO2)
            {
                this.mNumBytes = 20;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO3)
            {
                this.mNumBytes = 4;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO4)
            {
                this.mNumBytes = 12;
            }
            else if (this.mInterfaceType == SiemensInterfaceEnum.PPO5)
            {
                // 8 PKW octets plus ten two-byte PZD words starting at offset 8, matching the
                // layout that CreatePPO5 builds.
                this.mNumBytes = 28;
            }
            else
            {
                // Just in case...
                this.mNumBytes = 0; 
            }
        }
    }

    /// <summary>
    /// Encapsulates additional information needed for Siemens devices
    /// </summary>
    public class SDeviceNode : DeviceNode
    {
        //
        // Data Members / Properties

        public SiemensDataInterface DataInterface;
        /// <summary>
        /// Read by CreateStsWord and CreateCmdWord. PROFIdrive selects the PROFIdrive bit map and
        /// Ixbeza selects the Ixbeza map. Any other value falls through to the Ixbeza Default map,
        /// unless ProfiBusDataFormat is PPOType.
        /// </summary>
        public ProfiNetCommProfileEnum ProfiNetCommProfile;
        /// <summary>
        /// PPOType forces the PROFIdrive bit map in the status and command words, whatever
        /// ProfiNetCommProfile holds, because that test is checked first.
        /// </summary>
        public ProfiBusDataFormatEnum ProfiBusDataFormat;
        /// <summary>
        /// First byte of the input block. IsAddressUsed treats the block as this address plus
        /// DataInterface.NumBytes. The tag offsets themselves stay relative to zero and do not
        /// include this address.
        /// </summary>
        public UInt64 InputStartAddress;
        /// <summary>
        /// First byte of the output block. It has the same length as the input block, since both
        /// use DataInterface.NumBytes.
        /// </summary>
        public UInt64 OutputStartAddress;
        /// <summary>
        /// Only the PPO builders read this flag. When true, PZD1 carries the bit-mapped status and
        /// command words. When false, PZD1 carries one configurable input word and one configurable
        /// output word at the same offset.
        /// </summary>
        public bool IsPZD1Default;

        //
        // Ctor

        public SDeviceNode()
        {
            // Starts with an Unknown interface, so NumBytes is 0 and GenerateTags builds no tags
            // until a real type is assigned.
            this.DataInterface = new SiemensDataInterface(SiemensInterfaceEnum.Unknown);
            this.ProfiNetCommProfile = ProfiNetCommProfileEnum.NotApplicable;
            this.ProfiBusDataFormat = ProfiBusDataFormatEnum.NotApplicable;
            this.InputStartAddress = 0;
            this.OutputStartAddress = 0;
            // Defaults PZD1 to the bit-mapped status and command word layout.
            this.IsPZD1Default = true;
        }

        /// <summary>
        /// Copy constructor. The base copies the shared fields; the interface and both tag lists
        /// are then rebuilt here, so the copy holds its own objects rather than references to the
        /// source's.
        /// </summary>
        public SDeviceNode(SDeviceNode sdn)
            : base(sdn)
        {
            // Builds a new interface from the type instead of sharing the reference. Changing the
            // copy's interface type therefore leaves the source's type and byte count untouched.
            this.DataInterface = new SiemensDataInterface(sdn.DataInterface.InterfaceType);
            this.ProfiNetCommProfile = sdn.ProfiNetCommProfile;
            this.ProfiBusDataFormat = sdn.ProfiBusDataFormat;
            this.InputStartAddress = sdn.InputStartAddress;
            this.OutputStartAddress = sdn.OutputStartAddress;
            this.IsPZD1Default = sdn.IsPZD1Default;

            // Tags
            this.InputTags = new List<Tag>();

            // Replaces the list left by the base constructor with per-tag copies, keeping the
            // source order. Every source tag must be a SiemensTag, or the cast throws
            // InvalidCastException.
            for (int i = 0; i < sdn.InputTags.Count(); i++)
            {
                // NOTE: We don't need to pass down the DeviceNode
                this.InputTags.Add(new SiemensTag((SiemensTag)sdn.InputTags[i]));
            }

            this.OutputTags = new List<Tag>();
            // Same per-tag copy for the outputs, with the same requirement that each tag be a
            // SiemensTag.
            for (int i = 0; i < sdn.OutputTags.Count(); i++)
            {
                // NOTE: We don't need to pass down the DeviceNode
                this.OutputTags.Add(new SiemensTag((SiemensTag)sdn.OutputTags[i]));
            }
        }

        /// <summary>
        /// Indicates if a supplied address is being used by this tag
        /// </summary>
        /// <param name="type"></param>
        /// <param name="address"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public bool IsAddressUsed(TagType type, UInt64 address, UInt64 length)
        {
            // Checks only the fixed interface block, one per direction. The range is passed to
            // Validation.DoAddressRangesOverlap together with the start address and NumBytes. For
            // example, with InputStartAddress 100 and a 4-byte StdTgm1 interface, the input block
            // is bytes 100 through 103. Any TagType other than Input or Output returns false.
            bool Ret = false;

            // Check basic interface only
            if (type == TagType.Input)
            {
                Ret = (Validation.DoAddressRangesOverlap(address, length, this.InputStartAddress, this.DataInterface.NumBytes));
            }
            else if (type == TagType.Output)
            {
                Ret = Validation.DoAddressRangesOverlap(address, length, this.OutputStartAddress, this.DataInterface.NumBytes);
            }
            else
            {
                Ret = false;
            }

            return Ret;
        }
        
        /// <summary>
        /// Overload for whole-word tags. A bit value of -1 marks a tag that has no bit number.
        /// </summary>
        protected void AddInTag(TagIndex key, int index)
        {
            // Not a bit oriented tag
            this.AddInTag(key, index, -1);
        }

        /// <summary>
        /// Looks up the name, description and data type for the key in TagInfo and appends an input
        /// tag at byte offset index. No start address is added here.
        /// </summary>
        protected void AddInTag(TagIndex key, int index, int bit)
        {
            this.InputTags.Add(new SiemensTag(key, this.TagInfo.GetTagName(key), this.TagInfo.GetTagDescription(key), TagType.Input, index, bit, this.TagInfo.GetTagDataType(key)));
        }

        /// <summary>
        /// Output counterpart of the word overload, which also passes bit -1.
        /// </summary>
        protected void AddOutTag(TagIndex key, int index)
        {
            // Not a bit oriented tag
            this.AddOutTag(key, index, -1);
        }

        /// <summary>
        /// Appends to OutputTags in call order. The list order therefore follows the order in which
        /// the builders call this method, not the byte offset.
        /// </summary>
        protected void AddOutTag(TagIndex key, int index, int bit)
        {
            this.OutputTags.Add(new SiemensTag(key, this.TagInfo.GetTagName(key), this.TagInfo.GetTagDescription(key), TagType.Output, index, bit, this.TagInfo.GetTagDataType(key)));
        }

        /// <summary>
        /// Creates tag objects based on device specfic information
        /// Plus Drive and Slave configuration
        /// </summary>
        public override void GenerateTags()
        {
            // First clear the tag lists
            this.InputTags.Clear();
            this.OutputTags.Clear();

            // Dispatches on the interface type only. The profile, data format and IsPZD1Default
            // are read inside the builders, so they must be set before this call. Because both
            // lists were just cleared, a repeat call rebuilds them rather than appending, and
            // Unknown or any unlisted value leaves them empty.
            switch (this.DataInterface.InterfaceType)
            {
                case SiemensInterfaceEnum.Basic:
                    {
                        this.CreateBasic();
                        break;
                    }
                case SiemensInterfaceEnum.Extended1:
                    {
                        this.CreateExtended1();
                        break;
                    }
                case SiemensInterfaceEnum.Extended2:
                    {
                        this.CreateExtended2();
                        break;
                    }
                case SiemensInterfaceEnum.FortyByteIO:
                    {
                        this.CreateFortyByteIO();
                        break;
                    }
                case SiemensInterfaceEnum.PPO1:
                    {
                        this.CreatePPO1();
                        break;
                    }
                case SiemensInterfaceEnum.PPO2:
                    {
                        this.CreatePPO2();
                        break;
                    }
                case SiemensInterfaceEnum.PPO3:
                    {
                        this.CreatePPO3();
                        break;
                    }
                case SiemensInterfaceEnum.PPO4:
                    {
                        this.CreatePPO4();
                        break;
                    }
                case SiemensInterfaceEnum.PPO5:
                    {
                        this.CreatePPO5();
                        break;
                    }
                case SiemensInterfaceEnum.StdTgm1:
                    {
                        this.CreateStdTgm1();
                        break;
                    }
                case SiemensInterfaceEnum.StdTgm1PZD:
                    {
                        this.CreateStdTgm1PZD();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        /// <summary>
        /// Helper to create status word functions
        /// </summary>
        /// <param name="index"></param>
        protected void CreateStsWord(int index)
        {
            // Check for PROFIdrive or PPO, OR Ixbeza
            if (this.ProfiNetCommProfile == ProfiNetCommProfileEnum.PROFIdrive || ProfiBusDataFormat == ProfiBusDataFormatEnum.PPOType)
            {
                // Default PROFIdrive and PPO
                this.AddInTag(TagIndex.InAtSetpoint, index, 0);
                // The status word spans bytes index and index+1. In this map the first byte
                // carries only bits 0 and 1, and the second byte holds eight ready, fault and
                // alarm bits. For example, CreateStsWord(8) in PPO1 puts InAtSetpoint at byte 8
                // bit 0 and InAlarm at byte 9 bit 7.
                this.AddInTag(TagIndex.InRemote, index, 1);
                this.AddInTag(TagIndex.InRdyOn, index+1, 0);
                this.AddInTag(TagIndex.InRdyRun, index+1, 1);
                this.AddInTag(TagIndex.InRdyRef, index+1, 2);
                this.AddInTag(TagIndex.InTripped, index+1, 3);
                this.AddInTag(TagIndex.InOff2Sta, index+1, 4);
                this.AddInTag(TagIndex.InOff3Sta, index+1, 5);
                this.AddInTag(TagIndex.InSWCOnInhib, index+1, 6);
                this.AddInTag(TagIndex.InAlarm, index+1, 7);
            }
            else if (this.ProfiNetCommProfile == ProfiNetCommProfileEnum.Ixbeza)
            {
                // Ixbeza
                this.AddInTag(TagIndex.InOPEFlt, index, 0);
                // In the Ixbeza map, bits 4 and 5 of the first byte get no tag, while all eight
                // bits of the second byte do.
                this.AddInTag(TagIndex.InUVFlt, index, 1);
                this.AddInTag(TagIndex.InMtrSel, index, 2);
                this.AddInTag(TagIndex.InZeroSrv, index, 3);
                this.AddInTag(TagIndex.InNetRef, index, 6);
                this.AddInTag(TagIndex.InNetCtrl, index, 7);
                this.AddInTag(TagIndex.InRun, index+1, 0);
                this.AddInTag(TagIndex.InZeroSpd, index+1, 1);
                this.AddInTag(TagIndex.InRev, index+1, 2);
                this.AddInTag(TagIndex.InFltRst, index+1, 3);
                this.AddInTag(TagIndex.InSpdAgree, index+1, 4);
                this.AddInTag(TagIndex.InDriveReady, index+1, 5);
                this.AddInTag(TagIndex.InAlarm, index+1, 6);
                this.AddInTag(TagIndex.InFault, index+1, 7);
            }
            else
            {
                // Ixbeza Default
                this.AddInTag(TagIndex.InOPEFlt, index, 0);
                // Fallback when neither PROFIdrive, PPOType nor Ixbeza applies, which includes the
                // NotApplicable values set by the default constructor. All sixteen bits of the
                // word are tagged.
                this.AddInTag(TagIndex.InUVFlt, index, 1);
                this.AddInTag(TagIndex.InNetCtrl, index, 2);
                this.AddInTag(TagIndex.InMFOut1, index, 3);
                this.AddInTag(TagIndex.InMFOut2, index, 4);
                this.AddInTag(TagIndex.InMFOut3, index, 5);
                this.AddInTag(TagIndex.InMtrSel, index, 6);
                this.AddInTag(TagIndex.InZeroSrv, index, 7);
                this.AddInTag(TagIndex.InRun, index+1, 0);
                this.AddInTag(TagIndex.InZeroSpd, index+1, 1);
                this.AddInTag(TagIndex.InRev, index+1, 2);
                this.AddInTag(TagIndex.InFltRst, index+1, 3);
                this.AddInTag(TagIndex.InSpdAgree, index+1, 4);
                this.AddInTag(TagIndex.InDriveReady, index+1, 5);
                this.AddInTag(TagIndex.InAlarm, index+1, 6);
                this.AddInTag(TagIndex.InFault, index+1, 7);
            }
        }

        /// <summary>
        /// Helper to create command word functions
        /// </summary>
        /// <param name="index"></param>
        protected void CreateCmdWord(int index)
        {
            // Check for PROFIdrive or PPO, OR Ixbeza
            if (this.ProfiNetCommProfile == ProfiNetCommProfileEnum.PROFIdrive || ProfiBusDataFormat == ProfiBusDataFormatEnum.PPOType)
            {
                // Default PROFIdrive and PPO
                this.AddOutTag(TagIndex.OutRemoteCmd, index, 2);
                // Together with the remote command at bit 2 of byte index, this map fills all
                // eight bits of byte index+1. The rest of the first byte stays untagged.
                this.AddOutTag(TagIndex.OutOff1, index+1, 0);
                this.AddOutTag(TagIndex.OutOff2, index+1, 1);
                this.AddOutTag(TagIndex.OutOff3, index+1, 2);
                this.AddOutTag(TagIndex.OutOpEnable, index+1, 3);
                this.AddOutTag(TagIndex.OutRampOutZero, index+1, 4);
                this.AddOutTag(TagIndex.OutRampHold, index+1, 5);
                this.AddOutTag(TagIndex.OutRampInZero, index+1, 6);
                this.AddOutTag(TagIndex.OutReset, index+1, 7);
            }
            else if (this.ProfiNetCommProfile == ProfiNetCommProfileEnum.Ixbeza)
            {
                // Ixbeza
                this.AddOutTag(TagIndex.OutMFInS5, index, 0);
                // The Ixbeza command map tags all sixteen bits across bytes index and index+1.
                this.AddOutTag(TagIndex.OutMFInS6, index, 1);
                this.AddOutTag(TagIndex.OutMFInS7, index, 2);
                this.AddOutTag(TagIndex.OutMFInS8, index, 3);
                this.AddOutTag(TagIndex.OutMFInS9, index, 4);
                this.AddOutTag(TagIndex.OutMFInS10, index, 5);
                this.AddOutTag(TagIndex.OutMFInS11, index, 6);
                this.AddOutTag(TagIndex.OutMFInS12, index, 7);
                this.AddOutTag(TagIndex.OutRunFwd, index+1, 0);
                this.AddOutTag(TagIndex.OutRunRev, index+1, 1);
                this.AddOutTag(TagIndex.OutExtFlt, index+1, 2);
                this.AddOutTag(TagIndex.OutFltRst, index+1, 3);
                this.AddOutTag(TagIndex.OutNetRef, index+1, 4);
                this.AddOutTag(TagIndex.OutNetCtrl, index+1, 5);
                this.AddOutTag(TagIndex.OutMFInS3, index+1, 6);
                this.AddOutTag(TagIndex.OutMFInS4, index+1, 7);
            }
            else
            {
                // Ixbeza Default
                this.AddOutTag(TagIndex.OutExtFlt, index, 0);
                // The fallback command map leaves bits 2 to 5 of the first byte untagged, while
                // the second byte is fully tagged.
                this.AddOutTag(TagIndex.OutFltRst, index, 1);
                this.AddOutTag(TagIndex.OutFltHistoryRst, index, 6);
                this.AddOutTag(TagIndex.OutBaseblock, index, 7);
                this.AddOutTag(TagIndex.OutRunFwd, index+1, 0);
                this.AddOutTag(TagIndex.OutRunRev, index+1, 1);
                this.AddOutTag(TagIndex.OutMFInS3, index+1, 2);
                this.AddOutTag(TagIndex.OutMFInS4, index+1, 3);
                this.AddOutTag(TagIndex.OutMFInS5, index+1, 4);
                this.AddOutTag(TagIndex.OutMFInS6, index+1, 5);
                this.AddOutTag(TagIndex.OutMFInS7, index+1, 6);
                this.AddOutTag(TagIndex.OutMFInS8, index+1, 7);
            }
        }

        /// <summary>
        /// Std Telegram 1
        /// </summary>
        protected void CreateStdTgm1()
        {
            // Four-byte layout: the status or command word at bytes 0 and 1, and the frequency
            // reference word at offset 2. This matches NumBytes 4, and inputs and outputs use the
            // same offsets in separate lists.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InFreqRef, 2);
            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
        }

        /// <summary>
        /// Std Telegram 1 + 5PZD
        /// </summary>
        protected void CreateStdTgm1PZD()
        {
            // Same first four bytes as CreateStdTgm1, followed by five configurable words at
            // two-byte steps from offset 4 to 12, which fills the 14 bytes.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InFreqRef, 2);
            this.AddInTag(TagIndex.InConfInput1, 4);
            this.AddInTag(TagIndex.InConfInput2, 6);
            this.AddInTag(TagIndex.InConfInput3, 8);
            this.AddInTag(TagIndex.InConfInput4, 10);
            this.AddInTag(TagIndex.InConfInput5, 12);
            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutConfOutput1, 4);
            this.AddOutTag(TagIndex.OutConfOutput2, 6);
            this.AddOutTag(TagIndex.OutConfOutput3, 8);
            this.AddOutTag(TagIndex.OutConfOutput4, 10);
            this.AddOutTag(TagIndex.OutConfOutput5, 12);
        }

        /// <summary>
        /// Forty Byte
        /// </summary>
        protected void CreateFortyByteIO()
        {
            // The input side runs as consecutive words from offset 2 to 24, then two bytes of bit
            // tags, then words from 28 to 38.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InOutFreq, 2);
            this.AddInTag(TagIndex.InActTrq, 4);
            this.AddInTag(TagIndex.InPGCntCh1, 6);
            this.AddInTag(TagIndex.InActSpd, 8);
            this.AddInTag(TagIndex.InFreqRef, 10);
            this.AddInTag(TagIndex.InAmps, 12);
            this.AddInTag(TagIndex.InAnalogIn1, 14);
            this.AddInTag(TagIndex.InDCBusVolt, 16);
            this.AddInTag(TagIndex.InErrCode, 18);
            this.AddInTag(TagIndex.InAlarm1, 20);
            this.AddInTag(TagIndex.InOutPower, 22);
            this.AddInTag(TagIndex.InAnalogIn2, 24);
            
            // Byte 26 carries InMFI9 to InMFI12 in bits 0 to 3, and byte 27 carries InMFI1 to
            // InMFI8 in bits 0 to 7. The lower-numbered inputs therefore sit in the higher byte,
            // and bits 4 to 7 of byte 26 stay untagged.
            this.AddInTag(TagIndex.InMFI9, 26, 0);
            this.AddInTag(TagIndex.InMFI10, 26, 1);
            this.AddInTag(TagIndex.InMFI11, 26, 2);
            this.AddInTag(TagIndex.InMFI12, 26, 3);
            this.AddInTag(TagIndex.InMFI1, 27, 0);
            this.AddInTag(TagIndex.InMFI2, 27, 1);
            this.AddInTag(TagIndex.InMFI3, 27, 2);
            this.AddInTag(TagIndex.InMFI4, 27, 3);
            this.AddInTag(TagIndex.InMFI5, 27, 4);
            this.AddInTag(TagIndex.InMFI6, 27, 5);
            this.AddInTag(TagIndex.InMFI7, 27, 6);
            this.AddInTag(TagIndex.InMFI8, 27, 7);

            this.AddInTag(TagIndex.InAnalogIn3, 28);
            this.AddInTag(TagIndex.InConfInput1, 30);
            this.AddInTag(TagIndex.InConfInput2, 32);
            this.AddInTag(TagIndex.InConfInput3, 34);
            this.AddInTag(TagIndex.InConfInput4, 36);
            this.AddInTag(TagIndex.InConfInput5, 38);

            // The output side is sparse. Offsets 8 to 11, byte 16 and offsets 18 to 29 get no tag,
            // while byte 17 holds three output bits.
            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutTrqRef, 4);
            this.AddOutTag(TagIndex.OutTrqComp, 6);
            this.AddOutTag(TagIndex.OutAnalogOut1, 12);
            this.AddOutTag(TagIndex.OutAnalogOut2, 14);
            
            this.AddOutTag(TagIndex.OutMFOut1, 17, 0);
            this.AddOutTag(TagIndex.OutMFOut2, 17, 1);
            this.AddOutTag(TagIndex.OutMFOut3, 17, 2);

            this.AddOutTag(TagIndex.OutConfOutput1, 30);
            this.AddOutTag(TagIndex.OutConfOutput2, 32);
            this.AddOutTag(TagIndex.OutConfOutput3, 34);
            this.AddOutTag(TagIndex.OutConfOutput4, 36);
            this.AddOutTag(TagIndex.OutConfOutput5, 38);
        }

        /// <summary>
        /// Basic
        /// </summary>
        protected void CreateBasic()
        {
            // Six bytes: the status or command word at bytes 0 and 1, plus two words at offsets 2
            // and 4, on both the input and the output side.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InActSpd, 2);
            this.AddInTag(TagIndex.InAmps, 4);
            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutTrqRef, 4);
        }

        /// <summary>
        /// Extended1
        /// </summary>
        protected void CreateExtended1()
        {
            // Offsets 16 to 19 break the two-byte step. InFuncCode at 16 is followed by InRegAddr
            // at 17 and InNumRegs at 19, so the layout leaves one byte for the function code and
            // two for the register address.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InActSpd, 2);
            this.AddInTag(TagIndex.InActTrq, 4);
            this.AddInTag(TagIndex.InPGCntCh1, 6);
            this.AddInTag(TagIndex.InFreqRef, 8);
            this.AddInTag(TagIndex.InOutFreq, 10);
            this.AddInTag(TagIndex.InAmps, 12);
            this.AddInTag(TagIndex.InAnalogIn1, 14);
            this.AddInTag(TagIndex.InFuncCode, 16);
            this.AddInTag(TagIndex.InRegAddr, 17);
            this.AddInTag(TagIndex.InNumRegs, 19);
            this.AddInTag(TagIndex.InData1, 20);
            this.AddInTag(TagIndex.InData2, 22);
            this.AddInTag(TagIndex.InData3, 24);
            this.AddInTag(TagIndex.InData4, 26);
            // The handshake is the last byte of the 32, and bytes 28 to 30 have no input tag.
            this.AddInTag(TagIndex.InHandShake, 31);

            // The output side mirrors the inputs from offset 16 onward. Offsets 8 and 9 and byte
            // 14 get no tag, and byte 15 holds three output bits.
            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutTrqRef, 4);
            this.AddOutTag(TagIndex.OutTrqComp, 6);
            this.AddOutTag(TagIndex.OutAnalogOut1, 10);
            this.AddOutTag(TagIndex.OutAnalogOut2, 12);
            this.AddOutTag(TagIndex.OutMFOut1, 15, 0);
            this.AddOutTag(TagIndex.OutMFOut2, 15, 1);
            this.AddOutTag(TagIndex.OutMFOut3, 15, 2);
            this.AddOutTag(TagIndex.OutFuncCode, 16);
            this.AddOutTag(TagIndex.OutRegAddr, 17);
            this.AddOutTag(TagIndex.OutNumRegs, 19);
            this.AddOutTag(TagIndex.OutData1, 20);
            this.AddOutTag(TagIndex.OutData2, 22);
            this.AddOutTag(TagIndex.OutData3, 24);
            this.AddOutTag(TagIndex.OutData4, 26);
            this.AddOutTag(TagIndex.OutHandShake, 31);
        }

        /// <summary>
        /// Extended2
        /// </summary>
        protected void CreateExtended2()
        {
            // Twelve bytes: the same one-byte and two-byte pattern as Extended1, moved down to
            // offset 4, with a single data word at 8 and the handshake at byte 11.
            this.CreateStsWord(0);
            this.AddInTag(TagIndex.InActSpd, 2);
            this.AddInTag(TagIndex.InFuncCode, 4);
            this.AddInTag(TagIndex.InRegAddr, 5);
            this.AddInTag(TagIndex.InNumRegs, 7);
            this.AddInTag(TagIndex.InData1, 8);
            this.AddInTag(TagIndex.InHandShake, 11);

            this.CreateCmdWord(0);
            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutFuncCode, 4);
            this.AddOutTag(TagIndex.OutRegAddr, 5);
            this.AddOutTag(TagIndex.OutNumRegs, 7);
            this.AddOutTag(TagIndex.OutData1, 8);
            this.AddOutTag(TagIndex.OutHandShake, 11);
        }

        /// <summary>
        /// PPO1
        /// </summary>
        protected void CreatePPO1()
        {
            // The PKW area comes first, with InPKE at 0, InIND at 2 and InPWE at 4. PZD words
            // begin at offset 8, so the PKW area is bytes 0 to 7.
            this.AddInTag(TagIndex.InPKE, 0);
            this.AddInTag(TagIndex.InIND, 2);
            this.AddInTag(TagIndex.InPWE, 4);

            // PZD1 at bytes 8 and 9 holds either the bit-mapped status word or one configurable
            // word, never both.
            if (this.IsPZD1Default)
            {
                this.CreateStsWord(8);
            }
            else
            {
                this.AddInTag(TagIndex.InConfInput1, 8);
            }

            // PZD2 at offset 10 fills the last two of PPO1's 12 bytes.
            this.AddInTag(TagIndex.InActSpd, 10);

            this.AddOutTag(TagIndex.OutPKE, 0);
            this.AddOutTag(TagIndex.OutIND, 2);
            this.AddOutTag(TagIndex.OutPWE, 4);

            // Added for 2.0.2
            if (this.IsPZD1Default)
            {
                // Makes the same choice as the input side, so with IsPZD1Default set both
                // directions use the bit maps at PZD1.
                this.CreateCmdWord(8);
            }
            else
            {
                this.AddOutTag(TagIndex.OutConfOutput1, 8);
            }

            this.AddOutTag(TagIndex.OutFreqRef, 10);
        }

        /// <summary>
        /// PPO2
        /// </summary>
        protected void CreatePPO2()
        {
            // PPO2 follows PPO1's layout up to offset 10 and adds four configurable words from
            // offset 12 to 18, reaching 20 bytes.
            this.AddInTag(TagIndex.InPKE, 0);
            this.AddInTag(TagIndex.InIND, 2);
            this.AddInTag(TagIndex.InPWE, 4);

            if (this.IsPZD1Default)
            {
                this.CreateStsWord(8);
            }
            else
            {
                this.AddInTag(TagIndex.InConfInput1, 8);
            }

            this.AddInTag(TagIndex.InActSpd, 10);
            // Added for 2.0.2
            this.AddInTag(TagIndex.InConfInput3, 12);
            this.AddInTag(TagIndex.InConfInput4, 14);
            this.AddInTag(TagIndex.InConfInput5, 16);
            // In this layout the configurable numbering runs from 3 at offset 12 to 6 at offset
            // 18, and no ConfInput2 tag is created.
            this.AddInTag(TagIndex.InConfInput6, 18);

            this.AddOutTag(TagIndex.OutPKE, 0);
            this.AddOutTag(TagIndex.OutIND, 2);
            this.AddOutTag(TagIndex.OutPWE, 4);

            if (this.IsPZD1Default)
            {
                this.CreateCmdWord(8);
            }
            else
            {
                this.AddOutTag(TagIndex.OutConfOutput1, 8);
            }
            this.AddOutTag(TagIndex.OutFreqRef, 10);
            // Added for 2.0.2
            this.AddOutTag(TagIndex.OutConfOutput3, 12);
            this.AddOutTag(TagIndex.OutConfOutput4, 14);
            this.AddOutTag(TagIndex.OutConfOutput5, 16);
            this.AddOutTag(TagIndex.OutConfOutput6, 18);
        }

        /// <summary>
        /// PPO3
        /// </summary>
        protected void CreatePPO3()
        {
            // PPO3 has no PKW area, so PZD1 starts at offset 0 and the whole layout fits in 4
            // bytes.
            if (this.IsPZD1Default)
            {
                this.CreateStsWord(0);
            }
            else
            {
                this.AddInTag(TagIndex.InConfInput1, 0);
            }

            this.AddInTag(TagIndex.InActSpd, 2);

            // Added for 2.0.2
            if (this.IsPZD1Default)
            {
                this.CreateCmdWord(0);
            }
            else
            {
                this.AddOutTag(TagIndex.OutConfOutput1, 0);
            }

            this.AddOutTag(TagIndex.OutFreqRef, 2);
        }


        /// <summary>
        /// PPO4
        /// </summary>
        protected void CreatePPO4()
        {
            // Starts like PPO3 and then adds four configurable words at offsets 4 to 10, for 12
            // bytes.
            if (this.IsPZD1Default)
            {
                this.CreateStsWord(0);
            }
            else
            {
                this.AddInTag(TagIndex.InConfInput1, 0);
            }

            this.AddInTag(TagIndex.InActSpd, 2);

            // Added for 2.0.2
            this.AddInTag(TagIndex.InConfInput3, 4);
            this.AddInTag(TagIndex.InConfInput4, 6);
            this.AddInTag(TagIndex.InConfInput5, 8);
            this.AddInTag(TagIndex.InConfInput6, 10);

            // Added for 2.0.2
            if (this.IsPZD1Default)
            {
                this.CreateCmdWord(0);
            }
            else
            {
                this.AddOutTag(TagIndex.OutConfOutput1, 0);
            }

            this.AddOutTag(TagIndex.OutFreqRef, 2);
            this.AddOutTag(TagIndex.OutConfOutput3, 4);
            this.AddOutTag(TagIndex.OutConfOutput4, 6);
            this.AddOutTag(TagIndex.OutConfOutput5, 8);
            this.AddOutTag(TagIndex.OutConfOutput6, 10);
        }

        /// <summary>
        /// PPO5
        /// </summary>
        protected void CreatePPO5()
        {
            // PPO5 follows PPO2's layout and adds four more configurable words at offsets 20 to
            // 26, for 28 bytes. The last of them, ConfInput10, starts at offset 26.
            this.AddInTag(TagIndex.InPKE, 0);
            this.AddInTag(TagIndex.InIND, 2);
            this.AddInTag(TagIndex.InPWE, 4);

            if (this.IsPZD1Default)
            {
                this.CreateStsWord(8);
            }
            else
            {
                this.AddInTag(TagIndex.InConfInput1, 8);
            }

            this.AddInTag(TagIndex.InActSpd, 10);

            // Added for 2.0.2
            this.AddInTag(TagIndex.InConfInput3, 12);
            this.AddInTag(TagIndex.InConfInput4, 14);
            this.AddInTag(TagIndex.InConfInput5, 16);
            this.AddInTag(TagIndex.InConfInput6, 18);
            this.AddInTag(TagIndex.InConfInput7, 20);
            this.AddInTag(TagIndex.InConfInput8, 22);
            this.AddInTag(TagIndex.InConfInput9, 24);
            this.AddInTag(TagIndex.InConfInput10, 26);

            this.AddOutTag(TagIndex.OutPKE, 0);
            this.AddOutTag(TagIndex.OutIND, 2);
            this.AddOutTag(TagIndex.OutPWE, 4);

            // The output side repeats the input side's PKW words, its PZD1 choice and its word
            // offsets.
            if (this.IsPZD1Default)
            {
                this.CreateCmdWord(8);
            }
            else
            {
                this.AddOutTag(TagIndex.OutConfOutput1, 8);
            }

            this.AddOutTag(TagIndex.OutFreqRef, 10);

            // Added for 2.0.2
            this.AddOutTag(TagIndex.OutConfOutput3, 12);
            this.AddOutTag(TagIndex.OutConfOutput4, 14);
            this.AddOutTag(TagIndex.OutConfOutput5, 16);
            this.AddOutTag(TagIndex.OutConfOutput6, 18);
            this.AddOutTag(TagIndex.OutConfOutput7, 20);
            this.AddOutTag(TagIndex.OutConfOutput8, 22);
            this.AddOutTag(TagIndex.OutConfOutput9, 24);
            this.AddOutTag(TagIndex.OutConfOutput10, 26);
        }
    }
}

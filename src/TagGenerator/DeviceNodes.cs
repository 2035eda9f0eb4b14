/*
 * Builds the lists of PLC tags for one network device node from fixed word-and-bit layouts.
 * RDeviceNode holds the node's scope, data format, input, output and COS assemblies, and its
 * DeviceNet placement. GenerateTags empties InputTags and OutputTags, then, only for the integer
 * format, fills them through CreateIntTags, which picks one layout method by the input assembly
 * number and one by the output assembly number. Every layout method calls AddInTag, AddOutTag or
 * AddCOSTag with a TagIndex key, a word index and an optional bit, and those helpers fetch the
 * name, description and radix from TagInfo. IsAddressRangeUsed separately tests whether a proposed
 * DeviceNet address range collides with this node's assemblies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TagGenerator
{ 
    /// <summary>
    /// A DeviceNode whose fields are public and read directly by IsAddressRangeUsed and the tag
    /// builders. Changing Format, an assembly Number or IncludeCOS has no effect on InputTags or
    /// OutputTags until GenerateTags runs again.
    /// </summary>
    public class RDeviceNode : DeviceNode
    {
        /// <summary>
        /// Passed to the COS assembly when the default constructor builds it. The layout in
        /// CreateIntCOS uses word indices 0 to 3, which is four words.
        /// </summary>
        public const ulong COSLENGTH = 4;

        public string Scope;
        /// <summary>
        /// Only RockwellDataFormatEnum.IntData makes GenerateTags build tags; with any other value
        /// both tag lists stay empty after the call.
        /// </summary>
        public RockwellDataFormatEnum Format;
        /// <summary>
        /// Its Number selects the input layout in CreateIntTags, and its NumWords is the input
        /// range length in IsAddressRangeUsed.
        /// </summary>
        public RockwellAssembly InputAssembly;
        /// <summary>
        /// Its Number selects the output layout in CreateIntTags, and its NumWords is the output
        /// range length in IsAddressRangeUsed.
        /// </summary>
        public RockwellAssembly OutputAssembly;
        public bool AssembliesPaired;
        /// <summary>
        /// When true, GenerateTags adds the COS tags after the input-assembly tags, and
        /// IsAddressRangeUsed also tests Input and COS queries against the COS range.
        /// </summary>
        public bool IncludeCOS;
        /// <summary>
        /// Start of the COS range that IsAddressRangeUsed uses as the start of the COS block, with
        /// COSAssembly.NumWords as its length. It is read only while IncludeCOS is true.
        /// </summary>
        public ulong COSOffset;
        public RockwellAssembly COSAssembly;
        /// <summary>
        /// IsAddressRangeUsed compares Location and ModuleSlot with the caller's values, checks
        /// Reference, and uses InputAssemblyOffset and OutputAssemblyOffset as the starts of this
        /// node's ranges.
        /// </summary>
        public DeviceNetDetails DeviceNet;

        /// <summary>
        /// Defaults give an EtherNet/IP node with empty input and output assemblies (number 0, no
        /// name, zero sizes), so a first GenerateTags call adds no tags from either switch in
        /// CreateIntTags.
        /// </summary>
        public RDeviceNode()
        {
            Scope = "MainProgram";
            Format = RockwellDataFormatEnum.IntData;
            // IsAddressRangeUsed returns false for EtherNet/IP, so a freshly built node never
            // reports a collision until Protocol is changed.
            Protocol = ProtocolType.EtherNetIP;
            InputAssembly = new RockwellAssembly(0, "", 0, 0, false);
            OutputAssembly = new RockwellAssembly(0, "", 0, 0, false);
            AssembliesPaired = true;
            // DeviceNet placement defaults to the local chassis, slot 0, with both offsets at word
            // 0.
            DeviceNet.ModuleSlot = 0;
            DeviceNet.Location = "Local";
            DeviceNet.InputAssemblyOffset = 0;
            DeviceNet.OutputAssemblyOffset = 0;
            // Indirect is the only reference mode under which IsAddressRangeUsed goes on to
            // compare ranges; Direct makes it return false.
            DeviceNet.Reference = DeviceNetReferenceEnum.Indirect;
            // The COS assembly exists even while IncludeCOS is false, so turning the option on
            // later needs no extra setup.
            COSAssembly = new RockwellAssembly(0, "COS", COSLENGTH, 0, false);
            IncludeCOS = false;
            COSOffset = 0;
        }

        /// <summary>
        /// Deep copy: base(rdn) copies the DeviceNode part first, then each assembly is rebuilt
        /// through its own copy constructor. Each tag is cloned into fresh lists, so editing the
        /// copy's assemblies or tag lists leaves the source node's untouched.
        /// </summary>
        public RDeviceNode(RDeviceNode rdn)
            : base(rdn)
        {
            Scope = rdn.Scope;
            Format = rdn.Format;
            InputAssembly = new RockwellAssembly(rdn.InputAssembly);
            OutputAssembly = new RockwellAssembly(rdn.OutputAssembly);
            AssembliesPaired = rdn.AssembliesPaired;
            DeviceNet = rdn.DeviceNet;
            IncludeCOS = rdn.IncludeCOS;
            COSOffset = rdn.COSOffset;
            COSAssembly = new RockwellAssembly(rdn.COSAssembly);
            // New lists are assigned here rather than adding to whatever the base copy set, so the
            // copy never shares a list object with rdn.
            InputTags = new List<Tag>();
            OutputTags = new List<Tag>();

            for (int i = 0; i < rdn.InputTags.Count(); i++)
            {
                // Every entry of rdn.InputTags must be a RockwellTag; any other Tag subtype makes
                // this cast throw InvalidCastException and aborts the copy. COS tags live in
                // InputTags too, so they are cloned by this loop.
                InputTags.Add(new RockwellTag(((RockwellTag)rdn.InputTags[i])));
            }
            for (int i = 0; i < rdn.OutputTags.Count(); i++)
            {
                // The same RockwellTag requirement applies to every entry in rdn.OutputTags.
                OutputTags.Add(new RockwellTag(((RockwellTag)rdn.OutputTags[i])));
            }
        }


        //This functions is for checks of address ranges when the rdn being checked is an AddressRange and not a DeviceNode yet
        public bool IsAddressRangeUsed(TagType type, string location, int moduleSlot, ulong start, ulong length)
        {
            // The checks below form one chain that assigns rV exactly once. Protocol, reference
            // mode, location and slot are tested before any overlap, so a node on a different slot
            // or location never reports a collision, whatever its offsets.
            bool rV = false;
            // EtherNet/IP nodes are never treated as occupying DeviceNet address space here.
            if (Protocol == ProtocolType.EtherNetIP)
            {
                rV = false;
            }
            else if (DeviceNet.Reference == DeviceNetReferenceEnum.Direct)
            {
                // With a Direct reference the method reports no overlap, so only Indirect
                // DeviceNet nodes take part in the range comparison.
                rV = false;
            }
            // Compares modules to see if Locations (Local, DLR, EtherNet/IP) and slots are the same
            else if (DeviceNet.Location != location)
            {
                // Location is compared as an exact, case-sensitive string match, so "Local" and
                // "local" count as different modules.
                rV = false;
            }
            else if (DeviceNet.ModuleSlot != moduleSlot)
            {
                // Same location but another slot means a different module, so there is no shared
                // address space to collide in.
                rV = false;
            }
            //Is Input or COS
            else if (type == TagType.Input || type == TagType.COS)
            {
                // COS queries are tested against the input range as well, because both live on the
                // input side. For example, with InputAssemblyOffset 10 and InputAssembly.NumWords
                // 4, a query with start 12 and length 2 is passed to
                // Validation.DoAddressRangesOverlap against the block starting at word 10 that is
                // 4 words long.
                rV = Validation.DoAddressRangesOverlap(start, length,
                    DeviceNet.InputAssemblyOffset, InputAssembly.NumWords);

                //if still false, check secondary options, which are IncludeCOS checkbox and whether that Input has a COSOffset range.
                if (!rV && IncludeCOS)
                {
                    // Reached only when the input range gave no overlap and IncludeCOS is on. The
                    // query is then compared with the block at COSOffset of COSAssembly.NumWords
                    // words, so a hit on either range makes the result true.
                    rV = Validation.DoAddressRangesOverlap(start, length,
                        COSOffset, COSAssembly.NumWords);

                }

            }
            //Is Output
            else if (type == TagType.Output)
            {
                // Output queries are compared only with the output range; IncludeCOS and the COS
                // range play no part here.
                rV = Validation.DoAddressRangesOverlap(start, length,
                    DeviceNet.OutputAssemblyOffset, OutputAssembly.NumWords);
            }
            else
            {
                // Any other TagType value is reported as not overlapping.
                rV = false;
            }
            return rV;

        }

        /// <summary>
        /// Shorthand for a whole-word input tag: it forwards -1 as the bit, the value every
        /// word-level tag in this class carries.
        /// </summary>
        protected void AddInTag(TagIndex key, int index)
        {
            AddInTag(key, index, -1);
        }

        /// <summary>
        /// Builds the RockwellTag from TagInfo's name, description and radix for the key, with
        /// TagType.Input, the word index and the bit, and appends it to InputTags. The order of
        /// calls is the order of the list.
        /// </summary>
        protected void AddInTag(TagIndex key, int index, int bit)
        {
            InputTags.Add(new RockwellTag(key, TagInfo.GetTagName(key), TagInfo.GetTagDescription(key), TagType.Input, index, bit, TagInfo.GetTagRadix(key)));
        }

        /// <summary>
        /// Whole-word output tag: forwards -1 as the bit, like the input form.
        /// </summary>
        protected void AddOutTag(TagIndex key, int index)
        {
            AddOutTag(key, index, -1);
        }

        /// <summary>
        /// Same construction as AddInTag, but with TagType.Output, and the tag goes to OutputTags.
        /// </summary>
        protected void AddOutTag(TagIndex key, int index, int bit)
        {
            OutputTags.Add(new RockwellTag(key, TagInfo.GetTagName(key), TagInfo.GetTagDescription(key), TagType.Output, index, bit, TagInfo.GetTagRadix(key)));
        }
        /// <summary>
        /// Whole-word COS tag: forwards -1 as the bit.
        /// </summary>
        protected void AddCOSTag(TagIndex key, int index)
        {
            AddCOSTag(key, index, -1);
        }
        protected void AddCOSTag(TagIndex key, int index, int bit)
        {
            // COS tags are appended to InputTags, not to a list of their own; only TagType.COS
            // tells them apart from the input-assembly tags.
            InputTags.Add(new RockwellTag(key, TagInfo.GetTagName(key), TagInfo.GetTagDescription(key), TagType.COS, index, bit, TagInfo.GetTagRadix(key)));
        }
        /// <summary>
        /// Rebuilds both tag lists from the current Format, assembly numbers, Protocol and
        /// IncludeCOS.
        /// </summary>
        public override void GenerateTags()
        {
            // Clearing first makes repeated calls idempotent; without it, each call would append a
            // second copy of every tag.
            InputTags.Clear();
            OutputTags.Clear();

            //Generate the tags
            if (Format == RockwellDataFormatEnum.IntData)
            {
                // Formats other than IntData have no layout here, so the node ends up with empty
                // InputTags and OutputTags.
                CreateIntTags();
            }
        }

        /// <summary>
        /// Runs the input switch, then the COS block, then the output switch. The input-side order
        /// sets the final order of InputTags: assembly tags first, then COS tags. An assembly
        /// number with no case adds nothing and raises no error.
        /// </summary>
        protected void CreateIntTags()
        {
            // For example, InputAssembly.Number 71 runs CreateInt71 and appends ten input tags; a
            // number such as 74 falls to default and adds none.
            switch (InputAssembly.Number)
            {
                case 70:
                    CreateInt70();
                    break;
                case 71:
                    CreateInt71();
                    break;
                case 72:
                    CreateInt72();
                    break;
                case 73:
                    CreateInt73();
                    break;
                case 130:
                    CreateInt130();
                    break;
                case 131:
                    CreateInt131();
                    break;
                case 132:
                    CreateInt132();
                    break;
                case 134:
                    CreateInt134();
                    break;
                case 135:
                    CreateInt135();
                    break;
                case 136:
                    CreateInt136();
                    break;
                case 150:
                    CreateInt150();
                    break;
                case 151:
                    CreateInt151();
                    break;
                case 152:
                    CreateInt152();
                    break;
                case 155:
                    // Assembly 155 has two layouts chosen by Protocol: EtherNet/IP gets the
                    // sixteen-word CreateInt155b, and any other protocol gets the four-word
                    // CreateInt155a.
                    if (Protocol == ProtocolType.EtherNetIP)
                        CreateInt155b();
                    else
                        CreateInt155a();
                    break;
                case 156:
                    CreateInt156();
                    break;
                case 157:
                    CreateInt157();
                    break;
                case 158:
                    CreateInt158();
                    break;
                case 159:
                    CreateInt159();
                    break;
                case 166:
                    CreateInt166();
                    break;
                case 199:
                    CreateInt199();
                    break;
                // Unlisted input numbers, including the default 0, leave the input side without
                // assembly tags.
                default:
                    break;
            }

            //Check if COS Include is marked true
            if (IncludeCOS)
            {
                // Runs whatever the input assembly number is, even when the input switch added
                // nothing, so COS tags can be the only entries in InputTags.
                CreateIntCOS();
            }


            // Output numbers are matched independently of the input number; no pairing between the
            // two is enforced here.
            switch (OutputAssembly.Number)
            {
                case 20:
                    CreateInt20();
                    break;
                case 21:
                    CreateInt21();
                    break;
                case 22:
                    CreateInt22();
                    break;
                case 23:
                    CreateInt23();
                    break;
                case 100:
                    CreateInt100();
                    break;
                case 101:
                    CreateInt101();
                    break;
                case 102:
                    CreateInt102();
                    break;
                case 105:
                    CreateInt105();
                    break;
                case 106:
                    CreateInt106();
                    break;
                case 107:
                    CreateInt107();
                    break;
                case 108:
                    CreateInt108();
                    break;
                case 109:
                    CreateInt109();
                    break;
                case 115:
                    CreateInt115();
                    break;
                case 116:
                    CreateInt116();
                    break;
                case 120:
                    CreateInt120();
                    break;
                case 121:
                    CreateInt121();
                    break;
                case 122:
                    CreateInt122();
                    break;
                case 123:
                    CreateInt123();
                    break;
                case 124:
                    CreateInt124();
                    break;
                case 125:
                    CreateInt125();
                    break;
                case 126:
                    CreateInt126();
                    break;
                // Unlisted output numbers, including the default 0, leave OutputTags empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// Three-tag input layout: two status bits in word 0 (bits 0 and 2, bit 1 unused) and a
        /// whole-word speed value in word 1.
        /// </summary>
        protected void CreateInt70()
        {
            AddInTag(TagIndex.InFault, 0, 0);
            AddInTag(TagIndex.InRunFwd, 0, 2);
            AddInTag(TagIndex.InActSpd, 1);
        }

        protected void CreateInt71()
        {
            // Word 0 is exposed both as one whole-word tag and as eight bit tags at bits 0 to 7,
            // so the same word appears in nine tags.
            AddInTag(TagIndex.InDriveStsState, 0);
            AddInTag(TagIndex.InFault, 0, 0);
            AddInTag(TagIndex.InAlarm, 0, 1);
            AddInTag(TagIndex.InRunFwd, 0, 2);
            AddInTag(TagIndex.InRunRev, 0, 3);
            AddInTag(TagIndex.InDriveReady, 0, 4);
            AddInTag(TagIndex.InNetCtrl, 0, 5);
            AddInTag(TagIndex.InNetRef, 0, 6);
            AddInTag(TagIndex.InSpdAgree, 0, 7);
            // Word 1 carries the actual speed as a whole word, as in CreateInt70.
            AddInTag(TagIndex.InActSpd, 1);
        }

        /// <summary>
        /// Same as CreateInt70 plus a whole-word torque value in word 2, so the layout spans words
        /// 0 to 2.
        /// </summary>
        protected void CreateInt72()
        {
            AddInTag(TagIndex.InFault, 0, 0);
            AddInTag(TagIndex.InRunFwd, 0, 2);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InActTrq, 2);
        }

        protected void CreateInt73()
        {
            // Same as CreateInt71 with torque added in word 2: a whole-word status tag plus bits 0
            // to 7 in word 0, speed in word 1, torque in word 2.
            AddInTag(TagIndex.InDriveStsState, 0);
            AddInTag(TagIndex.InFault, 0, 0);
            AddInTag(TagIndex.InAlarm, 0, 1);
            AddInTag(TagIndex.InRunFwd, 0, 2);
            AddInTag(TagIndex.InRunRev, 0, 3);
            AddInTag(TagIndex.InDriveReady, 0, 4);
            AddInTag(TagIndex.InNetCtrl, 0, 5);
            AddInTag(TagIndex.InNetRef, 0, 6);
            AddInTag(TagIndex.InSpdAgree, 0, 7);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InActTrq, 2); 
        }

        /// <summary>
        /// Sixteen-bit status layout in word 0 that skips bit 8 (bits 0 to 7, then 9 to 15),
        /// followed by speed as a whole word in word 1.
        /// </summary>
        protected void CreateInt130()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            // Bit 8 is not assigned in this layout; numbering resumes at bit 9.
            AddInTag(TagIndex.InRdThru, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InMtrSel, 0, 14);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
        }

        /// <summary>
        /// Same word-0 bit map as CreateInt130, but word 1 carries the InAmps value instead of
        /// speed.
        /// </summary>
        protected void CreateInt131()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InRdThru, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InMtrSel, 0, 14);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InAmps, 1);
        }

        /// <summary>
        /// Same word-0 bits as CreateInt130, with InAmps in word 1 and speed moved to word 2.
        /// </summary>
        protected void CreateInt132()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InRdThru, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InMtrSel, 0, 14);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InAmps, 1);
            AddInTag(TagIndex.InActSpd, 2);
        }

        /// <summary>
        /// Word 0 holds bits 0 to 7 and InSrvCode at bit 8. Word 1 has two tags at bits 0 and 8
        /// (InClass and InAttr), InData fills word 2 and speed word 3.
        /// </summary>
        protected void CreateInt134()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InSrvCode, 0, 8);
            AddInTag(TagIndex.InClass, 1, 0);
            AddInTag(TagIndex.InAttr, 1, 8);
            AddInTag(TagIndex.InData, 2); 
            AddInTag(TagIndex.InActSpd, 3); 
        }

        /// <summary>
        /// Same layout as CreateInt134 except that word 3 carries InAmps instead of speed.
        /// </summary>
        protected void CreateInt135()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InSrvCode, 0, 8);
            AddInTag(TagIndex.InClass, 1, 0);
            AddInTag(TagIndex.InAttr, 1, 8);
            AddInTag(TagIndex.InData, 2); 
            AddInTag(TagIndex.InAmps, 3);
        }

        /// <summary>
        /// Word-0 bits as in CreateInt130, then three whole words: torque in 1, speed in 2 and
        /// InFreqRef in 3.
        /// </summary>
        protected void CreateInt136()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InRdThru, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InMtrSel, 0, 14);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InActTrq, 1);
            AddInTag(TagIndex.InActSpd, 2);
            AddInTag(TagIndex.InFreqRef, 3);
        }

        /// <summary>
        /// No bit tags at all: five consecutive whole words, 0 to 4, each one TagIndex value.
        /// </summary>
        protected void CreateInt150()
        {
            AddInTag(TagIndex.InFuncCode, 0);
            AddInTag(TagIndex.InRegMSB, 1);
            AddInTag(TagIndex.InRegLSB, 2);
            AddInTag(TagIndex.InDataMSB, 3);
            AddInTag(TagIndex.InDataLSB, 4);
        }

        /// <summary>
        /// Word 0 fills bits 0 to 13 and bit 15, leaving bit 14 unassigned. Speed, torque and amps
        /// follow in words 1 to 3.
        /// </summary>
        protected void CreateInt151()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            // Bit 14 is skipped in this layout; InZeroSrv sits at bit 15.
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InActSpd, 1); 
            AddInTag(TagIndex.InActTrq, 2);
            AddInTag(TagIndex.InAmps, 3);         
        }

        /// <summary>
        /// Same word-0 bits as CreateInt151 up to bit 13, with no bit 14 or 15 tag. Words 1 to 3
        /// carry speed, InFreqRef and InAmps.
        /// </summary>
        protected void CreateInt152()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InFreqRef, 2);
            AddInTag(TagIndex.InAmps, 3);
        }

        /// <summary>
        /// Non-EtherNet/IP layout for assembly 155. All sixteen bits of word 0 are used, with
        /// InFuncCodeB0 and InFuncCodeB1 at bits 10 and 11, which pushes InLocRem and the InMFOut
        /// bits up to 12 to 15. Words 1 to 3 are speed, register address and data.
        /// </summary>
        protected void CreateInt155a()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InFuncCodeB0, 0, 10);
            AddInTag(TagIndex.InFuncCodeB1, 0, 11);
            AddInTag(TagIndex.InLocRem, 0, 12);
            AddInTag(TagIndex.InMFOut1, 0, 13);
            AddInTag(TagIndex.InMFOut2, 0, 14);
            AddInTag(TagIndex.InMFOut3, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InRegAddr, 2);
            AddInTag(TagIndex.InData, 3); 
        }

        /// <summary>
        /// EtherNet/IP layout for assembly 155, spanning words 0 to 15. Word 0 has bits 0 to 13 and
        /// 15, and words 1 to 12 are whole-word values.
        /// </summary>
        protected void CreateInt155b()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InActTrq, 2);
            AddInTag(TagIndex.InPGCntCh1, 3);
            AddInTag(TagIndex.InFreqRef, 4);
            // InActSpd is added here at word 5 as well as at word 1, so two input tags share this
            // key at different word indices.
            AddInTag(TagIndex.InActSpd, 5);
            AddInTag(TagIndex.InAmps, 6);
            AddInTag(TagIndex.InAnalogIn2, 7);
            AddInTag(TagIndex.InDCBusVolt, 8);
            AddInTag(TagIndex.InAlarm1, 9);
            AddInTag(TagIndex.InAlarm2, 10);
            AddInTag(TagIndex.InAlarm3, 11);
            AddInTag(TagIndex.InAnalogIn3, 12);
            // Word 13 is split into twelve bit tags, InMFI1 to InMFI12, at bits 0 to 11; bits 12
            // to 15 of that word get no tag.
            AddInTag(TagIndex.InMFI1,  13, 0);
            AddInTag(TagIndex.InMFI2,  13, 1);
            AddInTag(TagIndex.InMFI3,  13, 2);
            AddInTag(TagIndex.InMFI4,  13, 3);
            AddInTag(TagIndex.InMFI5,  13, 4);
            AddInTag(TagIndex.InMFI6,  13, 5);
            AddInTag(TagIndex.InMFI7,  13, 6);
            AddInTag(TagIndex.InMFI8,  13, 7);
            AddInTag(TagIndex.InMFI9,  13, 8);
            AddInTag(TagIndex.InMFI10, 13, 9);
            AddInTag(TagIndex.InMFI11, 13, 10);
            AddInTag(TagIndex.InMFI12, 13, 11);
            // The last two words, 14 and 15, are whole-word values after the bit-mapped word 13.
            AddInTag(TagIndex.InAnalogIn1, 14);
            AddInTag(TagIndex.InPGCntCh2, 15);
        }

        /// <summary>
        /// Word 0 uses all sixteen bits: InMFI3 to InMFI6 at bits 8 to 11 and InLocRem and three
        /// InMFOut bits at 12 to 15. Words 1 to 3 are speed, amps and data.
        /// </summary>
        protected void CreateInt156()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InMFI3, 0, 8);
            AddInTag(TagIndex.InMFI4, 0, 9);
            AddInTag(TagIndex.InMFI5, 0, 10);
            AddInTag(TagIndex.InMFI6, 0, 11);
            AddInTag(TagIndex.InLocRem, 0, 12);
            AddInTag(TagIndex.InMFOut1, 0, 13);
            AddInTag(TagIndex.InMFOut2, 0, 14);
            AddInTag(TagIndex.InMFOut3, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InAmps, 2); 
            AddInTag(TagIndex.InData, 3); 
        }

        /// <summary>
        /// Two bit-mapped words. Word 0 has bits 0 to 10 and 15; word 1 has InMFI3 to InMFI12 at
        /// bits 0 to 9 and InMFOut1 to InMFOut5 at bits 11 to 15, leaving bit 10 free. Analog input
        /// 1 and speed follow in words 2 and 3.
        /// </summary>
        protected void CreateInt157()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            // Word 1 starts a second bit map rather than a whole-word value; its bits are numbered
            // from 0 again.
            AddInTag(TagIndex.InMFI3,  1, 0);
            AddInTag(TagIndex.InMFI4,  1, 1);
            AddInTag(TagIndex.InMFI5,  1, 2);
            AddInTag(TagIndex.InMFI6,  1, 3);
            AddInTag(TagIndex.InMFI7,  1, 4);
            AddInTag(TagIndex.InMFI8,  1, 5);
            AddInTag(TagIndex.InMFI9,  1, 6);
            AddInTag(TagIndex.InMFI10, 1, 7);
            AddInTag(TagIndex.InMFI11, 1, 8);
            AddInTag(TagIndex.InMFI12, 1, 9);
            AddInTag(TagIndex.InMFOut1, 1, 11);
            AddInTag(TagIndex.InMFOut2, 1, 12);
            AddInTag(TagIndex.InMFOut3, 1, 13);
            AddInTag(TagIndex.InMFOut4, 1, 14);
            AddInTag(TagIndex.InMFOut5, 1, 15);
            AddInTag(TagIndex.InAnalogIn1, 2);
            AddInTag(TagIndex.InActSpd, 3);
            
        }

        /// <summary>
        /// Bit for bit and word for word the same layout as CreateInt155a.
        /// </summary>
        protected void CreateInt158()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InFuncCodeB0, 0, 10);
            AddInTag(TagIndex.InFuncCodeB1, 0, 11);
            AddInTag(TagIndex.InLocRem, 0, 12);
            AddInTag(TagIndex.InMFOut1, 0, 13);
            AddInTag(TagIndex.InMFOut2, 0, 14);
            AddInTag(TagIndex.InMFOut3, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InRegAddr, 2);
            AddInTag(TagIndex.InData, 3);
        }
        
        /// <summary>
        /// Four whole words, 0 to 3, one configurable input per word and no bit tags.
        /// </summary>
        protected void CreateInt159()
        {
            AddInTag(TagIndex.InConfInput1, 0);
            AddInTag(TagIndex.InConfInput2, 1);
            AddInTag(TagIndex.InConfInput3, 2);
            AddInTag(TagIndex.InConfInput4, 3);
        }

        /// <summary>
        /// Longest input layout, words 0 to 21. Word 0 uses bits 0 to 15 with InMFOut4 at bit 14,
        /// and every following word is a whole-word value.
        /// </summary>
        protected void CreateInt166()
        {
            AddInTag(TagIndex.InRun, 0, 0);
            AddInTag(TagIndex.InZeroSpd, 0, 1);
            AddInTag(TagIndex.InRev, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InSpdAgree, 0, 4);
            AddInTag(TagIndex.InDriveReady, 0, 5);
            AddInTag(TagIndex.InAlarm, 0, 6);
            AddInTag(TagIndex.InFault, 0, 7);
            AddInTag(TagIndex.InOPEFlt, 0, 8);
            AddInTag(TagIndex.InUVFlt, 0, 9);
            AddInTag(TagIndex.InLocRem, 0, 10);
            AddInTag(TagIndex.InMFOut1, 0, 11);
            AddInTag(TagIndex.InMFOut2, 0, 12);
            AddInTag(TagIndex.InMFOut3, 0, 13);
            AddInTag(TagIndex.InMFOut4, 0, 14);
            AddInTag(TagIndex.InZeroSrv, 0, 15);
            AddInTag(TagIndex.InActSpd, 1);
            AddInTag(TagIndex.InActTrq, 2);
            AddInTag(TagIndex.InPGCntCh1, 3);
            AddInTag(TagIndex.InFreqRef, 4);
            // As in CreateInt155b, InActSpd appears at both word 1 and word 5 in this layout.
            AddInTag(TagIndex.InActSpd, 5);
            AddInTag(TagIndex.InAmps, 6); 
            AddInTag(TagIndex.InAnalogIn1, 7);
            AddInTag(TagIndex.InDCBusVolt, 8);
            AddInTag(TagIndex.InErrCode, 9);
            // Words 10 to 19 hold the InCustomF733 to InCustomF742 values in key order, one word
            // each; for example, InCustomF737 lands at word 14.
            AddInTag(TagIndex.InCustomF733, 10);
            AddInTag(TagIndex.InCustomF734, 11);
            AddInTag(TagIndex.InCustomF735, 12);
            AddInTag(TagIndex.InCustomF736, 13);
            AddInTag(TagIndex.InCustomF737, 14);
            AddInTag(TagIndex.InCustomF738, 15);
            AddInTag(TagIndex.InCustomF739, 16);
            AddInTag(TagIndex.InCustomF740, 17);
            AddInTag(TagIndex.InCustomF741, 18);
            AddInTag(TagIndex.InCustomF742, 19);
            // Two whole-word custom error values close the layout at words 20 and 21.
            AddInTag(TagIndex.InCustomErr1, 20);
            AddInTag(TagIndex.InCustomErr2, 21);

        }

        /// <summary>
        /// Word 0 uses all sixteen bits for command-style flags and InMFI3 to InMFI12. Word 1 uses
        /// bits 0 to 11 for status, and words 2 and 3 carry speed and torque.
        /// </summary>
        protected void CreateInt199()
        {
            AddInTag(TagIndex.InRunFwd, 0, 0);
            AddInTag(TagIndex.InRunRev, 0, 1);
            AddInTag(TagIndex.InExtFlt, 0, 2);
            AddInTag(TagIndex.InFltRst, 0, 3);
            AddInTag(TagIndex.InNetRef, 0, 4);
            AddInTag(TagIndex.InNetCtrl, 0, 5);
            AddInTag(TagIndex.InMFI3, 0, 6);
            AddInTag(TagIndex.InMFI4, 0, 7);
            AddInTag(TagIndex.InMFI5, 0, 8);
            AddInTag(TagIndex.InMFI6, 0, 9);
            AddInTag(TagIndex.InMFI7, 0, 10);
            AddInTag(TagIndex.InMFI8, 0, 11);
            AddInTag(TagIndex.InMFI9, 0, 12);
            AddInTag(TagIndex.InMFI10, 0, 13);
            AddInTag(TagIndex.InMFI11, 0, 14);
            AddInTag(TagIndex.InMFI12, 0, 15);
            // Word 1 restarts bit numbering at 0. InFltRst is placed here at bit 3 as well as in
            // word 0.
            AddInTag(TagIndex.InRun, 1, 0);
	        AddInTag(TagIndex.InZeroSpd, 1, 1);
            AddInTag(TagIndex.InRev, 1, 2);
            AddInTag(TagIndex.InFltRst, 1, 3);
            AddInTag(TagIndex.InSpdAgree, 1, 4);
            AddInTag(TagIndex.InDriveReady, 1, 5);
            AddInTag(TagIndex.InAlarm, 1, 6);
            AddInTag(TagIndex.InFault, 1, 7);
            AddInTag(TagIndex.InOPEFlt, 1, 8);
            AddInTag(TagIndex.InUVFlt, 1, 9);
            AddInTag(TagIndex.InMtrSel, 1, 10);
        	AddInTag(TagIndex.InZeroSrv, 1, 11);
            AddInTag(TagIndex.InActSpd, 2);
            AddInTag(TagIndex.InActTrq, 3);
        }
        /// <summary>
        /// Same words, bits and keys as CreateInt199, but each tag is TagType.COS and goes to
        /// InputTags after the assembly tags. It uses words 0 to 3, the four words of COSLENGTH.
        /// </summary>
        protected void CreateIntCOS()
        {
            AddCOSTag(TagIndex.InRunFwd, 0, 0);
            AddCOSTag(TagIndex.InRunRev, 0, 1);
            AddCOSTag(TagIndex.InExtFlt, 0, 2);
            AddCOSTag(TagIndex.InFltRst, 0, 3);
            AddCOSTag(TagIndex.InNetRef, 0, 4);
            AddCOSTag(TagIndex.InNetCtrl, 0, 5);
            AddCOSTag(TagIndex.InMFI3, 0, 6);
            AddCOSTag(TagIndex.InMFI4, 0, 7);
            AddCOSTag(TagIndex.InMFI5, 0, 8);
            AddCOSTag(TagIndex.InMFI6, 0, 9);
            AddCOSTag(TagIndex.InMFI7, 0, 10);
            AddCOSTag(TagIndex.InMFI8, 0, 11);
            AddCOSTag(TagIndex.InMFI9, 0, 12);
            AddCOSTag(TagIndex.InMFI10, 0, 13);
            AddCOSTag(TagIndex.InMFI11, 0, 14);
            AddCOSTag(TagIndex.InMFI12, 0, 15);
            // Second COS word, bits 0 to 11, mirroring word 1 of CreateInt199.
            AddCOSTag(TagIndex.InRun, 1, 0);
            AddCOSTag(TagIndex.InZeroSpd, 1, 1);
            AddCOSTag(TagIndex.InRev, 1, 2);
            AddCOSTag(TagIndex.InFltRst, 1, 3);
            AddCOSTag(TagIndex.InSpdAgree, 1, 4);
            AddCOSTag(TagIndex.InDriveReady, 1, 5);
            AddCOSTag(TagIndex.InAlarm, 1, 6);
            AddCOSTag(TagIndex.InFault, 1, 7);
            AddCOSTag(TagIndex.InOPEFlt, 1, 8);
            AddCOSTag(TagIndex.InUVFlt, 1, 9);
            AddCOSTag(TagIndex.InMtrSel, 1, 10);
            AddCOSTag(TagIndex.InZeroSrv, 1, 11);
            // Two whole-word COS values end the layout at words 2 and 3.
            AddCOSTag(TagIndex.InActSpd, 2);
            AddCOSTag(TagIndex.InActTrq, 3);
        }
        /// <summary>
        /// Smallest output layout: run-forward at bit 0 and fault reset at bit 2 of word 0, with
        /// the frequency reference as a whole word in word 1.
        /// </summary>
        protected void CreateInt20()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutFltRst, 0, 2);
            AddOutTag(TagIndex.OutFreqRef, 1);
        }

        /// <summary>
        /// Adds run-reverse at bit 1 and network control and reference at bits 5 and 6 to the
        /// CreateInt20 layout.
        /// </summary>
        protected void CreateInt21()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutFltRst, 0, 2);
            AddOutTag(TagIndex.OutNetCtrl, 0, 5);
            AddOutTag(TagIndex.OutNetRef, 0, 6);
            AddOutTag(TagIndex.OutFreqRef, 1);
        }

        /// <summary>
        /// CreateInt20 with a whole-word torque reference added in word 2.
        /// </summary>
        protected void CreateInt22()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutFltRst, 0, 2);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
        }

        /// <summary>
        /// CreateInt21 with a whole-word torque reference added in word 2.
        /// </summary>
        protected void CreateInt23()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutFltRst, 0, 2);
            AddOutTag(TagIndex.OutNetCtrl, 0, 5);
            AddOutTag(TagIndex.OutNetRef, 0, 6);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
        }

        /// <summary>
        /// Output counterpart of CreateInt150: five whole words, 0 to 4, and no bit tags.
        /// </summary>
        protected void CreateInt100()
        {
            AddOutTag(TagIndex.OutFuncCode, 0);
            AddOutTag(TagIndex.OutRegMSB, 1);
            AddOutTag(TagIndex.OutRegLSB, 2);
            AddOutTag(TagIndex.OutDataMSB, 3);
            AddOutTag(TagIndex.OutDataLSB, 4);
        }

        /// <summary>
        /// Word 0 uses bits 0 to 9 and 13 to 15, leaving bits 10 to 12 free. Words 1 to 3 carry
        /// frequency reference, torque reference and torque compensation.
        /// </summary>
        protected void CreateInt101()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
            AddOutTag(TagIndex.OutTrqComp, 3);
        }

        /// <summary>
        /// Same word-0 bits as CreateInt101, but words 2 and 3 carry accel and decel times instead
        /// of torque values.
        /// </summary>
        protected void CreateInt102()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutAccelTime, 2);
            AddOutTag(TagIndex.OutDecelTime, 3);
        }

        /// <summary>
        /// Word 0 fills bits 0 to 11 and 13 to 15, using bits 10 and 11 for the two function-code
        /// bits; bit 12 stays free. Words 1 to 3 are frequency reference, register address and
        /// data.
        /// </summary>
        protected void CreateInt105()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutFuncCodeB0, 0, 10);
            AddOutTag(TagIndex.OutFuncCodeB1, 0, 11);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutRegAddr, 2);
            AddOutTag(TagIndex.OutData, 3);
        }


        /// <summary>
        /// Same words, bits and keys as CreateInt101.
        /// </summary>
        protected void CreateInt106()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
            AddOutTag(TagIndex.OutTrqComp, 3);
        }

        /// <summary>
        /// Word 0 uses bits 0 to 13, with InMFInS9 to InMFInS12 at bits 10 to 13. The InMFOut bits
        /// move to word 1 at bits 3 to 7, and words 2 and 3 carry analog output 1 and frequency
        /// reference.
        /// </summary>
        protected void CreateInt107()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFInS9, 0, 10);
            AddOutTag(TagIndex.OutMFInS10, 0, 11);
            AddOutTag(TagIndex.OutMFInS11, 0, 12);
            AddOutTag(TagIndex.OutMFInS12, 0, 13);
            // Word 1 is a second bit-mapped word; only bits 3 to 7 are assigned in it.
            AddOutTag(TagIndex.OutMFOut1, 1, 3); 
            AddOutTag(TagIndex.OutMFOut2, 1, 4); 
            AddOutTag(TagIndex.OutMFOut3, 1, 5); 
            AddOutTag(TagIndex.OutMFOut4, 1, 6); 
            AddOutTag(TagIndex.OutMFOut5, 1, 7);
            AddOutTag(TagIndex.OutAnalogOut1, 2);
            AddOutTag(TagIndex.OutFreqRef, 3);
        }

        /// <summary>
        /// Word 0 matches CreateInt105, but word 1 carries the torque reference instead of the
        /// frequency reference; words 2 and 3 are register address and data.
        /// </summary>
        protected void CreateInt108()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutFuncCodeB0, 0, 10);
            AddOutTag(TagIndex.OutFuncCodeB1, 0, 11);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutTrqRef, 1);
            AddOutTag(TagIndex.OutRegAddr, 2);
            AddOutTag(TagIndex.OutData, 3);
        }

        /// <summary>
        /// Four whole output words, 0 to 3, one configurable output per word.
        /// </summary>
        protected void CreateInt109()
        {
            AddOutTag(TagIndex.OutConfOutput1, 0);
            AddOutTag(TagIndex.OutConfOutput2, 1);
            AddOutTag(TagIndex.OutConfOutput3, 2);
            AddOutTag(TagIndex.OutConfOutput4, 3);
        }

        /// <summary>
        /// Starts like CreateInt101 (word 0 bits, words 1 to 3) and then skips words 4 and 5, so
        /// the next tags land at words 6 to 8.
        /// </summary>
        protected void CreateInt115()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
            AddOutTag(TagIndex.OutTrqComp, 3);
            AddOutTag(TagIndex.OutAnalogOut1, 6);
            AddOutTag(TagIndex.OutAnalogOut2, 7);
            // OutMFOut1 to OutMFOut3 are placed again at bits 0 to 2 of word 8, as well as at bits
            // 13 to 15 of word 0.
            AddOutTag(TagIndex.OutMFOut1, 8, 0);
            AddOutTag(TagIndex.OutMFOut2, 8, 1);
            AddOutTag(TagIndex.OutMFOut3, 8, 2);
        }

        /// <summary>
        /// Widest output layout, words 0 to 19. It extends CreateInt115 with bit tags in words 4
        /// and 5 and ten custom whole words. Word 9 gets no tag.
        /// </summary>
        protected void CreateInt116()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutMFOut1, 0, 13);
            AddOutTag(TagIndex.OutMFOut2, 0, 14);
            AddOutTag(TagIndex.OutMFOut3, 0, 15);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
            AddOutTag(TagIndex.OutTrqComp, 3);
            // Word 4 carries only bits 8 to 11; bits 0 to 7 are not assigned.
            AddOutTag(TagIndex.OutMFInS9, 4, 8);  // analog I/O
            AddOutTag(TagIndex.OutMFInS10, 4, 9);  // analog I/O
            AddOutTag(TagIndex.OutMFInS11, 4, 10);  // analog I/O
            AddOutTag(TagIndex.OutMFInS12, 4, 11);  // analog I/O
            // Word 5 holds two bit tags, at bits 0 and 1.
            AddOutTag(TagIndex.OutNetRef, 5, 0);   // analog I/O
            AddOutTag(TagIndex.OutNetCtrl, 5, 1);  // analog I/O
            AddOutTag(TagIndex.OutAnalogOut1, 6);
            AddOutTag(TagIndex.OutAnalogOut2, 7);
            AddOutTag(TagIndex.OutMFOut1, 8, 0);   // analog I/O
            AddOutTag(TagIndex.OutMFOut2, 8, 1);   // analog I/O
            AddOutTag(TagIndex.OutMFOut3, 8, 2);   // analog I/O
            // Words 10 to 19 hold OutCustomF723 to OutCustomF732 in key order; for example,
            // OutCustomF728 lands at word 15.
            AddOutTag(TagIndex.OutCustomF723, 10);
            AddOutTag(TagIndex.OutCustomF724, 11);
            AddOutTag(TagIndex.OutCustomF725, 12);
            AddOutTag(TagIndex.OutCustomF726, 13);
            AddOutTag(TagIndex.OutCustomF727, 14);
            AddOutTag(TagIndex.OutCustomF728, 15);
            AddOutTag(TagIndex.OutCustomF729, 16);
            AddOutTag(TagIndex.OutCustomF730, 17);
            AddOutTag(TagIndex.OutCustomF731, 18);
            AddOutTag(TagIndex.OutCustomF732, 19);
        }

        /// <summary>
        /// Short layout: word 0 bits 0 to 9 and the frequency reference in word 1.
        /// </summary>
        protected void CreateInt120()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutFreqRef, 1);
        }

        /// <summary>
        /// Same as CreateInt120 but with the torque reference in word 1 instead of frequency.
        /// </summary>
        protected void CreateInt121()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutTrqRef, 1);
        }

        /// <summary>
        /// CreateInt120 plus word 2, which has two bit tags at bits 0 and 8.
        /// </summary>
        protected void CreateInt122()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutNetRef, 2, 0);
            AddOutTag(TagIndex.OutNetCtrl, 2, 8);
        }

        /// <summary>
        /// CreateInt121 plus the same word-2 bits as CreateInt122.
        /// </summary>
        protected void CreateInt123()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutTrqRef, 1);
            AddOutTag(TagIndex.OutNetRef, 2, 0);
            AddOutTag(TagIndex.OutNetCtrl, 2, 8);
        }

        /// <summary>
        /// Word 0 has bits 0 to 7 and OutSrvCode at bit 8. Word 1 holds two tags at bits 0 and 8,
        /// then data in word 2 and frequency reference in word 3, mirroring input layout
        /// CreateInt134.
        /// </summary>
        protected void CreateInt124()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutSrvCode, 0, 8);
            AddOutTag(TagIndex.OutClass, 1, 0);
            AddOutTag(TagIndex.OutAttr, 1, 8);
            AddOutTag(TagIndex.OutData, 2);
            AddOutTag(TagIndex.OutFreqRef, 3);
        }

        /// <summary>
        /// Same as CreateInt124 but with the torque reference in word 3.
        /// </summary>
        protected void CreateInt125()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutSrvCode, 0, 8);
            AddOutTag(TagIndex.OutClass, 1, 0);
            AddOutTag(TagIndex.OutAttr, 1, 8);
            AddOutTag(TagIndex.OutData, 2);
            AddOutTag(TagIndex.OutTrqRef, 3);
        }

        /// <summary>
        /// Same words, bits and keys as CreateInt101 and CreateInt106 except that the InMFOut bits
        /// 13 to 15 are absent from word 0.
        /// </summary>
        protected void CreateInt126()
        {
            AddOutTag(TagIndex.OutRunFwd, 0, 0);
            AddOutTag(TagIndex.OutRunRev, 0, 1);
            AddOutTag(TagIndex.OutMFInS3, 0, 2);
            AddOutTag(TagIndex.OutMFInS4, 0, 3);
            AddOutTag(TagIndex.OutMFInS5, 0, 4);
            AddOutTag(TagIndex.OutMFInS6, 0, 5);
            AddOutTag(TagIndex.OutMFInS7, 0, 6);
            AddOutTag(TagIndex.OutMFInS8, 0, 7);
            AddOutTag(TagIndex.OutExtFlt, 0, 8);
            AddOutTag(TagIndex.OutFltRst, 0, 9);
            AddOutTag(TagIndex.OutFreqRef, 1);
            AddOutTag(TagIndex.OutTrqRef, 2);
            AddOutTag(TagIndex.OutTrqComp, 3);
        }


    }

}

/*
 * Exercises the tag-generation model through xUnit facts that build Rockwell and Siemens drive
 * nodes and pin down where each generated tag lands as a word index and bit. The Find and At
 * helpers turn a node's tags into "index.bit" strings, so layouts can be compared as text. Later
 * facts cover DeviceNodeList bookkeeping: unique names, address conflicts, and regeneration on
 * save that keeps user edits. Others cover an XML round trip of the whole list and the static
 * checks in Validation. Each fact builds its own nodes, so no state passes between tests.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TagGenerator;
using Xunit;

namespace TagGenerator.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds a Rockwell node named "Drive" but does not generate tags; callers either call
        /// GenerateTags or add the node to a DeviceNodeList, which the first fact shows produces
        /// the tags as well.
        /// </summary>
        internal static RDeviceNode Rockwell(ProtocolType protocol, int input, int output)
        {
            RDeviceNode node = new RDeviceNode();
            node.Protocol = protocol;
            node.Name = "Drive";
            // The third argument is 3 only for input assembly 73 and 4 otherwise; the fact that
            // later swaps in assembly 73 passes 3 to match.
            node.InputAssembly = new RockwellAssembly(input, "", input == 73 ? 3UL : 4UL);
            node.OutputAssembly = new RockwellAssembly(output, "", 4);
            return node;
        }

        /// <summary>
        /// Builds a ProfiBus node with PPO formatting at the given start addresses; the ProfiNet
        /// fact overwrites Protocol and ProfiBusDataFormat afterwards instead of using a separate
        /// builder.
        /// </summary>
        internal static SDeviceNode Siemens(SiemensInterfaceEnum dataInterface, ulong inputStart, ulong outputStart)
        {
            SDeviceNode node = new SDeviceNode();
            node.Protocol = ProtocolType.ProfiBus;
            node.Name = "Drive";
            node.DataInterface = new SiemensDataInterface(dataInterface);
            node.ProfiBusDataFormat = ProfiBusDataFormatEnum.PPOType;
            node.InputStartAddress = inputStart;
            node.OutputStartAddress = outputStart;
            return node;
        }

        /// <summary>
        /// Searches inputs and outputs together, so output tags are found by passing
        /// TagType.Output, and COS tags, which sit among InputTags, by passing TagType.COS. Single
        /// throws when no tag or more than one tag matches, so a missing or duplicated tag fails
        /// the test here.
        /// </summary>
        static Tag Find(DeviceNode node, TagIndex key, TagType type = TagType.Input)
        {
            return node.InputTags.Concat(node.OutputTags).Single(t => t.Key == key && t.Type == type);
        }

        /// <summary>
        /// Renders a tag's position as "index.bit"; a bit of -1 marks a tag without a bit, such as
        /// InActSpd, whose address field is "1" rather than "1.-1".
        /// </summary>
        static string At(Tag t)
        {
            return t.Index + "." + t.Bit;
        }

        [Fact]
        public void EtherNetIpNodeOn71And21GetsStatusBitsAndWords()
        {
            // Adding the node to the list is what generates its tags here, since no GenerateTags
            // call follows.
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = Rockwell(ProtocolType.EtherNetIP, 71, 21);
            list.AddNode(node);

            Assert.Equal(10, node.InputTags.Count);
            Assert.Equal(6, node.OutputTags.Count);
            Assert.All(node.InputTags, t => Assert.IsType<RockwellTag>(t));
            Assert.Equal("0.-1", At(Find(node, TagIndex.InDriveStsState)));
            Assert.Equal("0.7", At(Find(node, TagIndex.InSpdAgree)));
            Assert.Equal("1.-1", At(Find(node, TagIndex.InActSpd)));
            Assert.Equal("0.6", At(Find(node, TagIndex.OutNetRef, TagType.Output)));
            Assert.Equal(Radix.Binary, ((RockwellTag)Find(node, TagIndex.InFault)).RadixAttr);
        }

        [Fact]
        public void Assembly155TakesTheLayoutOfItsProtocol()
        {
            // Assembly 155 yields different tag sets per protocol: under EtherNet/IP, InPGCntCh2
            // sits at word 15 and there is no InData, while under DeviceNet, InData sits at word 3
            // and InLocRem at bit 0.12.
            RDeviceNode enip = Rockwell(ProtocolType.EtherNetIP, 155, 115);
            RDeviceNode dnet = Rockwell(ProtocolType.DeviceNet, 155, 105);
            enip.GenerateTags();
            dnet.GenerateTags();

            Assert.Equal("15.-1", At(Find(enip, TagIndex.InPGCntCh2)));
            Assert.DoesNotContain(enip.InputTags, t => t.Key == TagIndex.InData);
            Assert.Equal("3.-1", At(Find(dnet, TagIndex.InData)));
            Assert.Equal("0.12", At(Find(dnet, TagIndex.InLocRem)));
        }

        [Fact]
        public void IncludeCosAddsTheCosTags()
        {
            RDeviceNode node = Rockwell(ProtocolType.DeviceNet, 70, 20);
            node.GenerateTags();
            Assert.DoesNotContain(node.InputTags, t => t.Type == TagType.COS);

            // After IncludeCOS is set, the second GenerateTags call adds 30 COS tags to InputTags,
            // while the count of plain Input tags stays at 3.
            node.IncludeCOS = true;
            node.GenerateTags();

            Assert.Equal(30, node.InputTags.Count(t => t.Type == TagType.COS));
            Assert.Equal("1.11", At(Find(node, TagIndex.InZeroSrv, TagType.COS)));
            Assert.Equal(3, node.InputTags.Count(t => t.Type == TagType.Input));
        }

        [Fact]
        public void ProfiNetStdTgm1WordsFollowTheCommProfile()
        {
            // The same StdTgm1 data lays out its bits differently per ProfiNet comm profile.
            // PROFIdrive puts InAtSetpoint at 0.0 and InAlarm at 1.7, and Ixbeza puts InOPEFlt at
            // 0.0 and InAlarm at 1.6. With no profile and the StdTgm1PZD interface, InNetCtrl is
            // at 0.2 and the frequency reference takes word 2.
            SDeviceNode profidrive = Siemens(SiemensInterfaceEnum.StdTgm1, 0, 0);
            profidrive.Protocol = ProtocolType.ProfiNet;
            profidrive.ProfiBusDataFormat = ProfiBusDataFormatEnum.NotApplicable;
            profidrive.ProfiNetCommProfile = ProfiNetCommProfileEnum.PROFIdrive;
            // The other two nodes are constructed from the PROFIdrive node before each changes its
            // comm profile.
            SDeviceNode ixbeza = new SDeviceNode(profidrive);
            ixbeza.ProfiNetCommProfile = ProfiNetCommProfileEnum.Ixbeza;
            SDeviceNode unset = new SDeviceNode(profidrive);
            unset.ProfiNetCommProfile = ProfiNetCommProfileEnum.NotApplicable;
            unset.DataInterface.InterfaceType = SiemensInterfaceEnum.StdTgm1PZD;
            profidrive.GenerateTags();
            ixbeza.GenerateTags();
            unset.GenerateTags();

            Assert.Equal("0.0", At(Find(profidrive, TagIndex.InAtSetpoint)));
            Assert.Equal("1.7", At(Find(profidrive, TagIndex.InAlarm)));
            Assert.Equal("0.2", At(Find(profidrive, TagIndex.OutRemoteCmd, TagType.Output)));
            Assert.Equal("0.0", At(Find(ixbeza, TagIndex.InOPEFlt)));
            Assert.Equal("1.6", At(Find(ixbeza, TagIndex.InAlarm)));
            Assert.Equal("0.0", At(Find(ixbeza, TagIndex.OutMFInS5, TagType.Output)));
            Assert.Equal("0.2", At(Find(unset, TagIndex.InNetCtrl)));
            Assert.Equal("0.7", At(Find(unset, TagIndex.OutBaseblock, TagType.Output)));
            Assert.Equal("2.-1", At(Find(unset, TagIndex.InFreqRef)));
            Assert.Equal(4UL, profidrive.DataInterface.NumBytes);
        }

        [Fact]
        public void ProfiBusPpoPzd1IsTheStatusWordOrConfigurable()
        {
            // With IsPZD1Default left alone, PZD1 holds the status and control bits at index 8.
            // Clearing it replaces them with the configurable words InConfInput1 and
            // OutConfOutput1 at index 8 and pushes InActSpd to index 10.
            SDeviceNode standard = Siemens(SiemensInterfaceEnum.PPO1, 0, 0);
            SDeviceNode configurable = Siemens(SiemensInterfaceEnum.PPO1, 0, 0);
            configurable.IsPZD1Default = false;
            standard.GenerateTags();
            configurable.GenerateTags();

            Assert.Equal("8.0", At(Find(standard, TagIndex.InAtSetpoint)));
            Assert.Equal("9.0", At(Find(standard, TagIndex.OutOff1, TagType.Output)));
            Assert.DoesNotContain(standard.InputTags, t => t.Key == TagIndex.InConfInput1);
            Assert.Equal("8.-1", At(Find(configurable, TagIndex.InConfInput1)));
            Assert.Equal("8.-1", At(Find(configurable, TagIndex.OutConfOutput1, TagType.Output)));
            Assert.DoesNotContain(configurable.InputTags, t => t.Key == TagIndex.InAtSetpoint);
            Assert.Equal("10.-1", At(Find(configurable, TagIndex.InActSpd)));
        }

        [Fact]
        public void TagFieldsGiveNameAddressAndDataType()
        {
            RDeviceNode rnode = Rockwell(ProtocolType.DeviceNet, 70, 20);
            rnode.IncludeCOS = true;
            rnode.GenerateTags();
            SDeviceNode snode = Siemens(SiemensInterfaceEnum.PPO1, 100, 200);
            snode.GenerateTags();

            Tag fault = Find(rnode, TagIndex.InFault);
            // The name field is the node name, an underscore and the tag name; for COS tags,
            // "COS_" is inserted after the underscore.
            Assert.Equal("Drive_" + fault.Name, fault.GetTagNameField(rnode));
            // Rockwell address fields show the bit only when one exists: "0.0" for InFault but
            // just "1" for the bitless InActSpd.
            Assert.Equal("0.0", fault.GetAddressField(rnode));
            Assert.Equal("1", Find(rnode, TagIndex.InActSpd).GetAddressField(rnode));
            Tag cos = Find(rnode, TagIndex.InFault, TagType.COS);
            Assert.Equal("Drive_COS_" + cos.Name, cos.GetTagNameField(rnode));

            SiemensTag pke = (SiemensTag)Find(snode, TagIndex.InPKE);
            SiemensTag setpoint = (SiemensTag)Find(snode, TagIndex.InAtSetpoint);
            SiemensTag pwe = (SiemensTag)Find(snode, TagIndex.OutPWE, TagType.Output);
            // Siemens addresses add the tag index to the node's start address and take their
            // prefix from direction and data type. %I108.0 is input start 100 plus InAtSetpoint's
            // index 8 from the PPO1 fact. %QD204 here and %QD132 in the XML fact both sit 4 above
            // their output starts of 200 and 128.
            Assert.Equal("%IW100", pke.GetAddressField(snode));
            Assert.Equal("%I108.0", setpoint.GetAddressField(snode));
            Assert.Equal("%QD204", pwe.GetAddressField(snode));
            Assert.Equal("Word", pke.GetDataTypeField());
            Assert.Equal("Bool", setpoint.GetDataTypeField());
            Assert.Equal("DWord", pwe.GetDataTypeField());
        }

        [Fact]
        public void SaveNodeRegeneratesTagsAndKeepsCustomisation()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = Rockwell(ProtocolType.EtherNetIP, 71, 21);
            list.AddNode(node);
            // The rename and description are made before the input assembly is swapped. This
            // checks that SaveNode regenerates the layout, putting InActTrq at word 2, yet carries
            // both edits onto the new InFault tag.
            Find(node, TagIndex.InFault).Name = "PumpFault";
            Find(node, TagIndex.InFault).Description = "Pump tripped";

            node.InputAssembly = new RockwellAssembly(73, "", 3);
            Assert.True(list.SaveNode(node));

            Assert.Equal("PumpFault", Find(node, TagIndex.InFault).Name);
            Assert.Equal("Pump tripped", Find(node, TagIndex.InFault).Description);
            Assert.Equal("2.-1", At(Find(node, TagIndex.InActTrq)));
            // A node that was never added is not saved: SaveNode returns false and the list still
            // holds a single node.
            Assert.False(list.SaveNode(Rockwell(ProtocolType.EtherNetIP, 71, 21)));
            Assert.Single(list.Nodes);

            DeviceNodeList slist = new DeviceNodeList("1", ProjectType.Siemens);
            SDeviceNode snode = Siemens(SiemensInterfaceEnum.PPO1, 0, 0);
            slist.AddNode(snode);
            Find(snode, TagIndex.InActSpd).Name = "PumpSpeed";
            // On a Siemens list the rename also survives, and the cleared IsPZD1Default takes
            // effect on save, bringing in InConfInput1 at index 8.
            snode.IsPZD1Default = false;
            Assert.True(slist.SaveNode(snode));
            Assert.Equal("PumpSpeed", Find(snode, TagIndex.InActSpd).Name);
            Assert.Equal("8.-1", At(Find(snode, TagIndex.InConfInput1)));

            // A list made with the parameterless constructor also keeps the renamed tag on save.
            DeviceNodeList unknown = new DeviceNodeList();
            RDeviceNode unode = Rockwell(ProtocolType.EtherNetIP, 71, 21);
            unknown.AddNode(unode);
            Find(unode, TagIndex.InFault).Name = "PumpFault";
            Assert.True(unknown.SaveNode(unode));
            Assert.Equal("PumpFault", Find(unode, TagIndex.InFault).Name);
        }

        [Fact]
        public void NodeListNamesFindsAndDeletesNodes()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = Rockwell(ProtocolType.EtherNetIP, 70, 20);
            // Generated names count up from Node_New1 to the next number not in use, and a deleted
            // node's name is offered again afterwards.
            node.Name = list.GetUniqueName();
            Assert.Equal("Node_New1", node.Name);
            list.AddNode(node);

            Assert.Equal("Node_New2", list.GetUniqueName());
            // Node name checks ignore case, and passing a node's own key leaves that node out of
            // the check, so it may keep its current name.
            Assert.False(list.IsNodeNameUnique("NODE_new1"));
            Assert.True(list.IsNodeNameUnique("NODE_new1", node.Key));
            Assert.Same(node, list.GetNodeByKey(node.Key));
            Assert.Same(node, list.GetNodeByName("Node_New1"));
            Assert.Null(list.GetNodeByName("Node_New2"));

            list.DeleteNode(node.Key);
            Assert.Null(list.GetNodeByKey(node.Key));
            Assert.Equal("Node_New1", list.GetUniqueName());
        }

        [Fact]
        public void SiemensStartAddressesConflictOnOverlapOnly()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Siemens);
            // PPO1 reserves 12 bytes from each start address. Input from 0 covers 0..11, so a
            // 4-byte range at 11 conflicts and one at 12 does not. Output from 100 conflicts with
            // 96..100 but not with 96..99. GetNextAddress returns the end of each block: 0+12 and
            // 100+12.
            SDeviceNode node = Siemens(SiemensInterfaceEnum.PPO1, 0, 100);
            list.AddNode(node);

            Assert.True(list.IsAddressUsed(TagType.Input, 11, 4));
            Assert.False(list.IsAddressUsed(TagType.Input, 12, 4));
            // Passing the node's own key leaves its range out, so its own addresses do not count
            // as used.
            Assert.False(list.IsAddressUsed(TagType.Input, 0, 4, node.Key));
            Assert.True(list.IsAddressUsed(TagType.Output, 96, 5));
            Assert.False(list.IsAddressUsed(TagType.Output, 96, 4));
            Assert.Equal(12UL, list.GetNextAddress(TagType.Input));
            Assert.Equal(112UL, list.GetNextAddress(TagType.Output));
        }

        [Fact]
        public void DeviceNetOffsetsConflictOnlyForIndirectNodesOnTheSameSlot()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            // This node keeps its default input offset and chassis, which the assertions treat as
            // "Local" slot 1 from word 0. Its inputs take words up to 2, COS takes words 10..13
            // and outputs take words 20..23.
            RDeviceNode node = Rockwell(ProtocolType.DeviceNet, 73, 21);
            node.DeviceNet.ModuleSlot = 1;
            node.DeviceNet.OutputAssemblyOffset = 20;
            node.IncludeCOS = true;
            node.COSOffset = 10;
            list.AddNode(node);
            // The Direct-reference node on the same slot and the EtherNet/IP node reserve nothing
            // here, as the free range at word 40 shows.
            RDeviceNode direct = Rockwell(ProtocolType.DeviceNet, 73, 21);
            direct.DeviceNet.ModuleSlot = 1;
            direct.DeviceNet.InputAssemblyOffset = 40;
            direct.DeviceNet.Reference = DeviceNetReferenceEnum.Direct;
            list.AddNode(direct);
            list.AddNode(Rockwell(ProtocolType.EtherNetIP, 73, 21));

            Assert.True(list.IsAddressUsed(TagType.Input, "Local", 1, 2, 1));
            Assert.False(list.IsAddressUsed(TagType.Input, "Local", 1, 3, 7));
            Assert.True(list.IsAddressUsed(TagType.COS, "Local", 1, 13, 4));
            Assert.False(list.IsAddressUsed(TagType.Input, "Local", 1, 14, 4));
            Assert.True(list.IsAddressUsed(TagType.Output, "Local", 1, 23, 1));
            // Conflicts are scoped by chassis and slot, so slot 2 of "Local" and slot 1 of "Rack1"
            // are free.
            Assert.False(list.IsAddressUsed(TagType.Input, "Local", 2, 0, 4));
            Assert.False(list.IsAddressUsed(TagType.Input, "Rack1", 1, 0, 4));
            Assert.False(list.IsAddressUsed(TagType.Input, "Local", 1, 0, 4, node.Key));
            Assert.False(list.IsAddressUsed(TagType.Input, "Local", 1, 40, 4));
            // GetNextAddress for inputs counts the COS block ending at word 13, so it returns 14
            // rather than 3. Outputs give 20+4=24, and an unused slot starts at 0.
            Assert.Equal(14UL, list.GetNextAddress(TagType.Input, "Local", 1));
            Assert.Equal(24UL, list.GetNextAddress(TagType.Output, "Local", 1));
            Assert.Equal(0UL, list.GetNextAddress(TagType.Input, "Local", 2));
        }

        [Fact]
        public void OnlyConfigurableAndMultiFunctionTagsTakeNewNames()
        {
            // Custom and multi-function keys accept new names, while configurable, data and fixed
            // status or control keys do not; the other constructor arguments play no part. The key
            // string serves as the assertion message.
            foreach (TagIndex key in new[] { TagIndex.InCustomErr1, TagIndex.InCustomF742, TagIndex.OutCustomF723, TagIndex.OutCustomF732,
                TagIndex.InMFI1, TagIndex.InMFOut5, TagIndex.OutMFInS1, TagIndex.OutMFOut5 })
            {
                Assert.True(new Tag(key, "", "", TagType.Input, 0, -1).IsNameEditable(), key.ToString());
            }
            foreach (TagIndex key in new[] { TagIndex.InConfInput9, TagIndex.InData, TagIndex.InLocRem, TagIndex.InMtrSel,
                TagIndex.OutConfOutput9, TagIndex.OutData, TagIndex.OutIND, TagIndex.OutNetCtrl })
            {
                Assert.False(new Tag(key, "", "", TagType.Input, 0, -1).IsNameEditable(), key.ToString());
            }

            RDeviceNode node = Rockwell(ProtocolType.EtherNetIP, 71, 21);
            node.GenerateTags();
            string faultName = Find(node, TagIndex.InFault).Name;
            // Tag name checks ignore case, cover both inputs and outputs, and skip the tag whose
            // key is passed, so InFault may keep its own name.
            Assert.False(node.IsTagNameUnique(faultName.ToUpper(), TagIndex.InAlarm));
            Assert.False(node.IsTagNameUnique(Find(node, TagIndex.OutRunFwd, TagType.Output).Name, TagIndex.InAlarm));
            Assert.True(node.IsTagNameUnique(faultName, TagIndex.InFault));
            Assert.True(node.IsTagNameUnique("Pump_1", TagIndex.InAlarm));
        }

        [Fact]
        public void NodeListSavesAndLoadsWithXmlSerializer()
        {
            // The XmlSerializer round trip must restore the derived node and tag types, the user's
            // tag name, identical tag positions and a PPO2 byte count of 20.
            DeviceNodeList list = new DeviceNodeList("2.0", ProjectType.Rockwell);
            RDeviceNode rnode = Rockwell(ProtocolType.DeviceNet, 71, 21);
            rnode.IncludeCOS = true;
            list.AddNode(rnode);
            list.AddNode(Siemens(SiemensInterfaceEnum.PPO2, 64, 128));
            Find(rnode, TagIndex.InFault).Name = "PumpFault";

            XmlSerializer serializer = new XmlSerializer(typeof(DeviceNodeList));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, list);
            DeviceNodeList loaded = (DeviceNodeList)serializer.Deserialize(new StringReader(writer.ToString()));

            // The index-based casts rely on node order in the list surviving deserialisation.
            RDeviceNode r = Assert.IsType<RDeviceNode>(loaded.Nodes[0]);
            SDeviceNode s = Assert.IsType<SDeviceNode>(loaded.Nodes[1]);
            Assert.Equal(ProtocolType.DeviceNet, r.Protocol);
            Assert.Equal(71, r.InputAssembly.Number);
            Assert.Equal(rnode.InputTags.Select(t => t.Name + t.Type + At(t)), r.InputTags.Select(t => t.Name + t.Type + At(t)));
            Assert.Contains(r.InputTags, t => t.Name == "PumpFault");
            Assert.All(r.InputTags.Concat(r.OutputTags), t => Assert.IsType<RockwellTag>(t));
            Assert.Equal(SiemensInterfaceEnum.PPO2, s.DataInterface.InterfaceType);
            Assert.Equal(20UL, s.DataInterface.NumBytes);
            Assert.Equal(64UL, s.InputStartAddress);
            Assert.Equal(list.Nodes[1].OutputTags.Count, s.OutputTags.Count);
            Assert.All(s.InputTags.Concat(s.OutputTags), t => Assert.IsType<SiemensTag>(t));
            Assert.Equal("%QD132", s.OutputTags.Single(t => t.Key == TagIndex.OutPWE).GetAddressField(s));
        }

        [Fact]
        public void AddressRangesOverlapOnlyWhenTheyShareAnAddress()
        {
            // Ranges are given as start and length and treated as half-open, so (0,4) covers 0..3.
            // It meets (3,1) at address 3 but only touches (4,1). A zero length covers no address
            // and overlaps nothing, even inside another range.
            Assert.True(Validation.DoAddressRangesOverlap(0, 4, 3, 1));
            Assert.True(Validation.DoAddressRangesOverlap(2, 1, 0, 4));
            Assert.True(Validation.DoAddressRangesOverlap(3, 4, 0, 4));
            Assert.False(Validation.DoAddressRangesOverlap(0, 4, 4, 1));
            Assert.False(Validation.DoAddressRangesOverlap(4, 1, 0, 4));
            Assert.False(Validation.DoAddressRangesOverlap(2, 0, 0, 4));
            Assert.False(Validation.DoAddressRangesOverlap(0, 4, 2, 0));
        }

        [Fact]
        public void KeyFiltersTakeTheirCharactersAndControlKeys()
        {
            // Backspace ('\b') passes both key filters, while '-' and space fail both. Names
            // accept letters, digits and underscores but not dots.
            Assert.True(Validation.IsDigit('0') && Validation.IsDigit('9') && Validation.IsDigit('\b'));
            Assert.False(Validation.IsDigit('a') || Validation.IsDigit('-') || Validation.IsDigit(' '));
            Assert.True(Validation.IsLegalCharForName('a') && Validation.IsLegalCharForName('Z') && Validation.IsLegalCharForName('_'));
            Assert.True(Validation.IsLegalCharForName('7') && Validation.IsLegalCharForName('\b'));
            Assert.False(Validation.IsLegalCharForName('-') || Validation.IsLegalCharForName(' ') || Validation.IsLegalCharForName('.'));
        }
    }
}

/*
 * Keeps the project's device nodes and answers the editing questions about them: whether a name is
 * free, whether an address range is taken, where the next free address starts, and lookup by key
 * or name. Address checks and next-address searches run only for the matching project type,
 * Siemens or Rockwell, and read each node through the matching subclass. Every node in the list is
 * expected to be of that subclass, because `as` gives null for any other type. SaveNode
 * regenerates a node's tags and then puts the user's names and descriptions back through
 * CopyCustomization.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TagGenerator
{
    public class DeviceNodeList
    {
        public string    Version;
        public List<DeviceNode> Nodes;
        public bool      RockwellNewerPlc;
        public ProjectType Project;
        // =============================================
        public DeviceNodeList()
        {
            Nodes = new List<DeviceNode>();
            Version = "";
            RockwellNewerPlc = true;
            Project = ProjectType.Unknown;
        }
        public DeviceNodeList(string Version, ProjectType Project)
        {
            Nodes = new List<DeviceNode>();
            this.Version = Version;
            RockwellNewerPlc = true;
            this.Project = Project;
        }
        // =============================================
        public string           GetUniqueName(string baseName = "Node")
        {
            // This fixed string is returned only when all 1024 candidates are taken.
            string res = "BeMoreCreative";
            string root = baseName + "_New";

            // Returns the first free name from baseName_New1 up to baseName_New1024. For example,
            // with "Node_New1" already present and the default base, the result is "Node_New2".
            for (int i = 1; i <= 1024; ++i)
                if (IsNodeNameUnique(root + i.ToString()))
                {
                    res = root + i.ToString();
                    break;
                }

            return res;
        }
        public bool                 IsNodeNameUnique(string NewName, string IgnoreKey = "")
        {
            // The comparison ignores case, so "PUMP" clashes with "pump". IgnoreKey skips the node
            // being renamed.
            for (int i = 0; i < Nodes.Count; ++i)
                if (IgnoreKey != Nodes[i].Key && NewName.ToLower() == Nodes[i].Name.ToLower())
                    return false;
            return true;
        }
        public bool                 IsAddressUsed(TagType type, ulong address, ulong length, string IgnoreKey = "")
        {
            // For any project type other than Siemens, this always returns false.
            if (Project == ProjectType.Siemens)
            {
                for (int i = 0; i < Nodes.Count; ++i)
                    if (IgnoreKey != Nodes[i].Key && (Nodes[i] as SDeviceNode).IsAddressUsed(type, address, length))
                        return true;                
            }

            return false;
        }
        public bool                 IsAddressUsed(TagType type, string location, int moduleSlot, ulong start, ulong count, string IgnoreKey = "")
        {
            // The Rockwell check delegates the per-node test, including location and slot, to
            // RDeviceNode.IsAddressRangeUsed. For any other project type, the result is false.
            if (Project == ProjectType.Rockwell)
            {
                for (int i = 0; i < Nodes.Count; ++i)
                    if (IgnoreKey != Nodes[i].Key && (Nodes[i] as RDeviceNode).IsAddressRangeUsed(type, location, moduleSlot, start, count))
                        return true;                
            }

            return false;
        }
        public ulong                GetNextAddress(TagType type)
        {
            ulong res = 0;

            if (Project == ProjectType.Siemens)
            {
                ulong Address    = 0;
                ulong NumBytes   = 0;

                // Finds the node with the highest start address for the type and returns that
                // start plus its DataInterface.NumBytes. Because of >=, a later node wins a tie.
                // For example, inputs at 0 (4 bytes) and 10 (8 bytes) give 18. An empty list, a
                // non-Siemens project, or another tag type gives 0.
                for (int i = 0; i < Nodes.Count; ++i)
                {
                    SDeviceNode node = Nodes[i] as SDeviceNode;

                    if (type == TagType.Input)
                    {
                        if (node.InputStartAddress >= Address)
                        {
                            Address = node.InputStartAddress;
                            NumBytes = node.DataInterface.NumBytes;
                        }
                    }
                    else if(type == TagType.Output && node.OutputStartAddress >= Address)
                    {
                        Address = node.OutputStartAddress;
                        NumBytes = node.DataInterface.NumBytes;
                    }
                }

                res = Address + NumBytes;
            }

            return res;
        }
        public ulong                GetNextAddress(TagType type, string location, int moduleSlot)
        {
            ulong res = 0;

            if (Project == ProjectType.Rockwell)
            {
                ulong Address   = 0;
                ulong NumWords  = 0;

                for (int i = 0; i < Nodes.Count; ++i)
                {
                    RDeviceNode node = Nodes[i] as RDeviceNode;

                    // Only indirectly referenced nodes on the same location and module slot share
                    // this offset space.
                    if (node.DeviceNet.Reference == DeviceNetReferenceEnum.Indirect && node.DeviceNet.Location == location && node.DeviceNet.ModuleSlot == moduleSlot)
                    {
                        // Input and COS data share one space. The COS offset is compared after the
                        // input offset, against the already raised Address. For example, input at
                        // 0 with 10 words and COS at 10 with 2 words give 12.
                        if (type == TagType.Input || type == TagType.COS)
                        {
                            if (node.DeviceNet.InputAssemblyOffset >= Address)
                            {
                                Address = node.DeviceNet.InputAssemblyOffset;
                                NumWords = node.InputAssembly.NumWords;
                            }
                            if (node.IncludeCOS && node.COSOffset >= Address)
                            {
                                Address = node.COSOffset;
                                NumWords = node.COSAssembly.NumWords;
                            }
                        }
                        else if (type == TagType.Output && node.DeviceNet.OutputAssemblyOffset >= Address)
                        {
                            Address = node.DeviceNet.OutputAssemblyOffset;
                            NumWords = node.OutputAssembly.NumWords;
                        }
                    }
                }

                res = Address + NumWords;
            }

            return res;
        }
        public DeviceNode           GetNodeByKey(string Key)
        {
            for (int i = 0; i < Nodes.Count; ++i)
                if (Key == Nodes[i].Key) return Nodes[i];

            return null;
        }
        public DeviceNode	        GetNodeByName(string NodeName)
        {
            // This match is exact and case-sensitive, unlike IsNodeNameUnique. The first match is
            // returned, or null if there is none.
            for (int i = 0; i < Nodes.Count; ++i)
                if (NodeName == Nodes[i].Name) return Nodes[i];

            return null;
        }
        public void                 AddNode(DeviceNode dn)
        {
            // Tags are generated only for a node that has none yet, so a node arriving with tags
            // keeps them.
            if (dn.InputTags.Count() == 0 && dn.OutputTags.Count() == 0)
                dn.GenerateTags();
            Nodes.Add(dn);
        }
        public void                 DeleteNode(string Key)
        {
            // Only the first node with the key is removed. An unknown key changes nothing.
            for (int i = 0; i < Nodes.Count; ++i)
                if (Key == Nodes[i].Key)
                {
                    Nodes.RemoveAt(i);
                    return;
                }
        }
        public bool                 SaveNode(DeviceNode dn)
        {
            for (int i = 0; i < Nodes.Count; ++i)
            {
                if (dn.Key == Nodes[i].Key)
                {
                    DeviceNode prev;
                    // The snapshot is taken from dn before GenerateTags runs. It keeps the
                    // pre-regeneration lists so the customized names and descriptions survive
                    // regeneration.
                    if (Project == ProjectType.Rockwell)
                        prev = new RDeviceNode(dn as RDeviceNode);
                    else if (Project == ProjectType.Siemens)
                        prev = new SDeviceNode(dn as SDeviceNode);
                    else
                        prev = new DeviceNode(dn);

                    dn.GenerateTags();
                    CopyCustomization(prev, dn);
                    Nodes[i] = dn;

                    return true;
                }
            }

            // With no matching key, dn is neither added nor regenerated.
            return false;
        }
        // =============================================
        protected void              CopyCustomization(DeviceNode src, DeviceNode dst)
        {
            // Tags are paired by Key, and only the first match in dst is updated. Only Name and
            // Description are copied. A regenerated tag with no counterpart keeps its generated
            // values, and a src tag with no match is dropped.
            for (int i = 0; i < src.InputTags.Count(); ++i)
                for (int j = 0; j < dst.InputTags.Count(); ++j)
                    if (src.InputTags[i].Key == dst.InputTags[j].Key)
                    {
                        dst.InputTags[j].Name = src.InputTags[i].Name;
                        dst.InputTags[j].Description = src.InputTags[i].Description;
                        break;
                    }

            for (int i = 0; i < src.OutputTags.Count(); ++i)
                for (int j = 0; j < dst.OutputTags.Count(); ++j)
                    if (src.OutputTags[i].Key == dst.OutputTags[j].Key)
                    {
                        dst.OutputTags[j].Name = src.OutputTags[i].Name;
                        dst.OutputTags[j].Description = src.OutputTags[i].Description;
                        break;
                    }
        }
    }
}

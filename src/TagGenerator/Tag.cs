/*
 * Models one I/O tag of a device and formats its name, address and description fields for export.
 * The base Tag holds a key, an editable name and description with their defaults, an I/O type, a
 * word index and an optional bit, and builds plain "index.bit" addresses. RockwellTag adds a
 * radix. SiemensTag adds a data type and HMI flags, and overrides addressing to build %I/%Q
 * addresses from the device node's start addresses. Each class has a parameterless constructor for
 * XML serialization and a copy constructor. TagInfo is a separate holder pairing a name and
 * description with both vendors' type attributes.
 */
using System;
using System.Xml.Serialization;

namespace TagGenerator
{
    /// <summary>
    /// XmlSerializer needs these attributes to write and read subclass instances through Tag-typed
    /// fields or lists.
    /// </summary>
    [XmlInclude(typeof(SiemensTag))]
    [XmlInclude(typeof(RockwellTag))]
    public class Tag
    {
        public TagIndex Key;
        public string Name;
        /// <summary>
        /// The Default fields keep the constructor's values, so a user-edited Name or Description
        /// can be compared with or reset to the original.
        /// </summary>
        public string DefaultName;
        public string Description;
        public string DefaultDescription;
        public TagType Type;
        public int Index;
        /// <summary>
        /// A negative Bit means the tag addresses a whole word. Zero or more appends ".Bit" to the
        /// address.
        /// </summary>
        public int Bit;

        /// <summary>
        /// Parameterless constructor required by XmlSerializer, which then fills the public fields.
        /// </summary>
        public Tag()
        {

        }
        public Tag(TagIndex Key,string TagName, string Description, TagType IOType, int index, int bit)
        {
            this.Key = Key;
            this.Name = TagName;
            this.DefaultName = TagName;
            this.Description = Description;
            this.DefaultDescription = Description;
            this.Type = IOType;
            this.Index = index;
            this.Bit = bit;
        }

        /// <summary>
        /// Copies every field by value, giving an independent tag whose edits do not touch the
        /// source. The subclass copy constructors chain here.
        /// </summary>
        public Tag(Tag t)
        {
            this.Key = t.Key;
            this.Name = t.Name;
            this.DefaultName = t.DefaultName;
            this.Description = t.Description;
            this.DefaultDescription = t.DefaultDescription;
            this.Type = t.Type;
            this.Index = t.Index;
            this.Bit = t.Bit;
        }

        /// <summary>
        /// Prefixes the device node's name, and inserts "_COS_" for change-of-state tags. For node
        /// "Drive1" and Name "Speed", a COS tag gives "Drive1_COS_Speed" and any other type gives
        /// "Drive1_Speed".
        /// </summary>
        public string GetTagNameField(DeviceNode dn)
        {
            if (Type == TagType.COS)
            {   
                return dn.Name + "_COS_" + Name;
            }
            else
            {
                return dn.Name + "_" + Name;
            }
        }

        /// <summary>
        /// Virtual so SiemensTag can supply its own address format. The base form is just the
        /// simple address.
        /// </summary>
        public virtual string GetAddressField(DeviceNode dn)
        {
            return GetSimpleAddress(dn);
        }

        /// <summary>
        /// Joins Index and Bit. Index 3 with Bit 5 gives "3.5", and Index 3 with Bit -1 gives "3".
        /// The dn parameter is unused here but lets overrides use node data.
        /// </summary>
        public virtual string GetSimpleAddress(DeviceNode dn)
        {
            string address = Index.ToString();
            if (Bit >= 0)
            {
                address += "." + Bit;
            }
            return address;
        }

        public string GetDescriptionField()
        {
            return Description;
        }

        /// <summary>
        /// Only custom and multi-function tags allow renaming.
        /// </summary>
        public bool IsNameEditable()
        {
            return this.IsCustom() || this.IsMFInputOutput();
        }

        /// <summary>
        /// Both checks are ranges over TagIndex declaration order. Inserting or reordering enum
        /// members between the bounds changes which keys count as custom.
        /// </summary>
        public bool IsCustom()
        {
            if (this.Key >= TagIndex.InCustomErr1 && this.Key <= TagIndex.InCustomF742)
            {
                return true;
            }
            if(this.Key >= TagIndex.OutCustomF723 && this.Key <= TagIndex.OutCustomF732)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Like IsCustom, this relies on all multi-function input and output keys lying
        /// contiguously between these enum members.
        /// </summary>
        public bool IsMFInputOutput()
        {
            if(this.Key >= TagIndex.InMFI1 && this.Key <= TagIndex.InMFOut5)
            {
                return true;
            }
            if (this.Key >= TagIndex.OutMFInS1 && this.Key <= TagIndex.OutMFOut5)
            {
                return true;
            }
            return false;
        }

    }

    /// <summary>
    /// Adds the radix attribute used for Rockwell tags.
    /// </summary>
    public class RockwellTag : Tag
    {
        public Radix RadixAttr;

        public RockwellTag()
        {

        }

        public RockwellTag(TagIndex Key, string TagName, string Description, TagType IOType, int index, int bit, Radix radix) : base(Key, TagName, Description, IOType, index, bit)
        {
            this.RadixAttr = radix;
        }

        public RockwellTag(RockwellTag t) : base(t)
        {
            this.RadixAttr = t.RadixAttr;
        }
    }

    /// <summary>
    /// Adds a Siemens data type, which sets the address width letter, and HMI
    /// visibility/accessibility flags.
    /// </summary>
    public class SiemensTag : Tag
    {
        public SiemensDataTypeEnum DataType;
        public bool HmiVisible;
        public bool HmiAccessible;

        /// <summary>
        /// Leaves both HMI flags false until deserialization sets them. Only the full constructor
        /// defaults them to true.
        /// </summary>
        public SiemensTag()
        {
            
        }

        public SiemensTag(TagIndex Key, string TagName, string Description, TagType IOType, int index, int bit, SiemensDataTypeEnum DataType) : base(Key, TagName, Description, IOType, index, bit)
        {
            this.DataType = DataType;
            this.HmiVisible = true;
            this.HmiAccessible = true;
        }

        public SiemensTag(SiemensTag t) : base(t)
        {
            this.DataType = t.DataType;
            this.HmiVisible = t.HmiVisible;
            this.HmiAccessible = t.HmiAccessible;
        }

        public string GetPathField(DeviceNode dn)
        {
            return dn.Name;
        }

        public string GetHmiVisibleField()
        {
            if (this.HmiVisible)
            {
                return "True";
            }
            return "False";

        }
        public string GetHmiAccessibleField()
        {
            if (this.HmiAccessible)
            {
                return "True";
            }
            return "False";
        }

        public override string GetAddressField(DeviceNode dn)
        {
            SDeviceNode SDn = (SDeviceNode)dn;

            string address = "%";
            switch (this.Type)
            {
                case TagType.Input:
                    address = address + "I" + this.GetDataTypeSymbol() + (SDn.InputStartAddress + (UInt64)Index).ToString();
                    break;
                case TagType.Output:
                    address = address + "Q" + this.GetDataTypeSymbol() + (SDn.OutputStartAddress + (UInt64)Index).ToString();
                    break;
                // Types other than Input and Output get no area letter or number, only "%" and any
                // bit suffix.
                default:
                    break;
            }
            if (Bit >= 0)
            {
                address += "." + Bit;
            }
            return address;

        }

        /// <summary>
        /// Delegates to GetAddressField, so both return the full Siemens address. This only works
        /// because the override above never calls GetSimpleAddress, which would otherwise recurse
        /// endlessly.
        /// </summary>
        public override string GetSimpleAddress(DeviceNode dn)
        {
            return GetAddressField(dn);
        }

        /// <summary>
        /// Returns the type name for export. Unlisted enum values give "Unknown".
        /// </summary>
        public string GetDataTypeField()
        {
            string type = "";
            switch (this.DataType)
            {
                case SiemensDataTypeEnum.Bool:
                    type = "Bool";
                    break;
                case SiemensDataTypeEnum.Byte:
                    type = "Byte";
                    break;
                case SiemensDataTypeEnum.Char:
                    type = "Char";
                    break;
                case SiemensDataTypeEnum.Counter:
                    type = "Counter";
                    break;
                case SiemensDataTypeEnum.Date:
                    type = "Date";
                    break;
                case SiemensDataTypeEnum.DInt:
                    type = "DInt";
                    break;
                case SiemensDataTypeEnum.DWord:
                    type = "DWord";
                    break;
                case SiemensDataTypeEnum.Int:
                    type = "Int";
                    break;
                case SiemensDataTypeEnum.Real:
                    type = "Real";
                    break;
                case SiemensDataTypeEnum.S5Time:
                    type = "S5Time";
                    break;
                case SiemensDataTypeEnum.Time:
                    type = "Time";
                    break;
                case SiemensDataTypeEnum.Time_Of_Day:
                    type = "Time_Of_Day";
                    break;
                case SiemensDataTypeEnum.Timer:
                    type = "Timer";
                    break;
                case SiemensDataTypeEnum.Word:
                    type = "Word";
                    break;
                default:
                    type = "Unknown";
                    break;
            }
            return type;
        }

        /// <summary>
        /// Maps the data type to its width letter in the address. Bool has no letter, so bit
        /// addresses read like "%I258.3". Types sharing a width share a letter, and unlisted values
        /// give "?".
        /// </summary>
        protected string GetDataTypeSymbol()
        {
            string indicator = "";
            switch (this.DataType)
            {
                case SiemensDataTypeEnum.Bool:
                    indicator = "";
                    break;
                case SiemensDataTypeEnum.Byte:
                case SiemensDataTypeEnum.Char:
                    indicator = "B";
                    break;
                case SiemensDataTypeEnum.Counter:
                    indicator = "C";
                    break;
                case SiemensDataTypeEnum.DInt:
                case SiemensDataTypeEnum.DWord:
                case SiemensDataTypeEnum.Real:
                case SiemensDataTypeEnum.Time:
                case SiemensDataTypeEnum.Time_Of_Day:
                    indicator = "D";
                    break;
                case SiemensDataTypeEnum.Date:
                case SiemensDataTypeEnum.Int:
                case SiemensDataTypeEnum.S5Time:
                case SiemensDataTypeEnum.Word:
                    indicator = "W";
                    break;
                case SiemensDataTypeEnum.Timer:
                    indicator = "T";
                    break;
                default:
                    indicator = "?";
                    break;
            }

            return indicator;
        }

    }

    /// <summary>
    /// Carries the per-tag attributes for both vendors together, letting one entry feed either a
    /// RockwellTag (RadixAttr) or a SiemensTag (DataType).
    /// </summary>
    public class TagInfo
    {
        public string Name;
        public string Description;
        public Radix RadixAttr;
        public SiemensDataTypeEnum DataType;
        public TagInfo(string Name, Radix RadixAttr, SiemensDataTypeEnum DataType,string Description)
        {
            this.Name = Name;
            this.Description = Description;
            this.RadixAttr = RadixAttr;
            this.DataType = DataType;
        }
    }
}

/*
 * Holds one device's settings and its input and output tag lists under a GUID key that is
 * generated anew by each constructor, including the copy constructor. The XmlInclude attributes
 * let XmlSerializer write and read SDeviceNode and RDeviceNode objects wherever a DeviceNode is
 * declared. Key has only a getter, so XmlSerializer does not store it, and a loaded node gets a
 * fresh key.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TagGenerator
{
    [XmlInclude(typeof(SDeviceNode))]
    [XmlInclude(typeof(RDeviceNode))]
    public class DeviceNode
    {
        public DeviceNode()
        {
            myKey = System.Guid.NewGuid().ToString();
            Name = "";
            OptionCard = "";
            Protocol = ProtocolType.Unknown;
            InputTags = new List<Tag>();
            OutputTags = new List<Tag>();
            TagInfo = new TagTable();
        }
        public DeviceNode(DeviceNode dn)
        {
            // The copy is a separate node with its own key, not an alias of dn. Its lists are new,
            // but they hold the same tag objects, and TagInfo starts empty rather than copied.
            myKey = System.Guid.NewGuid().ToString();
            Name        = dn.Name;
            OptionCard  = dn.OptionCard;
            Protocol    = dn.Protocol;
            InputTags = new List<Tag>(dn.InputTags);
            OutputTags = new List<Tag>(dn.OutputTags);
            TagInfo = new TagTable();
        }

        public string       Key { get { return myKey; } }
        public string       Name;
        public string       OptionCard;
        public ProtocolType Protocol;
        public List<Tag>    InputTags;
        public List<Tag>    OutputTags;

        protected string    myKey;
        protected TagTable TagInfo;
        // =============================================
        public bool IsTagNameUnique(string NewName, TagIndex IgnoreKey)
        {
            // Names are compared case-insensitively. IgnoreKey lets a tag being renamed match its
            // own current name without counting as a clash. Inputs and outputs share one name
            // space.
            for (int i = 0; i < InputTags.Count; ++i)
                if (NewName.ToLower() == InputTags[i].Name.ToLower() && IgnoreKey != InputTags[i].Key)
                    return false;

            for (int i = 0; i < OutputTags.Count; ++i)
                if (NewName.ToLower() == OutputTags[i].Name.ToLower() && IgnoreKey != OutputTags[i].Key)
                    return false;

            return true;
        }

        /// <summary>
        /// The base version does nothing. AddNode and SaveNode in DeviceNodeList call it to fill
        /// the tag lists.
        /// </summary>
        public virtual void GenerateTags()
        {

        }

    }
}

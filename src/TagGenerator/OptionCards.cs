/*
 * Fills the option-card, Siemens interface and Rockwell assembly combo boxes in a Windows Forms UI
 * according to the chosen fieldbus protocol and option card. The card-name constants are both the
 * text shown in the list and the keys of the switch statements, so the card picked from the first
 * list drives the second step. UpdateOptionCards runs first. Its selected string is then passed to
 * UpdateSiemensInterfaces or UpdateRockwellAssemblies, which rebuild the lists. The two Set
 * methods then search those rebuilt lists to reselect a saved assembly number or interface.
 */
using System.Windows.Forms;

namespace TagGenerator
{
    class OptionCards
    {
        /// <summary>
        /// Each constant is both the text shown in the option-card list and a case label in the
        /// switch statements below, so changing its text changes which branch the card selects.
        /// This group is listed for EtherNet/IP.
        /// </summary>
        public const string CM092 = "CM092";
        public const string CM093 = "CM093";
        public const string SIEN3 = "SI-EN3 (SI-EN3/V)";
        public const string SIEN3D = "SI-EN3D (SI-EN3D/V)";

        /// <summary>
        /// This group is listed for DeviceNet.
        /// </summary>
        public const string CM012 = "CM012";
        public const string CM013 = "CM013";
        public const string CM053 = "CM053";
        public const string CM056 = "CM056";
        public const string CM057 = "CM057";
        public const string CM058 = "CM058";
        public const string CM059 = "CM059";
        public const string V7N = "V7N";
        public const string SIN3 = "SI-N3 (SI-N3/V)";

        /// <summary>
        /// SIP3 is the single ProfiBus card and SIEP3 the single ProfiNet card. They are also the
        /// only cards UpdateSiemensInterfaces fills a list for.
        /// </summary>
        public const string SIP3 = "SI-P3 (SI-P3/V)";
        public const string SIEP3 = "SI-EP3 (SI-EP3/V)";

        /// <summary>
        /// Rebuilds the option-card list for the protocol and preselects one card per protocol. A
        /// non-empty DefaultOptionCard then overrides that choice, for example to restore a saved
        /// card. A protocol outside the four branches leaves the list empty with nothing selected.
        /// </summary>
        public static void UpdateOptionCards(ProtocolType protocol, ComboBox cboOptionCard, string DefaultOptionCard="")
        {
            // Clearing first lets repeated calls replace the list rather than append to it.
            cboOptionCard.Items.Clear();
            if (protocol == ProtocolType.EtherNetIP)
            {
                cboOptionCard.Items.Add(CM092);
                cboOptionCard.Items.Add(CM093);
                cboOptionCard.Items.Add(SIEN3);
                cboOptionCard.Items.Add(SIEN3D);

                // The preselected card must be one of the strings just added. Strings compare by
                // value, so SelectedItem matches the constant.
                cboOptionCard.SelectedItem = SIEN3;
            }
            else if(protocol == ProtocolType.DeviceNet)
            {
                cboOptionCard.Items.Add(CM012);
                cboOptionCard.Items.Add(CM013);
                cboOptionCard.Items.Add(CM053);
                cboOptionCard.Items.Add(CM056);
                cboOptionCard.Items.Add(CM057);
                cboOptionCard.Items.Add(CM058);
                cboOptionCard.Items.Add(CM059);
                cboOptionCard.Items.Add(V7N);
                cboOptionCard.Items.Add(SIN3);

                cboOptionCard.SelectedItem = SIN3;
            }
            else if(protocol == ProtocolType.ProfiBus)
            {
                cboOptionCard.Items.Add(SIP3);
                cboOptionCard.SelectedItem = SIP3;
            }
            else if (protocol == ProtocolType.ProfiNet)
            {
                cboOptionCard.Items.Add(SIEP3);
                cboOptionCard.SelectedItem = SIEP3;
            }

            // The check runs after the protocol branch, so a caller's default replaces the
            // per-protocol choice. An empty string keeps the per-protocol choice.
            if (DefaultOptionCard != "")
            {
                cboOptionCard.SelectedItem = DefaultOptionCard;
            }
        }
        
        /// <summary>
        /// Rebuilds the list of Siemens data interfaces for the given card and selects the first
        /// entry. Only SIP3 and SIEP3 produce entries. For SIP3 the entries also depend on Format.
        /// </summary>
        public static void UpdateSiemensInterfaces(string OptionCard, ComboBox cboTarget,ProfiBusDataFormatEnum Format = ProfiBusDataFormatEnum.NotApplicable)
        {
            cboTarget.Items.Clear();
            switch (OptionCard)
            {
                case SIP3:
                        // For SIP3, Conventional yields the three Basic/Extended interfaces and
                        // PPOType yields PPO1 to PPO5. Left at the default NotApplicable, the SIP3
                        // list stays empty.
                        if (Format == ProfiBusDataFormatEnum.Conventional)
                        {
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.Basic));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.Extended1));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.Extended2));
                        }
                        else if (Format == ProfiBusDataFormatEnum.PPOType)
                        {
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.PPO1));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.PPO2));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.PPO3));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.PPO4));
                            cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.PPO5));
                        }
                    break;
                case SIEP3:
                    // SIEP3 ignores Format and always gets the same three interfaces.
                    cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.StdTgm1));
                    cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.StdTgm1PZD));
                    cboTarget.Items.Add(new SiemensDataInterface(SiemensInterfaceEnum.FortyByteIO));
                    break;
                // Any other card, including every Rockwell card, leaves the list empty.
                default:
                    break;
            }
            // An empty list has no index 0, so selection is skipped there and the combo keeps no
            // selection.
            if (cboTarget.Items.Count > 0)
            {
                cboTarget.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the input and output assembly lists for a Rockwell card and then selects the
        /// first entry of each. Each output entry's fourth constructor argument is an input
        /// assembly number listed for the same card: 22 gives 72, and 101 gives 151. The
        /// MEMOBUS/Modbus pair 100/150 points at each other and is the only pair passed true as the
        /// fifth argument.
        /// </summary>
        public static void UpdateRockwellAssemblies(string OptionCard, ComboBox cboInputAssembly, ComboBox cboOutputAssembly)
        {
            cboInputAssembly.Items.Clear();
            cboOutputAssembly.Items.Clear();

            // These four base assemblies are added for every card, before the switch. They
            // guarantee both lists are non-empty, which the SelectedIndex = 0 lines at the end
            // rely on.
            cboInputAssembly.Items.Add(new RockwellAssembly(70, "Basic Speed Status", 2,0,false));
            cboInputAssembly.Items.Add(new RockwellAssembly(71, "Extended Speed Status", 2,0,false));
            cboOutputAssembly.Items.Add(new RockwellAssembly(20,"Basic Speed Command",2,70,false));
            cboOutputAssembly.Items.Add(new RockwellAssembly(21,"Extended Speed Command",2,71,false));

            switch(OptionCard)
            {
                // Cards sharing a case get identical lists, so a change here applies to both CM012
                // and CM013.
                case CM012:
                case CM013:
                    cboInputAssembly.Items.Add(new RockwellAssembly(72, "Basic Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73, "Extended Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(150, "MEMOBUS/Modbus Message Input", 5, 100,true));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151, "Standard Speed/Torque Status",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(155, "Standard Speed/Torque Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(157, "Standard DI/DO Status", 4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22, "Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23, "Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(100, "MEMOBUS/Modbus Message Output", 5,150,true));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101, "Standard Speed/Torque Command",4,151));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(105, "Enhanced Speed Command, Dynamic",4,155));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(107, "Standard DI/DO Command", 4,157));
                    break;
                case CM053:
                    cboInputAssembly.Items.Add(new RockwellAssembly(72, "Basic Speed/Torque Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73, "Extended Speed/Torque Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(130, "Speed Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(131, "Current Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(132, "Current/Speed Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(134, "Speed Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(135, "Torque Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(136, "Speed/Torque Status", 4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22, "Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23, "Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(120, "Speed Command 1", 2,130));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(121, "Torque Command 1", 2,131));
                    // Output 122 here pairs with input 134 rather than a 132-based entry. The
                    // second number refers to the status assembly it is listed with.
                    cboOutputAssembly.Items.Add(new RockwellAssembly(122, "Speed Command 2", 3,134));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(123, "Torque Command 2", 3,135));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(126, "Speed/Torque Command", 4,136));
                    break;
                case CM056:
                case CM057:
                case CM058:
                    cboInputAssembly.Items.Add(new RockwellAssembly(72, "Basic Speed/Torque Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73, "Extended Speed/Torque Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(130, "Speed Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(131, "Current Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(132, "Current/Speed Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(134, "Speed Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(135, "Torque Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(136, "Speed/Torque Status", 4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22, "Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23, "Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(120, "Speed Command 1", 2,130));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(121, "Torque Command 1", 2,131));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(122, "Speed Command 2", 3,134));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(123, "Torque Command 2", 3,135));
                    // Output 124 and 125 pair with the same inputs as 122 and 123 (134 and 135).
                    // They are the entries this case adds beyond the CM053 list.
                    cboOutputAssembly.Items.Add(new RockwellAssembly(124, "Speed Command 3", 4,134));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(125, "Torque Command 3", 4,135));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(126, "Speed/Torque Command", 4,136));
                    break;
                case CM059:
                    cboInputAssembly.Items.Add(new RockwellAssembly(150, "MEMOBUS/Modbus Message Input", 5,100,true));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151, "Standard Speed/Torque Status", 4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(100, "MEMOBUS/Modbus Message Output", 5,150,true));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101, "Standard Speed/Torque Command",4,151));
                    break;
                case CM092:
                case CM093:

                    cboInputAssembly.Items.Add(new RockwellAssembly(72,"Basic Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73,"Extended Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151,"Standard Speed/Torque Status 1",4));
                    // The third argument for 155 is 20 here, while the CM012/CM013 case passes 4
                    // for 155. Values are per card and must be edited per case.
                    cboInputAssembly.Items.Add(new RockwellAssembly(155,"Standard Speed/Torque Status 2",20));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22,"Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23,"Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101,"Standard Speed/Torque Command 1",4,151));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(115,"Standard Speed/Torque Command 2",20,155));
                    break;
                case SIN3:
                    cboInputAssembly.Items.Add(new RockwellAssembly(72,"Basic Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73,"Extended Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(130, "Speed Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(131, "Current Status 1", 2));
                    cboInputAssembly.Items.Add(new RockwellAssembly(132, "Current/Speed Status", 3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(134, "Speed Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(135, "Torque Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(136, "Speed/Torque Status", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(150,"MEMOBUS/Modbus Message Input",5,100,true));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151,"Standard Speed/Torque Status 1",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(152, "Standard Speed/Torque Status 2", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(155,"Enhanced Speed Status, Dynamic",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(156,"Enhanced Control Status",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(157,"Standard DI/DO Status",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(158,"Enhanced Torque Status, Dynamic",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(159, "Dynamic Input", 4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(199, "Change of State Response", 4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22,"Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23,"Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(100,"MEMOBUS/Modbus Message Output",5,150,true));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101,"Standard Speed/Torque Command",4,151));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(102,"Accel/Decel Time Command",4,152));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(105,"Enhanced Speed Command, Dynamic",4,155));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(106,"Enhanced Control Command",4,156));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(107,"Standard DI/DO Command",4,157));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(108,"Enhanced Torque Command, Dynamic",4,158));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(109, "Dynamic Output", 4, 159));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(120, "Speed Command 1", 2, 130));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(121, "Torque Command 1", 2, 131));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(122, "Speed Command 2", 3, 134));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(123, "Torque Command 2", 3, 135));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(124, "Speed Command 3", 4, 134));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(125, "Torque Command 3", 4, 135));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(126, "Speed/Torque Command", 4, 136));
                    break;
                case SIEN3:
                case SIEN3D:
                    cboInputAssembly.Items.Add(new RockwellAssembly(72,"Basic Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(73,"Extended Speed/Torque Status",3));
                    cboInputAssembly.Items.Add(new RockwellAssembly(150,"MEMOBUS/Modbus Message Input",5,100,true));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151,"Standard Speed/Torque Status 1",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(155,"Standard Speed/Torque Status 2",20));
                    // Assembly 166 and its partner 116 are added only for SIEN3 and SIEN3D.
                    cboInputAssembly.Items.Add(new RockwellAssembly(166,"High Speed/Torque Status",22));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(22,"Basic Speed/Torque Command",3,72));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(23,"Extended Speed/Torque Command",3,73));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(100,"MEMOBUS/Modbus Message Output",5,150,true));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101,"Standard Speed/Torque Command 1",4,151));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(115,"Standard Speed/Torque Command 2",20,155));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(116,"High Speed/Torque Command",22,166));
                    break;
                case V7N:
                    cboInputAssembly.Items.Add(new RockwellAssembly(150,"MEMOBUS/Modbus Message Input",5,100,true));
                    cboInputAssembly.Items.Add(new RockwellAssembly(151,"Standard Speed/Torque Status 1",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(152,"Standard Speed/Torque Status 2",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(155,"Standard Speed/Torque Status 3",4));
                    cboInputAssembly.Items.Add(new RockwellAssembly(156,"Enhanced Control Status",4));

                    cboOutputAssembly.Items.Add(new RockwellAssembly(100,"MEMOBUS/Modbus Message Output",5,150,true));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(101,"Standard Speed/Torque Command 1",4,151));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(102,"Accel/Decel Time Command",4,152));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(105,"Standard Speed/Torque Command 2",4,155));
                    cboOutputAssembly.Items.Add(new RockwellAssembly(106,"Enhanced Control Command",4,156));
                    break;
                // Any other string, including the Siemens cards or an empty name, gets only the
                // four base assemblies.
                default:
                    break;

            }

            // Safe because the base assemblies above always put at least two entries in each list.
            cboInputAssembly.SelectedIndex = 0;
            cboOutputAssembly.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the first entry whose assembly number matches. If none matches, the current
        /// selection is left unchanged. Every item is cast to RockwellAssembly, so the combo must
        /// have been filled by UpdateRockwellAssemblies. Any other item type throws
        /// InvalidCastException.
        /// </summary>
        public static void SetAssemblyComboBox(int assemblyNumber, ComboBox cboTarget)
        {
            for (int i = 0; i < cboTarget.Items.Count; i++)
            {
                if (((RockwellAssembly)cboTarget.Items[i]).Number == assemblyNumber)
                {
                    cboTarget.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same search as SetAssemblyComboBox, matching on InterfaceType. Items must all be
        /// SiemensDataInterface objects, and a profile not in the list leaves the selection
        /// unchanged.
        /// </summary>
        public static void SetSiemensInterfaceComboBox(SiemensInterfaceEnum profile, ComboBox cboTarget)
        {
            for (int i = 0; i < cboTarget.Items.Count; i++)
            {
                if (((SiemensDataInterface)cboTarget.Items[i]).InterfaceType == profile)
                {
                    cboTarget.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}

/*
 * Builds one Rockwell and one Siemens node list, then creates three new nodes (EtherNet/IP,
 * DeviceNet, PROFIBUS), each named by its list and opened in its own edit dialog. When a dialog
 * closes with OK, the node's input and output tags are printed as tab-separated lines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TagGenerator;

namespace Example
{
    /// <summary>
    /// Does a caller's part: opens the node edit dialogs on new nodes and prints the tags of each node saved with OK
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Rockwell nodes go into the Rockwell list and the Siemens node into the Siemens list,
            // so each list supplies names for its own nodes.
            DeviceNodeList rockwell = new DeviceNodeList("1.0", ProjectType.Rockwell);
            DeviceNodeList siemens = new DeviceNodeList("1.0", ProjectType.Siemens);

            RDeviceNode etherNetIp = new RDeviceNode();
            etherNetIp.OptionCard = "SI-EN3 (SI-EN3/V)";
            etherNetIp.Name = rockwell.GetUniqueName();
            Edit(new frmEditEtherNetIpNode(rockwell, etherNetIp), etherNetIp);

            RDeviceNode deviceNet = new RDeviceNode();
            // Protocol, OptionCard and Name are set before the dialog is built because the base
            // dialog constructor reads them to fill the option card list and the name box.
            deviceNet.Protocol = ProtocolType.DeviceNet;
            deviceNet.OptionCard = "SI-N3 (SI-N3/V)";
            deviceNet.Name = rockwell.GetUniqueName();
            Edit(new frmEditDeviceNetNode(rockwell, deviceNet), deviceNet);

            SDeviceNode profiBus = new SDeviceNode();
            profiBus.Protocol = ProtocolType.ProfiBus;
            profiBus.OptionCard = "SI-P3 (SI-P3/V)";
            profiBus.Name = siemens.GetUniqueName();
            Edit(new frmEditProfiBusNode(siemens, profiBus), profiBus);
        }

        static void Edit(Form dialog, DeviceNode node)
        {
            // OK is only returned after the dialog has saved its changes into the node, so the
            // printed tags reflect the edits.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (Tag tag in node.InputTags.Concat(node.OutputTags))
                {
                    Console.WriteLine(tag.GetTagNameField(node) + "\t" + tag.GetAddressField(node) + "\t" + tag.GetDescriptionField());
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            dialog.Dispose();
        }
    }
}

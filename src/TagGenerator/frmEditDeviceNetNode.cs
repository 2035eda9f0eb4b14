/*
 * Edits the DeviceNet settings of a device node on top of the EtherNet/IP node editor it derives
 * from. The constructor copies the node's reference mode, module slot, location, assembly offsets
 * and change-of-state (COS) settings into the controls, and SaveChanges writes them back before
 * the base save. Every edit reruns Check* validators, which set or clear a named error through
 * SetError/RemoveError and refresh the OK button. Input and COS offsets must not overlap, so any
 * change that can affect either one reruns both checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TagGenerator
{
	public partial class frmEditDeviceNetNode : frmEditEtherNetIpNode
	{
		/// <summary>
		/// The base constructor runs first, so the inherited assembly combo boxes already exist
		/// when their TextChanged events are hooked below.
		/// </summary>
		public frmEditDeviceNetNode( DeviceNodeList nodeList, DeviceNode editNode )
			: base( nodeList, editNode )
		{
			InitializeComponent();

			// A different assembly changes NumWords, the size of the range checked for conflicts,
			// so picking one revalidates the offsets.
			cboOutputAssembly.TextChanged += new EventHandler( OutputAssemblyTextChanged );
			cboInputAssembly.TextChanged += new EventHandler( InputAssemblyTextChanged );

			// Hides the designer's placeholder "Error" labels and clears their error keys before
			// the node's values are loaded. Loading a value that differs from the designer default
			// then fires that box's TextChanged validation.
			SetModuleSlotError( "" );
			SetLocationError( "" );
			SetInputOffsetError( "" );
			SetOutputOffsetError( "" );
			SetCOSOffsetError( "" );

			// EditNode is cast to RDeviceNode throughout this class, so editing any other node
			// type fails here with InvalidCastException.
			if( ( (RDeviceNode)EditNode ).DeviceNet.Reference == DeviceNetReferenceEnum.Indirect )
			{
				rdoIndirectReference.Checked = true;
				rdoDirectReference.Checked = false;
			}
			else
			{
				rdoIndirectReference.Checked = false;
				rdoDirectReference.Checked = true;
			}

			txtModuleSlot.Text = ( (RDeviceNode)EditNode ).DeviceNet.ModuleSlot.ToString();
			txtLocation.Text = ( (RDeviceNode)EditNode ).DeviceNet.Location;
			txtInputAssemblyOffset.Text = ( (RDeviceNode)EditNode ).DeviceNet.InputAssemblyOffset.ToString();
			txtOutputAssemblyOffset.Text = ( (RDeviceNode)EditNode ).DeviceNet.OutputAssemblyOffset.ToString();

			if( ( (RDeviceNode)EditNode ).IncludeCOS )
			{
				chkIncludeCOS.Checked = true;
			}
			else
			{
				chkIncludeCOS.Checked = false;
			}
			txtCOSOffset.Text = ( (RDeviceNode)EditNode ).COSOffset.ToString();

			// The DeviceNet group box spans 311 to 596 vertically, so 607 is a position just below
			// it, handed to the inherited MoveButtons.
			MoveButtons( 607 );
			// The radio button and check box may keep their state while loading and raise no
			// CheckedChanged, so the enable states and COS checks are applied once here.
			UpdateDeviceNetFields();
			UpdateCOSFields();

			lblDataFormatDesc.Text = "The data from this node must be manually mapped in RSNetWorx to match this format.";
		}

		/// <summary>
		/// The module slot, location and both offsets are enabled only under indirect reference.
		/// SaveChanges still writes them in direct mode.
		/// </summary>
		private void UpdateDeviceNetFields()
		{
			if( rdoIndirectReference.Checked )
			{
				txtModuleSlot.Enabled = true;
				txtLocation.Enabled = true;
				txtInputAssemblyOffset.Enabled = true;
				txtOutputAssemblyOffset.Enabled = true;
			}
			else
			{
				txtModuleSlot.Enabled = false;
				txtLocation.Enabled = false;
				txtInputAssemblyOffset.Enabled = false;
				txtOutputAssemblyOffset.Enabled = false;
			}
		}

		/// <summary>
		/// Also rechecks the input offset, because its overlap test against the COS range only
		/// applies while COS is checked.
		/// </summary>
		private void UpdateCOSFields()
		{
			if( chkIncludeCOS.Checked )
			{
				txtCOSOffset.Enabled = true;
			}
			else
			{
				txtCOSOffset.Enabled = false;
			}

			CheckInputOffset();
			CheckCOSOffset();
		}

		/// <summary>
		/// Switching mode raises CheckedChanged on both radio buttons, so the update runs twice.
		/// The result is the same either way.
		/// </summary>
		private void rdoDirectReference_CheckedChanged( object sender, EventArgs e )
		{
			UpdateDeviceNetFields();
		}

		private void rdoIndirectReference_CheckedChanged( object sender, EventArgs e )
		{
			UpdateDeviceNetFields();
		}

		private void chkIncludeCOS_CheckedChanged( object sender, EventArgs e )
		{
			UpdateCOSFields();
		}

		/// <summary>
		/// Setting Handled drops the keystroke. Pasted text skips KeyPress, so the TextChanged
		/// checks are still needed.
		/// </summary>
		private void txtIndirectName_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( !Validation.IsLegalCharForName( e.KeyChar ) )
			{
				e.Handled = true;
			}
		}

		private void txtModuleSlot_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( !Validation.IsDigit( e.KeyChar ) )
			{
				e.Handled = true;
			}
		}

		private void txtInputAssemblyOffset_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( !Validation.IsDigit( e.KeyChar ) )
			{
				e.Handled = true;
			}
		}

		private void txtOutputAssemblyOffset_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( !Validation.IsDigit( e.KeyChar ) )
			{
				e.Handled = true;
			}
		}

		private void txtCOSOffset_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( !Validation.IsDigit( e.KeyChar ) )
			{
				e.Handled = true;
			}
		}

		protected void OutputAssemblyTextChanged( object sender, EventArgs e )
		{
			CheckOutputOffset();
		}

		/// <summary>
		/// The COS check also compares against the input assembly range, so it is rerun here.
		/// </summary>
		protected void InputAssemblyTextChanged( object sender, EventArgs e )
		{
			CheckInputOffset();
			CheckCOSOffset();
		}

		/// <summary>
		/// COS is saved only while its check box is enabled. Otherwise it is stored as off with
		/// offset 0, and COS text that does not parse is stored as 0.
		/// </summary>
		protected override void SaveChanges()
		{
			if( chkIncludeCOS.Enabled )
			{
				( (RDeviceNode)EditNode ).IncludeCOS = chkIncludeCOS.Checked;
				if( !UInt64.TryParse( txtCOSOffset.Text, out ulong cosOffset ) )
				{
					( (RDeviceNode)EditNode ).COSOffset = 0;
				}
				else
				{
					( (RDeviceNode)EditNode ).COSOffset = cosOffset;
				}
			}
			else
			{
				( (RDeviceNode)EditNode ).IncludeCOS = false;
				( (RDeviceNode)EditNode ).COSOffset = 0;
			}

			// Parse requires numeric text in these boxes. The TextChanged validators report blank
			// or non-numeric values as errors.
			if( rdoIndirectReference.Checked )
			{
				( (RDeviceNode)EditNode ).DeviceNet.Reference = DeviceNetReferenceEnum.Indirect;
			}
			else
			{
				( (RDeviceNode)EditNode ).DeviceNet.Reference = DeviceNetReferenceEnum.Direct;
			}

			( (RDeviceNode)EditNode ).DeviceNet.Location = txtLocation.Text;
			( (RDeviceNode)EditNode ).DeviceNet.ModuleSlot = Int32.Parse( txtModuleSlot.Text );
			( (RDeviceNode)EditNode ).DeviceNet.InputAssemblyOffset = UInt64.Parse( txtInputAssemblyOffset.Text );
			( (RDeviceNode)EditNode ).DeviceNet.OutputAssemblyOffset = UInt64.Parse( txtOutputAssemblyOffset.Text );

			// Runs after the DeviceNet values are written, so the base form's own fields are saved
			// last.
			base.SaveChanges();
		}

		/// <summary>
		/// An empty message clears the error and hides the label, and any other message shows it.
		/// Either way UpdateOkButton reruns, so the OK state follows the set of active error keys.
		/// </summary>
		private void SetModuleSlotError( string msg )
		{
			if( msg != "" )
			{
				lblModuleSlotError.Text = msg;
				lblModuleSlotError.Visible = true;
				SetError( "ModuleSlot" );
			}
			else
			{
				lblModuleSlotError.Text = "";
				lblModuleSlotError.Visible = false;
				RemoveError( "ModuleSlot" );
			}
			UpdateOkButton();
		}

		private void SetLocationError( string msg )
		{
			if( msg != "" )
			{
				lblIndirectNameError.Text = msg;
				lblIndirectNameError.Visible = true;
				// The location field records its error under the key "IndirectName".
				SetError( "IndirectName" );
			}
			else
			{
				lblIndirectNameError.Text = "";
				lblIndirectNameError.Visible = false;
				RemoveError( "IndirectName" );
			}
			UpdateOkButton();
		}

		private void SetInputOffsetError( string msg )
		{
			if( msg != "" )
			{
				lblInputOffsetError.Text = msg;
				lblInputOffsetError.Visible = true;
				SetError( "InputOffset" );
			}
			else
			{
				lblInputOffsetError.Text = "";
				lblInputOffsetError.Visible = false;
				RemoveError( "InputOffset" );
			}
			UpdateOkButton();
		}

		private void SetOutputOffsetError( string msg )
		{
			if( msg != "" )
			{
				lblOutputOffsetError.Text = msg;
				lblOutputOffsetError.Visible = true;
				SetError( "OutputOffset" );
			}
			else
			{
				lblOutputOffsetError.Text = "";
				lblOutputOffsetError.Visible = false;
				RemoveError( "OutputOffset" );
			}
			UpdateOkButton();
		}

		private void SetCOSOffsetError( string msg )
		{
			if( msg != "" )
			{
				lblCOSOffsetError.Text = msg;
				lblCOSOffsetError.Visible = true;
				SetError( "COSOffset" );
			}
			else
			{
				lblCOSOffsetError.Text = "";
				lblCOSOffsetError.Visible = false;
				RemoveError( "COSOffset" );
			}
			UpdateOkButton();
		}

		/// <summary>
		/// Tests run in order and the first failure wins: blank, not a number, overlap with another
		/// node's input range, then overlap with this node's own COS range. The other-node test is
		/// skipped while the module slot does not parse, and it passes EditNode.Key so the node is
		/// not compared against its own stored addresses.
		/// </summary>
		private void CheckInputOffset()
		{
			// Need to check for blank because it will be checked when user changes other things
			// that potentially cause errors.
			if( txtInputAssemblyOffset.Text == "" )
			{
				SetInputOffsetError( "Input Offset cannot be blank!" );
			}
			else if( !UInt64.TryParse( txtInputAssemblyOffset.Text, out ulong inputOffset ) )
			{
				SetInputOffsetError( "Input Offset must be a number!" );
			}
			else if( Int32.TryParse( txtModuleSlot.Text, out int moduleSlot ) && NodeList.IsAddressUsed( TagType.Input, txtLocation.Text, moduleSlot,
				inputOffset, ( (RockwellAssembly)cboInputAssembly.SelectedItem ).NumWords, EditNode.Key ) )
			{
				SetInputOffsetError( "Address Conflict!" );
			}
			else if( chkIncludeCOS.Checked && UInt64.TryParse( txtCOSOffset.Text, out ulong cosOffset ) && Validation.DoAddressRangesOverlap( inputOffset,
				( (RockwellAssembly)cboInputAssembly.SelectedItem ).NumWords, cosOffset, RDeviceNode.COSLENGTH ) )
			{
				SetInputOffsetError( "Address Conflict with COS Offset!" );
			}
			else
			{
				SetInputOffsetError( "" );
			}
		}

		/// <summary>
		/// Same order as the input check but without the COS test, because only the input and COS
		/// ranges are compared with each other.
		/// </summary>
		private void CheckOutputOffset()
		{
			// Need to check for blank because it will be checked when user changes other things
			// that potentially cause errors.
			if( txtOutputAssemblyOffset.Text == "" )
			{
				SetOutputOffsetError( "Output Offset cannot be blank!" );
			}
			else if( !UInt64.TryParse( txtOutputAssemblyOffset.Text, out ulong outputOffset ) )
			{
				SetOutputOffsetError( "Output Offset must be a number!" );
			}
			else if( Int32.TryParse( txtModuleSlot.Text, out int moduleSlot ) && NodeList.IsAddressUsed( TagType.Output, txtLocation.Text, moduleSlot,
				outputOffset, ( (RockwellAssembly)cboOutputAssembly.SelectedItem ).NumWords, EditNode.Key ) )
			{
				SetOutputOffsetError( "Address Conflict!" );
			}
			else
			{
				SetOutputOffsetError( "" );
			}
		}

		/// <summary>
		/// With COS unchecked any COS error is cleared. Otherwise the checks mirror
		/// CheckInputOffset, with the COS range of length RDeviceNode.COSLENGTH compared against
		/// the input assembly range.
		/// </summary>
		private void CheckCOSOffset()
		{
			if( chkIncludeCOS.Checked )
			{
				// Need to check for blank because it will be checked when user changes other things
				// that potentially cause errors.
				if( txtCOSOffset.Text == "" )
				{
					SetCOSOffsetError( "COS Offset cannot be blank!" );
				}
				else if( !UInt64.TryParse( txtCOSOffset.Text, out ulong cosOffset ) )
				{
					SetCOSOffsetError( "COS Offset must be a number!" );
				}
				else if( Int32.TryParse( txtModuleSlot.Text, out int moduleSlot ) && NodeList.IsAddressUsed( TagType.COS, txtLocation.Text, moduleSlot,
					cosOffset, RDeviceNode.COSLENGTH, EditNode.Key ) )
				{
					SetCOSOffsetError( "Address Conflict!" );
				}
				else if( chkIncludeCOS.Checked && UInt64.TryParse( txtInputAssemblyOffset.Text, out ulong inputOffset ) && Validation.DoAddressRangesOverlap( inputOffset,
					( (RockwellAssembly)cboInputAssembly.SelectedItem ).NumWords, cosOffset, RDeviceNode.COSLENGTH ) )
				{
					SetCOSOffsetError( "Address Conflict with Input Offset!" );
				}
				else
				{
					SetCOSOffsetError( "" );
				}
			}
			else
			{
				SetCOSOffsetError( "" );
			}
		}

		/// <summary>
		/// MaxLength 1 limits the slot to one digit, 0 through 9. The slot is part of every address
		/// lookup, so all three offsets are revalidated.
		/// </summary>
		private void txtModuleSlot_TextChanged( object sender, EventArgs e )
		{
			if( txtModuleSlot.Text == "" )
			{
				SetModuleSlotError( "Module Slot # cannot be blank!" );
			}
			else if( !Int32.TryParse( txtModuleSlot.Text, out _ ) )
			{
				SetModuleSlotError( "Module Slot # must be a number!" );
			}
			else
			{
				SetModuleSlotError( "" );
			}

			CheckInputOffset();
			CheckOutputOffset();
			CheckCOSOffset();
		}

		private void txtInputAssemblyOffset_TextChanged( object sender, EventArgs e )
		{
			CheckInputOffset();
			CheckCOSOffset();
		}

		private void txtOutputAssemblyOffset_TextChanged( object sender, EventArgs e )
		{
			CheckOutputOffset();
		}

		/// <summary>
		/// A COS offset change can create or remove an overlap with the input range, so both sides
		/// are rechecked.
		/// </summary>
		private void txtCOSOffset_TextChanged( object sender, EventArgs e )
		{
			CheckInputOffset();
			CheckCOSOffset();
		}

		/// <summary>
		/// The location is also part of the address lookup, so all three offset checks rerun after
		/// the blank check.
		/// </summary>
		private void txtLocation_TextChanged( object sender, EventArgs e )
		{
			if( txtLocation.Text == "" )
			{
				SetLocationError( "Indirect Name cannot be blank!" );
			}
			else
			{
				SetLocationError( "" );
			}

			CheckInputOffset();
			CheckOutputOffset();
			CheckCOSOffset();
		}
	}
}

/*
 * Keeps a fixed table that links each tag key to a record with a name, a radix, a data type and a
 * description, and answers lookups against it. The constructor creates an empty dictionary and
 * then fills it with one long run of Add calls, so a finished instance holds the whole table.
 * After that, the four getters only read it. Each getter does a single TryGetValue and returns one
 * field of the stored record, or a fixed fallback when the key was never added. Rows with keys
 * prefixed In come first and rows prefixed Out follow. In every row, a Bool data type is paired
 * with Binary radix and every other data type with Decimal.
 */
using System;
using System.Collections.Generic;

namespace TagGenerator
{
    /// <summary>
    /// Nothing here is static, so each new TagTable builds and owns its own dictionary with the
    /// full set of rows. A derived class gets the filled table from this constructor and reaches it
    /// through the protected field.
    /// </summary>
    public class TagTable
    {
        /// <summary>
        /// Assigned once in the constructor and read by every getter with no null check. Code that
        /// replaces, clears or edits it changes what all four getters report. A row removed from it
        /// makes the getters return their fallbacks rather than throw.
        /// </summary>
        protected Dictionary<TagIndex, TagInfo> _tags;

        /// <summary>
        /// The order of the two steps matters. The dictionary must exist before InitializeTagInfo
        /// runs, because every Add there goes through _tags and would throw a
        /// NullReferenceException on a null field.
        /// </summary>
        public TagTable()
        {
            // Uses the default comparer for the key type. The dictionary grows as rows are added,
            // so no capacity has to be kept in step with the number of rows.
            _tags = new Dictionary<TagIndex, TagInfo>();

            // Runs once per instance here. A second call on the same instance would throw
            // ArgumentException at its first Add, because Dictionary.Add rejects a key that is
            // already present. The method is not virtual, so a derived class cannot swap in its
            // own table through it. It can only add or change rows through _tags after this
            // constructor returns.
            InitializeTagInfo();
        }

        /// <summary>
        /// Get the symbolic name of the data of a TagIndex
        /// </summary>
        public string GetTagName(TagIndex key)
        {
            // TryGetValue always writes the out variable, so this starting value is overwritten
            // either way. On a miss the variable is left null and is not read.
            TagInfo rInfo = null;

            // One hash lookup both tests for the key and fetches the record. There is no separate
            // ContainsKey call and no KeyNotFoundException path.
            if (_tags.TryGetValue(key, out rInfo))
                return rInfo.Name;

            // An empty string signals an unregistered key. Both text values in every row of
            // InitializeTagInfo are non-empty, so a caller can test this result against "" to tell
            // a missing key from a registered one. Any key not in the table, for example, returns
            // "".
            return "";
        }

        /// <summary>
        /// Get the description of the data of a TagIndex
        /// </summary>
        public string GetTagDescription(TagIndex key)
        {
            // Same single-lookup pattern as GetTagName, but it reads the Description field of the
            // record instead.
            TagInfo rInfo = null;

            if (_tags.TryGetValue(key, out rInfo))
                return rInfo.Description;

            // Returns "" on a miss. Descriptions are not unique in the table, though: the Off1,
            // Off2 and Off3 rows share identical text. A description therefore cannot be used to
            // find its key again.
            return "";
        }

        /// <summary>
        /// Get the radix setting of the data of a TagIndex
        /// </summary>
        public Radix GetTagRadix(TagIndex key)
        {
            // Reads the radix stored with the row. In this table that is Binary for every Bool row
            // and Decimal for every other row, so the radix follows from the data type.
            TagInfo rInfo = null;

            if (_tags.TryGetValue(key, out rInfo))
                return rInfo.RadixAttr;

            // The Decimal fallback matches what many registered rows store, so this result cannot
            // show whether the key was found. An unknown key and InActSpd both yield Decimal here.
            // Call GetTagName and check for "" when that difference matters.
            return Radix.Decimal;
        }

        /// <summary>
        /// Get the data type of the data of a TagIndex
        /// </summary>
        public SiemensDataTypeEnum GetTagDataType(TagIndex key)
        {
            // Follows the same pattern as the other getters and reads the DataType field of the
            // record.
            TagInfo rInfo = null;

            if (_tags.TryGetValue(key, out rInfo))
                return rInfo.DataType;

            // Word is also what many registered rows store; InActSpd, for example, is a Word row.
            // A Word result therefore does not prove the key exists. Likewise, Word combined with
            // the Decimal radix fallback describes both an unknown key and a real Word row.
            return SiemensDataTypeEnum.Word;
        }

        /// <summary>
        /// Initialize the _tags Dictionary with tag info
        /// </summary>
        protected void InitializeTagInfo()
        {
            // Each row passes four values to TagInfo: a short tag name, a radix, a data type and a
            // longer text. Keys must be unique across the whole method, because a repeated key
            // throws ArgumentException and aborts the constructor. Rows are grouped by key prefix
            // and loosely sorted, but the order of insertion has no effect on lookups.
            _tags.Add(TagIndex.InActSpd                , new TagInfo("ActSpd",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Actual Speed"));
            // One of only four Int rows in the table. The others are InOutPower, OutTrqComp and
            // OutTrqRef; the remaining numeric rows are Word, Byte or DWord.
            _tags.Add(TagIndex.InActTrq                , new TagInfo("Torq_Output",            Radix.Decimal,   SiemensDataTypeEnum.Int,        "Motor Output Torque in Percentage"));
            // Bool status rows use Radix.Binary throughout. A new Bool row keeps GetTagRadix in
            // line with GetTagDataType only if it follows the same pairing.
            _tags.Add(TagIndex.InAlarm                 , new TagInfo("Alarm",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "Alarm Status Bit"));
            // Numbered series such as Alarm1 to Alarm3 each have their own key and row. Extending
            // a series means adding a new key value and a new Add here.
            _tags.Add(TagIndex.InAlarm1                , new TagInfo("Alarm1",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Alarm Code 1"));
            _tags.Add(TagIndex.InAlarm2                , new TagInfo("Alarm2",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Alarm Code 2"));
            _tags.Add(TagIndex.InAlarm3                , new TagInfo("Alarm3",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Alarm Code 3"));
            _tags.Add(TagIndex.InAmps                  , new TagInfo("OutputCurrent",          Radix.Decimal,   SiemensDataTypeEnum.Word,       "Output Current"));
            _tags.Add(TagIndex.InAnalogIn1             , new TagInfo("AnalogIn1",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Analog Input 1 Percentage"));
            _tags.Add(TagIndex.InAnalogIn2             , new TagInfo("AnalogIn2",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Analog Input 2 Percentage"));
            _tags.Add(TagIndex.InAnalogIn3             , new TagInfo("AnalogIn3",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Analog Input 3 Percentage"));
            _tags.Add(TagIndex.InAtSetpoint            , new TagInfo("At_Setpoint",            Radix.Binary,    SiemensDataTypeEnum.Bool,       "Actual value equals reference value."));
            _tags.Add(TagIndex.InAttr                  , new TagInfo("Attr",                   Radix.Decimal,   SiemensDataTypeEnum.Word,       "Object Attribute"));
            _tags.Add(TagIndex.InClass                 , new TagInfo("Class",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "Object Class"));
            _tags.Add(TagIndex.InConfInput1            , new TagInfo("ConfInput1",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 1"));
            // The 10 row sits between 1 and 2, as in a text sort of the key names. Because lookups
            // go by key, this placement is only cosmetic.
            _tags.Add(TagIndex.InConfInput10           , new TagInfo("ConfInput10",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 10"));
            _tags.Add(TagIndex.InConfInput2               , new TagInfo("ConfInput2",          Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 2"));
            _tags.Add(TagIndex.InConfInput3               , new TagInfo("ConfInput3",          Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 3"));
            _tags.Add(TagIndex.InConfInput4               , new TagInfo("ConfInput4",          Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 4"));
            _tags.Add(TagIndex.InConfInput5            , new TagInfo("ConfInput5",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 5"));
            _tags.Add(TagIndex.InConfInput6            , new TagInfo("ConfInput6",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 6"));
            _tags.Add(TagIndex.InConfInput7            , new TagInfo("ConfInput7",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 7"));
            _tags.Add(TagIndex.InConfInput8            , new TagInfo("ConfInput8",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 8"));
            _tags.Add(TagIndex.InConfInput9            , new TagInfo("ConfInput9",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data 9"));
            _tags.Add(TagIndex.InCustomErr1            , new TagInfo("Custom_Err_1",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Custom Error 1"));
            _tags.Add(TagIndex.InCustomErr2            , new TagInfo("Custom_Err_2",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Custom Error 2"));
            _tags.Add(TagIndex.InCustomErr3            , new TagInfo("Custom_Err_3",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Custom Error 3"));
            _tags.Add(TagIndex.InCustomErr4            , new TagInfo("Custom_Err_4",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Custom Error 4"));

            // These ten input rows, numbered 33 to 42, only carry text. The description names the
            // parameter that selects the data and gives its default, but nothing in this class
            // reads or checks that parameter. The output rows further down use 23 to 32, so the
            // two sets of names do not collide.
            _tags.Add(TagIndex.InCustomF733            , new TagInfo("Custom_F7_33",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-33.  Default is Alarm Code."));
            _tags.Add(TagIndex.InCustomF734            , new TagInfo("Custom_F7_34",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-34.  Default is Output Power."));
            _tags.Add(TagIndex.InCustomF735            , new TagInfo("Custom_F7_35",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-35.  Default is Analog Input 2."));
            _tags.Add(TagIndex.InCustomF736            , new TagInfo("Custom_F7_36",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-36.  Default is Digital Inputs - S1 to S8."));
            _tags.Add(TagIndex.InCustomF737            , new TagInfo("Custom_F7_37",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-37.  Default is Analog Input 3."));
            _tags.Add(TagIndex.InCustomF738            , new TagInfo("Custom_F7_38",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-38.  Default is PG Counter."));
            _tags.Add(TagIndex.InCustomF739            , new TagInfo("Custom_F7_39",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-39.  Default is NetCtrl and NetRef status."));
            _tags.Add(TagIndex.InCustomF740            , new TagInfo("Custom_F7_40",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-40.  Default is Driver Firmware Version."));
            _tags.Add(TagIndex.InCustomF741            , new TagInfo("Custom_F7_41",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-41.  Default is Not Used."));
            _tags.Add(TagIndex.InCustomF742            , new TagInfo("Custom_F7_42",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Input Data: Parameter/Monitor is selected using F7-42.  Default is Not Used."));

            // Data1 to Data5 follow the same one-key-per-member pattern as the alarm and
            // configurable-input series.
            _tags.Add(TagIndex.InData                  , new TagInfo("Data",                   Radix.Decimal,   SiemensDataTypeEnum.Word,       "Read Data"));
            _tags.Add(TagIndex.InData1                 , new TagInfo("Data1",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "MEMOBUS/Modbus Data 1"));
            _tags.Add(TagIndex.InData2                 , new TagInfo("Data2",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "MEMOBUS/Modbus Data 2"));
            _tags.Add(TagIndex.InData3                 , new TagInfo("Data3",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "MEMOBUS/Modbus Data 3"));
            _tags.Add(TagIndex.InData4                 , new TagInfo("Data4",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "MEMOBUS/Modbus Data 4"));
            _tags.Add(TagIndex.InData5                 , new TagInfo("Data5",                  Radix.Decimal,   SiemensDataTypeEnum.Word,       "MEMOBUS/Modbus Data 5"));
            // The low and high halves are separate Word rows. The table has no combined row for
            // the pair, so joining the halves is left to whoever reads both keys.
            _tags.Add(TagIndex.InDataLSB               , new TagInfo("DataLSB",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Data LSB"));
            _tags.Add(TagIndex.InDataMSB               , new TagInfo("DataMSB",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Data MSB"));
            _tags.Add(TagIndex.InDCBusVolt             , new TagInfo("DCBusVolt",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "DC Bus Voltage"));
            _tags.Add(TagIndex.InDriveReady            , new TagInfo("DrvRdy",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Drive Ready"));
            // A single Word row whose text splits the value into a lower and an upper byte. The
            // table records only the whole-word type, so any split into bytes happens in the code
            // that reads the value.
            _tags.Add(TagIndex.InDriveStsState         , new TagInfo("Drive_Status_State",     Radix.Decimal,   SiemensDataTypeEnum.Word,       "Lower Byte: Status Word / Upper Byte: Control Supervisor State"));
            _tags.Add(TagIndex.InErrCode               , new TagInfo("ErrCode",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Error Code"));
            _tags.Add(TagIndex.InExtFlt                , new TagInfo("ExtFltSts",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "External Fault Status"));
            _tags.Add(TagIndex.InFault                 , new TagInfo("Faulted",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "Fault Status Bit"));
            _tags.Add(TagIndex.InFltRst                , new TagInfo("FltRstSts",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "Fault Reset Status"));
            _tags.Add(TagIndex.InFreqRef               , new TagInfo("FreqRefSts",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Commanded Frequency Reference"));
            // One of six Byte rows. They cover the function code, the handshaking register and the
            // number of registers, each present once on the input side and once on the output
            // side.
            _tags.Add(TagIndex.InFuncCode              , new TagInfo("FuncCode",               Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Modbus Function Code"));
            // The two bit rows next to the function-code row are independent Bool entries. The
            // table holds no link between a bit row and the byte it relates to.
            _tags.Add(TagIndex.InFuncCodeB0            , new TagInfo("FuncCode_b0",            Radix.Binary,    SiemensDataTypeEnum.Bool,       "Function Code Bit 0"));
            _tags.Add(TagIndex.InFuncCodeB1            , new TagInfo("FuncCode_b1",            Radix.Binary,    SiemensDataTypeEnum.Bool,       "Function Code Bit 1"));
            _tags.Add(TagIndex.InHandShake             , new TagInfo("HandshakingReg",         Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Handshaking Register"));
            _tags.Add(TagIndex.InIND                   , new TagInfo("IND_Read",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "IND - PPO Read"));
            // Text such as "On = ..." records what the set state means. The table stores this only
            // as description text, and no code here interprets it.
            _tags.Add(TagIndex.InLocRem                , new TagInfo("LocRem",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Local Remote Status: On = Control is from the network."));
            // Input status rows carry a _Status suffix, while the output rows for the same inputs
            // use bare names such as MFI_1. This gives the two sides distinct names, even though
            // both keys mention input 1.
            _tags.Add(TagIndex.InMFI1                  , new TagInfo("MFI_1_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 1 Status"));
            _tags.Add(TagIndex.InMFI10                 , new TagInfo("MFI_10_Status",          Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 10 Status"));
            _tags.Add(TagIndex.InMFI11                 , new TagInfo("MFI_11_Status",          Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 11 Status"));
            _tags.Add(TagIndex.InMFI12                 , new TagInfo("MFI_12_Status",          Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 12 Status"));
            _tags.Add(TagIndex.InMFI2                  , new TagInfo("MFI_2_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 2 Status"));
            _tags.Add(TagIndex.InMFI3                  , new TagInfo("MFI_3_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 3 Status"));
            _tags.Add(TagIndex.InMFI4                  , new TagInfo("MFI_4_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 4 Status"));
            _tags.Add(TagIndex.InMFI5                  , new TagInfo("MFI_5_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 5 Status"));
            _tags.Add(TagIndex.InMFI6                  , new TagInfo("MFI_6_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 6 Status"));
            _tags.Add(TagIndex.InMFI7                  , new TagInfo("MFI_7_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 7 Status"));
            _tags.Add(TagIndex.InMFI8                  , new TagInfo("MFI_8_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 8 Status"));
            _tags.Add(TagIndex.InMFI9                  , new TagInfo("MFI_9_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Input 9 Status"));
            // The output status rows follow the same rule, MFO_1_Status here against MFO_1 on the
            // output side.
            _tags.Add(TagIndex.InMFOut1                , new TagInfo("MFO_1_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Output 1 Status"));
            _tags.Add(TagIndex.InMFOut2                , new TagInfo("MFO_2_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Output 2 Status"));
            _tags.Add(TagIndex.InMFOut3                , new TagInfo("MFO_3_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Output 3 Status"));
            _tags.Add(TagIndex.InMFOut4                , new TagInfo("MFO_4_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Output 4 Status"));
            _tags.Add(TagIndex.InMFOut5                , new TagInfo("MFO_5_Status",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Multi-Function Output 5 Status"));
            _tags.Add(TagIndex.InMtrSel                , new TagInfo("MtrSel",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Motor Select: On = Motor 2"));
            // The input side appends Sts, as in NetCtrlSts against the output row NetCtrl, and the
            // same holds for NetRef, ExtFlt, FltRst and FreqRef. Status and command rows therefore
            // never share a name.
            _tags.Add(TagIndex.InNetCtrl               , new TagInfo("NetCtrlSts",             Radix.Binary,    SiemensDataTypeEnum.Bool,       "Net Control Status: On = Start/Stop coming from the network."));
            _tags.Add(TagIndex.InNetRef                , new TagInfo("NetRefSts",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "Net Ref Status: On = Frequency Reference coming from the network."));
            _tags.Add(TagIndex.InNumRegs               , new TagInfo("NumRegs",                Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Number of Registers"));
            _tags.Add(TagIndex.InOff2Sta               , new TagInfo("Off_2_Sta",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "OFF2 Inactive"));
            _tags.Add(TagIndex.InOff3Sta               , new TagInfo("Off_3_Sta",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "OFF3 Inactive"));
            _tags.Add(TagIndex.InOPEFlt                , new TagInfo("OPE_Fault",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "OPE Fault"));
            _tags.Add(TagIndex.InOutFreq               , new TagInfo("OutputFreq",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Output Frequency"));
            _tags.Add(TagIndex.InOutPower              , new TagInfo("OutputPower",            Radix.Decimal,   SiemensDataTypeEnum.Int,        "Output Power"));
            // The 0 - 65535 range lives only in the description. No value is ever checked against
            // it here.
            _tags.Add(TagIndex.InPGCntCh1              , new TagInfo("PgCntCh1",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Encoder Channel 1 Count: 0 - 65535"));
            _tags.Add(TagIndex.InPGCntCh2              , new TagInfo("PgCntCh2",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Encoder Channel 2 Count: 0 - 65535"));
            _tags.Add(TagIndex.InPKE                   , new TagInfo("PKE_Read",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "PKE - PPO Read"));
            // InPWE and OutPWE are the only DWord rows in the table. Their IND and PKE companions
            // on both sides are Word rows.
            _tags.Add(TagIndex.InPWE                   , new TagInfo("PWE_Read",               Radix.Decimal,   SiemensDataTypeEnum.DWord,      "PWE - PPO Read"));
            _tags.Add(TagIndex.InRdThru                , new TagInfo("RdThru",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Ride Through Status"));
            _tags.Add(TagIndex.InRdyOn                 , new TagInfo("Rdy_On",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Ready to Switch On"));
            _tags.Add(TagIndex.InRdyRef                , new TagInfo("Rdy_Ref",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "Enable Operation"));
            _tags.Add(TagIndex.InRdyRun                , new TagInfo("Rdy_Run",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "Ready to Operate"));
            _tags.Add(TagIndex.InRegAddr               , new TagInfo("RegAddr",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Register Address"));
            _tags.Add(TagIndex.InRegLSB                , new TagInfo("RegLSB",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Register LSB"));
            _tags.Add(TagIndex.InRegMSB                , new TagInfo("RegMSB",                 Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Register MSB"));
            // The On/Off meaning of this flag is recorded only in its text; the table keeps
            // nothing beyond the Bool type and Binary radix.
            _tags.Add(TagIndex.InRemote                , new TagInfo("Remote",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Remote Control / Off: Local Control"));
            _tags.Add(TagIndex.InRev                   , new TagInfo("Rev",                    Radix.Binary,    SiemensDataTypeEnum.Bool,       "In Reverse"));
            _tags.Add(TagIndex.InRun                   , new TagInfo("Running",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "Running"));
            _tags.Add(TagIndex.InRunFwd                , new TagInfo("RunningFwd",             Radix.Binary,    SiemensDataTypeEnum.Bool,       "Running Forward"));
            _tags.Add(TagIndex.InRunRev                , new TagInfo("RunningRev",             Radix.Binary,    SiemensDataTypeEnum.Bool,       "Running Reverse"));
            _tags.Add(TagIndex.InSpdAgree              , new TagInfo("SpdAgree",               Radix.Binary,    SiemensDataTypeEnum.Bool,       "Speed Agree"));
            _tags.Add(TagIndex.InSrvCode               , new TagInfo("SrvCode",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Service Code"));
            _tags.Add(TagIndex.InSWCOnInhib            , new TagInfo("SWC_On_Inhibit",         Radix.Binary,    SiemensDataTypeEnum.Bool,       "Switch-On Inhibit Active"));
            // The key, name and description of this row differ from one another. Any of them can
            // equal a field of another row, such as InFault, without affecting lookups, which
            // depend only on the key.
            _tags.Add(TagIndex.InTripped               , new TagInfo("Tripped",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "Faulted"));
            _tags.Add(TagIndex.InUVFlt                 , new TagInfo("UV_Fault",               Radix.Binary,    SiemensDataTypeEnum.Bool,       "Under Voltage Fault"));
            _tags.Add(TagIndex.InZeroSpd               , new TagInfo("ZeroSpeed",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "Zero Speed"));
            _tags.Add(TagIndex.InZeroSrv               , new TagInfo("ZeroServo",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "Zero Servo State"));

            // Output rows start here. Inputs and outputs use separate keys, so a quantity that is
            // both read and written, such as the function code, appears twice, once per side.
            _tags.Add(TagIndex.OutAccelTime            , new TagInfo("AccelTime",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Accel Time"));
            // The + only splits a long literal for layout. Constant strings are joined at compile
            // time, so the stored description is one string with two spaces after the first
            // sentence.
            _tags.Add(TagIndex.OutAnalogOut1           , new TagInfo("AnalogOut_1",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Controls the level of Analog Output 1 in percent.  " +
                                                                                                                                                "Analog Output 1 function must be programmed to Not Used for this to function properly."));
            _tags.Add(TagIndex.OutAnalogOut2           , new TagInfo("AnalogOut_2",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Controls the level of Analog Output 2 in percent.  " +
                                                                                                                                                "Analog Output 2 function must be programmed to Not Used for this to function properly."));
            // Many output rows reuse the input name with a Set prefix, as SetAttr, SetClass and
            // SetData do, so input and output names stay distinct.
            _tags.Add(TagIndex.OutAttr                 , new TagInfo("SetAttr",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set Object Attribute"));
            _tags.Add(TagIndex.OutBaseblock            , new TagInfo("BaseblockCmd",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "Baseblock Command"));
            _tags.Add(TagIndex.OutClass                , new TagInfo("SetClass",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set Object Class"));
            _tags.Add(TagIndex.OutConfOutput1          , new TagInfo("ConfOutput1",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 1"));
            _tags.Add(TagIndex.OutConfOutput10         , new TagInfo("ConfOutput10",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 10"));
            _tags.Add(TagIndex.OutConfOutput2          , new TagInfo("ConfOutput2",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 2"));
            _tags.Add(TagIndex.OutConfOutput3          , new TagInfo("ConfOutput3",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 3"));
            _tags.Add(TagIndex.OutConfOutput4          , new TagInfo("ConfOutput4",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 4"));
            _tags.Add(TagIndex.OutConfOutput5          , new TagInfo("ConfOutput5",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 5"));
            _tags.Add(TagIndex.OutConfOutput6          , new TagInfo("ConfOutput6",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 6"));
            _tags.Add(TagIndex.OutConfOutput7          , new TagInfo("ConfOutput7",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 7"));
            _tags.Add(TagIndex.OutConfOutput8          , new TagInfo("ConfOutput8",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 8"));
            _tags.Add(TagIndex.OutConfOutput9          , new TagInfo("ConfOutput9",            Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data 9"));

            // These output rows are numbered 23 to 32. Like the input ones they only hold text;
            // the parameter named in the description is not read here.
            _tags.Add(TagIndex.OutCustomF723           , new TagInfo("Custom_F7_23",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-23."));
            _tags.Add(TagIndex.OutCustomF724           , new TagInfo("Custom_F7_24",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-24."));
            _tags.Add(TagIndex.OutCustomF725           , new TagInfo("Custom_F7_25",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-25."));
            _tags.Add(TagIndex.OutCustomF726           , new TagInfo("Custom_F7_26",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-26."));
            _tags.Add(TagIndex.OutCustomF727           , new TagInfo("Custom_F7_27",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-27."));
            _tags.Add(TagIndex.OutCustomF728           , new TagInfo("Custom_F7_28",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-28."));
            _tags.Add(TagIndex.OutCustomF729           , new TagInfo("Custom_F7_29",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-29."));
            _tags.Add(TagIndex.OutCustomF730           , new TagInfo("Custom_F7_30",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-30."));
            _tags.Add(TagIndex.OutCustomF731           , new TagInfo("Custom_F7_31",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-31."));
            _tags.Add(TagIndex.OutCustomF732           , new TagInfo("Custom_F7_32",           Radix.Decimal,   SiemensDataTypeEnum.Word,       "Configurable Output Data: Parameter is selected using F7-32."));

            // SetData and SetData1 to SetData5 mirror the input Data rows one for one, with the
            // same Word type and Decimal radix.
            _tags.Add(TagIndex.OutData                 , new TagInfo("SetData",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set Data"));
            _tags.Add(TagIndex.OutData1                , new TagInfo("SetData1",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set MEMOBUS/Modbus Data 1"));
            _tags.Add(TagIndex.OutData2                , new TagInfo("SetData2",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set MEMOBUS/Modbus Data 2"));
            _tags.Add(TagIndex.OutData3                , new TagInfo("SetData3",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set MEMOBUS/Modbus Data 3"));
            _tags.Add(TagIndex.OutData4                , new TagInfo("SetData4",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set MEMOBUS/Modbus Data 4"));
            _tags.Add(TagIndex.OutData5                , new TagInfo("SetData5",               Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set MEMOBUS/Modbus Data 5"));
            // These output halves reuse exactly the descriptions of their input rows, so only the
            // name, with its Set prefix, and the key tell the two sides apart.
            _tags.Add(TagIndex.OutDataLSB              , new TagInfo("SetDataLSB",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Data LSB"));
            _tags.Add(TagIndex.OutDataMSB              , new TagInfo("SetDataMSB",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Data MSB"));
            // Both text values of this row are the same word; the row is otherwise a plain Word
            // entry.
            _tags.Add(TagIndex.OutDecelTime            , new TagInfo("DecelTime",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "DecelTime"));
            _tags.Add(TagIndex.OutExtFlt               , new TagInfo("ExtFlt",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "External Fault"));
            _tags.Add(TagIndex.OutFltHistoryRst        , new TagInfo("FltHistoryRst",          Radix.Binary,    SiemensDataTypeEnum.Bool,       "Fault Trace and Fault History Reset"));
            _tags.Add(TagIndex.OutFltRst               , new TagInfo("FltRst",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Fault Reset Command"));
            _tags.Add(TagIndex.OutFreqRef              , new TagInfo("FreqRef",                Radix.Decimal,   SiemensDataTypeEnum.Word,       "Frequency Reference"));
            // Same Byte type as the input function-code row, so reading and writing the code use
            // one width.
            _tags.Add(TagIndex.OutFuncCode             , new TagInfo("SetFuncCode",            Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Modbus Function Code"));
            _tags.Add(TagIndex.OutFuncCodeB0           , new TagInfo("SetFuncCode_b0",         Radix.Binary,    SiemensDataTypeEnum.Bool,       "Set Function Code Bit 0"));
            _tags.Add(TagIndex.OutFuncCodeB1           , new TagInfo("SetFuncCode_b1",         Radix.Binary,    SiemensDataTypeEnum.Bool,       "Set Function Code Bit 1"));
            _tags.Add(TagIndex.OutHandShake            , new TagInfo("SetHandshakingReg",      Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Set Handshaking Register"));
            _tags.Add(TagIndex.OutIND                  , new TagInfo("IND_Write",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "IND - PPO Write"));

            // The keys here are spelled MFInS while the names use MFI_. Searching for a name will
            // not find the key, and the other way round.
            _tags.Add(TagIndex.OutMFInS1               , new TagInfo("MFI_1",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 1"));
            _tags.Add(TagIndex.OutMFInS10              , new TagInfo("MFI_10",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 10"));
            _tags.Add(TagIndex.OutMFInS11              , new TagInfo("MFI_11",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 11"));
            _tags.Add(TagIndex.OutMFInS12              , new TagInfo("MFI_12",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 12"));
            _tags.Add(TagIndex.OutMFInS2               , new TagInfo("MFI_2",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 2"));
            _tags.Add(TagIndex.OutMFInS3               , new TagInfo("MFI_3",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 3"));
            _tags.Add(TagIndex.OutMFInS4               , new TagInfo("MFI_4",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 4"));
            _tags.Add(TagIndex.OutMFInS5               , new TagInfo("MFI_5",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 5"));
            _tags.Add(TagIndex.OutMFInS6               , new TagInfo("MFI_6",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 6"));
            _tags.Add(TagIndex.OutMFInS7               , new TagInfo("MFI_7",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 7"));
            _tags.Add(TagIndex.OutMFInS8               , new TagInfo("MFI_8",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 8"));
            _tags.Add(TagIndex.OutMFInS9               , new TagInfo("MFI_9",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Input 9"));

            // The output flags follow the same pattern as the input flags: one Bool row per
            // numbered output.
            _tags.Add(TagIndex.OutMFOut1               , new TagInfo("MFO_1",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Output 1"));
            _tags.Add(TagIndex.OutMFOut2               , new TagInfo("MFO_2",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Output 2"));
            _tags.Add(TagIndex.OutMFOut3               , new TagInfo("MFO_3",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Output 3"));
            _tags.Add(TagIndex.OutMFOut4               , new TagInfo("MFO_4",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Output 4"));
            _tags.Add(TagIndex.OutMFOut5               , new TagInfo("MFO_5",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "This bit will allow you to control Multi-Function Output 5"));

            // The condition on another parameter appears only in the description text. The table
            // never evaluates it, and the Bool row is stored the same way whatever that parameter
            // holds.
            _tags.Add(TagIndex.OutNetCtrl              , new TagInfo("NetCtrl",                Radix.Binary,    SiemensDataTypeEnum.Bool,       "On will allow start/stop control from the network (if B1-02 is not equal to 3)."));
            _tags.Add(TagIndex.OutNetRef               , new TagInfo("NetRef",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "On will allow frequency reference to come from the network (if B1-01 is not equal to 3)."));
            _tags.Add(TagIndex.OutNumRegs              , new TagInfo("SetNumRegs",             Radix.Decimal,   SiemensDataTypeEnum.Byte,       "Set Number of Registers"));
            // Off1, Off2 and Off3 share identical text, so GetTagDescription returns the same
            // string for three keys and only the names tell them apart.
            _tags.Add(TagIndex.OutOff1                 , new TagInfo("Off1",                   Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Ready to Operate / Off: Emergency Off"));
            _tags.Add(TagIndex.OutOff2                 , new TagInfo("Off2",                   Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Ready to Operate / Off: Emergency Off"));
            _tags.Add(TagIndex.OutOff3                 , new TagInfo("Off3",                   Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Ready to Operate / Off: Emergency Off"));
            // The column alignment shifts on these rows, but the argument order and types match
            // every other row.
            _tags.Add(TagIndex.OutOpEnable             , new TagInfo("Operation_Enable",        Radix.Binary,   SiemensDataTypeEnum.Bool,       "On: Enable Operation / Off: Inhibit Operation"));
            _tags.Add(TagIndex.OutPKE                  , new TagInfo("PKE_Write",               Radix.Decimal,  SiemensDataTypeEnum.Word,       "PKE - PPO Write"));
            _tags.Add(TagIndex.OutPWE                  , new TagInfo("PWE_Write",               Radix.Decimal,  SiemensDataTypeEnum.DWord,      "PWE - PPO Write"));
            // On these rows the On state means normal operation and Off means a halt or stop. That
            // polarity exists only in the text and is not enforced.
            _tags.Add(TagIndex.OutRampHold             , new TagInfo("Ramp_Hold",              Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Normal Operation / Off: Halt Ramping"));
            _tags.Add(TagIndex.OutRampInZero           , new TagInfo("Ramp_In_Zero",           Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Normal Operation / Off: Force Ramp Func Generator Input to Zero"));
            _tags.Add(TagIndex.OutRampOutZero          , new TagInfo("Ramp_Out_Zero",          Radix.Binary,    SiemensDataTypeEnum.Bool,       "On: Normal Operation / Off: Stop with Selected Stop Type"));
            // SetRegAddr mirrors the input RegAddr row and keeps the Word type.
            _tags.Add(TagIndex.OutRegAddr              , new TagInfo("SetRegAddr",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set Register and Address"));
            _tags.Add(TagIndex.OutRegLSB               , new TagInfo("SetRegLSB",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Register LSB"));
            _tags.Add(TagIndex.OutRegMSB               , new TagInfo("SetRegMSB",              Radix.Decimal,   SiemensDataTypeEnum.Word,       "Modbus Register MSB"));
            _tags.Add(TagIndex.OutRemoteCmd            , new TagInfo("Remote_Cmd",             Radix.Binary,    SiemensDataTypeEnum.Bool,       "Network Control Enable/Disable"));
            // Reset and FltRst are separate output keys with separate rows. Setting one row's
            // values has no effect on the other.
            _tags.Add(TagIndex.OutReset                , new TagInfo("Reset",                  Radix.Binary,    SiemensDataTypeEnum.Bool,       "Fault reset if an active fault exists."));
            _tags.Add(TagIndex.OutRunFwd               , new TagInfo("RunFwd",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Run Forward Command"));
            _tags.Add(TagIndex.OutRunRev               , new TagInfo("RunRev",                 Radix.Binary,    SiemensDataTypeEnum.Bool,       "Run Reverse Command"));
            _tags.Add(TagIndex.OutSrvCode              , new TagInfo("SetSrvCode",             Radix.Decimal,   SiemensDataTypeEnum.Word,       "Set Service Code"));
            // TrqComp and TrqRef are Int output rows, matching the Int type of the input torque
            // row.
            _tags.Add(TagIndex.OutTrqComp              , new TagInfo("TrqComp",                Radix.Decimal,   SiemensDataTypeEnum.Int,        "Sets Torque Compensation"));
            // Last row; when it runs, the constructor returns with the table complete. A new row
            // needs a new key value and one more Add anywhere in this method.
            _tags.Add(TagIndex.OutTrqRef               , new TagInfo("TrqRef",                 Radix.Decimal,   SiemensDataTypeEnum.Int,        "Sets Torque Reference"));

        }
    }
}

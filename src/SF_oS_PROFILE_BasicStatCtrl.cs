/// <summary>
/// Packs seven control booleans into a control byte, exchanges it each cycle with the drive
/// addressed by the profile, instance, control and status IDs, and unpacks the returned byte into
/// seven status booleans. The static constants hold zero until __SafetyRuntime.__load sets them
/// from their attributes, so the block must be loaded before __coldstart, which copies them into
/// the inputs and outputs, and before any cycle call. Bit 5 has neither a control input nor a
/// status output, so it is sent as 0 and a returned bit 5 is dropped. Ready, Error and DiagCode
/// report which of three cases the cycle took.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl {
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_ProfileID;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public short S_InstanceID;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_ControlID;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_StatusID;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit0;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit1;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit2;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit3;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit4;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit6;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit7;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit0;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit1;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit2;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit3;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit4;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit6;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit7;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public ushort DiagCode;
    /// <summary>
    /// Each static constant gets its attribute's Value from __SafetyRuntime.__load and is shared by
    /// every instance of the block.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;
    [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_MINUS1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_ProfileID = __CONST_SAFEBYTE_0;
        // -1 marks an unassigned instance, which an active cycle reports as an error instead of
        // exchanging with a drive.
        S_InstanceID = __CONST_SAFEINT_MINUS1;
        S_ControlID = __CONST_SAFEBYTE_0;
        S_StatusID = __CONST_SAFEBYTE_0;
        S_Control_Bit0 = __CONST_SAFEBOOL_0;
        S_Control_Bit1 = __CONST_SAFEBOOL_0;
        S_Control_Bit2 = __CONST_SAFEBOOL_0;
        S_Control_Bit3 = __CONST_SAFEBOOL_0;
        S_Control_Bit4 = __CONST_SAFEBOOL_0;
        S_Control_Bit6 = __CONST_SAFEBOOL_0;
        S_Control_Bit7 = __CONST_SAFEBOOL_0;
        S_Status_Bit0 = __CONST_SAFEBOOL_0;
        S_Status_Bit1 = __CONST_SAFEBOOL_0;
        S_Status_Bit2 = __CONST_SAFEBOOL_0;
        S_Status_Bit3 = __CONST_SAFEBOOL_0;
        S_Status_Bit4 = __CONST_SAFEBOOL_0;
        S_Status_Bit6 = __CONST_SAFEBOOL_0;
        S_Status_Bit7 = __CONST_SAFEBOOL_0;
    }
    /// <summary>
    /// Runs once per cycle: exchanges the control bits with the drive that the IDs address.
    /// </summary>
    public void __SF_oS_PROFILE_BasicStatCtrl() {
        // Inactive, or no instance assigned: nothing goes to a drive and every status stays FALSE.
        byte status = __CONST_SAFEBYTE_0;
        // Activate is tested first, so an inactive block reports all zeros even when the instance
        // is -1.
        if (!Activate) {
            Ready = __CONST_BOOL_0;
            Error = __CONST_BOOL_0;
            DiagCode = __CONST_WORD_0;
        } else if (S_InstanceID == __CONST_SAFEINT_MINUS1) {
            // Both Ready and Error are TRUE here; 49153 is 0xC001.
            Ready = __CONST_BOOL_1;
            Error = __CONST_BOOL_1;
            DiagCode = __CONST_WORD_49153;
        } else {
            // Bit n of the byte carries S_Control_Bitn; for example Bit0, Bit6 and Bit7 set give 1
            // + 64 + 128 = 193, while bit 5 is always 0.
            int control = (S_Control_Bit0 ? 1 : 0) | (S_Control_Bit1 ? 2 : 0) | (S_Control_Bit2 ? 4 : 0)
                | (S_Control_Bit3 ? 8 : 0) | (S_Control_Bit4 ? 16 : 0) | (S_Control_Bit6 ? 64 : 0)
                | (S_Control_Bit7 ? 128 : 0);
            // Only this branch exchanges with a drive, so a drive is reached only when the block
            // is active and the instance is assigned; the returned byte replaces the zero status.
            status = __SafeDrives.__exchange(S_ProfileID, S_InstanceID, S_ControlID, S_StatusID, (byte)control);
            Ready = __CONST_BOOL_1;
            Error = __CONST_BOOL_0;
            // 32768 is 0x8000, the code of a normal exchange.
            DiagCode = __CONST_WORD_32768;
        }
        // Runs in every branch, so all status bits are rewritten each cycle; a status of 193 sets
        // Bit0, Bit6 and Bit7 and clears the rest.
        S_Status_Bit0 = (status & 1) != 0;
        S_Status_Bit1 = (status & 2) != 0;
        S_Status_Bit2 = (status & 4) != 0;
        S_Status_Bit3 = (status & 8) != 0;
        S_Status_Bit4 = (status & 16) != 0;
        S_Status_Bit6 = (status & 64) != 0;
        S_Status_Bit7 = (status & 128) != 0;
    }
}

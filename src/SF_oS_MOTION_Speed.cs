/// <summary>
/// Runs one speed-monitoring channel by passing all its work to an embedded
/// SF_oS_PROFILE_BasicStatCtrl instance. Each cycle, __SF_oS_MOTION_Speed copies Activate, the axis
/// ID and the named control flags onto that instance's generic inputs, fixing the profile, control
/// and status IDs to constant bytes. It then runs the inner block and copies its generic status
/// bits, Ready, Error and DiagCode back into the named outputs. __coldstart returns every input,
/// output and the inner instance to constant start values. The only state kept between cycles is in
/// the inner instance, because this class recomputes all of its outputs from it.
/// </summary>
public class SF_oS_MOTION_Speed {
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_SOS;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_SS2;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_SLA;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit3;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit4;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Vendor01;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Vendor02;
    [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
    public short S_AxisID;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_SOS;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_SS2;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_SLA;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit3;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit4;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Vendor01;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Vendor02;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public int FirstCall;
    /// <summary>
    /// Holds the state that persists across cycles; every output of this class is copied from it
    /// after it runs.
    /// </summary>
    [__FieldAttribute(FieldType.FbInstance, 500, 191, 0, false)]
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_5;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_DINT_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_2;
    [__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_3;
    [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_MINUS1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    /// <summary>
    /// Clears the inputs as well as the outputs, so a caller must write fresh inputs before the
    /// next cyclic call.
    /// </summary>
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        // The axis ID starts from the SAFEINT_MINUS1 constant rather than a zero constant like
        // every other field here.
        S_AxisID = __CONST_SAFEINT_MINUS1;
        S_Control_SLA = __CONST_SAFEBOOL_0;
        S_Control_Bit3 = __CONST_SAFEBOOL_0;
        S_Control_Bit4 = __CONST_SAFEBOOL_0;
        S_Control_SOS = __CONST_SAFEBOOL_0;
        S_Control_SS2 = __CONST_SAFEBOOL_0;
        S_Control_Vendor01 = __CONST_SAFEBOOL_0;
        S_Control_Vendor02 = __CONST_SAFEBOOL_0;
        S_Status_SLA = __CONST_SAFEBOOL_0;
        S_Status_Bit3 = __CONST_SAFEBOOL_0;
        S_Status_Bit4 = __CONST_SAFEBOOL_0;
        S_Status_SOS = __CONST_SAFEBOOL_0;
        S_Status_SS2 = __CONST_SAFEBOOL_0;
        S_Status_Vendor01 = __CONST_SAFEBOOL_0;
        S_Status_Vendor02 = __CONST_SAFEBOOL_0;
        // Cold-starts the inner block after this class's own fields are reset.
        SF_oS_PROFILE_BasicStatC_5.__coldstart();
    }
    /// <summary>
    /// The order matters: all inner inputs are written first, the inner block runs once, and only
    /// then are its results read back. Reading the outputs before that call would return the
    /// previous cycle's values.
    /// </summary>
    public void __SF_oS_MOTION_Speed() {
        SF_oS_PROFILE_BasicStatC_5.Activate = Activate;
        // Profile, control and status IDs are fixed constants, so only the axis ID varies between
        // instances.
        SF_oS_PROFILE_BasicStatC_5.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicStatC_5.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_BasicStatC_5.S_ControlID = __CONST_SAFEBYTE_2;
        SF_oS_PROFILE_BasicStatC_5.S_StatusID = __CONST_SAFEBYTE_3;
        // Named flags map onto generic bits 0–4, 6 and 7. Bit 5 is neither written here nor read
        // back below.
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit0 = S_Control_SOS;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit1 = S_Control_SS2;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit2 = S_Control_SLA;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit3 = S_Control_Bit3;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit4 = S_Control_Bit4;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit6 = S_Control_Vendor01;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit7 = S_Control_Vendor02;
        SF_oS_PROFILE_BasicStatC_5.__SF_oS_PROFILE_BasicStatCtrl();
        // Each named status output reads back the generic bit at the same position its matching
        // control flag was written to.
        Ready = SF_oS_PROFILE_BasicStatC_5.Ready;
        S_Status_SOS = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit0;
        S_Status_SS2 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit1;
        S_Status_SLA = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit2;
        S_Status_Bit3 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit3;
        S_Status_Bit4 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit4;
        S_Status_Vendor01 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit6;
        S_Status_Vendor02 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit7;
        // Error and DiagCode are passed through unchanged from the inner block.
        Error = SF_oS_PROFILE_BasicStatC_5.Error;
        DiagCode = SF_oS_PROFILE_BasicStatC_5.DiagCode;
    }
}

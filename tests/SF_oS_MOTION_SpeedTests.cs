/*
 * Runs single cycles of SF_oS_MOTION_Speed through the same load-then-cold-start path as the
 * example, checking its outputs and the nested profile block it drives. The cases are a normal
 * exchange, an unassigned axis, an inactive block, and a cold start after a cycle.
 */
using Xunit;

public class SF_oS_MOTION_SpeedTests {
    // Loads and cold-starts the block as the example does; requests SOS, SLA and both vendor bits.
    static SF_oS_MOTION_Speed Load(bool activate, short axisID) {
        SF_oS_MOTION_Speed block = (SF_oS_MOTION_Speed)__SafetyRuntime.__load(typeof(SF_oS_MOTION_Speed));
        block.__coldstart();
        block.Activate = activate;
        block.S_AxisID = axisID;
        block.S_Control_SOS = block.S_Control_SLA = block.S_Control_Vendor01 = block.S_Control_Vendor02 = true;
        block.__SF_oS_MOTION_Speed();
        return block;
    }

    [Fact]
    public void CycleExchangesTheBitsWithTheAxisDrive() {
        SF_oS_MOTION_Speed block = Load(true, 4);
        SF_oS_PROFILE_BasicStatCtrl profile = block.SF_oS_PROFILE_BasicStatC_5;
        // Axis 4 reaches the profile as its instance ID, alongside profile, control and status IDs
        // 1, 2 and 3.
        Assert.Equal((1, 4, 2, 3), (profile.S_ProfileID, profile.S_InstanceID, profile.S_ControlID, profile.S_StatusID));
        Assert.True(profile.S_Control_Bit6 && profile.S_Control_Bit7);
        // The drive returns the control byte unchanged, so exactly the requested SOS, SLA and
        // vendor bits come back TRUE.
        Assert.Equal(new[] { true, false, true, false, false, true, true }, new[] { block.S_Status_SOS, block.S_Status_SS2,
            block.S_Status_SLA, block.S_Status_Bit3, block.S_Status_Bit4, block.S_Status_Vendor01, block.S_Status_Vendor02 });
        Assert.Equal((true, false, 0x8000), (block.Ready, block.Error, block.DiagCode));
    }

    [Theory]
    [InlineData(true, -1, true, true, 0xC001)]
    [InlineData(false, 4, false, false, 0x0000)]
    public void UnassignedAxisOrInactiveSendsNothing(bool activate, short axisID, bool ready, bool error, int diagCode) {
        SF_oS_MOTION_Speed block = Load(activate, axisID);
        Assert.Equal((ready, error, diagCode), (block.Ready, block.Error, block.DiagCode));
        // No exchange happens in either case, so the status byte stays 0 and no requested bit
        // comes back.
        Assert.False(block.S_Status_SOS || block.S_Status_SLA || block.S_Status_Vendor01 || block.S_Status_Vendor02);
    }

    [Fact]
    public void ColdStartClearsTheBlockAndItsProfile() {
        SF_oS_MOTION_Speed block = Load(true, 4);
        // A cold start after a cycle must also reset the nested profile block, not only the outer
        // fields.
        block.__coldstart();
        Assert.Equal((-1, 0), (block.S_AxisID, block.DiagCode));
        Assert.False(block.Activate || block.S_Control_SOS || block.Ready || block.S_Status_SOS || block.S_Status_Vendor02);
        Assert.False(block.SF_oS_PROFILE_BasicStatC_5.Ready);
    }
}

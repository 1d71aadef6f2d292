// Stand-in for the safe drives on the safety network, a device that can't be had here: every drive
// takes each requested safety function as active at once, so its status byte equals the control byte.
public static class __SafeDrives {
    public static byte __exchange(byte profileID, short instanceID, byte controlID, byte statusID, byte control) {
        return control;
    }
}

// Example start: the safety runtime's part for one cycle of SF_oS_MOTION_Speed.
using System;
using System.Reflection;

Type type = typeof(SF_oS_MOTION_Speed);
// Loading gives the static constants their values and creates nested blocks; __coldstart reads
// those constants, so it must come after.
SF_oS_MOTION_Speed block = (SF_oS_MOTION_Speed)__SafetyRuntime.__load(type);
block.__coldstart();
block.Activate = true;
if (args.Length > 0) {
    block.S_AxisID = short.Parse(args[0]);
}
for (int i = 1; i < args.Length; i++) {
    // Later arguments name control inputs by suffix, as "SOS" for S_Control_SOS; an unknown one
    // throws before the cycle runs.
    FieldInfo input = type.GetField("S_Control_" + args[i]) ?? throw new ArgumentException("no control input " + args[i]);
    input.SetValue(block, true);
}
block.__SF_oS_MOTION_Speed();
foreach (FieldInfo field in type.GetFields()) {
    if (field.GetCustomAttribute<__FieldAttribute>().Type == FieldType.VarOutput) {
        Console.WriteLine(field.Name + " = " + field.GetValue(block));
    }
}

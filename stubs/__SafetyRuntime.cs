// Stand-in for the safety runtime that loads and runs generated blocks, which can't be had here:
// its field metadata, and the loading that gives constants their values and creates nested blocks.
using System;
using System.Reflection;

public enum FieldType { Var, VarInput, VarOutput, FbInstance, Constant }

[AttributeUsage(AttributeTargets.Field)]
public class __FieldAttribute : Attribute {
    public FieldType Type;
    // For a Constant, the constant's value.
    public int Value;
    public __FieldAttribute(FieldType type, int value, int arg2, int arg3, bool arg4) {
        Type = type;
        Value = value;
    }
}

public static class __SafetyRuntime {
    public static object __load(Type type) {
        object block = Activator.CreateInstance(type);
        foreach (FieldInfo field in type.GetFields()) {
            __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
            if (attribute.Type == FieldType.Constant) {
                field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
            } else if (attribute.Type == FieldType.FbInstance) {
                field.SetValue(block, __load(field.FieldType));
            }
        }
        return block;
    }
}

// Stand-in for the Boo runtime (Boo.Lang), which no package registry serves: only the members that
// src/gunpowder.cs calls, doing their work with .NET reflection and conversions.
using System;
using System.Globalization;

namespace Boo.Lang
{
    [AttributeUsage(AttributeTargets.All)]
    public class DuckTypedAttribute : Attribute
    {
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value))
                return value;
            if (toType == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
        }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (IsNumber(lhs) && IsNumber(rhs))
                return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
            return Equals(lhs, rhs);
        }

        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            if (operatorName == "op_Addition" && (lhs is string || rhs is string))
                return Convert.ToString(lhs, CultureInfo.InvariantCulture) + Convert.ToString(rhs, CultureInfo.InvariantCulture);
            // Only op_Addition with a string operand is handled; any other operator or operands
            // throw NotSupportedException, whereas the Boo runtime also evaluates numeric
            // operators.
            throw new NotSupportedException(operatorName + " on " + lhs + " and " + rhs);
        }

        public static object InvokeCallable(object target, object[] args)
        {
            return ((Delegate)target).DynamicInvoke(args);
        }

        public static void SetProperty(object target, string name, object value)
        {
            var property = target.GetType().GetProperty(name);
            if (property != null)
                property.SetValue(target, value);
            else
                target.GetType().GetField(name).SetValue(target, value);
        }

        public static bool ToBool(object value)
        {
            return value is bool flag ? flag : value != null;
        }

        public static float UnboxSingle(object value)
        {
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        static bool IsNumber(object value)
        {
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}

// Stand-in for the UnityScript/Boo runtime that converted UnityScript calls, used so the scripts
// run headless. Boo.Lang.Runtime.RuntimeServices: late-bound members, slices, operators, conversions.
using System;
using System.Numerics;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object GetProperty(object target, string name)
		{
			if (target == null)
				throw new NullReferenceException("GetProperty " + name + " on null");
			MemberInfo member = Reflect.FindMember(target.GetType(), name);
			object owner = IsStatic(member) ? null : target;
			return member is FieldInfo field ? field.GetValue(owner) : ((PropertyInfo)member).GetValue(owner);
		}

		// Writes into target itself, so a boxed struct is changed in place.
		public static object SetProperty(object target, string name, object value)
		{
			if (target == null)
				throw new NullReferenceException("SetProperty " + name + " on null");
			MemberInfo member = Reflect.FindMember(target.GetType(), name);
			object owner = IsStatic(member) ? null : target;
			if (member is FieldInfo field)
				field.SetValue(owner, Coerce(value, field.FieldType));
			else
			{
				PropertyInfo property = (PropertyInfo)member;
				property.SetValue(owner, Coerce(value, property.PropertyType));
			}
			return value;
		}

		// target.name[args] (target[args] where name is empty).
		public static object GetSlice(object target, string name, object[] args)
		{
			object holder = name.Length == 0 ? target : GetProperty(target, name);
			if (holder == null)
				throw new NullReferenceException("GetSlice on null " + name);
			if (holder is Array array)
				return array.GetValue(Indices(args, args.Length));
			PropertyInfo indexer = Reflect.Indexer(holder.GetType(), args.Length);
			return indexer.GetValue(holder, IndexArgs(indexer, args, args.Length));
		}

		// target.name[args without the last] = last arg.
		public static object SetSlice(object target, string name, object[] args)
		{
			object holder = name.Length == 0 ? target : GetProperty(target, name);
			if (holder == null)
				throw new NullReferenceException("SetSlice on null " + name);
			int count = args.Length - 1;
			object value = args[count];
			if (holder is Array array)
				array.SetValue(Coerce(value, array.GetType().GetElementType()), Indices(args, count));
			else
			{
				PropertyInfo indexer = Reflect.Indexer(holder.GetType(), count);
				indexer.SetValue(holder, Coerce(value, indexer.PropertyType), IndexArgs(indexer, args, count));
				if (name.Length != 0 && holder.GetType().IsValueType)
					SetProperty(target, name, holder);
			}
			return value;
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			object[] args = new object[] { lhs, rhs };
			foreach (object operand in args)
			{
				if (operand == null || operand.GetType().IsPrimitive)
					continue;
				MethodInfo method = Reflect.Bind(Reflect.Methods(operand.GetType(), operatorName), args, out object[] converted);
				if (method != null && method.IsStatic)
					return method.Invoke(null, converted);
			}
			if (operatorName == "op_Addition" && (lhs is string || rhs is string))
				return string.Concat(lhs, rhs);
			if (Reflect.IsNumber(lhs) && Reflect.IsNumber(rhs))
			{
				Type type = NumberType(lhs.GetType(), rhs.GetType());
				if (type == typeof(double)) return Arithmetic(operatorName, (double)Coerce(lhs, type), (double)Coerce(rhs, type));
				if (type == typeof(float)) return Arithmetic(operatorName, (float)Coerce(lhs, type), (float)Coerce(rhs, type));
				if (type == typeof(decimal)) return Arithmetic(operatorName, (decimal)Coerce(lhs, type), (decimal)Coerce(rhs, type));
				if (type == typeof(long)) return Arithmetic(operatorName, (long)Coerce(lhs, type), (long)Coerce(rhs, type));
				return Arithmetic(operatorName, (int)Coerce(lhs, type), (int)Coerce(rhs, type));
			}
			if (operatorName == "op_Equality")
				return Equals(lhs, rhs);
			if (operatorName == "op_Inequality")
				return !Equals(lhs, rhs);
			throw new MissingMethodException("No " + operatorName + " for " + TypeName(lhs) + " and " + TypeName(rhs));
		}

		public static float UnboxSingle(object value)
		{
			return (float)Coerce(value, typeof(float));
		}

		public static int UnboxInt32(object value)
		{
			return (int)Coerce(value, typeof(int));
		}

		public static bool ToBool(object value)
		{
			if (value == null)
				return false;
			if (value is bool flag)
				return flag;
			if (Reflect.IsNumber(value))
				return Convert.ToDouble(value) != 0;
			MethodInfo implicitBool = Reflect.ImplicitConversion(value.GetType(), typeof(bool));
			return implicitBool == null || (bool)implicitBool.Invoke(null, new object[] { value });
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
				return value;
			if (Reflect.IsNumber(value) && (Reflect.IsNumericType(toType) || toType.IsEnum))
				return Reflect.ChangeNumber(value, toType);
			MethodInfo conversion = Reflect.ImplicitConversion(value.GetType(), toType);
			return conversion != null ? conversion.Invoke(null, new object[] { value }) : value;
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return string.Concat(lhs, rhs);
		}

		static bool IsStatic(MemberInfo member)
		{
			if (member is FieldInfo field)
				return field.IsStatic;
			MethodInfo accessor = ((PropertyInfo)member).GetMethod ?? ((PropertyInfo)member).SetMethod;
			return accessor.IsStatic;
		}

		static int[] Indices(object[] args, int count)
		{
			int[] indices = new int[count];
			for (int i = 0; i < count; i++)
				indices[i] = UnboxInt32(args[i]);
			return indices;
		}

		static object[] IndexArgs(PropertyInfo indexer, object[] args, int count)
		{
			ParameterInfo[] parameters = indexer.GetIndexParameters();
			object[] converted = new object[count];
			for (int i = 0; i < count; i++)
				converted[i] = Coerce(args[i], parameters[i].ParameterType);
			return converted;
		}

		// int op int stays int; float beside an integer makes float; double stays double.
		static Type NumberType(Type a, Type b)
		{
			foreach (Type type in new Type[] { typeof(double), typeof(float), typeof(decimal) })
				if (a == type || b == type)
					return type;
			foreach (Type type in new Type[] { typeof(long), typeof(ulong), typeof(uint) })
				if (a == type || b == type)
					return typeof(long);
			return typeof(int);
		}

		static object Arithmetic<T>(string operatorName, T a, T b) where T : INumber<T>
		{
			return operatorName switch
			{
				"op_Addition" => a + b,
				"op_Subtraction" => a - b,
				"op_Multiply" => a * b,
				"op_Division" => a / b,
				"op_Modulus" => a % b,
				"op_LessThan" => a < b,
				"op_GreaterThan" => a > b,
				"op_LessThanOrEqual" => a <= b,
				"op_GreaterThanOrEqual" => a >= b,
				"op_Equality" => a == b,
				"op_Inequality" => a != b,
				_ => throw new MissingMethodException("No " + operatorName + " for " + typeof(T).Name),
			};
		}

		static string TypeName(object value)
		{
			return value == null ? "null" : value.GetType().FullName;
		}
	}
}

// Stand-in for the UnityScript/Boo runtime that converted UnityScript calls, used so the scripts
// run headless. Shared reflection helpers: members by name, indexers, numbers, method matching.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	internal static class Reflect
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		// The field or (non-indexed) property called name, searched from the most derived type up.
		internal static MemberInfo FindMember(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, All);
				if (field != null)
					return field;
				foreach (PropertyInfo property in t.GetProperties(All))
					if (property.Name == name && property.GetIndexParameters().Length == 0)
						return property;
			}
			throw new MissingMemberException(type.FullName, name);
		}

		internal static IEnumerable<MethodInfo> Methods(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
				foreach (MethodInfo method in t.GetMethods(All))
					if (method.Name == name && !method.IsGenericMethodDefinition)
						yield return method;
		}

		internal static PropertyInfo Indexer(Type type, int count)
		{
			for (Type t = type; t != null; t = t.BaseType)
				foreach (PropertyInfo property in t.GetProperties(All))
					if (property.GetIndexParameters().Length == count)
						return property;
			throw new MissingMemberException(type.FullName, "Item");
		}

		internal static bool IsNumber(object value)
		{
			return value != null && IsNumericType(value.GetType());
		}

		internal static bool IsNumericType(Type type)
		{
			TypeCode code = Type.GetTypeCode(type);
			return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		// How well value fits a parameter of type: 3 exact, 2 assignable, 1 after a conversion, -1 not at all.
		internal static int Fit(Type type, object value)
		{
			if (type.IsByRef)
				type = type.GetElementType();
			if (value == null)
				return !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? 2 : -1;
			if (value.GetType() == type)
				return 3;
			if (type.IsInstanceOfType(value))
				return 2;
			if (IsNumber(value) && (IsNumericType(type) || type.IsEnum))
				return 1;
			return ImplicitConversion(value.GetType(), type) != null ? 1 : -1;
		}

		internal static MethodInfo ImplicitConversion(Type from, Type to)
		{
			foreach (Type owner in new Type[] { from, to })
				foreach (MethodInfo method in owner.GetMethods(BindingFlags.Public | BindingFlags.Static))
					if (method.Name == "op_Implicit" && method.ReturnType == to)
					{
						ParameterInfo[] parameters = method.GetParameters();
						if (parameters.Length == 1 && parameters[0].ParameterType.IsAssignableFrom(from))
							return method;
					}
			return null;
		}

		// The best-fitting method for args (default values fill missing trailing parameters),
		// with the arguments converted to its parameter types; null where none fits.
		internal static MethodInfo Bind(IEnumerable<MethodInfo> candidates, object[] args, out object[] converted)
		{
			MethodInfo best = null;
			int bestScore = -1;
			foreach (MethodInfo method in candidates)
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (args.Length > parameters.Length)
					continue;
				int score = 0;
				for (int i = 0; i < parameters.Length && score >= 0; i++)
				{
					if (i >= args.Length)
						score = parameters[i].HasDefaultValue ? score : -1;
					else
					{
						int fit = Fit(parameters[i].ParameterType, args[i]);
						score = fit < 0 ? -1 : score + fit;
					}
				}
				if (score > bestScore)
				{
					best = method;
					bestScore = score;
				}
			}
			converted = null;
			if (best == null)
				return null;
			ParameterInfo[] bestParameters = best.GetParameters();
			converted = new object[bestParameters.Length];
			for (int i = 0; i < bestParameters.Length; i++)
			{
				Type type = bestParameters[i].ParameterType;
				converted[i] = i < args.Length ? RuntimeServices.Coerce(args[i], type.IsByRef ? type.GetElementType() : type) : bestParameters[i].DefaultValue;
			}
			return best;
		}

		internal static object ChangeNumber(object value, Type type)
		{
			if (type.IsEnum)
				return Enum.ToObject(type, ChangeNumber(value, Enum.GetUnderlyingType(type)));
			TypeCode code = Type.GetTypeCode(type);
			bool integral = code >= TypeCode.SByte && code <= TypeCode.UInt64;
			if (integral && (value is float || value is double || value is decimal))
				value = Math.Truncate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}

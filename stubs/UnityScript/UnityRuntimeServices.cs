// Stand-in for the UnityScript/Boo runtime that converted UnityScript calls, used so the scripts
// run headless. UnityScript.Lang.UnityRuntimeServices: late-bound calls and value-type write-back.
using System;
using System.Reflection;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		// Calls target.name(args); a component lacking the method hands the call to its gameObject.
		// scriptBaseType is accepted as the converted calls pass it; binding does not need it.
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			if (target == null)
				throw new NullReferenceException("Invoke " + name + " on null");
			MethodInfo method = Reflect.Bind(Reflect.Methods(target.GetType(), name), args, out object[] converted);
			if (method != null)
				return method.Invoke(method.IsStatic ? null : target, converted);
			object gameObject = null;
			try { gameObject = RuntimeServices.GetProperty(target, "gameObject"); }
			catch (MissingMemberException) { }
			if (gameObject != null && gameObject != target)
				return Invoke(gameObject, name, args, scriptBaseType);
			throw new MissingMethodException(target.GetType().FullName, name);
		}

		public static object GetProperty(object target, string name)
		{
			return RuntimeServices.GetProperty(target, name);
		}

		// Writes each changed boxed copy back into its holder, innermost first.
		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
				change.Propagate();
		}

		public abstract class ValueTypeChange
		{
			public object Target;
			public object Value;

			protected ValueTypeChange(object target, object value)
			{
				Target = target;
				Value = value;
			}

			public abstract void Propagate();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			public string Member;

			public MemberValueTypeChange(object target, string member, object value) : base(target, value)
			{
				Member = member;
			}

			public override void Propagate()
			{
				RuntimeServices.SetProperty(Target, Member, Value);
			}
		}

		public class SliceValueTypeChange : ValueTypeChange
		{
			public object Index;

			public SliceValueTypeChange(object target, object index, object value) : base(target, value)
			{
				Index = index;
			}

			public override void Propagate()
			{
				RuntimeServices.SetSlice(Target, string.Empty, new object[] { Index, Value });
			}
		}
	}
}

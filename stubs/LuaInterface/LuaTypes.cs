// A small working replacement for the Lua binding runtime (LuaInterface), written from its callers
// in this project: Lua values held from C#, and the small types the wrappers name.
using System;
using KeraLua;

namespace LuaInterface
{
	/// <summary>
	/// A Lua value held from C# by a reference in Lua's registry: pushed back, it is the same value.
	/// </summary>
	public class LuaRef
	{
		protected readonly LuaState state;
		readonly int reference;

		internal LuaRef(Lua L, int pos)
		{
			state = LuaState.Get(L);
			L.PushCopy(pos);
			reference = L.Ref(LuaRegistry.Index);
		}

		internal void Push(Lua L)
		{
			L.RawGetInteger(LuaRegistry.Index, reference);
		}
	}

	/// <summary>
	/// A Lua function held from C#.
	/// </summary>
	public class LuaFunction : LuaRef
	{
		internal LuaFunction(Lua L, int pos) : base(L, pos)
		{
		}

		/// <summary>
		/// Calls the function with the values as ToLua.Push sends them; an error in it throws a
		/// LuaException.
		/// </summary>
		public void Call(params object[] args)
		{
			state.Call(this, args);
		}
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}

	public delegate int LuaCSFunction(IntPtr L);

	/// <summary>
	/// Marks a method that native code calls back; nothing reads it here.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check;
	}

	public static class StackTraits<T>
	{
		public static Action<IntPtr, T> Push;
	}

	public static class TypeChecker
	{
		/// <summary>
		/// True when pos holds a value of the enum type.
		/// </summary>
		public static bool CheckEnumType(Type type, IntPtr L, int pos)
		{
			object o = ToLua.ToObject(L, pos);
			return o != null && o.GetType() == type;
		}
	}
}

// A small working replacement for the Lua binding runtime (LuaInterface), written from its callers
// in this project; the Lua VM itself is KeraLua's Lua 5.4.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	/// <summary>
	/// One Lua VM with Lua's standard libraries open, and the module, class and enum tables the
	/// wrappers register into. A class table is also the metatable of its instances: an object
	/// pushed to Lua is a userdata holding an id, with the class table of its nearest registered type,
	/// and the same object pushed again is the same userdata.
	/// </summary>
	public class LuaState : IDisposable
	{
		// The Lua side of the class model. A C# function never raises a Lua error: it returns the
		// error marker and a message, and check raises the error in Lua, at the script's line.
		const string Runtime = @"
local marker, objects = {}, setmetatable({}, {__mode = 'v'})
local function check(...)
	if (...) == marker then error(select(2, ...), 2) end
	return ...
end
local function wrap(f)
	return function(...) return check(f(...)) end
end
local function index(t, k)
	local class = type(t) == 'table' and t or getmetatable(t)
	repeat
		local v = rawget(class, k)
		if v ~= nil then return v end
		local get = rawget(class, '.get')[k]
		if get then return check(get(t)) end
		class = rawget(class, '.base')
	until not class
end
local function newindex(t, k, v)
	local class = type(t) == 'table' and t or getmetatable(t)
	repeat
		local set = rawget(class, '.set')[k]
		if set then return check(set(t, v)) end
		class = rawget(class, '.base')
	until not class
	error('no field or property ' .. tostring(k) .. ' can be assigned', 2)
end
return marker, objects, wrap, {__index = index, __newindex = newindex}
";

		static readonly ConcurrentDictionary<IntPtr, LuaState> states = new ConcurrentDictionary<IntPtr, LuaState>();

		readonly Lua lua;
		readonly int marker;
		readonly int objects;
		readonly int wrap;
		readonly int classMeta;
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly Dictionary<object, int> ids = new Dictionary<object, int>();
		readonly Dictionary<int, object> values = new Dictionary<int, object>();
		// Every delegate handed to native code, kept alive as long as the state.
		readonly List<KeraLua.LuaFunction> functions = new List<KeraLua.LuaFunction>();
		readonly KeraLua.LuaFunction collect;
		int lastId;
		bool closing;

		public LuaState()
		{
			lua = new Lua(true);
			lua.Encoding = Encoding.UTF8;
			states[lua.Handle] = this;
			collect = Keep(Collect);
			Check(lua.LoadString(Runtime, "LuaInterface"));
			lua.Call(0, 4);
			classMeta = lua.Ref(LuaRegistry.Index);
			wrap = lua.Ref(LuaRegistry.Index);
			objects = lua.Ref(LuaRegistry.Index);
			marker = lua.Ref(LuaRegistry.Index);
			// Objects of types that no wrapper registers get a class of their own.
			NewClass(typeof(object), null);
			lua.Pop(1);
		}

		/// <summary>
		/// Sets a global: a C# value goes to Lua as ToLua.Push sends it.
		/// </summary>
		public object this[string name]
		{
			set
			{
				ToLua.Push(lua.Handle, value);
				lua.SetGlobal(name);
			}
		}

		public void DoString(string chunk, string chunkName = "chunk")
		{
			Check(lua.LoadString(chunk, chunkName));
			Check(lua.PCall(0, 0, 0));
		}

		public void DoFile(string fileName)
		{
			Check(lua.LoadFile(fileName));
			Check(lua.PCall(0, 0, 0));
		}

		public void Dispose()
		{
			closing = true;
			states.TryRemove(lua.Handle, out _);
			lua.Close();
		}

		/// <summary>
		/// Opens the global table (name null) or a table in the module that is open, made if it is
		/// not there yet.
		/// </summary>
		public void BeginModule(string name)
		{
			if (name == null)
			{
				lua.PushGlobalTable();
				return;
			}
			lua.PushString(name);
			if (lua.RawGet(-2) != LuaType.Table)
			{
				lua.Pop(1);
				lua.NewTable();
				lua.PushString(name);
				lua.PushCopy(-2);
				lua.RawSet(-4);
			}
		}

		public void EndModule()
		{
			lua.Pop(1);
		}

		public void BeginClass(Type type, Type baseType, string name = null)
		{
			NewClass(type, baseType);
			lua.PushString(name ?? type.Name);
			lua.PushCopy(-2);
			lua.RawSet(-4);
		}

		public void EndClass()
		{
			lua.Pop(1);
		}

		public void BeginEnum(Type type)
		{
			BeginClass(type, null);
		}

		public void EndEnum()
		{
			lua.Pop(1);
		}

		/// <summary>
		/// A function of the open class, or a metamethod of its instances where the name starts
		/// with __.
		/// </summary>
		public void RegFunction(string name, LuaCSFunction fn)
		{
			lua.PushString(name);
			lua.RawGetInteger(LuaRegistry.Index, wrap);
			lua.PushCFunction(Keep(fn));
			lua.Call(1, 1);
			lua.RawSet(-3);
		}

		/// <summary>
		/// A field of the open class: reading it calls get, assigning it calls set; without a set
		/// it is read-only.
		/// </summary>
		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			SetAccessor(".get", name, get);
			SetAccessor(".set", name, set);
		}

		internal static LuaState Get(Lua L)
		{
			return states[L.MainThread.Handle];
		}

		internal void PushObject(Lua L, object o)
		{
			int id;
			if (ids.TryGetValue(o, out id))
			{
				L.RawGetInteger(LuaRegistry.Index, objects);
				if (L.RawGetInteger(-1, id) != LuaType.Nil)
				{
					L.Remove(-2);
					return;
				}
				L.Pop(2);
			}
			id = ++lastId;
			Marshal.WriteInt32(L.NewUserData(sizeof(int)), id);
			Type type = o.GetType();
			int reference;
			while (!classes.TryGetValue(type, out reference))
			{
				type = type.BaseType;
			}
			L.RawGetInteger(LuaRegistry.Index, reference);
			L.SetMetaTable(-2);
			L.RawGetInteger(LuaRegistry.Index, objects);
			L.PushCopy(-2);
			L.RawSetInteger(-2, id);
			L.Pop(1);
			ids[o] = id;
			values[id] = o;
		}

		/// <summary>
		/// The object behind a userdata of this state at pos; null for any other value.
		/// </summary>
		internal object ToObject(Lua L, int pos)
		{
			if (L.Type(pos) != LuaType.UserData || !L.GetMetaTable(pos))
			{
				return null;
			}
			L.PushString(".get");
			bool ours = L.RawGet(-2) == LuaType.Table;
			L.Pop(2);
			object o;
			return ours && values.TryGetValue(Marshal.ReadInt32(L.ToUserData(pos)), out o) ? o : null;
		}

		/// <summary>
		/// Hands an error to the calling Lua function, which raises it in Lua.
		/// </summary>
		internal int Throw(Lua L, string message)
		{
			L.RawGetInteger(LuaRegistry.Index, marker);
			L.PushString(message);
			return 2;
		}

		internal void Call(LuaRef function, object[] args)
		{
			function.Push(lua);
			foreach (object arg in args)
			{
				ToLua.Push(lua.Handle, arg);
			}
			Check(lua.PCall(args.Length, 0, 0));
		}

		void Check(LuaStatus status)
		{
			if (status != LuaStatus.OK)
			{
				string message = lua.ToString(-1, false) ?? "(error object is not a string)";
				lua.Pop(1);
				throw new LuaException(message);
			}
		}

		KeraLua.LuaFunction Keep(LuaCSFunction fn)
		{
			KeraLua.LuaFunction native = new KeraLua.LuaFunction(fn);
			functions.Add(native);
			return native;
		}

		// Pushes a new class table and records it as the class of type.
		void NewClass(Type type, Type baseType)
		{
			lua.NewTable();
			lua.PushString(".get");
			lua.NewTable();
			lua.RawSet(-3);
			lua.PushString(".set");
			lua.NewTable();
			lua.RawSet(-3);
			int baseClass;
			if (baseType != null && classes.TryGetValue(baseType, out baseClass))
			{
				lua.PushString(".base");
				lua.RawGetInteger(LuaRegistry.Index, baseClass);
				lua.RawSet(-3);
			}
			lua.RawGetInteger(LuaRegistry.Index, classMeta);
			foreach (string metamethod in new[] { "__index", "__newindex" })
			{
				lua.PushString(metamethod);
				lua.PushCopy(-1);
				lua.RawGet(-3);
				lua.RawSet(-4);
			}
			lua.SetMetaTable(-2);
			lua.PushString("__gc");
			lua.PushCFunction(collect);
			lua.RawSet(-3);
			RegFunction("__tostring", ToLua.op_ToString);
			lua.PushCopy(-1);
			classes[type] = lua.Ref(LuaRegistry.Index);
		}

		void SetAccessor(string part, string name, LuaCSFunction fn)
		{
			if (fn == null)
			{
				return;
			}
			lua.PushString(part);
			lua.RawGet(-2);
			lua.PushString(name);
			lua.PushCFunction(Keep(fn));
			lua.RawSet(-3);
			lua.Pop(1);
		}

		// __gc of every userdata: forgets the object once Lua no longer holds it.
		int Collect(IntPtr L)
		{
			if (!closing)
			{
				int id = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
				object o;
				int current;
				if (values.Remove(id, out o) && ids.TryGetValue(o, out current) && current == id)
				{
					ids.Remove(o);
				}
			}
			return 0;
		}
	}
}

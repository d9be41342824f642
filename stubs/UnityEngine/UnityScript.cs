// Stands in for Unity's UnityScript runtime (UnityScript.Lang, Boo.Lang): what the game's converted scripts call.
using System;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			return target.GetType().GetMethod(name).Invoke(target, args);
		}
	}
}

namespace Boo.Lang
{
	internal static class Builtins
	{
	}
}

namespace Boo.Lang.Runtime
{
	internal static class RuntimeServices
	{
	}
}

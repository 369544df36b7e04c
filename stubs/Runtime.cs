// Stand-ins for Boo's runtime (Boo.Lang.dll) and UnityScript's library (UnityScript.Lang.dll), which no registry serves: only the members the scripts call.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(System.Array array) => array.Length;
	}
}

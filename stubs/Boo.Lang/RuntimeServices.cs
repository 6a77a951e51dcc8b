// Stand-in for Boo.Lang, the Boo runtime that UnityScript code compiles against (no registry serves
// it): only the string concatenation that the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

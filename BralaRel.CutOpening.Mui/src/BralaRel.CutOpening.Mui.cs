/*
 * Looks up localized strings from this assembly's resources through Ac.Mui, returning the caller's
 * default when none is found.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;
namespace BralaRel.CutOpening.Mui {
	public static class CutOpeningMui {
		/// <summary>
		/// Blocking inlining keeps GetExecutingAssembly resolving to this assembly, not the
		/// caller's.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue="") {
			return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
		}
	}

	public class CutOpeningMuiHack {
		public CutOpeningMuiHack() {
		}
	}

}

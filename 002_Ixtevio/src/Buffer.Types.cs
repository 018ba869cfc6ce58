/*
 * A uint-backed enum; values 1 and 2 are separate bits.
 */
namespace Ixtevio {
	public enum BindFlags : uint {
		BindFlagNone = 0,
		BindFlagFixed = 1,
		BindFlagRead = 2,
	}
}

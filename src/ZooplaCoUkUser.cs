/*
 * Wraps one ZooplaCoUkUserData instance behind a read-write data property with no further logic.
 */
using System.Diagnostics;

namespace Obsalin;

public class ZooplaCoUkUser
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ZooplaCoUkUserData userData;

	public ZooplaCoUkUserData data
	{
		get
		{
			return userData;
		}
		set
		{
			userData = value;
		}
	}
}

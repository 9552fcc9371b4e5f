using System.Diagnostics;

namespace Obsalin;

public class ZooplaCoUkUser
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ZooplaCoUkUserData bz;

	public ZooplaCoUkUserData data
	{
		get
		{
			return bz;
		}
		set
		{
			bz = value;
		}
	}
}

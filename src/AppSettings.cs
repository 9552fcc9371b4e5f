using System.Diagnostics;

namespace Obsalin;

public class AppSettings
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string bm;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string bn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string bo;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string bp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool bq;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int br;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int bs;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int bt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int bu;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int bv;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int bw;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string bx;

	public string PhoneFormat
	{
		get
		{
			return bm;
		}
		set
		{
			bm = value;
		}
	}

	public string FilterPhoneInitial
	{
		get
		{
			return bn;
		}
		set
		{
			bn = value;
		}
	}

	public string Username
	{
		get
		{
			return bo;
		}
		set
		{
			bo = value;
		}
	}

	public string Password
	{
		get
		{
			return bp;
		}
		set
		{
			bp = value;
		}
	}

	public bool IsSaveOnlyHasPhone
	{
		get
		{
			return bq;
		}
		set
		{
			bq = value;
		}
	}

	public int IntervalListMin
	{
		get
		{
			return br;
		}
		set
		{
			br = value;
		}
	}

	public int IntervalListMax
	{
		get
		{
			return bs;
		}
		set
		{
			bs = value;
		}
	}

	public int IntervalNextPageMin
	{
		get
		{
			return bt;
		}
		set
		{
			bt = value;
		}
	}

	public int IntervalNextPageMax
	{
		get
		{
			return bu;
		}
		set
		{
			bu = value;
		}
	}

	public int IntervalDetailMin
	{
		get
		{
			return bv;
		}
		set
		{
			bv = value;
		}
	}

	public int IntervalDetailMax
	{
		get
		{
			return bw;
		}
		set
		{
			bw = value;
		}
	}

	public string FilterUrls
	{
		get
		{
			return bx;
		}
		set
		{
			bx = value;
		}
	}

	public AppSettings()
	{
		Username = "";
		Password = "";
		PhoneFormat = global::Module1.SERT("", 951970946);
		FilterPhoneInitial = global::Module1.SERT("\u13a8\u13a1\u13af\u13a1\u13ae\u13a1\u13ad\u13a1\u13ac", 459936666);
		IsSaveOnlyHasPhone = false;
		IntervalListMin = 1;
		IntervalListMax = 5;
		IntervalNextPageMin = 1;
		IntervalNextPageMax = 5;
		IntervalDetailMin = 1;
		IntervalDetailMax = 5;
		FilterUrls = global::Module1.SERT("", 866579828);
	}
}

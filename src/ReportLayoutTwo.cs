namespace GZ001
{
	/// <summary>
	/// Second small-ticket layout ("xp02"); takes ReportLayoutOne's design as its own.
	/// </summary>
	public class ReportLayoutTwo : ReportLayoutOne
	{
	}
}

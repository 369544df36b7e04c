// Stand-in for the Renren billing SDK's Android bridge, a billing service that is not rebuilt: it says which call it had, and never reports anything paid.
using System;

public class RenrenBillingAndroid
{
	public static RenrenBillingAndroid Instance = new RenrenBillingAndroid();

	public void ChangeToBackground() => Console.WriteLine("RenrenBillingAndroid: ChangeToBackground");

	public void ChangeToForeground() => Console.WriteLine("RenrenBillingAndroid: ChangeToForeground");
}

using System;

namespace RekPlus
{
	/// <summary>
	/// Zápis neočekávané výjimky na standardní chybový výstup před jejím opětovným vyhozením
	/// </summary>
	public static class logException
	{
		public static void dump(Exception e)
		{
			Console.Error.WriteLine(e.ToString());
		}
	}
}

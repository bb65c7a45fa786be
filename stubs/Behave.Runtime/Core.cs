// Stand-in for the behaviour-tree runtime the trees were compiled against: small working
// replacement written from the trees' own calls.
using System;
using System.Diagnostics;

namespace Behave.Runtime
{
	public static class Core
	{
		private static Stopwatch clock;

		/// <summary> Starts the runtime once; later calls do nothing. </summary>
		public static void Init()
		{
			if (clock == null)
				clock = Stopwatch.StartNew();
		}

		internal static float Time
		{ get { Init(); return (float)clock.Elapsed.TotalSeconds; } }
	}

	public static class Resources
	{
		/// <summary> Seconds since the runtime started. </summary>
		public static float Time
		{ get { return Core.Time; } }

		public static void LogError(string message, params object[] args)
		{
			Console.Error.WriteLine(args.Length == 0 ? message : string.Format(message, args));
		}
	}
}

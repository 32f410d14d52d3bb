/*
 * Offers an Initialize entry point and a static constructor that both do nothing, while the
 * instance constructor passes each new object to Attach, which ignores it and makes one
 * argument-free call; NoInlining keeps these methods as separate calls.
 */
using RuntimeSupport;

namespace RuntimeSupport
{
	internal partial class StartupHook
	{
		private static bool initialized;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StartupHook()
		{
			StartupHook.Attach(this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static StartupHook()
		{
		}

		/// <summary>
		/// The obfuscator runtime's hook for a new instance (stand-in: does nothing).
		/// </summary>
		internal static void Attach(object instance)
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
		}
	}
}

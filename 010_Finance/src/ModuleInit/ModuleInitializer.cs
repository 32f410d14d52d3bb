using ModuleInit;
using System.Runtime.CompilerServices;

namespace ModuleInit
{
	internal partial class ModuleInitializer
	{
		/// <summary>
		/// The body is empty; calling it only guarantees this class's static constructor has run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		// The obfuscator runtime's instance hook; under the stand-in it does nothing.
		private void InitializeInstance(object instance) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
			this.InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ModuleInitializer()
		{
		}

		private static bool initialized = false;
	}
}

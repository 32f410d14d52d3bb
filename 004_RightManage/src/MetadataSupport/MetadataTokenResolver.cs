/*
 * Resolves metadata tokens into runtime type and field handles against one module of the assembly
 * that declares this class. The static constructor finds that module through small wrapper methods
 * and stores its handle in moduleHandle, which both resolve methods then read. Every method here
 * is marked NoInlining, so the JIT keeps each as a separate call. Creating an instance passes the
 * new object to Attach.
 */
using System;
using System.Reflection;
using MetadataSupport;

namespace MetadataSupport
{
	internal partial class MetadataTokenResolver
	{
		/// <summary>
		/// Set by the static constructor before any static member is used, so a token passed in
		/// must belong to that module.
		/// </summary>
		internal static ModuleHandle moduleHandle;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			// ModuleHandle throws if the token is not a valid type token in the cached module.
			return MetadataTokenResolver.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle ResolveFieldHandle(int token)
		{
			return MetadataTokenResolver.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataTokenResolver()
		{
			MetadataTokenResolver.Attach(this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static MetadataTokenResolver()
		{
			// Chain: the type handle of this class gives its Type, then its Assembly, then the
			// module array from GetModules. Element 0 of that array is taken, and its ModuleHandle
			// is cached.
			MetadataTokenResolver.moduleHandle = MetadataTokenResolver.GetModuleHandle(((object[])MetadataTokenResolver.GetModules(MetadataTokenResolver.GetTypeFromHandle(typeof(MetadataTokenResolver).TypeHandle).Assembly))[0]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
		{
			return Type.GetTypeFromHandle(e);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetModules(object e)
		{
			return ((Assembly)e).GetModules();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object e)
		{
			return ((Module)e).ModuleHandle;
		}

		/// <summary>
		/// The obfuscator runtime's hook for a new instance (stand-in: does nothing).
		/// </summary>
		internal static void Attach(object instance)
		{
			// The instance argument is not used; Attach only makes this one call, which takes no
			// arguments.
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
		}
	}
}

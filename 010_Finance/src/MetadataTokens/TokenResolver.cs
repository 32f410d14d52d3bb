/*
 * Resolves metadata tokens into runtime type and field handles, using the handle of the first
 * module of this class's own assembly. The static constructor captures that handle once, before
 * either resolve method can run. The other static helpers wrap reflection calls or return constant
 * booleans, and all are marked not to be inlined.
 */
using MetadataTokens;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MetadataTokens
{
	internal partial class TokenResolver
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return TokenResolver.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle ResolveFieldHandle(int token)
		{
			return TokenResolver.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		// The obfuscator runtime's instance hook; under the stand-in it does nothing.
		private void InitializeInstance(object instance) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TokenResolver()
		{
			this.InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static TokenResolver()
		{
			// Index zero of GetModules is taken, so tokens passed to the resolve methods must
			// belong to that first module.
			TokenResolver.moduleHandle = TokenResolver.GetModuleHandle(((object[])TokenResolver.GetAssemblyModules(TokenResolver.GetTypeFromHandle(typeof(TokenResolver).TypeHandle).Assembly))[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
		{
			return Type.GetTypeFromHandle(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyModules(object e)
		{
			return ((Assembly)e).GetModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object e)
		{
			return ((Module)e).ModuleHandle;
		}

		/// <summary>
		/// Set once in the static constructor and shared by both resolve methods.
		/// </summary>
		internal static ModuleHandle moduleHandle;
	}
}

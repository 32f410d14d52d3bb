// Stand-in for the obfuscator's hidden-string store and runtime helpers, which the project calls
// but does not hold. It decodes nothing and holds no text: a string id comes back as a placeholder
// naming the id, so that distinct ids stay distinct strings; the runtime's start-up calls do nothing.
using System;
using System.Reflection;

namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id) => "[" + id + "]";
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void iPUhfqEzXc4lF() { }
        public static void gTGgMCezXrLFY() { }
        public static void kFyHbyUznGDLt() { }
        public static void q7Ve8HhzJUNbU() { }
        public static void PVbs8I1zWTQjJ() { }
        public static void xGkUn7lzZA1bk() { }
        public static void UekYGHszdOrLS() { }
    }
}

namespace JIeEb4un8IMKPGyRAi
{
    /// <summary>Resolves a metadata type token in the calling assembly, as the runtime helper did.</summary>
    public static class M3rVYw9C4dON5ByYfI
    {
        public static RuntimeTypeHandle VROYojxT2mNKx(int token) => Assembly.GetCallingAssembly().ManifestModule.ResolveType(token).TypeHandle;
        public static RuntimeTypeHandle PsoHbyanlK28G(int token) => Assembly.GetCallingAssembly().ManifestModule.ResolveType(token).TypeHandle;
        public static RuntimeTypeHandle JjkYGHA7xunHn(int token) => Assembly.GetCallingAssembly().ManifestModule.ResolveType(token).TypeHandle;
    }
}

/// <summary>The runtime's start call under a readable name (Stock Frm_InOrder.列表辅助.cs); it does nothing here.</summary>
public static class RuntimeLoader
{
    public static class Guard
    {
        public static void Initialize() { }
    }
}

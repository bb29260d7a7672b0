using NiceIO;

namespace Unity.IL2CPP.Common
{
    /// <summary>
    /// Folders that the host sets before the profiles are read.
    /// </summary>
    public static class CommonPaths
    {
        /// <summary>
        /// Holds the dotnet-unity-&lt;platform&gt;-&lt;arch&gt; folders.
        /// </summary>
        public static NPath Il2CppDependencies { get; set; }

        /// <summary>
        /// The .NET install, holding shared/ and packs/.
        /// </summary>
        public static NPath DotNetRoot { get; set; }
    }
}

/*
 * Base for profiles backed by an installed .NET SDK: subclasses supply the install, and the
 * profile path, reference sets and name all come from it. The name uses the major version, so 8
 * gives net8.0.
 */
using System.Collections.Generic;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class NetCoreSdkProfile : NetCoreProfile
    {
        protected abstract NetCoreInstall.NetCoreSdkInstallBase Install { get; }

        public override string Name => $"net{MajorVersion}.0";

        public override NPath ProfilePath => Install.ClassLibraryDirectory;

        /// <summary>
        /// Filters by file name, so System.Runtime.dll is kept, a System.*.Native.dll is dropped,
        /// and Microsoft.* assemblies are left out; each read of the property lists the directory
        /// again.
        /// </summary>
        public override IEnumerable<NPath> AllReferences => ProfilePath.Files("*.dll").Where(f => f.FileNameWithoutExtension.StartsWith("System") && !f.FileNameWithoutExtension.EndsWith(".Native"));

        public override IEnumerable<NPath> MinimumReferences
        {
            get
            {
                // Yielded in this fixed order; unlike AllReferences, this list includes a
                // Microsoft-prefixed assembly.
                yield return ProfilePath.Combine("System.Private.CoreLib.dll");
                yield return ProfilePath.Combine("System.Private.Uri.dll");
                yield return ProfilePath.Combine("System.Console.dll");
                yield return ProfilePath.Combine("System.Memory.dll");
                yield return ProfilePath.Combine("System.Text.Encoding.Extensions.dll");
                yield return ProfilePath.Combine("Microsoft.Win32.Primitives.dll");
                yield return ProfilePath.Combine("System.Runtime.dll");
                yield return ProfilePath.Combine("System.Collections.dll");
                yield return ProfilePath.Combine("System.Threading.dll");
                yield return ProfilePath.Combine("System.Runtime.InteropServices.dll");
                yield return ProfilePath.Combine("System.Collections.Concurrent.dll");
            }
        }
    }
}

/*
 * Locates a Unity CoreCLR build under the il2cpp dependencies directory from a platform and
 * architecture pair that subclasses set. Its lib directory must hold exactly one framework folder,
 * since Single throws otherwise, and that folder gives the profile path and the major version.
 * CoreLib is read from a sibling native directory, so it is added to both reference sets and its
 * folder to the search directories.
 */
using System.Collections.Generic;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class UnityCoreClrProfile : NetCoreProfile
    {
        protected abstract string PlatformNameInPath { get; }
        protected abstract string ArchitectureNameInPath { get; }

        // We have paths like External/il2cpp_dependencies/dotnet-unity-linux-x64/lib/net9.0/
        // This property tries to get the exact TFM folder (e.g. net9.0) within whatever PlatformNameInPath-ArchitectureNameInPath directory.
        public override NPath ProfilePath => LibPath.Directories().Single();
        public override string Name => "unitycoreclr-" + PlatformNameInPath + "-" + ArchitectureNameInPath;
        protected override int MajorVersion
        {
            get
            {
                var tfm = Tfm;
                // Takes the digits between the three-character prefix and the first dot, e.g.
                // net9.0 gives Substring(3, 4 - 3), which is 9.
                return int.Parse(tfm.Substring(3, tfm.IndexOf(".") - 3));
            }
        }

        private string Tfm => ProfilePath.FileName;
        private NPath LibPath => CommonPaths.Il2CppDependencies.Combine($"dotnet-unity-{PlatformNameInPath}-{ArchitectureNameInPath}/lib/");
        /// <summary>
        /// Climbs from lib/netX.Y two levels to the build root, giving e.g.
        /// dotnet-unity-linux-x64/native/System.Private.CoreLib.dll.
        /// </summary>
        private NPath CoreLibraryPath => ProfilePath.Combine("../../native/System.Private.CoreLib.dll");
        public override IEnumerable<NPath> SearchDirectories => base.SearchDirectories.Append(CoreLibraryPath.Parent);

        /// <summary>
        /// Unlike the SDK profile, Microsoft-prefixed files are kept and .Native files are not
        /// excluded.
        /// </summary>
        public override IEnumerable<NPath> AllReferences => ProfilePath.Files("*.dll")
            .Where(f => f.FileNameWithoutExtension.StartsWith("System") || f.FileNameWithoutExtension.StartsWith("Microsoft"))
            .Append(CoreLibraryPath);

        public override IEnumerable<NPath> MinimumReferences
        {
            get
            {
                yield return CoreLibraryPath;
                yield return ProfilePath.Combine("System.Console.dll");
                yield return ProfilePath.Combine("System.Private.Uri.dll");
                yield return ProfilePath.Combine("System.Runtime.dll");
                yield return ProfilePath.Combine("System.Collections.dll");
                yield return ProfilePath.Combine("System.Threading.dll");
                yield return ProfilePath.Combine("System.ComponentModel.TypeConverter.dll");
            }
        }
    }
}

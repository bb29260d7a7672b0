using System;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.NetCoreInstall
{
    public abstract class NetCoreSdkInstallBase
    {
        public abstract int MajorVersion { get; }

        public NPath ClassLibraryDirectory => VersionDirectory("shared/Microsoft.NETCore.App");

        public NPath ReferenceClassLibraryDirectory => VersionDirectory("packs/Microsoft.NETCore.App.Ref").Combine($"ref/net{MajorVersion}.0");

        /// <summary>
        /// The highest version folder of MajorVersion, compared as versions (8.0.10 above 8.0.9);
        /// throws when there is none.
        /// </summary>
        private NPath VersionDirectory(string parent) => CommonPaths.DotNetRoot.Combine(parent).Directories()
            .Where(d => Version.TryParse(d.FileName, out var version) && version.Major == MajorVersion)
            .OrderBy(d => Version.Parse(d.FileName))
            .Last();
    }
}

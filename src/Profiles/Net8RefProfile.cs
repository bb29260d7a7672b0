/*
 * Variant of the .NET 8 SDK profile that reads the SDK's reference assembly directory instead of
 * its class library directory, named with a ref- prefix.
 */
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public class Net8RefProfile : NetCoreSdkProfile
    {
        public override string Name => $"ref-net{MajorVersion}.0";

        public override NPath ProfilePath => Install.ReferenceClassLibraryDirectory;

        protected override NetCoreInstall.NetCoreSdkInstallBase Install => NetCoreInstall.NetCoreSdkInstall80.Create();
        protected override int MajorVersion => Install.MajorVersion;
        /// <summary>
        /// The minimum set becomes every filtered System assembly instead of the base's fixed list.
        /// </summary>
        public override IEnumerable<NPath> MinimumReferences => AllReferences;
    }
}

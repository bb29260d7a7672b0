/*
 * Fixes the base class's version-folder lookups to major version 8.
 */
namespace Unity.IL2CPP.Common.NetCoreInstall
{
    public class NetCoreSdkInstall80 : NetCoreSdkInstallBase
    {
        public override int MajorVersion => 8;

        public static NetCoreSdkInstall80 Create() => new NetCoreSdkInstall80();
    }
}

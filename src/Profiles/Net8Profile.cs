/*
 * Points the SDK profile at the .NET 8 SDK install and reads its major version from it.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public class Net8Profile : NetCoreSdkProfile
    {
        protected override NetCoreInstall.NetCoreSdkInstallBase Install => NetCoreInstall.NetCoreSdkInstall80.Create();
        protected override int MajorVersion => Install.MajorVersion;
    }
}

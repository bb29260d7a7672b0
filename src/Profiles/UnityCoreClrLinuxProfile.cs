/*
 * Selects the Linux x64 Unity CoreCLR build, dotnet-unity-linux-x64.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityCoreClrLinuxProfile : UnityCoreClrProfile
    {
        protected override string PlatformNameInPath => "linux";
        protected override string ArchitectureNameInPath => "x64";
    }
}

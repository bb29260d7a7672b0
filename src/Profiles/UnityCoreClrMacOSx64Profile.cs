/*
 * Selects the macOS x64 Unity CoreCLR build, dotnet-unity-osx-x64.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityCoreClrMacOSx64Profile : UnityCoreClrProfile
    {
        protected override string PlatformNameInPath => "osx";
        protected override string ArchitectureNameInPath => "x64";
    }
}

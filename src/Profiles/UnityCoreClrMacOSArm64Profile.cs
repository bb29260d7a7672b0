/*
 * Selects the macOS Arm64 Unity CoreCLR build, found under dotnet-unity-osx-arm64.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityCoreClrMacOSArm64Profile : UnityCoreClrProfile
    {
        protected override string PlatformNameInPath => "osx";
        protected override string ArchitectureNameInPath => "arm64";
    }
}

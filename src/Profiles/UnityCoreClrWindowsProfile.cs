/*
 * Selects the Windows x64 Unity CoreCLR build, found under dotnet-unity-windows-x64.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityCoreClrWindowsProfile : UnityCoreClrProfile
    {
        protected override string PlatformNameInPath => "windows";
        protected override string ArchitectureNameInPath => "x64";
    }
}

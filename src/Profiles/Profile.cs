/*
 * Keeps one shared Linux Unity profile instance for callers to reuse.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public static class Profile
    {
        public static RuntimeProfile UnityAotLinux { get; } = new UnityCoreClrLinuxProfile();
    }
}

/*
 * Adds a major version to the runtime profile contract for subclasses.
 */
namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class NetCoreProfile : RuntimeProfile
    {
        protected abstract int MajorVersion { get; }
    }
}

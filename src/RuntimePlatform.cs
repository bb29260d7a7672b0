using Unity.IL2CPP.Common.Profiles;

namespace Unity.IL2CPP.Common
{
    public abstract class RuntimePlatform
    {
        public abstract string Name { get; }
        public abstract RuntimeProfile UnityAotProfile { get; }

        /// <summary>
        /// Built output runs on the build machine unless a platform says otherwise.
        /// </summary>
        public virtual bool ExecutesOnHostMachine => true;
    }
}

/*
 * Describes the Switch2 runtime platform, which reuses the Linux Unity AOT profile and reports
 * that its output does not run on the host machine.
 */
using Unity.IL2CPP.Common.Profiles;

namespace Unity.IL2CPP.Common
{
    public class Switch2RuntimePlatform : RuntimePlatform
    {
        public override string Name
        {
            get { return "Switch2"; }
        }

        public override RuntimeProfile UnityAotProfile
        {
            get { return Profile.UnityAotLinux; }
        }

        public override bool ExecutesOnHostMachine
        {
            get
            {
                return false;
            }
        }
    }
}

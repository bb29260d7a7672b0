/*
 * Describes a runtime's assemblies: a folder, full and minimum reference sets, and search folders,
 * which yield only the profile folder unless overridden.
 */
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class RuntimeProfile
    {
        public abstract string Name { get; }
        public abstract NPath ProfilePath { get; }
        public abstract IEnumerable<NPath> AllReferences { get; }
        public abstract IEnumerable<NPath> MinimumReferences { get; }

        public virtual IEnumerable<NPath> SearchDirectories
        {
            get { yield return ProfilePath; }
        }
    }
}

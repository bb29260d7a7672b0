using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NiceIO;
using Xunit;

// CommonPaths is static: tests that set it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Unity.IL2CPP.Common.Tests
{
    /// <summary>
    /// Gives each test a temp folder of its own, laid out with empty files.
    /// </summary>
    public abstract class TempTreeTest : IDisposable
    {
        protected readonly NPath Root = new NPath(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));

        protected void Lay(params string[] files)
        {
            foreach (var file in files)
            {
                var path = Root.Combine(file).ToString();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, Array.Empty<byte>());
            }
        }

        protected static string[] Strings(IEnumerable<NPath> paths) => paths.Select(p => p.ToString()).ToArray();

        public void Dispose() => Directory.Delete(Root.ToString(), true);
    }
}

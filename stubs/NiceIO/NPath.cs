// Stands in for the NiceIO library, which no package registry here serves: written from this
// project's own calls, with only the members that they call, handing the work to System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NiceIO
{
    public class NPath
    {
        private readonly string _path;

        public NPath(string path)
        {
            _path = Path.TrimEndingDirectorySeparator(Path.GetFullPath(path));
        }

        public string FileName => Path.GetFileName(_path);
        public string FileNameWithoutExtension => Path.GetFileNameWithoutExtension(_path);
        public NPath Parent => new NPath(Path.GetDirectoryName(_path));

        /// <summary>
        /// Resolves ".." without checking that the result exists.
        /// </summary>
        public NPath Combine(string path) => new NPath(Path.Combine(_path, path));

        public IEnumerable<NPath> Files(string pattern) => Directory.GetFiles(_path, pattern).OrderBy(f => f, StringComparer.Ordinal).Select(f => new NPath(f));
        public IEnumerable<NPath> Directories() => Directory.GetDirectories(_path).Select(d => new NPath(d));

        public override string ToString() => _path;
    }
}

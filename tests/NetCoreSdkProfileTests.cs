/*
 * Points DotNetRoot at each test's temp folder, lays out empty assembly files, then builds the
 * Net8 profiles and checks their names, folders and reference sets against that layout. Tests run
 * one at a time because DotNetRoot is static.
 */
using System.Linq;
using Unity.IL2CPP.Common.Profiles;
using Xunit;

namespace Unity.IL2CPP.Common.Tests
{
    public class NetCoreSdkProfileTests : TempTreeTest
    {
        public NetCoreSdkProfileTests()
        {
            CommonPaths.DotNetRoot = Root;
        }

        [Fact]
        public void Net8ProfileTakesTheSystemAssembliesOfTheClassLibraryFolder()
        {
            var folder = "shared/Microsoft.NETCore.App/8.0.1/";
            // Four files are laid, but only System.Console and System.Runtime are expected in
            // AllReferences, in ordinal order; the Native and Microsoft.CSharp files are left out.
            Lay(folder + "System.Runtime.dll", folder + "System.IO.Compression.Native.dll", folder + "Microsoft.CSharp.dll", folder + "System.Console.dll");
            var profile = new Net8Profile();

            Assert.Equal("net8.0", profile.Name);
            Assert.Equal(Root.Combine(folder).ToString(), profile.ProfilePath.ToString());
            Assert.Equal(Strings(new[] { Root.Combine(folder + "System.Console.dll"), Root.Combine(folder + "System.Runtime.dll") }), Strings(profile.AllReferences));
            // Eleven minimum references are expected with System.Private.CoreLib.dll first,
            // although that file was never laid, so the list is built from names rather than from
            // files found.
            var minimum = profile.MinimumReferences.ToArray();
            Assert.Equal(11, minimum.Length);
            Assert.Equal("System.Private.CoreLib.dll", minimum[0].FileName);
            Assert.All(minimum, p => Assert.Equal(Root.Combine(folder).ToString(), p.Parent.ToString()));
        }

        [Fact]
        public void Net8RefProfileTakesEveryReferenceAssemblyAsMinimum()
        {
            var folder = "packs/Microsoft.NETCore.App.Ref/8.0.1/ref/net8.0/";
            // Microsoft.Win32.Primitives.dll is laid but must not appear among the references.
            Lay(folder + "System.Runtime.dll", folder + "Microsoft.Win32.Primitives.dll", folder + "System.Console.dll");
            var profile = new Net8RefProfile();

            Assert.Equal("ref-net8.0", profile.Name);
            Assert.Equal(Root.Combine(folder).ToString(), profile.ProfilePath.ToString());
            Assert.Equal(new[] { "System.Console.dll", "System.Runtime.dll" }, profile.AllReferences.Select(p => p.FileName));
            // For the reference pack, the minimum set is the whole set.
            Assert.Equal(Strings(profile.AllReferences), Strings(profile.MinimumReferences));
        }

        [Fact]
        public void TheHighestVersionOfTheMajorIsTaken()
        {
            // Compared as strings, 8.0.9 would sort after 8.0.10; compared as versions, 8.0.10
            // wins, and 10.0.1 is dropped for having major 10.
            Lay("shared/Microsoft.NETCore.App/8.0.9/System.Runtime.dll", "shared/Microsoft.NETCore.App/8.0.10/System.Runtime.dll", "shared/Microsoft.NETCore.App/10.0.1/System.Runtime.dll");

            Assert.Equal("8.0.10", new Net8Profile().ProfilePath.FileName);
        }
    }
}

/*
 * Points Il2CppDependencies at each test's temp folder and checks that every Unity CoreCLR profile
 * finds its folder under dotnet-unity-<platform>/lib/<tfm>, that the Linux profile also takes
 * CoreLib from the native folder, and that Switch2RuntimePlatform builds on the Linux profile.
 */
using System;
using System.Linq;
using Unity.IL2CPP.Common.Profiles;
using Xunit;

namespace Unity.IL2CPP.Common.Tests
{
    public class UnityCoreClrProfileTests : TempTreeTest
    {
        private const string LinuxTfm = "dotnet-unity-linux-x64/lib/net9.0";

        public UnityCoreClrProfileTests()
        {
            CommonPaths.Il2CppDependencies = Root;
        }

        [Fact]
        public void LinuxProfileReadsItsTfmFolderAndCoreLibFromNative()
        {
            // Other.dll is laid but must be left out, while Microsoft.CSharp.dll is kept here,
            // unlike in the Net8 profile test.
            Lay(LinuxTfm + "/System.Runtime.dll", LinuxTfm + "/Microsoft.CSharp.dll", LinuxTfm + "/Other.dll", "dotnet-unity-linux-x64/native/System.Private.CoreLib.dll");
            var tfm = Root.Combine(LinuxTfm);
            var coreLib = Root.Combine("dotnet-unity-linux-x64/native/System.Private.CoreLib.dll");
            var profile = new UnityCoreClrLinuxProfile();

            Assert.Equal("unitycoreclr-linux-x64", profile.Name);
            Assert.Equal(tfm.ToString(), profile.ProfilePath.ToString());
            // The search folders are the tfm folder first and then the native folder that holds
            // CoreLib.
            Assert.Equal(Strings(new[] { tfm, coreLib.Parent }), Strings(profile.SearchDirectories));
            // References from the tfm folder come in ordinal order, with CoreLib from the native
            // folder appended last.
            Assert.Equal(Strings(new[] { tfm.Combine("Microsoft.CSharp.dll"), tfm.Combine("System.Runtime.dll"), coreLib }), Strings(profile.AllReferences));
            var minimum = profile.MinimumReferences.ToArray();
            // Seven minimum references: CoreLib from native first, then six whose parent is the
            // tfm folder, whether or not those files were laid.
            Assert.Equal(7, minimum.Length);
            Assert.Equal(coreLib.ToString(), minimum[0].ToString());
            Assert.All(minimum.Skip(1), p => Assert.Equal(tfm.ToString(), p.Parent.ToString()));
        }

        [Fact]
        public void MacOSAndWindowsProfilesSelectTheirOwnFolders()
        {
            var profiles = new (UnityCoreClrProfile, string)[]
            {
                (new UnityCoreClrMacOSArm64Profile(), "osx-arm64"), (new UnityCoreClrMacOSx64Profile(), "osx-x64"), (new UnityCoreClrWindowsProfile(), "windows-x64"),
            };
            // All three platforms share one root, so each profile has to pick only its own
            // dotnet-unity folder.
            Lay(profiles.Select(p => $"dotnet-unity-{p.Item2}/lib/net9.0/System.Runtime.dll").ToArray());

            foreach (var (profile, platform) in profiles)
            {
                Assert.Equal("unitycoreclr-" + platform, profile.Name);
                Assert.Equal(Root.Combine($"dotnet-unity-{platform}/lib/net9.0").ToString(), profile.ProfilePath.ToString());
            }
        }

        [Fact]
        public void TwoTfmFoldersMakeProfilePathThrow()
        {
            // A net9.0 and a net10.0 folder side by side leave no single tfm folder to choose.
            Lay(LinuxTfm + "/System.Runtime.dll", "dotnet-unity-linux-x64/lib/net10.0/System.Runtime.dll");

            Assert.Throws<InvalidOperationException>(() => new UnityCoreClrLinuxProfile().ProfilePath);
        }

        [Fact]
        public void Switch2RunsOffTheHostOnTheLinuxProfile()
        {
            Lay(LinuxTfm + "/System.Runtime.dll");
            // The platform overrides ExecutesOnHostMachine to false and uses the Linux profile,
            // which reads the same dependencies folder.
            var platform = new Switch2RuntimePlatform();

            Assert.Equal("Switch2", platform.Name);
            Assert.False(platform.ExecutesOnHostMachine);
            Assert.Equal("unitycoreclr-linux-x64", platform.UnityAotProfile.Name);
            Assert.Equal(Root.Combine(LinuxTfm).ToString(), platform.UnityAotProfile.ProfilePath.ToString());
        }
    }
}

/*
 * Checks for exactly two arguments, puts them into the static CommonPaths folders, then prints the
 * name, folder, search folders and both reference sets of six runtime profiles, and last the
 * Switch2RuntimePlatform's name, profile and host flag. The folders have to be set before any
 * profile property is read, because the profiles look their paths up from CommonPaths. Each
 * profile's reads sit in their own try, so a folder missing for one profile prints an error line
 * and the loop goes on to the next.
 */
using System;
using System.Linq;
using NiceIO;
using Unity.IL2CPP.Common;
using Unity.IL2CPP.Common.Profiles;

namespace Example
{
    /// <summary>
    /// Does the host's part: sets the dependencies folder and the .NET root, then prints what
    /// each profile gives.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Anything but two arguments prints the usage line and exits with code 1 before any
            // path is touched.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- DEPENDENCIES_FOLDER DOTNET_ROOT");
                return 1;
            }

            CommonPaths.Il2CppDependencies = new NPath(args[0]);
            CommonPaths.DotNetRoot = new NPath(args[1]);

            RuntimeProfile[] profiles =
            {
                new Net8Profile(), new Net8RefProfile(), new UnityCoreClrLinuxProfile(),
                new UnityCoreClrMacOSArm64Profile(), new UnityCoreClrMacOSx64Profile(), new UnityCoreClrWindowsProfile(),
            };
            foreach (var profile in profiles)
            {
                Console.WriteLine(profile.Name);
                // string.Join walks each sequence here, so errors raised while a lazy sequence is
                // enumerated also land in this catch.
                try
                {
                    Console.WriteLine($"  ProfilePath: {profile.ProfilePath}");
                    Console.WriteLine($"  SearchDirectories: {string.Join(", ", profile.SearchDirectories)}");
                    Console.WriteLine($"  MinimumReferences: {string.Join(", ", profile.MinimumReferences.Select(p => p.FileName))}");
                    Console.WriteLine($"  AllReferences: {string.Join(", ", profile.AllReferences.Select(p => p.FileName))}");
                }
                catch (Exception e)
                {
                    Console.WriteLine($"  error: {e.Message}");
                }
            }

            var platform = new Switch2RuntimePlatform();
            Console.WriteLine($"{platform.Name}: UnityAotProfile {platform.UnityAotProfile.Name}, ExecutesOnHostMachine {platform.ExecutesOnHostMachine}");
            return 0;
        }
    }
}

/*
 * Tests the installer's database removal on install and uninstall, and its .NET desktop runtime
 * check. All tests share one temporary root, so the registry and config folders they write to are
 * isolated from the machine's own. Non-public installer members are reached through reflection.
 * The runtime key and app folder are shared between tests, so a value one test writes can still be
 * there for the next.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace customSetup.Tests
{
    public class AppInstallerTests
    {
        /// <summary>
        /// The tests set this key's Version value under LocalMachine to steer the result of the
        /// runtime check.
        /// </summary>
        private const string SharedHostKey = @"SOFTWARE\dotnet\Setup\InstalledVersions\x64\sharedhost";
        /// <summary>
        /// A fresh GUID per run keeps separate runs from sharing registry or database files.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "customSetup.Tests." + Guid.NewGuid().ToString("N"));
        private static readonly string AppFolder = Path.Combine(Root, "config", "Voice Net Connect");
        private static readonly string DbPath = Path.Combine(AppFolder, "torvavio.sqlite");

        // Mono keeps LocalMachine under MONO_REGISTRY_PATH, read once, and ApplicationData under
        // XDG_CONFIG_HOME: both point into a temporary folder before the first registry access.
        static AppInstallerTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
        }

        private static void RegisterRuntime(string version)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(SharedHostKey))
            {
                key.SetValue("Version", version);
            }
        }

        private static bool IsRuntimeInstalled()
        {
            // GetMethod returns null if the name or binding flags stop matching, and Invoke then
            // throws; the boxed result is unboxed to bool.
            MethodInfo check = typeof(AppInstaller).GetMethod("IsDotNetDesktopRuntimeInstalled", BindingFlags.Instance | BindingFlags.NonPublic);
            return (bool)check.Invoke(new AppInstaller(), null);
        }

        private static void OnBeforeInstall(AppInstaller installer)
        {
            MethodInfo hook = typeof(AppInstaller).GetMethod("OnBeforeInstall", BindingFlags.Instance | BindingFlags.NonPublic);
            // Passes an empty Hashtable as the hook's single argument.
            hook.Invoke(installer, new object[] { new Hashtable() });
        }

        [Fact]
        public void InstallDeletesOldDatabaseOnly()
        {
            // Registers a version that RuntimeVersionRule shows the check accepts.
            RegisterRuntime("8.0.15");
            Directory.CreateDirectory(AppFolder);
            File.WriteAllText(DbPath, "old");
            string other = Path.Combine(AppFolder, "keep.txt");
            File.WriteAllText(other, "keep");

            OnBeforeInstall(new AppInstaller());

            Assert.False(File.Exists(DbPath));
            Assert.True(File.Exists(other));

            // With the app folder gone, the second hook call must not throw when there is no
            // database to delete.
            Directory.Delete(AppFolder, true);
            OnBeforeInstall(new AppInstaller());
        }

        [Fact]
        public void UninstallDeletesDatabase()
        {
            Directory.CreateDirectory(AppFolder);
            File.WriteAllText(DbPath, "old");

            // Uninstall is public, so it is called directly with an empty dictionary.
            new AppInstaller().Uninstall(new Hashtable());

            Assert.False(File.Exists(DbPath));
        }

        [Fact]
        public void RuntimeVersionRule()
        {
            // Passing false means no exception is thrown if the key is already absent.
            Registry.LocalMachine.DeleteSubKeyTree(SharedHostKey, false);
            Assert.False(IsRuntimeInstalled());
            // Each call overwrites the same Version value: an empty string and 8.0.9 are rejected,
            // and 8.0.15 is accepted.
            RegisterRuntime("");
            Assert.False(IsRuntimeInstalled());
            RegisterRuntime("8.0.9");
            Assert.False(IsRuntimeInstalled());
            RegisterRuntime("8.0.15");
            Assert.True(IsRuntimeInstalled());
        }
    }
}

/*
 * Before files are installed, the installer reads the x64 .NET shared host version from the
 * registry and, if it is below 8.0.15, silently runs a runtime installer bundled beside the setup.
 * It then deletes a SQLite database under the roaming application data folder. Uninstall deletes
 * the same file.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using System.Diagnostics;
using System.Collections;

namespace customSetup
{
    [RunInstaller(true)]
    public class AppInstaller : Installer
    {
        private IContainer components;

        public AppInstaller()
        {
            InitializeComponent();
        }

        private bool IsDotNetDesktopRuntimeInstalled()
        {
            // A missing key or an empty Version value falls through to false, which makes
            // OnBeforeInstall run the bundled runtime installer.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\dotnet\Setup\InstalledVersions\x64\sharedhost"))
            {
                if (key != null)
                {
                    string version = key.GetValue("Version") as string;
                    if (!string.IsNullOrEmpty(version))
                    {
                        Version installedVersion = new Version(version);
                        Version requiredVersion = new Version("8.0.15");
                        // Version compares numerically field by field, so "8.0.2" is below
                        // "8.0.15" because build 2 is less than 15, while "8.1.0" passes.
                        return installedVersion >= requiredVersion;
                    }
                }
            }
            return false;
        }

        private void InstallDotNetRuntime()
        {
            string runtimePath = Path.Combine(
                AppDomain.CurrentDomain.BaseDirectory,
                "prerequisites", "windowsdesktop-runtime-8.0.15-win-x64.exe");

            if (File.Exists(runtimePath))
            {
                using (var proc = new Process
                {
                    StartInfo = {
                        FileName = runtimePath,
                        Arguments = "/quiet /norestart",
                        UseShellExecute = true
                    }
                })
                {
                    proc.Start();
                    // Blocking here lets the runtime setup finish before the database is deleted
                    // and the base install continues.
                    proc.WaitForExit();
                }
            }
            else
            {
                // Only a message is shown; installation still carries on without the runtime.
                MessageBox.Show("Runtime installer not found at:\n" + runtimePath, "Error");
            }
        }

        private static string AppFolder =>
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Voice Net Connect"
            );
        /// <summary>
        /// Recomputed on each read, so install and uninstall resolve the path for the user running
        /// the setup.
        /// </summary>
        private static string DbPath => Path.Combine(AppFolder, "torvavio.sqlite");

        // Install-time: remove the old DB
        protected override void OnBeforeInstall(IDictionary stateSaver)
        {
            if (!IsDotNetDesktopRuntimeInstalled())
            {
                InstallDotNetRuntime();
            }
            if (File.Exists(DbPath))
            {
                File.Delete(DbPath);
            }
            // The base call comes last, so the database is gone before the base installation steps
            // run.
            base.OnBeforeInstall(stateSaver);
        }

        // Uninstall-time: delete the DB for a full cleanup
        public override void Uninstall(IDictionary savedState)
        {
            if (File.Exists(DbPath))
            {
                File.Delete(DbPath);
            }
            base.Uninstall(savedState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container created here is disposed in Dispose.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

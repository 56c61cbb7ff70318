/*
 * Tests the two static ConfigurationManager properties against real JSON files in a temporary
 * directory. ConfigurationDirectory writes appsettings.json and connectionStrings.json and makes
 * that directory current; xUnit shares one instance across the test class. The tests check the
 * typed settings tree, connection-string key lookup, reloading after the files are edited, and
 * constructor errors. Tests that need a different directory first read both properties, then
 * switch to an empty temp directory and switch back afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// Both static properties read from the current directory once: no test may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Soltetia.Configuration.Tests
{
    /// <summary>
    /// Writes both files into one temp directory and makes it current before the first access.
    /// </summary>
    public sealed class ConfigurationDirectory : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the directory already exists
        /// when Write is called.
        /// </summary>
        public string Path { get; } = Directory.CreateTempSubdirectory().FullName;

        public ConfigurationDirectory()
        {
            Write("1.0", "Server=first");
            // The files are written before the directory becomes current, so no property can read
            // a directory that lacks them.
            Directory.SetCurrentDirectory(Path);
        }

        /// <summary>
        /// Only Fixed:Version and the connection string "Reload" change between writes.
        /// </summary>
        public void Write(string version, string reload)
        {
            // The $$ prefix makes single braces literal JSON, and only double braces interpolate:
            // Write("2.0", "Server=second") puts "Version": "2.0" here and "Reload":
            // "Server=second" below.
            File.WriteAllText(System.IO.Path.Combine(Path, "appsettings.json"), $$"""
                {
                  "IsCamelCase": true,
                  "DurationTime": 2.5,
                  "Fixed": { "Domian": "example.test", "Version": "{{version}}" },
                  "erpadmin": { "expiration": 30 },
                  "Include": { "Extensions": [ ".jpg", ".png" ] },
                  "StandardConfig": { "InterfacreBaseUrl": { "Erp": "http://erp.test/" } }
                }
                """);
            File.WriteAllText(System.IO.Path.Combine(Path, "connectionStrings.json"), $$"""
                {
                  "Default": "Server=main",
                  "Reports": { "ReadOnly": "Server=replica" },
                  "Reload": "{{reload}}"
                }
                """);
        }

        public void Dispose()
        {
            // The process leaves the directory before deleting it, so it is no longer its working
            // directory.
            Directory.SetCurrentDirectory(System.IO.Path.GetTempPath());
            Directory.Delete(Path, true);
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit create one ConfigurationDirectory before the first test of this
    /// class and dispose it after the last.
    /// </summary>
    public class ConfigurationManagerTests : IClassFixture<ConfigurationDirectory>
    {
        private readonly ConfigurationDirectory directory;

        public ConfigurationManagerTests(ConfigurationDirectory directory)
        {
            this.directory = directory;
        }

        [Fact]
        public void AppSettingsBuildsTheTypedTree()
        {
            Settings settings = ConfigurationManager.AppSettings;

            Assert.Equal("http://erp.test/", settings.StandardConfig.InterfacreBaseUrl.Erp);
            Assert.Equal(new[] { ".jpg", ".png" }, settings.Include.Extensions);
            Assert.Equal(30, settings.ErpAdmin.Expiration);
            Assert.Equal(2.5, settings.DurationTime);
            Assert.True(settings.IsCamelCase);
            Assert.Equal("example.test", settings.Fixed.Domian);

            // A section absent from the file still comes back, nested levels included.
            Assert.Null(settings.ArrowConfig.Host);
            // An absent int property reads as its default, 0.
            Assert.Equal(0, settings.ArrowConfig.Port);
            Assert.Null(settings.SmsConfig.AutoApprover.ID);
        }

        [Fact]
        public void ConnectionStringsLooksUpKeys()
        {
            ConnectionStrings connectionStrings = ConfigurationManager.ConnectionStrings;

            Assert.Equal("Server=main", connectionStrings["Default"]);
            // A colon joins nested keys, here Reports then ReadOnly.
            Assert.Equal("Server=replica", connectionStrings["Reports:ReadOnly"]);
            // Lowercase "default" finds the "Default" entry, so lookup ignores case.
            Assert.Equal("Server=main", connectionStrings["default"]);
            // A missing key yields null rather than an exception.
            Assert.Null(connectionStrings["Missing"]);
        }

        [Fact]
        public void BothFollowEditsOfTheirFile()
        {
            Assert.Equal("1.0", ConfigurationManager.AppSettings.Fixed.Version);
            Assert.Equal("Server=first", ConfigurationManager.ConnectionStrings["Reload"]);
            // Holds the instance that is current before any edit, so the test can later check it
            // stopped following the file.
            ConnectionStrings replaced = ConfigurationManager.ConnectionStrings;

            try
            {
                directory.Write("2.0", "Server=second");
                Assert.True(WaitFor(() => ConfigurationManager.AppSettings.Fixed.Version == "2.0"));
                Assert.True(WaitFor(() => ConfigurationManager.ConnectionStrings["Reload"] == "Server=second"));

                // The replaced manager is released, so watchers don't pile up with each save.
                directory.Write("2.0", "Server=third");
                Assert.True(WaitFor(() => ConfigurationManager.ConnectionStrings["Reload"] == "Server=third"));
                Thread.Sleep(1000); // time enough for a watcher left behind to reload as well
                // The held instance is expected to take the first edit ("Server=second") but not
                // the later one ("Server=third").
                Assert.Equal("Server=second", replaced["Reload"]);
            }
            finally
            {
                // Restores the first contents so other tests see Version "1.0" and "Server=first";
                // the wait result is ignored because the test has already passed or failed.
                directory.Write("1.0", "Server=first");
                WaitFor(() => ConfigurationManager.AppSettings.Fixed.Version == "1.0"
                    && ConfigurationManager.ConnectionStrings["Reload"] == "Server=first");
            }
        }

        [Fact]
        public void TextItsTypeCannotParseThrowsFormatException()
        {
            InOtherDirectory(path =>
            {
                File.WriteAllText(System.IO.Path.Combine(path, "appsettings.json"), """{ "Cors": { "EnableAllIPs": "yes" } }""");
                // "yes" is not a bool, so the constructor itself is expected to throw.
                Assert.Throws<FormatException>(() => new AppSettingsManager());
            });
        }

        [Fact]
        public void MissingFileThrowsFileNotFoundException()
        {
            // The fresh temp directory is empty, so connectionStrings.json is missing.
            InOtherDirectory(path => Assert.Throws<FileNotFoundException>(() => new ConnectionStrings()));
        }

        private static bool WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Polls every 50 ms and gives up after 10 seconds, roughly 200 checks.
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        private void InOtherDirectory(Action<string> test)
        {
            // The static properties are built first, so they keep reading the shared directory.
            _ = ConfigurationManager.AppSettings;
            _ = ConfigurationManager.ConnectionStrings;
            string path = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(path);
            try
            {
                test(path);
            }
            finally
            {
                // Returns to the shared directory so later tests and the fixture's Dispose work on
                // it.
                Directory.SetCurrentDirectory(directory.Path);
                Directory.Delete(path, true);
            }
        }
    }
}

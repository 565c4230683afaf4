using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>Starts the app once per test run, the way the host does, in a fresh APP_HOME.</summary>
    public class AppFixture
    {
        public AppFixture()
        {
            var home = Path.Combine(Path.GetTempPath(), "app-home-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("APP_HOME", home);
            Environment.SetEnvironmentVariable("ELM_PORT", "35123");
            Host.Program.Start();
        }

        public string Run(params string[] commands)
        {
            var output = "";
            foreach (var command in commands)
                output += Driver.Execute(command);
            return output;
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}

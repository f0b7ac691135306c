using System;
using System.IO;
using System.Net;
using AndroidDevice;
using WebApi;
using Xunit;

// One device runs in a process at a time: its settings and the app's statics are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydaTec.Tests
{
    /// <summary>Starts the replacement web API once and points the app's web calls at it.</summary>
    public class ServerFixture : IDisposable
    {
        public static WebApiServer Api;

        public ServerFixture()
        {
            Api = new WebApiServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), 0);
            Api.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Api.Port);
        }

        public void Dispose() => Api.Stop();
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<ServerFixture> { }

    static class App
    {
        /// <summary>A fresh install, started from its launcher (MainActivity unless named).</summary>
        public static Device Start(string activity = null)
        {
            var device = new Device();
            device.Launch(activity);
            return device;
        }

        /// <summary>Signs in from MainActivity's sign-in screen; country is the row of array CountryCode.</summary>
        public static Device SignedIn(string id, string password, int country)
        {
            var device = Start();
            device.Do("select LoginCountryCode " + country);
            device.Do("type LoginEmail " + id);
            device.Do("type LoginPassword " + password);
            device.Do("tap LoginButton");
            return device;
        }
    }
}

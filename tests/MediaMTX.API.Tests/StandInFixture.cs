using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MediaMTX.API.Api;
using MediaMTX.API.Client;
using MediaMTX.API.Extensions;
using Xunit;

namespace MediaMTX.API.Tests
{
    /// <summary>
    /// Starts the stand-in server of stubs/MediaMTX on a free loopback port, with a copy of its sample state and
    /// recordings in a temporary folder, and builds a host with ConfigureApi pointed at it.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        private readonly Process _standIn;
        private readonly IHost _host;

        /// <summary>
        /// Each fixture gets its own folder, and Dispose deletes it recursively.
        /// </summary>
        public string Folder { get; } = Directory.CreateTempSubdirectory("mediamtx-api-tests-").FullName;

        public IApiFactory Apis { get; }

        public StandInFixture()
        {
            string sample = Path.Combine(Metadata("StandInDirectory"), "sample");
            string state = Path.Combine(Folder, "state.json");
            File.Copy(Path.Combine(sample, "state.json"), state);
            foreach (string file in Directory.EnumerateFiles(Path.Combine(sample, "recordings"), "*", SearchOption.AllDirectories))
            {
                // The path relative to the sample folder keeps its "recordings" prefix, so copies
                // land under Folder/recordings, the path given to the process.
                string copy = Path.Combine(Folder, Path.GetRelativePath(sample, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }

            string address = $"http://127.0.0.1:{FreePort()}";
            // Both the assembly path and the sample folder come from assembly metadata; Metadata
            // throws if a key is missing or appears twice.
            _standIn = Process.Start("dotnet", new[] { Metadata("StandInAssembly"), "--urls", address, "--state", state, "--recordings", Path.Combine(Folder, "recordings") });
            _host = NewHost(address);
            Apis = _host.Services.GetRequiredService<IApiFactory>();

            IGeneralApi general = Apis.Create<IGeneralApi>();
            // A null result counts as no answer yet, and the loop ends on the first non-null one.
            for (int i = 0; general.InfoOrDefaultAsync().Result == null; i++)
            {
                // HasExited makes a process that has crashed fail at once instead of waiting
                // through all 300 tries.
                if (i == 300 || _standIn.HasExited)
                    throw new InvalidOperationException($"The stand-in did not answer at {address}");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// A host whose API clients talk to the given address.
        /// </summary>
        public static IHost NewHost(string address) => new HostBuilder()
            .ConfigureApi((context, services, options) => options.AddApiHttpClients(client => client.BaseAddress = new Uri(address)))
            .Build();

        /// <summary>
        /// A loopback port where nothing listens.
        /// </summary>
        public static int FreePort()
        {
            // Port 0 lets the OS choose a free port, and Stop releases it so the process can bind
            // it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Metadata(string key) => typeof(StandInFixture).Assembly
            .GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;

        public void Dispose()
        {
            _host.Dispose();
            _standIn.Kill();
            // Waiting for exit means the process is gone before its state and recordings are
            // deleted.
            _standIn.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Test classes marked with this collection name share one fixture, created before their first
    /// test and disposed after their last.
    /// </summary>
    [CollectionDefinition(Name)]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
        public const string Name = "stand-in";
    }
}

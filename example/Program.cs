// Prints the version of a MediaMTX server and the names of its path configurations.
// Usage: dotnet run --project example -- [server address, default http://localhost:9997]
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MediaMTX.API.Api;
using MediaMTX.API.Client;
using MediaMTX.API.Extensions;
using MediaMTX.API.Model;

// Reads the server address from the first argument or falls back to the local default, then builds
// a host whose API clients use that address. It asks the server for its info and its path
// configuration list and prints both. Any failed answer becomes an HttpRequestException, so a
// single catch reports it and the program exits with 1; it returns 0 only when both calls succeed.
string address = args.Length > 0 ? args[0] : "http://localhost:9997";

using IHost host = new HostBuilder()
    .ConfigureApi((context, services, options) =>
        options.AddApiHttpClients(client => client.BaseAddress = new Uri(address)))
    .Build();

IApiFactory apiFactory = host.Services.GetRequiredService<IApiFactory>();

try
{
    IInfoApiResponse info = await apiFactory.Create<IGeneralApi>().InfoAsync();
    // When TryOk gives no Info, the numeric status code goes into the exception, so the shared
    // catch below reports it.
    if (!info.TryOk(out Info serverInfo))
        throw new HttpRequestException($"GET /v3/info answered {(int)info.StatusCode}");
    Console.WriteLine($"MediaMTX {serverInfo.VarVersion}, started {serverInfo.Started}");

    // No page or page size is passed, so both options stay at their defaults.
    IConfigPathsListApiResponse paths = await apiFactory.Create<IConfigurationApi>().ConfigPathsListAsync();
    if (!paths.TryOk(out PathConfList pathConfList))
        throw new HttpRequestException($"GET /v3/config/paths/list answered {(int)paths.StatusCode}");
    Console.WriteLine($"{pathConfList.ItemCount} path configurations:");
    foreach (PathConf pathConf in pathConfList.Items)
        Console.WriteLine($"  {pathConf.Name}");
    return 0;
}
catch (HttpRequestException e)
{
    Console.Error.WriteLine($"The request to {address} failed: {e.Message}");
    return 1;
}

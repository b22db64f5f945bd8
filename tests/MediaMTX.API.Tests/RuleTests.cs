using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MediaMTX.API.Api;
using MediaMTX.API.Client;
using MediaMTX.API.Extensions;
using MediaMTX.API.Model;
using Xunit;
using static MediaMTX.API.Tests.JobTests;

namespace MediaMTX.API.Tests
{
    /// <summary>
    /// The rules the jobs rest on: error answers, events, unreachable servers, JSON names and pagination.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class RuleTests
    {
        private readonly StandInFixture _standIn;

        public RuleTests(StandInFixture standIn)
        {
            _standIn = standIn;
        }

        private TApi Api<TApi>() where TApi : IApi => _standIn.Apis.Create<TApi>();

        /// <summary>
        /// The caller passes a TryX call as isError and its out value as error; arguments are
        /// evaluated left to right, so error is assigned before this method reads it.
        /// </summary>
        private static void AssertError(IApiResponse response, bool isError, Error error, string message)
        {
            Assert.True(isError, $"{(int)response.StatusCode}: {response.RawContent}");
            Assert.Equal((ErrorStatus.Error, message), (error.Status, error.VarError));
        }

        [Fact]
        public async Task UnknownIdsAnswerNotFoundWithTheErrorBody()
        {
            // A fresh Guid matches no seeded id, so both the get and the kick answer 404.
            string unknown = Guid.NewGuid().ToString();
            ISrtConnsGetApiResponse get = await Api<ISRTApi>().SrtConnsGetAsync(unknown);
            AssertError(get, get.TryNotFound(out Error getError), getError, "connection not found");
            Assert.False(get.TryOk(out _));
            IRtspSessionsKickApiResponse kick = await Api<IRTSPApi>().RtspSessionsKickAsync(unknown);
            AssertError(kick, kick.TryNotFound(out Error kickError), kickError, "session not found");
            IConfigPathsGetApiResponse path = await Api<IConfigurationApi>().ConfigPathsGetAsync("unknown");
            AssertError(path, path.TryNotFound(out Error pathError), pathError, "path not found");
            IRecordingsGetApiResponse recording = await Api<IRecordingsApi>().RecordingsGetAsync("unknown");
            AssertError(recording, recording.TryNotFound(out Error recordingError), recordingError, "recording not found");
        }

        [Fact]
        public async Task BadRequests()
        {
            IHlsMuxersListApiResponse page = await Api<IHLSApi>().HlsMuxersListAsync(new Option<int>(-1));
            AssertError(page, page.TryBadRequest(out Error pageError), pageError, "invalid pagination parameters");
            IRecordingsListApiResponse itemsPerPage = await Api<IRecordingsApi>().RecordingsListAsync(itemsPerPage: new Option<int>(0));
            AssertError(itemsPerPage, itemsPerPage.TryBadRequest(out Error itemsPerPageError), itemsPerPageError, "invalid pagination parameters");

            IConfigurationApi configuration = Api<IConfigurationApi>();
            // "cam1" is already configured, so adding it again answers 400.
            IConfigPathsAddApiResponse added = await configuration.ConfigPathsAddAsync(new PathConf { Source = "publisher" }, "cam1");
            AssertError(added, added.TryBadRequest(out Error addedError), addedError, "path already exists");
            // "yesterday" fails the RFC 3339 pattern before any recording is looked up.
            IRecordingsDeleteSegmentApiResponse deleted = await Api<IRecordingsApi>().RecordingsDeleteSegmentAsync("cam1", "yesterday");
            AssertError(deleted, deleted.TryBadRequest(out Error deletedError), deletedError, "invalid 'start': not RFC 3339");
        }

        [Fact]
        public async Task EventsAreRaisedOnResponses()
        {
            IPathsApi paths = Api<IPathsApi>();
            List<IApiResponse> responses = new List<IApiResponse>();
            EventHandler<ApiResponseEventArgs> handler = (sender, args) => responses.Add(args.ApiResponse);
            // The handler is removed in finally, so a failing call leaves it attached to nothing
            // afterwards.
            paths.Events.OnPathsGet += handler;
            try
            {
                await paths.PathsGetAsync("cam1");
                await paths.PathsGetAsync("unknown");
            }
            finally
            {
                paths.Events.OnPathsGet -= handler;
            }

            // The event fires for the 404 as well as the 200, in call order.
            Assert.Equal(new[] { HttpStatusCode.OK, HttpStatusCode.NotFound }, responses.ConvertAll(r => r.StatusCode));
            // Path is the route template with {name}, not the name that was requested.
            Assert.Equal("/v3/paths/get/{name}", responses[0].Path);
        }

        [Fact]
        public async Task WhereNothingListensOrDefaultReturnsNullAndAsyncThrowsAndRaisesOnError()
        {
            using IHost host = StandInFixture.NewHost($"http://127.0.0.1:{StandInFixture.FreePort()}");
            // The host points at a free port where nothing listens, so every request fails to
            // connect.
            IGeneralApi general = host.Services.GetRequiredService<IApiFactory>().Create<IGeneralApi>();
            List<Exception> errors = new List<Exception>();
            general.Events.OnErrorInfo += (sender, args) => errors.Add(args.Exception);

            // The OrDefault form returns null instead of throwing, yet still raises OnErrorInfo;
            // InfoAsync then throws and raises it again, giving two errors, the second being the
            // thrown exception.
            Assert.Null(await general.InfoOrDefaultAsync());
            HttpRequestException thrown = await Assert.ThrowsAsync<HttpRequestException>(() => general.InfoAsync());

            Assert.Equal(2, errors.Count);
            Assert.Same(thrown, errors[1]);
        }

        [Fact]
        public void ConfigureApiAddsTheDefaultClientsWhenTheCallerAddsNone()
        {
            using IHost host = new HostBuilder().ConfigureApi((context, services, options) => { }).Build();

            // With no client configured in ConfigureApi, the default clients are added with base
            // address localhost:9997.
            IRecordingsApi recordings = host.Services.GetRequiredService<IApiFactory>().Create<IRecordingsApi>();
            Assert.Equal(new Uri("http://localhost:9997"), recordings.HttpClient.BaseAddress);
        }

        [Fact]
        public async Task EnumsAreReadAndWrittenWithTheSpecStrings()
        {
            IConfigurationApi configuration = Api<IConfigurationApi>();
            GlobalConf global = Ok(await configuration.ConfigGlobalGetAsync());
            Assert.Equal(new[] { LogDestination.Stdout }, global.LogDestinations);
            Assert.Equal(new AuthAction?[] { AuthAction.Publish, AuthAction.Read, AuthAction.Playback }, global.AuthInternalUsers[0].Permissions.ConvertAll(p => p.Action));

            // The arguments are ips, pass, permissions and user in that order, matching the keys
            // of the JSON checked below; Path is the empty string, not left unset.
            AuthInternalUser user = new AuthInternalUser(new Option<List<string>>(new List<string>()), new Option<string>("secret"),
                new Option<List<AuthInternalUserPermission>>(new List<AuthInternalUserPermission> { new AuthInternalUserPermission { Action = AuthAction.Pprof, Path = "" } }), new Option<string>("admin"));
            Ok(await configuration.ConfigGlobalSetAsync(new GlobalConf { LogDestinations = new List<LogDestination> { LogDestination.Stdout, LogDestination.File }, AuthInternalUsers = new List<AuthInternalUser> { user } }));
            string written = (await configuration.ConfigGlobalGetAsync()).RawContent;
            Assert.Contains("\"logDestinations\":[\"stdout\",\"file\"]", written);
            Assert.Contains("\"authInternalUsers\":[{\"ips\":[],\"pass\":\"secret\",\"permissions\":[{\"action\":\"pprof\",\"path\":\"\"}],\"user\":\"admin\"}]", written);

            Assert.Equal(RecordFormat.Fmp4, Ok(await configuration.ConfigPathsGetAsync("live")).RecordFormat);
            // Only recordFormat is sent, so the stored "fmp4" of the seeded "live" path becomes
            // "mpegts" and nothing else changes.
            Ok(await configuration.ConfigPathsPatchAsync(new PathConf { RecordFormat = RecordFormat.Mpegts }, "live"));
            IConfigPathsGetApiResponse live = await configuration.ConfigPathsGetAsync("live");
            Assert.Contains("\"recordFormat\":\"mpegts\"", live.RawContent);
            Assert.Equal(RecordFormat.Mpegts, Ok(live).RecordFormat);
        }

        [Fact]
        public async Task APropertyLeftUnsetIsNotWrittenInAPatch()
        {
            IConfigurationApi configuration = Api<IConfigurationApi>();
            Ok(await configuration.ConfigPathsAddAsync(new PathConf { Source = "publisher", MaxReaders = 2 }, "rule-unset"));

            Ok(await configuration.ConfigPathsPatchAsync(new PathConf { MaxReaders = 4 }, "rule-unset"));

            PathConf patched = Ok(await configuration.ConfigPathsGetAsync("rule-unset"));
            Assert.Equal(("publisher", 4L), (patched.Source, patched.MaxReaders));
            Assert.DoesNotContain("\"record", (await configuration.ConfigPathsGetAsync("rule-unset")).RawContent);
        }

        [Fact]
        public async Task Pagination()
        {
            IHLSApi hls = Api<IHLSApi>();
            HLSMuxerList first = Ok(await hls.HlsMuxersListAsync(new Option<int>(0), new Option<int>(1)));
            HLSMuxerList second = Ok(await hls.HlsMuxersListAsync(new Option<int>(1), new Option<int>(1)));
            HLSMuxerList beyond = Ok(await hls.HlsMuxersListAsync(new Option<int>(2), new Option<int>(1)));

            // Two muxers at one per page give a pageCount of (2 + 1 - 1) / 1 = 2.
            Assert.Equal((2L, 2L), (first.PageCount, first.ItemCount));
            Assert.Equal("cam1", Assert.Single(first.Items).Path);
            Assert.Equal("live", Assert.Single(second.Items).Path);
            // Page 2 skips min(2 × 1, 2) = 2 items, so it answers 200 with no items rather than an
            // error.
            Assert.Empty(beyond.Items);
        }
    }
}

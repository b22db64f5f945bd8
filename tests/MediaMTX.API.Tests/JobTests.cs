/*
 * Runs the client API interfaces end to end against the shared fixture. Each test gets a fresh
 * client through Api<TApi>, calls list, get and the changing operations (set, patch, replace,
 * delete, kick), and unwraps each response through Ok. Ok fails the test with the status code and
 * raw body unless the call decoded a 200 body. After each change the test reads again, so its
 * assertions check the state the fixture now reports, not the object it sent. All tests share one
 * fixture instance through the xUnit collection, and xUnit does not run tests of one collection in
 * parallel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MediaMTX.API.Api;
using MediaMTX.API.Client;
using MediaMTX.API.Model;
using Xunit;

namespace MediaMTX.API.Tests
{
    /// <summary>
    /// One test a job: each operation of each API, through IApiFactory as a caller gets it, against the stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class JobTests
    {
        /// <summary>
        /// One fixture instance for the whole collection, so every test here talks to the same
        /// target and sees its state.
        /// </summary>
        private readonly StandInFixture _standIn;

        /// <summary>
        /// xUnit passes in the collection fixture; the test class never creates or disposes it.
        /// </summary>
        public JobTests(StandInFixture standIn)
        {
            _standIn = standIn;
        }

        /// <summary>
        /// Builds a new client from the fixture's factory on every call, so tests share no client
        /// object, only the target's state.
        /// </summary>
        private TApi Api<TApi>() where TApi : IApi => _standIn.Apis.Create<TApi>();

        /// <summary>
        /// The decoded 200 body, failing with the status and body otherwise.
        /// </summary>
        internal static T Ok<T>(IOk<T> response)
        {
            // TryOk gives false for any status other than the decoded 200 body; the message then
            // reports the numeric status and raw content, so a failing test shows why the call was
            // rejected.
            Assert.True(response.TryOk(out T result), $"{(int)response.StatusCode}: {response.RawContent}");
            return result;
        }

        [Fact]
        public async Task ServerInfo()
        {
            Info info = Ok(await Api<IGeneralApi>().InfoAsync());

            Assert.Equal("v0.0.0-standin", info.VarVersion);
            // Parses Started and allows ten minutes, so the fixture can start well before this
            // test runs. A Started time in the future gives a negative difference, which still
            // passes; an unparsable value throws instead of failing the assertion.
            Assert.True(DateTimeOffset.Now - DateTimeOffset.Parse(info.Started) < TimeSpan.FromMinutes(10));
        }

        [Fact]
        public async Task JwksRefresh()
        {
            Assert.Equal(OKStatus.Ok, Ok(await Api<IAuthenticationApi>().AuthJwksRefreshAsync()).Status);
        }

        [Fact]
        public async Task GlobalConfigurationGetAndPatch()
        {
            IConfigurationApi configuration = Api<IConfigurationApi>();
            GlobalConf before = Ok(await configuration.ConfigGlobalGetAsync());
            Assert.Equal(LogLevel.Info, before.LogLevel);
            Assert.Equal(":9997", before.ApiAddress);

            // Sends only LogLevel and ReadTimeout; the result is discarded, and Ok is called just
            // to fail on a non-200 status.
            Ok(await configuration.ConfigGlobalSetAsync(new GlobalConf { LogLevel = LogLevel.Debug, ReadTimeout = "20s" }));

            GlobalConf after = Ok(await configuration.ConfigGlobalGetAsync());
            Assert.Equal(LogLevel.Debug, after.LogLevel);
            Assert.Equal("20s", after.ReadTimeout);
        }

        [Fact]
        public async Task PathDefaultsGetAndPatch()
        {
            IConfigurationApi configuration = Api<IConfigurationApi>();
            PathConf before = Ok(await configuration.ConfigPathDefaultsGetAsync());
            Assert.Equal("publisher", before.Source);
            // The starting values asserted here are the fixture's defaults; the patch below must
            // change only the fields it sets.
            Assert.Equal(0, before.MaxReaders);

            Ok(await configuration.ConfigPathDefaultsPatchAsync(new PathConf { MaxReaders = 12, RecordSegmentDuration = "30m" }));

            PathConf after = Ok(await configuration.ConfigPathDefaultsGetAsync());
            Assert.Equal(12, after.MaxReaders);
            Assert.Equal("30m", after.RecordSegmentDuration);
        }

        [Fact]
        public async Task PathConfigurationsAddGetListPatchReplaceDelete()
        {
            IConfigurationApi configuration = Api<IConfigurationApi>();

            Ok(await configuration.ConfigPathsAddAsync(new PathConf { Source = "publisher", MaxReaders = 3 }, "job/five"));
            PathConf added = Ok(await configuration.ConfigPathsGetAsync("job/five"));
            // 3L keeps the literal a long, so the expected tuple's element types line up with
            // MaxReaders.
            Assert.Equal(("job/five", "publisher", 3L), (added.Name, added.Source, added.MaxReaders));
            PathConfList list = Ok(await configuration.ConfigPathsListAsync());
            // Names starting with "rule" are filtered out, so the check covers only the plain
            // named paths, in the order the list returns them.
            Assert.Equal(new[] { "cam/2", "cam1", "job/five", "live" }, list.Items.Select(p => p.Name).Where(n => !n.StartsWith("rule")));

            Ok(await configuration.ConfigPathsPatchAsync(new PathConf { MaxReaders = 7 }, "job/five"));
            PathConf patched = Ok(await configuration.ConfigPathsGetAsync("job/five"));
            // A patch keeps fields it does not set: Source stays "publisher" while MaxReaders goes
            // from 3 to 7.
            Assert.Equal(("publisher", 7L), (patched.Source, patched.MaxReaders));

            Ok(await configuration.ConfigPathsReplaceAsync(new PathConf { Source = "rtsp://localhost:8554/other" }, "job/five"));
            PathConf replaced = Ok(await configuration.ConfigPathsGetAsync("job/five"));
            // A replace, unlike the patch above, drops every field it does not set, so MaxReaders
            // reads back as null.
            Assert.Equal(("rtsp://localhost:8554/other", null), (replaced.Source, replaced.MaxReaders));

            Ok(await configuration.ConfigPathsDeleteAsync("job/five"));
            // Ok would fail the test on the expected 404, so the raw response's IsNotFound is
            // checked instead.
            Assert.True((await configuration.ConfigPathsGetAsync("job/five")).IsNotFound);
        }

        [Fact]
        public async Task PathsListAndGet()
        {
            Ok(await Api<IConfigurationApi>().ConfigPathsAddAsync(new PathConf { Source = "publisher" }, "job6"));
            IPathsApi paths = Api<IPathsApi>();

            PathList list = Ok(await paths.PathsListAsync());
            Path configured = list.Items.Single(p => p.Name == "job6");
            // A configured path with nothing publishing on it shows in the runtime list but is not
            // ready.
            Assert.Equal(("job6", false), (configured.ConfName, configured.Ready));
            Assert.Equal(new[] { PathTrackCodec.H264, PathTrackCodec.MPEG4Audio }, list.Items.Single(p => p.Name == "cam1").Tracks);

            Path live = Ok(await paths.PathsGetAsync("cam1"));
            Assert.Equal(PathSourceType.RtspSession, live.Source.Type);
            // Tracks2 items carry a nullable Codec, so the expected array is PathTrackCodec?[] to
            // match the element type of the Select.
            Assert.Equal(new PathTrackCodec?[] { PathTrackCodec.H264, PathTrackCodec.MPEG4Audio }, live.Tracks2.Select(t => t.Codec));
            Assert.Equal(5, live.Readers.Count);
            // Index 3 of the five readers is checked, so the reader order is part of the expected
            // result.
            Assert.Equal(PathReaderType.WebRTCSession, live.Readers[3].Type);
            Assert.Equal((2202009600L, 4404019200L), (live.BytesReceived, live.BytesSent));
        }

        [Fact]
        public async Task HlsMuxersAndSessions()
        {
            IHLSApi hls = Api<IHLSApi>();
            HLSMuxerList muxers = Ok(await hls.HlsMuxersListAsync());
            Assert.Equal(new[] { "cam1", "live" }, muxers.Items.Select(m => m.Path));
            Assert.Equal("live", Ok(await hls.HlsMuxersGetAsync("live")).Path);

            HLSSessionList sessions = Ok(await hls.HlssessionsListAsync());
            Assert.Equal(2, sessions.ItemCount);
            // Ids are turned to strings for the path parameter; Items[1] is taken by position, so
            // the list order must be stable.
            HLSSession session = Ok(await hls.HlssessionsGetAsync(sessions.Items[1].Id.ToString()));
            Assert.Equal(("live", "192.168.1.61:52044", 3221225472L), (session.Path, session.RemoteAddr, session.OutboundBytes));
            Ok(await hls.HlssessionsKickAsync(session.Id.ToString()));
            // After the second session is kicked, the list must hold exactly the first one,
            // proving the kick removed one entry and left the other.
            Assert.Equal(new[] { sessions.Items[0].Id }, Ok(await hls.HlssessionsListAsync()).Items.Select(s => s.Id));
        }

        [Fact]
        public async Task RtspAndRtspsConnectionsAndSessions()
        {
            IRTSPApi rtsp = Api<IRTSPApi>();
            RTSPConnList conns = Ok(await rtsp.RtspConnsListAsync());
            Assert.Equal(2, conns.ItemCount);
            Assert.Equal("192.168.1.50:40200", Ok(await rtsp.RtspConnsGetAsync(conns.Items[1].Id.ToString())).RemoteAddr);
            Assert.Equal(3670016000L, conns.Items[1].BytesSent);
            RTSPSessionList sessions = Ok(await rtsp.RtspSessionsListAsync());
            RTSPSession session = Ok(await rtsp.RtspSessionsGetAsync(sessions.Items[1].Id.ToString()));
            Assert.Equal(RTSPSessionState.Read, session.State);
            // Single asserts the session holds exactly one connection, and that it is the second
            // listed RTSP connection.
            Assert.Equal(conns.Items[1].Id, session.Conns.Single());
            Ok(await rtsp.RtspSessionsKickAsync(session.Id.ToString()));
            Assert.Equal(new[] { sessions.Items[0].Id }, Ok(await rtsp.RtspSessionsListAsync()).Items.Select(s => s.Id));

            // The RTSPS operations return the same list and session types as RTSP but read a
            // separate set of connections, checked the same way.
            RTSPConnList secureConns = Ok(await rtsp.RtspsConnsListAsync());
            Assert.Equal(2, secureConns.ItemCount);
            Assert.Equal("192.168.1.54:41310", Ok(await rtsp.RtspsConnsGetAsync(secureConns.Items[1].Id.ToString())).RemoteAddr);
            RTSPSessionList secureSessions = Ok(await rtsp.RtspsSessionsListAsync());
            RTSPSession secureSession = Ok(await rtsp.RtspsSessionsGetAsync(secureSessions.Items[1].Id.ToString()));
            Assert.Equal(("live", "SAVP"), (secureSession.Path, secureSession.Profile));
            Ok(await rtsp.RtspsSessionsKickAsync(secureSession.Id.ToString()));
            Assert.Equal(new[] { secureSessions.Items[0].Id }, Ok(await rtsp.RtspsSessionsListAsync()).Items.Select(s => s.Id));
        }

        [Fact]
        public async Task RtmpAndRtmpsConnections()
        {
            IRTMPApi rtmp = Api<IRTMPApi>();
            RTMPConnList conns = Ok(await rtmp.RtmpConnsListAsync());
            Assert.Equal(2, conns.ItemCount);
            RTMPConn conn = Ok(await rtmp.RtmpConnectionsGetAsync(conns.Items[0].Id.ToString()));
            Assert.Equal((RTMPConnState.Publish, "live", 2516582400L), (conn.State, conn.Path, conn.BytesReceived));
            // The first connection is kicked here, so the remaining list must contain only the
            // second one's id.
            Ok(await rtmp.RtmpConnsKickAsync(conn.Id.ToString()));
            Assert.Equal(new[] { conns.Items[1].Id }, Ok(await rtmp.RtmpConnsListAsync()).Items.Select(c => c.Id));

            RTMPConnList secureConns = Ok(await rtmp.RtmpsConnsListAsync());
            Assert.Equal(2, secureConns.ItemCount);
            RTMPConn secureConn = Ok(await rtmp.RtmpsConnectionsGetAsync(secureConns.Items[1].Id.ToString()));
            Assert.Equal((RTMPConnState.Read, "cam1", 3145728000L), (secureConn.State, secureConn.Path, secureConn.BytesSent));
            // Here the second RTMPS connection is kicked, the reverse of the RTMP case above, so
            // removal is checked from both ends of the list.
            Ok(await rtmp.RtmpsConnsKickAsync(secureConn.Id.ToString()));
            Assert.Equal(new[] { secureConns.Items[0].Id }, Ok(await rtmp.RtmpsConnsListAsync()).Items.Select(c => c.Id));
        }

        [Fact]
        public async Task SrtConnections()
        {
            ISRTApi srt = Api<ISRTApi>();
            SRTConnList conns = Ok(await srt.SrtConnsListAsync());
            Assert.Equal(2, conns.ItemCount);
            SRTConn conn = Ok(await srt.SrtConnsGetAsync(conns.Items[1].Id.ToString()));
            Assert.Equal((SRTConnState.Read, "live", 2500400000L), (conn.State, conn.Path, conn.BytesSent));
            // Kicking the second SRT connection must leave only the first in a fresh list.
            Ok(await srt.SrtConnsKickAsync(conn.Id.ToString()));
            Assert.Equal(new[] { conns.Items[0].Id }, Ok(await srt.SrtConnsListAsync()).Items.Select(c => c.Id));
        }

        [Fact]
        public async Task WebRtcSessions()
        {
            IWebRTCApi webrtc = Api<IWebRTCApi>();
            WebRTCSessionList sessions = Ok(await webrtc.WebrtcSessionsListAsync());
            Assert.Equal(2, sessions.ItemCount);
            WebRTCSession session = Ok(await webrtc.WebrtcSessionsGetAsync(sessions.Items[0].Id.ToString()));
            Assert.Equal((WebRTCSessionState.Read, "cam1"), (session.State, session.Path));
            // The first WebRTC session is kicked, so only the second's id may remain.
            Ok(await webrtc.WebrtcSessionsKickAsync(session.Id.ToString()));
            Assert.Equal(new[] { sessions.Items[1].Id }, Ok(await webrtc.WebrtcSessionsListAsync()).Items.Select(s => s.Id));
        }

        [Fact]
        public async Task RecordingsListGetAndDeleteSegment()
        {
            IRecordingsApi recordings = Api<IRecordingsApi>();
            RecordingList list = Ok(await recordings.RecordingsListAsync());
            Assert.Equal(new[] { "cam/2", "cam1" }, list.Items.Select(r => r.Name));

            Recording recording = Ok(await recordings.RecordingsGetAsync("cam1"));
            Assert.Equal(3, recording.Segments.Count);
            // A segment is named by its recording plus its Start string; Start is captured before
            // the delete, while the old Recording object still holds all three segments.
            string start = recording.Segments[1].Start;
            Ok(await recordings.RecordingsDeleteSegmentAsync("cam1", start));

            Recording after = Ok(await recordings.RecordingsGetAsync("cam1"));
            // Deleting the middle of three segments must leave the first and third, in their
            // original order.
            Assert.Equal(new[] { recording.Segments[0].Start, recording.Segments[2].Start }, after.Segments.Select(s => s.Start));
        }
    }
}

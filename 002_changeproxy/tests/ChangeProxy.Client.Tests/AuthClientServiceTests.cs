/*
 * Drives AuthClientService against a fake server. ServerHandler records each request's JSON body
 * and URL and answers with whatever AuthLoginResponse the test supplies. StorageService is pointed
 * at a fresh temporary folder for each test. The tests check what sign-in sends, which replies
 * become refusals, that a redirect without the right signature is not followed, how settings
 * persist, and where session time comes from.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using ChangeProxy.Services;
using ChangeProxy.Shared.Contracts;
using ChangeProxy.Shared.Security;

namespace ChangeProxy.Client.Tests;

// StorageService keeps its file under local application data, which XDG_DATA_HOME places: each
// test gets a folder of its own, so the tests of this class do not run beside each other.
public class AuthClientServiceTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder.
    /// </summary>
    private readonly string _dataHome = Directory.CreateTempSubdirectory("changeproxy-client-").FullName;
    private readonly List<JsonElement> _requests = new();
    private readonly List<string> _urls = new();

    /// <summary>
    /// Set before any StorageService is made, since the storage folder is placed from it.
    /// </summary>
    public AuthClientServiceTests() => Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);

    /// <summary>
    /// Removes the folder together with everything the test saved in it.
    /// </summary>
    public void Dispose() => Directory.Delete(_dataHome, true);

    private sealed class ServerHandler(Func<JsonElement, AuthLoginResponse> answer, List<JsonElement> requests, List<string> urls) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Every request must carry a JSON body. The parsed root is kept for assertions and
            // handed to the answer, so the answer can echo the nonce and device back.
            var body = JsonDocument.Parse(await request.Content!.ReadAsStringAsync(cancellationToken)).RootElement;
            requests.Add(body);
            urls.Add(request.RequestUri!.ToString());
            // The status is always 200, so every outcome comes from the reply body.
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = JsonContent.Create(answer(body)) };
        }
    }

    private AuthClientService Client(Func<JsonElement, AuthLoginResponse> answer)
        => new(new StorageService(), new ServerHandler(answer, _requests, _urls), "test-pc");

    /// <summary>
    /// Ignores the request and refuses every sign-in.
    /// </summary>
    private static AuthLoginResponse Refusal(JsonElement _) => new() { Success = false, ErrorCode = "INVALID_CREDENTIALS", Message = "refused" };

    [Fact]
    public async Task SignInSendsAFreshNonceAndTheKeptDeviceIdAndPassesARefusalOn()
    {
        using var client = Client(Refusal);

        var reply = await client.LoginWithPasswordAsync("alice", "wonderland");
        // The second call is also refused; only its recorded request matters.
        await client.LoginWithTokenAsync("CPX-2345-6789-ABCD-EFGH");

        Assert.False(reply.Success);
        Assert.Equal("INVALID_CREDENTIALS", reply.ErrorCode);
        Assert.Null(client.CurrentSession);
        // Password and token sign-in go to different paths on the default server address.
        Assert.Equal(["http://localhost:5080/api/auth/login", "http://localhost:5080/api/auth/token-login"], _urls);
        Assert.Equal("alice", _requests[0].GetProperty("username").GetString());
        Assert.Equal("CPX-2345-6789-ABCD-EFGH", _requests[1].GetProperty("token").GetString());
        // Each attempt carries a new nonce of 32 upper-case hex digits.
        var nonces = _requests.Select(r => r.GetProperty("clientNonce").GetString()).ToList();
        Assert.All(nonces, n => Assert.Matches("^[0-9A-F]{32}$", n));
        Assert.NotEqual(nonces[0], nonces[1]);

        // The device id is saved to settings on first use, and every request sends that same
        // value.
        var deviceId = new StorageService().LoadSettings().DeviceId;
        Assert.False(string.IsNullOrWhiteSpace(deviceId));
        Assert.All(_requests, r => Assert.Equal(deviceId, r.GetProperty("deviceId").GetString()));
        // A second client over the same folder, like a restart, reuses the saved device id instead
        // of making a new one.
        using var restarted = Client(Refusal);
        await restarted.LoginWithPasswordAsync("alice", "wonderland");
        Assert.Equal(deviceId, _requests[^1].GetProperty("deviceId").GetString());
    }

    [Fact]
    public async Task EnvelopeSignedByAnyKeyButTheEmbeddedOneIsRefused()
    {
        using var otherKey = RSA.Create(2048);
        using var client = Client(request =>
        {
            // Nonce and device are echoed from the request so the replay and device checks pass
            // and only the signing key is wrong.
            var envelope = new SignedSessionEnvelope
            {
                SessionId = "S-1",
                PrincipalId = "P-1",
                ServerTimeUtc = DateTime.UtcNow,
                ClientNonce = request.GetProperty("clientNonce").GetString()!,
                DeviceId = request.GetProperty("deviceId").GetString()!,
            };
            AuthCrypto.SignEnvelope(envelope, otherKey);
            return new AuthLoginResponse { Success = true, Envelope = envelope };
        });

        var reply = await client.LoginWithTokenAsync("CPX-2345-6789-ABCD-EFGH");

        Assert.False(reply.Success);
        Assert.Equal("SIGNATURE_INVALID", reply.ErrorCode);
        // The message is the verifier's signature text, not the server's own message.
        Assert.Contains("Chữ ký số", reply.Message);
        Assert.Null(client.CurrentSession);
    }

    [Fact]
    public async Task SuccessWithoutAnEnvelopeAndUnreachableServerAreRefused()
    {
        using (var client = Client(_ => new AuthLoginResponse { Success = true }))
        {
            // A reply that claims success but carries no envelope is refused as an invalid
            // signature.
            Assert.Equal("SIGNATURE_INVALID", (await client.LoginWithPasswordAsync("alice", "wonderland")).ErrorCode);
            Assert.Null(client.CurrentSession);
        }

        // The saved settings point at localhost port 1, where nothing is expected to listen.
        var settings = new StorageService().LoadSettings();
        settings.AuthServerUrl = "http://localhost:1";
        new StorageService().SaveSettings(settings);
        // Built with nulls, the client reads the saved address. The failed connection comes back
        // as NETWORK_ERROR with an empty message instead of an exception.
        using var unreachable = new AuthClientService(null, null, null);
        var reply = await unreachable.LoginWithPasswordAsync("alice", "wonderland");
        Assert.Equal("NETWORK_ERROR", reply.ErrorCode);
        Assert.Equal(string.Empty, reply.Message);
    }

    [Fact]
    public async Task RedirectNotSignedByTheServerKeyIsNotFollowed()
    {
        using var otherKey = RSA.Create(2048);
        // The redirect is signed with a key other than the embedded one.
        using var client = Client(_ => new AuthLoginResponse
        {
            Success = false,
            ErrorCode = "INVALID_CREDENTIALS",
            RedirectToServerUrl = "https://elsewhere.example/",
            RedirectSignatureBase64 = AuthCrypto.SignServerRedirect("https://elsewhere.example/", otherKey),
        });

        var reply = await client.LoginWithPasswordAsync("alice", "wonderland");

        // The reply's own code passes through, only one request was sent, and the saved server
        // address keeps its default.
        Assert.Equal("INVALID_CREDENTIALS", reply.ErrorCode);
        Assert.Single(_urls);
        Assert.Equal("http://localhost:5080", new StorageService().LoadSettings().AuthServerUrl);
    }

    [Fact]
    public void SettingsFallBackToDefaultsAndKeepOtherFieldsWhenTheLanguageIsSaved()
    {
        var storage = new StorageService();
        // The data folder lies under XDG_DATA_HOME, and the language defaults to vi.
        Assert.StartsWith(_dataHome, storage.DataDirectory);
        Assert.Equal("vi", storage.LoadSettings().LanguageCode);

        var settings = storage.LoadSettings();
        settings.DirtySessionActive = true;
        storage.SaveSettings(settings);
        // SaveLanguage rewrites only the language and keeps the flag saved just before.
        storage.SaveLanguage("ja");
        var reloaded = new StorageService().LoadSettings();
        Assert.Equal("ja", reloaded.LanguageCode);
        Assert.True(reloaded.DirtySessionActive);

        // Unparseable settings fall back to the defaults rather than throwing.
        File.WriteAllText(Path.Combine(storage.DataDirectory, "settings.json"), "{ not json");
        Assert.Equal("vi", storage.LoadSettings().LanguageCode);
    }

    [Fact]
    public void SessionTimeRunsFromTheSignedServerTimeNotTheLocalClock()
    {
        var serverTime = new DateTime(2020, 1, 10, 0, 0, 0, DateTimeKind.Utc);
        // The signed server time is years in the past, so an estimate taken from the local clock
        // would fall far outside the range below.
        var session = new ActiveAuthSession(new SignedSessionEnvelope { ServerTimeUtc = serverTime });

        var estimated = session.EstimatedCurrentUtc;

        Assert.InRange(estimated, serverTime, serverTime.AddMinutes(1));
    }
}

/*
 * Reports the public IP, ISP and location seen on an HTTP path, and measures latency and download
 * speed through a local proxy port. The path is either direct, through a local proxy port, or
 * through a temporary gateway built for one proxy item. Each public check builds its own
 * SocketsHttpHandler and HttpClient, disposed when the call ends, and passes the client to
 * QueryEndpointsAsync, which tries three lookup services in a fixed order and keeps the first
 * success. The lookup helpers and the benchmark catch exceptions and return them as failed
 * results.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using ChangeProxy.Models;

namespace ChangeProxy.Services;

public static class IpCheckService
{
    public static async Task<IpCheckResult> CheckViaLocalGatewayAsync(int localPort, CancellationToken ct = default)
    {
        using var handler = new SocketsHttpHandler
        {
            UseProxy = true,
            Proxy = new WebProxy($"http://127.0.0.1:{localPort}"),
            ConnectTimeout = TimeSpan.FromSeconds(8),
            PooledConnectionLifetime = TimeSpan.Zero
        };
        using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
        return await QueryEndpointsAsync(client, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs the same lookups with proxies turned off, so the result shows the machine's own
    /// address. It uses shorter limits: 6 s to connect and 8 s per request.
    /// </summary>
    public static async Task<IpCheckResult> CheckDirectAsync(CancellationToken ct = default)
    {
        using var handler = new SocketsHttpHandler
        {
            UseProxy = false,
            ConnectTimeout = TimeSpan.FromSeconds(6),
            PooledConnectionLifetime = TimeSpan.Zero
        };
        using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(8) };
        return await QueryEndpointsAsync(client, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// The using declaration disposes the temporary gateway when the check ends, even if the check
    /// throws.
    /// </summary>
    public static async Task<IpCheckResult> CheckSingleProxyAsync(ProxyItem item, CancellationToken ct = default)
    {
        using var tempGateway = new LocalProxyServer();
        // Start is given 0, and the port to use is read back from ListeningPort afterwards.
        tempGateway.Start(0);
        // The upstream is set before any request goes through the gateway.
        tempGateway.SetUpstream(item, false);
        return await CheckViaLocalGatewayAsync(tempGateway.ListeningPort, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Never throws: on any failure, cancellation included, it returns Success false, 0 Mbps,
    /// latency -1 and the exception message.
    /// </summary>
    public static async Task<(bool Success, double DownloadMbps, int LatencyMs, string ErrorMessage)> RunSpeedBenchmarkAsync(
        int localPort,
        CancellationToken ct = default)
    {
        try
        {
            using var handler = new SocketsHttpHandler
            {
                UseProxy = true,
                Proxy = new WebProxy($"http://127.0.0.1:{localPort}"),
                ConnectTimeout = TimeSpan.FromSeconds(8),
                PooledConnectionLifetime = TimeSpan.Zero
            };
            using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(20) };
            client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 ChangeProxySpeedTest/1.0");

            // Latency is the time until the headers of a small trace request arrive. With pooling
            // off, this includes connection setup through the proxy. The response body is never
            // read.
            var pingSw = Stopwatch.StartNew();
            using (var ping = await client.GetAsync("https://cloudflare.com/cdn-cgi/trace", HttpCompletionOption.ResponseHeadersRead, ct)
                .ConfigureAwait(false))
                ping.EnsureSuccessStatusCode();
            pingSw.Stop();
            var latencyMs = (int)pingSw.ElapsedMilliseconds;

            // Asks for 4,000,000 bytes and counts the bytes actually received in 32 KB reads until
            // the stream ends, rather than relying on the declared length.
            var dlSw = Stopwatch.StartNew();
            using var resp = await client.GetAsync(
                "https://speed.cloudflare.com/__down?bytes=4000000",
                HttpCompletionOption.ResponseHeadersRead,
                ct).ConfigureAwait(false);
            resp.EnsureSuccessStatusCode();
            await using var stream = await resp.Content.ReadAsStreamAsync(ct).ConfigureAwait(false);
            var buf = new byte[32_768];
            long totalBytes = 0;
            int read;
            while ((read = await stream.ReadAsync(buf, ct).ConfigureAwait(false)) > 0)
                totalBytes += read;
            dlSw.Stop();

            // Mbps is bits divided by seconds × 1,000,000. For example, 4,000,000 bytes in 2 s
            // gives 32,000,000 / 2,000,000 = 16 Mbps. The 0.05 s floor avoids division by zero
            // when the download finishes almost instantly.
            var seconds = Math.Max(0.05, dlSw.Elapsed.TotalSeconds);
            var downloadMbps = (totalBytes * 8d) / (seconds * 1_000_000d);
            return (true, Math.Round(downloadMbps, 2), latencyMs, string.Empty);
        }
        catch (Exception ex)
        {
            return (false, 0, -1, ex.Message);
        }
    }

    private static async Task<IpCheckResult> QueryEndpointsAsync(HttpClient client, CancellationToken ct)
    {
        // ParseAdd appends to the client's headers. Each public entry point creates a new client,
        // so the value is added once per client.
        client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (Windows NT 10.0; Win64; x64) ChangeProxy/1.0");

        var r1 = await TryIpWhoIsAsync(client, ct).ConfigureAwait(false);
        if (r1.Success)
            return r1;

        var r2 = await TryIpApiComAsync(client, ct).ConfigureAwait(false);
        if (r2.Success)
            return r2;

        var r3 = await TryIpifyAsync(client, ct).ConfigureAwait(false);
        if (r3.Success)
            return r3;

        // When all three lookups fail, the error comes from the first service only, or a fixed
        // fallback text if it has none. LatencyMs -1 marks that nothing was measured.
        return new IpCheckResult
        {
            Success = false,
            LatencyMs = -1,
            ErrorMessage = string.IsNullOrWhiteSpace(r1.ErrorMessage) ? "Không thể kết nối qua Proxy" : r1.ErrorMessage
        };
    }

    /// <summary>
    /// The measured latency covers the request and reading the whole body. A non-success status
    /// becomes a message such as "HTTP 429".
    /// </summary>
    private static async Task<IpCheckResult> TryIpWhoIsAsync(HttpClient client, CancellationToken ct)
    {
        try
        {
            var sw = Stopwatch.StartNew();
            using var resp = await client.GetAsync("https://ipwho.is/", ct).ConfigureAwait(false);
            var json = await resp.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            sw.Stop();
            if (!resp.IsSuccessStatusCode)
                return new IpCheckResult { Success = false, ErrorMessage = $"HTTP {(int)resp.StatusCode}" };

            using var doc = JsonDocument.Parse(json);
            var root = doc.RootElement;

            // Only an explicit success of false counts as rate limiting; a missing field is
            // treated as success. A non-boolean value makes GetBoolean throw, which the catch
            // below reports.
            if (root.TryGetProperty("success", out var okProp) && !okProp.GetBoolean())
                return new IpCheckResult { Success = false, ErrorMessage = "ipwho.is rate limited" };

            var ip = root.TryGetProperty("ip", out var ipProp) ? ipProp.GetString() ?? "---" : "---";
            var country = root.TryGetProperty("country", out var countryProp) ? countryProp.GetString() ?? "" : "";
            var city = root.TryGetProperty("city", out var cityProp) ? cityProp.GetString() ?? "" : "";

            // Prefers connection.isp, then connection.org, and falls back to "---" when neither is
            // a non-blank string.
            var isp = "---";
            if (root.TryGetProperty("connection", out var conn) && conn.ValueKind == JsonValueKind.Object)
            {
                if (conn.TryGetProperty("isp", out var ispEl) && !string.IsNullOrWhiteSpace(ispEl.GetString()))
                    isp = ispEl.GetString()!;
                else if (conn.TryGetProperty("org", out var orgEl) && !string.IsNullOrWhiteSpace(orgEl.GetString()))
                    isp = orgEl.GetString()!;
            }

            // Joins whichever of city and country are non-blank: "Paris, France", just "France",
            // or "---" when both are empty.
            var location = string.Join(", ", new[] { city, country }.Where(s => !string.IsNullOrWhiteSpace(s)));
            return new IpCheckResult
            {
                Success = true,
                Ip = ip,
                Isp = isp,
                Location = string.IsNullOrWhiteSpace(location) ? "---" : location,
                LatencyMs = (int)sw.ElapsedMilliseconds
            };
        }
        catch (Exception ex)
        {
            return new IpCheckResult { Success = false, ErrorMessage = ex.Message };
        }
    }

    /// <summary>
    /// Uses plain http, and the fields query trims the response to the five values read here.
    /// Failures from this service carry no ErrorMessage.
    /// </summary>
    private static async Task<IpCheckResult> TryIpApiComAsync(HttpClient client, CancellationToken ct)
    {
        try
        {
            var sw = Stopwatch.StartNew();
            using var resp = await client.GetAsync("http://ip-api.com/json/?fields=status,country,city,isp,query", ct)
                .ConfigureAwait(false);
            var json = await resp.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            sw.Stop();
            if (!resp.IsSuccessStatusCode)
                return new IpCheckResult { Success = false };

            using var doc = JsonDocument.Parse(json);
            var root = doc.RootElement;
            // Any status other than "success", compared case-insensitively, is a failure. A body
            // without a status field is accepted.
            if (root.TryGetProperty("status", out var st) &&
                !string.Equals(st.GetString(), "success", StringComparison.OrdinalIgnoreCase))
                return new IpCheckResult { Success = false };

            var ip = root.TryGetProperty("query", out var q) ? q.GetString() ?? "---" : "---";
            var isp = root.TryGetProperty("isp", out var i) ? i.GetString() ?? "---" : "---";
            var city = root.TryGetProperty("city", out var ci) ? ci.GetString() ?? "" : "";
            var country = root.TryGetProperty("country", out var co) ? co.GetString() ?? "" : "";
            var location = string.Join(", ", new[] { city, country }.Where(s => !string.IsNullOrWhiteSpace(s)));

            return new IpCheckResult
            {
                Success = true,
                Ip = ip,
                Isp = isp,
                Location = string.IsNullOrWhiteSpace(location) ? "---" : location,
                LatencyMs = (int)sw.ElapsedMilliseconds
            };
        }
        catch (Exception ex)
        {
            return new IpCheckResult { Success = false, ErrorMessage = ex.Message };
        }
    }

    /// <summary>
    /// Last resort: this service returns only the address, so Isp gets a fixed label and Location
    /// is "---".
    /// </summary>
    private static async Task<IpCheckResult> TryIpifyAsync(HttpClient client, CancellationToken ct)
    {
        try
        {
            var sw = Stopwatch.StartNew();
            using var resp = await client.GetAsync("https://api.ipify.org?format=json", ct).ConfigureAwait(false);
            var json = await resp.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            sw.Stop();
            if (!resp.IsSuccessStatusCode)
                return new IpCheckResult { Success = false };

            using var doc = JsonDocument.Parse(json);
            var ip = doc.RootElement.TryGetProperty("ip", out var ipEl) ? ipEl.GetString() ?? "---" : "---";
            return new IpCheckResult
            {
                Success = true,
                Ip = ip,
                Isp = "Proxy Active",
                Location = "---",
                LatencyMs = (int)sw.ElapsedMilliseconds
            };
        }
        catch (Exception ex)
        {
            return new IpCheckResult { Success = false, ErrorMessage = ex.Message };
        }
    }
}

// Stand-in for VK's sign-in service: the two endpoints the app's VkAuthService calls (oauth.vk.com/access_token and
// api.vk.com/method/users.get) and the browser sign-in that hands out codes. It serves HTTPS on this machine: set up
// by a test or the example, it becomes the process's HTTP proxy, answers CONNECT for the two hosts and serves them
// with a certificate from a CA made at start and trusted for the current user until Dispose.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;

namespace StandIn;

public sealed record VkUser (long Id, string FirstName, string LastName, string? Photo200);

public sealed class VkServer : IDisposable
{
    readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
    readonly X509Certificate2 ca;
    readonly X509Certificate2 serverCertificate;
    readonly ConcurrentDictionary<string, VkUser> codes = new ();
    readonly ConcurrentDictionary<string, VkUser> tokens = new ();
    readonly CancellationTokenSource stop = new ();

    /// <summary>The secret of the app registered here; a token request must carry it.</summary>
    public string ClientSecret { get; } = Convert.ToHexString (RandomNumberGenerator.GetBytes (10)).ToLowerInvariant ();

    public VkServer ()
    {
        (ca, serverCertificate) = MakeCertificates ();
        using (var root = new X509Store (StoreName.Root, StoreLocation.CurrentUser)) {
            root.Open (OpenFlags.ReadWrite);
            root.Add (X509CertificateLoader.LoadCertificate (ca.RawData));
        }
        listener.Start ();
        HttpClient.DefaultProxy = new WebProxy ($"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}") { BypassProxyOnLocal = true };
        _ = Task.Run (AcceptAsync);
    }

    /// <summary>The browser sign-in: the user signs in at the authorize URL and is sent to its redirect_uri with a new code.</summary>
    public Uri SignIn (Uri authorizeUrl, VkUser user)
    {
        var code = Convert.ToHexString (RandomNumberGenerator.GetBytes (9)).ToLowerInvariant ();
        codes [code] = user;
        // Unlike VK, which sends the state parameter back with the code, this stub drops state and
        // every other parameter of the authorize URL, appends only code, and needs no real
        // sign-in.
        return new Uri (Query (authorizeUrl) ["redirect_uri"] + "?code=" + code);
    }

    static Dictionary<string, string> Query (Uri uri) => uri.Query.TrimStart ('?').Split ('&', StringSplitOptions.RemoveEmptyEntries)
        .Select (p => p.Split ('=', 2)).ToDictionary (p => Uri.UnescapeDataString (p [0]), p => p.Length > 1 ? Uri.UnescapeDataString (p [1]) : "");

    async Task AcceptAsync ()
    {
        while (!stop.IsCancellationRequested) {
            TcpClient client;
            try {
                client = await listener.AcceptTcpClientAsync (stop.Token);
            } catch (Exception) {
                return;
            }
            _ = Task.Run (() => ServeAsync (client));
        }
    }

    async Task ServeAsync (TcpClient client)
    {
        using (client) {
            try {
                var tunnel = client.GetStream ();
                var connect = await ReadHeadAsync (tunnel);
                var host = connect.Split (' ') [1].Split (':') [0];
                await tunnel.WriteAsync (Encoding.ASCII.GetBytes ("HTTP/1.1 200 Connection Established\r\n\r\n"));
                using var tls = new SslStream (tunnel);
                await tls.AuthenticateAsServerAsync (new SslServerAuthenticationOptions {
                    ServerCertificate = serverCertificate,
                    ApplicationProtocols = new List<SslApplicationProtocol> { SslApplicationProtocol.Http11 },
                });
                var request = await ReadHeadAsync (tls);
                var (status, body) = Answer (host, new Uri ("https://" + host + request.Split (' ') [1]));
                var bytes = Encoding.UTF8.GetBytes (body);
                var head = $"HTTP/1.1 {status}\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
                await tls.WriteAsync (Encoding.ASCII.GetBytes (head));
                await tls.WriteAsync (bytes);
                await tls.FlushAsync ();
            } catch (Exception) {
                // A client that goes away mid-request ends only its own connection.
            }
        }
    }

    (string status, string body) Answer (string host, Uri url)
    {
        var query = Query (url);
        if (host == "oauth.vk.com" && url.AbsolutePath == "/access_token") {
            if (query.GetValueOrDefault ("client_secret") != ClientSecret)
                return ("401 Unauthorized", JsonSerializer.Serialize (new { error = "invalid_client", error_description = "client_secret is incorrect" }));
            // VK also checks client_id and that redirect_uri matches the authorize request, and
            // its codes expire after a while. This stub ignores both parameters, and a code stays
            // valid until it is used once.
            if (!codes.TryRemove (query.GetValueOrDefault ("code", ""), out var user))
                return ("401 Unauthorized", JsonSerializer.Serialize (new { error = "invalid_grant", error_description = "Code is invalid or expired." }));
            var token = Convert.ToHexString (RandomNumberGenerator.GetBytes (16)).ToLowerInvariant ();
            tokens [token] = user;
            return ("200 OK", JsonSerializer.Serialize (new { access_token = token, expires_in = 86400, user_id = user.Id }));
        }
        if (host == "api.vk.com" && url.AbsolutePath == "/method/users.get") {
            // VK's users.get returns profiles for whatever ids are asked for. This stub refuses
            // any user_ids other than the token owner's id, with the same error 5 as a bad token.
            if (!tokens.TryGetValue (query.GetValueOrDefault ("access_token", ""), out var user) || query.GetValueOrDefault ("user_ids") != user.Id.ToString ())
                return ("200 OK", JsonSerializer.Serialize (new { error = new { error_code = 5, error_msg = "User authorization failed: invalid access_token." } }));
            return ("200 OK", JsonSerializer.Serialize (new { response = new [] { new { id = user.Id, first_name = user.FirstName, last_name = user.LastName, photo_200 = user.Photo200 } } }));
        }
        return ("404 Not Found", "{}");
    }

    static async Task<string> ReadHeadAsync (Stream stream)
    {
        var head = new StringBuilder ();
        var one = new byte [1];
        while (!head.ToString ().EndsWith ("\r\n\r\n")) {
            if (await stream.ReadAsync (one) == 0)
                throw new IOException ("connection closed");
            head.Append ((char) one [0]);
        }
        return head.ToString ();
    }

    static (X509Certificate2 ca, X509Certificate2 server) MakeCertificates ()
    {
        using var caKey = ECDsa.Create (ECCurve.NamedCurves.nistP256);
        var caRequest = new CertificateRequest ("CN=VK stand-in CA", caKey, HashAlgorithmName.SHA256);
        caRequest.CertificateExtensions.Add (new X509BasicConstraintsExtension (true, false, 0, true));
        caRequest.CertificateExtensions.Add (new X509KeyUsageExtension (X509KeyUsageFlags.KeyCertSign, true));
        var ca = caRequest.CreateSelfSigned (DateTimeOffset.UtcNow.AddDays (-1), DateTimeOffset.UtcNow.AddDays (1));

        using var key = ECDsa.Create (ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest ("CN=vk.com", key, HashAlgorithmName.SHA256);
        var names = new SubjectAlternativeNameBuilder ();
        names.AddDnsName ("oauth.vk.com");
        names.AddDnsName ("api.vk.com");
        request.CertificateExtensions.Add (names.Build ());
        request.CertificateExtensions.Add (new X509EnhancedKeyUsageExtension (new OidCollection { new Oid ("1.3.6.1.5.5.7.3.1") }, false));
        using var signed = request.Create (ca, DateTimeOffset.UtcNow.AddHours (-1), DateTimeOffset.UtcNow.AddHours (12), RandomNumberGenerator.GetBytes (8));
        var server = X509CertificateLoader.LoadPkcs12 (signed.CopyWithPrivateKey (key).Export (X509ContentType.Pkcs12), null);
        return (ca, server);
    }

    public void Dispose ()
    {
        stop.Cancel ();
        listener.Stop ();
        using var root = new X509Store (StoreName.Root, StoreLocation.CurrentUser);
        root.Open (OpenFlags.ReadWrite);
        root.Remove (X509CertificateLoader.LoadCertificate (ca.RawData));
    }
}

/*
 * Provides the pieces of a browser-based callback flow plus fixed notice text. RedirectListener
 * picks a free loopback port when constructed; WaitForCallbackAsync then listens on that port,
 * opens the browser at the given URI, waits for one request, checks its state query value against
 * that URI, writes the prefix text as the response body and returns the state. OpenBrowser falls
 * back to platform commands when shell execution fails. NoticeFormatter builds two multi-line
 * notices from resource lookups and wraps string.Format.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using devDept;

static internal class NoticeFormatter
{
    /// <summary>
    /// Five looked-up lines joined by the platform newline, with no trailing newline.
    /// </summary>
    public static string baseNotice =
          ResourceLookup.byr(-1955150375) + Environment.NewLine
        + ResourceLookup.byr(-1955150584) + Environment.NewLine
        + ResourceLookup.byr(-1955150489) + Environment.NewLine
        + ResourceLookup.byr(-1955150678) + Environment.NewLine
        + ResourceLookup.byr(-1955150702);

    /// <summary>
    /// Relies on baseNotice being declared above it, because static fields initialize in textual
    /// order and would otherwise read null here.
    /// </summary>
    public static string extendedNotice = ResourceLookup.byr(-1955150619) + Environment.NewLine + baseNotice;

    public static string FormatNotice(string format, object[] args)
    {
        return string.Format(format, args);
    }
}

sealed internal class RedirectListener
{
    private readonly int _port;

    public RedirectListener()
    {
        _port = RetrieveAvailablePort();
    }

    /// <summary>
    /// Binding to port 0 lets the OS pick an unused loopback port; the listener is stopped in
    /// finally, so only the number is kept for WaitForCallbackAsync to bind later.
    /// </summary>
    private int RetrieveAvailablePort()
    {
        var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);

        try
        {
            l.Start();
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            LicenseManager.Log("RetrieveAvailablePort", TraceLevel.Error, ex, false);
            // Socket errors are logged and replaced by the library's own exception type.
            throw new EyeshotException("Invalid callback port. Back channel HTTP listener requires a valid port");
        }
        finally
        {
            l.Stop();
        }
    }

    internal async Task<string> WaitForCallbackAsync(string redirectUri, string prefix)
    {
        string state;
        var listener = new HttpListener();
        try
        {
            // Only requests to the loopback address on the chosen port are accepted; HttpListener
            // prefixes must end with a slash.
            listener.Prefixes.Add($"http://127.0.0.1:{_port}/");
            listener.Start();

            // Start listening task
            var contextTask = listener.GetContextAsync();

            if (listener.IsListening)
            {
                // Open browser window
                OpenBrowser(redirectUri);

                var task = await Task.WhenAny(contextTask);

                // Waits for exactly one request with no timeout, so this await completes only when
                // the browser calls back.
                var context = await contextTask;
                state = context.Request.QueryString["state"];

                // The state value must equal the full redirect URI exactly, as an ordinal,
                // case-sensitive comparison, or the call fails with a mismatch error.
                if (!state.Equals(redirectUri))
                    throw new EyeshotException($"State mismatch, expected '{redirectUri}', received '{state}'.");

                // The prefix argument is sent back to the browser as the page body, UTF-8 encoded,
                // with its byte length set before writing.
                var buffer = Encoding.UTF8.GetBytes(prefix);
                context.Response.ContentLength64 = buffer.Length;
                context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                context.Response.OutputStream.Close();
            }
            else
            {
                System.Diagnostics.Debug.WriteLine($"[{nameof(RedirectListener)}.{nameof(WaitForCallbackAsync)}]\t{nameof(HttpListener)} not listening");
                // An empty string, not null, signals that listening never started.
                return string.Empty;
            }
        }
        finally
        {
            // Stopping in finally frees the port whether the callback matched, mismatched or
            // threw.
            listener.Stop();
        }

        return state;
    }

    /// <summary>
    /// Tries shell execution first; any failure falls through to an OS-specific command.
    /// </summary>
    internal static void OpenBrowser(string url)
    {
        try
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true //https://github.com/dotnet/corefx/issues/10361
            });
        }
        catch
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // Escapes characters cmd treats as special, caret first so carets added later are
                // not doubled; for example a&b becomes a^&b.
                url = url.Replace("^", "^^").Replace("&", "^&").Replace("|", "^|").Replace("<", "^<").Replace(">", "^>"); // https://stackoverflow.com/questions/4580263/how-to-open-in-default-browser-in-c-sharp#comment64134954_4580334
                Process.Start(new ProcessStartInfo("cmd", $"/c start {url}")
                {
                    CreateNoWindow = true
                });
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                Process.Start("xdg-open", url);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Process.Start("open", url);
            }
            else
            {
                // Errors raised by the fallback commands themselves are not caught and reach the
                // caller.
                throw new EyeshotException("Cannot open browser due to unknown OS platform.");
            }
        }
    }
}

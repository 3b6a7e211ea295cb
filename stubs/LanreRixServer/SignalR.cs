// Part of the stand-in of the SCADA server (see StandInServer.cs): the classic ASP.NET SignalR 2
// endpoint at /FCWebService/signalr for the app's Microsoft.AspNet.SignalR.Client, written as
// plain endpoints (the server package is not to be had). Negotiate says TryWebSockets:false and
// only the longPolling transport is accepted, so the client's AutoTransport falls back to it.
// Hub LanreRixHub: RegisterEventsByID, and the DataChanged(ChangedData) push.
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LanreRixServer;

/// <summary>
/// Keeps one Connection per negotiated GUID. HandleAsync finds it by connectionToken, so negotiate
/// must come before connect, poll, send and abort, and any other token gets 404. A
/// RegisterEventsByID send subscribes to the Plant with a callback that queues a DataChanged
/// message and completes Ready. A waiting poll then wakes, or gives up after 20 seconds. It drains
/// Messages and swaps in a fresh Ready under the connection's lock. Abort releases the Plant
/// tokens.
/// </summary>
sealed class SignalR
{
    const string Hub = "LanreRixHub";
    static readonly TimeSpan PollTimeout = TimeSpan.FromSeconds(20);

    sealed class Connection
    {
        public readonly List<string> Messages = new();
        public readonly List<long> Tokens = new();
        public long MessageId;
        public TaskCompletionSource Ready = new(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    readonly Plant _plant;
    readonly Dictionary<string, Connection> _connections = new();

    SignalR(Plant plant) => _plant = plant;

    public static void Map(WebApplication app, Plant plant)
    {
        var signalR = new SignalR(plant);
        app.Map("/FCWebService/signalr/{command}", (HttpContext context, string command) => signalR.HandleAsync(context, command.ToLowerInvariant()));
    }

    async Task HandleAsync(HttpContext context, string command)
    {
        var query = context.Request.Query;
        var token = query["connectionToken"].ToString();
        Connection connection;
        lock (_connections) _connections.TryGetValue(token, out connection);

        switch (command)
        {
            case "negotiate":
                // The same GUID serves as both ConnectionToken and ConnectionId, where an ASP.NET
                // SignalR server issues a protected token that differs from the id.
                var id = Guid.NewGuid().ToString();
                lock (_connections) _connections[id] = new Connection();
                await Json(context, new
                {
                    Url = "/FCWebService/signalr", ConnectionToken = id, ConnectionId = id, KeepAliveTimeout = 20.0, DisconnectTimeout = 30.0,
                    ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = "2.1", TransportConnectTimeout = 5.0, LongPollDelay = 0.0
                });
                return;
            case "ping":
                await Json(context, new { Response = "pong" });
                return;
        }

        if (connection == null)
        {
            context.Response.StatusCode = 404;
            return;
        }
        if (query["transport"] != "longPolling")
        {
            context.Response.StatusCode = 400;
            await context.Response.WriteAsync("This stand-in serves the longPolling transport only.");
            return;
        }

        switch (command)
        {
            case "connect":
                await WriteMessages(context, connection, Array.Empty<string>(), initialized: true);
                break;
            case "start":
                await Json(context, new { Response = "started" });
                break;
            case "poll":
            case "reconnect":
                Task ready;
                lock (connection) ready = connection.Ready.Task;
                await Task.WhenAny(ready, Task.Delay(PollTimeout, context.RequestAborted));
                string[] messages;
                lock (connection)
                {
                    // The messageId the client sends back is ignored and drained messages are
                    // discarded, so unlike SignalR's message bus nothing is replayed on reconnect.
                    messages = connection.Messages.ToArray();
                    connection.Messages.Clear();
                    connection.Ready = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                }
                await WriteMessages(context, connection, messages, initialized: false);
                break;
            case "send":
                // The client posts "data=<call>" url-encoded but without a form content type.
                var form = QueryHelpers.ParseQuery(await new StreamReader(context.Request.Body).ReadToEndAsync());
                await Json(context, Invoke(token, connection, JObject.Parse(form["data"].ToString())));
                break;
            case "abort":
                lock (_connections) _connections.Remove(token);
                // As a SignalR server does, the pending long poll is ended, which completes the
                // client's abort.
                lock (connection)
                {
                    connection.Tokens.ForEach(_plant.ReleaseEvents);
                    connection.Ready.TrySetResult();
                }
                break;
            default:
                context.Response.StatusCode = 404;
                break;
        }
    }

    /// <summary>A hub call from the client; the reply carries its result (R) or error (E).</summary>
    object Invoke(string token, Connection connection, JObject call)
    {
        var callId = call["I"]?.ToString();
        var args = (JArray)call["A"] ?? new JArray();
        if (!string.Equals((string)call["H"], Hub, StringComparison.OrdinalIgnoreCase)
            || !string.Equals((string)call["M"], "RegisterEventsByID", StringComparison.OrdinalIgnoreCase) || args.Count != 5)
        {
            return new { I = callId, E = $"'{call["H"]}.{call["M"]}' with {args.Count} arguments is not served by this stand-in." };
        }
        var sessionId = (string)args[0];
        if (_plant.SessionUser(sessionId) == null)
        {
            return new { I = callId, E = Plant.InvalidSession };
        }
        var eventToken = _plant.RegisterEvents(sessionId, args[1].ToObject<long[]>(), (bool)args[2], (bool)args[3], (bool)args[4], data =>
        {
            var message = JsonConvert.SerializeObject(new { H = Hub, M = "DataChanged", A = new object[] { data } });
            lock (connection)
            {
                connection.Messages.Add(message);
                connection.Ready.TrySetResult();
            }
        });
        lock (connection) connection.Tokens.Add(eventToken);
        return new { I = callId, R = eventToken };
    }

    static Task WriteMessages(HttpContext context, Connection connection, string[] messages, bool initialized)
    {
        long messageId;
        lock (connection) messageId = messages.Length > 0 || initialized ? ++connection.MessageId : connection.MessageId;
        context.Response.ContentType = "application/json; charset=UTF-8";
        return context.Response.WriteAsync($"{{\"C\":\"{messageId}\",{(initialized ? "\"S\":1," : "")}\"M\":[{string.Join(",", messages)}]}}");
    }

    static Task Json(HttpContext context, object value)
    {
        context.Response.ContentType = "application/json; charset=UTF-8";
        return context.Response.WriteAsync(JsonConvert.SerializeObject(value));
    }
}

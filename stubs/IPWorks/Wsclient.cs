// Stand-in for nsoftware.IPWorks.Wsclient (IPWorks is not served by any package registry):
// a real websocket client over System.Net.WebSockets.ClientWebSocket, with the members the
// program calls.
using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace nsoftware.IPWorks
{
    public class WsclientDataInEventArgs : EventArgs
    {
        public WsclientDataInEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>
    /// A websocket client. <see cref="ConnectTo"/> opens the connection and raises
    /// <see cref="OnDataIn"/> once for every complete text message received, on the
    /// SynchronizationContext of the thread that connected (the UI thread), else on the
    /// receiving thread. <see cref="Disconnect"/> closes the connection.
    /// </summary>
    public class Wsclient : IDisposable
    {
        private ClientWebSocket socket;
        private CancellationTokenSource cancel;
        private SynchronizationContext context;

        public event EventHandler<WsclientDataInEventArgs> OnDataIn;

        public bool Connected
        {
            get { return socket != null && socket.State == WebSocketState.Open; }
        }

        public void ConnectTo(string url)
        {
            Disconnect();
            context = SynchronizationContext.Current;
            ClientWebSocket opening = new ClientWebSocket();
            try
            {
                // Run off the caller's context so blocking here cannot deadlock the UI thread.
                Task.Run(() => opening.ConnectAsync(new Uri(url), CancellationToken.None)).GetAwaiter().GetResult();
            }
            catch
            {
                opening.Dispose();
                throw;
            }
            socket = opening;
            cancel = new CancellationTokenSource();
            CancellationToken token = cancel.Token;
            Task.Run(() => Receive(opening, token));
        }

        private async Task Receive(ClientWebSocket listening, CancellationToken token)
        {
            byte[] buffer = new byte[16384];
            MemoryStream message = new MemoryStream();
            while (!token.IsCancellationRequested)
            {
                WebSocketReceiveResult result;
                try
                {
                    result = await listening.ReceiveAsync(new ArraySegment<byte>(buffer), token).ConfigureAwait(false);
                }
                catch (Exception ex) when (ex is WebSocketException || ex is OperationCanceledException || ex is ObjectDisposedException)
                {
                    return;
                }
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    if (listening.State == WebSocketState.CloseReceived)
                    {
                        try
                        {
                            await listening.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None).ConfigureAwait(false);
                        }
                        catch (Exception ex) when (ex is WebSocketException || ex is ObjectDisposedException)
                        {
                        }
                    }
                    return;
                }
                message.Write(buffer, 0, result.Count);
                if (!result.EndOfMessage)
                    continue;
                string text = Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length);
                message.SetLength(0);
                if (result.MessageType == WebSocketMessageType.Text)
                    Raise(new WsclientDataInEventArgs(text));
            }
        }

        private void Raise(WsclientDataInEventArgs args)
        {
            if (context != null)
                context.Post(_ => OnDataIn?.Invoke(this, args), null);
            else
                OnDataIn?.Invoke(this, args);
        }

        public void Disconnect()
        {
            ClientWebSocket closing = socket;
            if (closing == null)
                return;
            socket = null;
            if (closing.State == WebSocketState.Open || closing.State == WebSocketState.CloseReceived)
            {
                try
                {
                    Task.Run(() => closing.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None)).Wait(1000);
                }
                catch (AggregateException)
                {
                }
            }
            cancel.Cancel();
            closing.Dispose();
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}

// Stand-in for nsoftware.IPWorks.Udp (IPWorks is not served by any package registry):
// real UDP over System.Net.Sockets.UdpClient, with the members the program calls.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace nsoftware.IPWorks
{
    public class UdpDataInEventArgs : EventArgs
    {
        public UdpDataInEventArgs(string datagram, string sourceAddress, int sourcePort)
        {
            Datagram = datagram;
            SourceAddress = sourceAddress;
            SourcePort = sourcePort;
        }

        public string Datagram { get; }
        public string SourceAddress { get; }
        public int SourcePort { get; }
    }

    /// <summary>
    /// A UDP port. Setting <see cref="Active"/> binds <see cref="LocalHost"/>:<see cref="LocalPort"/>
    /// and raises <see cref="OnDataIn"/> for every datagram received; setting
    /// <see cref="DataToSend"/> sends the text to <see cref="RemoteHost"/>:<see cref="RemotePort"/>.
    /// </summary>
    public class Udp : IDisposable
    {
        private UdpClient client;
        private Thread receiver;

        public event EventHandler<UdpDataInEventArgs> OnDataIn;

        public string LocalHost { get; set; }
        public int LocalPort { get; set; }
        public string RemoteHost { get; set; }
        public int RemotePort { get; set; }
        public bool DontRoute { get; set; }
        public bool AcceptData { get; set; } = true;

        public bool Active
        {
            get { return client != null; }
            set
            {
                if (value == Active)
                    return;
                if (value)
                    Open();
                else
                    Close();
            }
        }

        public string DataToSend
        {
            set
            {
                byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
                UdpClient sender = client ?? new UdpClient();
                try
                {
                    sender.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, DontRoute);
                    sender.Send(bytes, bytes.Length, RemoteHost, RemotePort);
                }
                finally
                {
                    if (sender != client)
                        sender.Close();
                }
            }
        }

        private void Open()
        {
            IPAddress address = string.IsNullOrEmpty(LocalHost) ? IPAddress.Any : IPAddress.Parse(LocalHost);
            client = new UdpClient(new IPEndPoint(address, LocalPort));
            LocalPort = ((IPEndPoint)client.Client.LocalEndPoint).Port;
            UdpClient listening = client;
            receiver = new Thread(() => Receive(listening)) { IsBackground = true, Name = "Udp " + LocalPort };
            receiver.Start();
        }

        private void Receive(UdpClient listening)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = listening.Receive(ref from);
                }
                catch (SocketException)
                {
                    if (listening != client)
                        return;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (AcceptData)
                    OnDataIn?.Invoke(this, new UdpDataInEventArgs(Encoding.UTF8.GetString(data), from.Address.ToString(), from.Port));
            }
        }

        private void Close()
        {
            UdpClient closing = client;
            client = null;
            closing.Close();
        }

        public void Dispose()
        {
            Active = false;
        }
    }
}

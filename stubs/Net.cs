// Stands for XNA's Microsoft.Xna.Framework.Net, which MonoGame does not have: system-link
// sessions as UDP datagrams between processes on this machine. The host binds the address
// and port named by NORLAVO_NET_ADDRESS (default 127.0.0.1) and NORLAVO_NET_PORT (default
// 31415); a game that finds or joins binds a free port and sends to that address. Every
// gamer sends straight to every other one. Only the members NetworkHelper and Game1 call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Microsoft.Xna.Framework.Net
{
    public enum NetworkSessionType
    {
        SystemLink
    }

    public enum NetworkSessionState
    {
        Lobby,
        Playing,
        Ended
    }

    /// <summary>
    /// Each packet is one datagram, sent once. On this machine datagrams arrive whole and in
    /// order; nothing is resent.
    /// </summary>
    public enum SendDataOptions
    {
        None
    }

    public class PacketWriter
    {
        internal MemoryStream stream = new MemoryStream();
        BinaryWriter writer;

        public PacketWriter()
        {
            writer = new BinaryWriter(stream);
        }

        public void Write(int value)
        {
            writer.Write(value);
        }

        public void Write(string value)
        {
            writer.Write(value);
        }
    }

    /// <summary>
    /// Reading past the end of a packet throws EndOfStreamException.
    /// </summary>
    public class PacketReader
    {
        BinaryReader reader = new BinaryReader(new MemoryStream());

        internal void Fill(byte[] packet)
        {
            reader = new BinaryReader(new MemoryStream(packet));
        }

        public int ReadInt32()
        {
            return reader.ReadInt32();
        }

        public string ReadString()
        {
            return reader.ReadString();
        }
    }

    public class NetworkGamer
    {
        internal IPEndPoint endPoint;

        public bool IsLocal
        {
            get { return this is LocalNetworkGamer; }
        }
    }

    public class LocalNetworkGamer : NetworkGamer
    {
        internal NetworkSession session;
        internal Queue<KeyValuePair<NetworkGamer, byte[]>> inbox = new Queue<KeyValuePair<NetworkGamer, byte[]>>();

        public bool IsDataAvailable
        {
            get { return inbox.Count > 0; }
        }

        /// <summary>
        /// Sends what was written to every remote gamer and empties the writer.
        /// </summary>
        public void SendData(PacketWriter data, SendDataOptions options)
        {
            byte[] packet = data.stream.ToArray();
            data.stream.SetLength(0);
            foreach (NetworkGamer gamer in session.RemoteGamers)
                session.Send(gamer.endPoint, NetworkSession.Kind.Data, packet);
        }

        /// <summary>
        /// Takes the oldest packet that Update received; throws when there is none.
        /// </summary>
        public void ReceiveData(PacketReader data, out NetworkGamer sender)
        {
            KeyValuePair<NetworkGamer, byte[]> packet = inbox.Dequeue();
            sender = packet.Key;
            data.Fill(packet.Value);
        }
    }

    public class AvailableNetworkSession
    {
        internal IPEndPoint hostEndPoint;
    }

    public class AvailableNetworkSessionCollection : ReadOnlyCollection<AvailableNetworkSession>
    {
        internal AvailableNetworkSessionCollection(IList<AvailableNetworkSession> sessions)
            : base(sessions)
        {
        }
    }

    /// <summary>
    /// Every datagram starts with one of the message kinds below. The host answers Find while
    /// it has room, takes in a Join with a Welcome (session state and the other joiners) and
    /// tells the others with Joined. Update reads whatever has arrived; nothing runs in the
    /// background.
    /// </summary>
    public class NetworkSession : IDisposable
    {
        internal enum Kind : byte
        {
            Find, Found, Join, Welcome, Joined, Data, Leave
        }

        const int findMilliseconds = 500;

        UdpClient socket;
        bool isHost;
        int maxGamers;
        IPEndPoint hostEndPoint;
        NetworkSessionState sessionState = NetworkSessionState.Lobby;
        List<LocalNetworkGamer> localGamers = new List<LocalNetworkGamer>();
        List<NetworkGamer> remoteGamers = new List<NetworkGamer>();
        EventHandler onProcessExit;

        NetworkSession(UdpClient socket, bool isHost, int maxGamers, IPEndPoint hostEndPoint)
        {
            this.socket = socket;
            this.isHost = isHost;
            this.maxGamers = maxGamers;
            this.hostEndPoint = hostEndPoint;
            LocalNetworkGamer localGamer = new LocalNetworkGamer();
            localGamer.session = this;
            localGamers.Add(localGamer);
            LocalGamers = localGamers.AsReadOnly();
            RemoteGamers = remoteGamers.AsReadOnly();
            // A game that closes without ending its session still tells the others it left.
            onProcessExit = delegate { Dispose(); };
            AppDomain.CurrentDomain.ProcessExit += onProcessExit;
        }

        public ReadOnlyCollection<LocalNetworkGamer> LocalGamers { get; private set; }

        public ReadOnlyCollection<NetworkGamer> RemoteGamers { get; private set; }

        public bool IsHost
        {
            get { return isHost; }
        }

        public NetworkSessionState SessionState
        {
            get { return sessionState; }
        }

        /// <summary>
        /// Hosts a session on the configured port; throws SocketException when something on
        /// this machine holds that port already.
        /// </summary>
        public static NetworkSession Create(NetworkSessionType sessionType, int maxGamers)
        {
            IPEndPoint configured = ConfiguredEndPoint();
            IPAddress bindAddress = IPAddress.IsLoopback(configured.Address) ? configured.Address : IPAddress.Any;
            UdpClient socket = new UdpClient(new IPEndPoint(bindAddress, configured.Port));
            return new NetworkSession(socket, true, maxGamers, null);
        }

        /// <summary>
        /// Asks the configured address for sessions with room and collects the answers that come
        /// within half a second. Blocks meanwhile.
        /// </summary>
        public static AvailableNetworkSessionCollection Find(NetworkSessionType sessionType)
        {
            IPEndPoint configured = ConfiguredEndPoint();
            List<AvailableNetworkSession> found = new List<AvailableNetworkSession>();
            using (UdpClient socket = OpenClient(configured))
            {
                socket.Send(new byte[] { (byte)Kind.Find }, 1, configured);
                foreach (KeyValuePair<IPEndPoint, byte[]> reply in ReceiveUntil(socket, DateTime.UtcNow.AddMilliseconds(findMilliseconds)))
                {
                    if (reply.Value[0] == (byte)Kind.Found)
                    {
                        AvailableNetworkSession session = new AvailableNetworkSession();
                        session.hostEndPoint = reply.Key;
                        found.Add(session);
                    }
                }
            }
            return new AvailableNetworkSessionCollection(found);
        }

        /// <summary>
        /// Joins a found session; blocks until the host welcomes this gamer, and throws when no
        /// welcome comes within a second (the host left, or filled up meanwhile).
        /// </summary>
        public static NetworkSession Join(AvailableNetworkSession availableSession)
        {
            IPEndPoint host = availableSession.hostEndPoint;
            UdpClient socket = OpenClient(host);
            socket.Send(new byte[] { (byte)Kind.Join }, 1, host);
            foreach (KeyValuePair<IPEndPoint, byte[]> reply in ReceiveUntil(socket, DateTime.UtcNow.AddSeconds(1)))
            {
                if (reply.Value[0] == (byte)Kind.Welcome && reply.Key.Equals(host))
                {
                    NetworkSession session = new NetworkSession(socket, false, 0, host);
                    session.AddRemoteGamer(host);
                    BinaryReader body = Body(reply.Value);
                    session.sessionState = (NetworkSessionState)body.ReadByte();
                    for (int count = body.ReadInt32(); count > 0; count--)
                        session.AddRemoteGamer(IPEndPoint.Parse(body.ReadString()));
                    return session;
                }
            }
            socket.Dispose();
            throw new InvalidOperationException("the session's host did not answer");
        }

        /// <summary>
        /// Host only, before anyone joins: the session moves to Playing. A joiner reads the state
        /// from the host's welcome.
        /// </summary>
        public void StartGame()
        {
            sessionState = NetworkSessionState.Playing;
        }

        /// <summary>
        /// Handles every datagram that has arrived since the last call: answers searches and
        /// joins, queues packets for the local gamer, drops gamers who left. The session ends
        /// when its host leaves.
        /// </summary>
        public void Update()
        {
            while (socket != null && socket.Available > 0)
            {
                IPEndPoint from = null;
                byte[] message;
                try
                {
                    message = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                if (message.Length == 0)
                    continue;
                NetworkGamer sender = remoteGamers.Find(gamer => gamer.endPoint.Equals(from));
                bool hasRoom = remoteGamers.Count + 1 < maxGamers;
                switch ((Kind)message[0])
                {
                    case Kind.Find:
                        if (isHost && hasRoom)
                            Send(from, Kind.Found, new byte[0]);
                        break;
                    case Kind.Join:
                        if (isHost && hasRoom && sender == null)
                            WelcomeJoiner(from);
                        break;
                    case Kind.Joined:
                        if (from.Equals(hostEndPoint))
                            AddRemoteGamer(IPEndPoint.Parse(Body(message).ReadString()));
                        break;
                    case Kind.Data:
                        if (sender != null)
                            localGamers[0].inbox.Enqueue(new KeyValuePair<NetworkGamer, byte[]>(sender, message[1..]));
                        break;
                    case Kind.Leave:
                        if (sender != null)
                            remoteGamers.Remove(sender);
                        if (from.Equals(hostEndPoint))
                            sessionState = NetworkSessionState.Ended;
                        break;
                }
            }
        }

        /// <summary>
        /// Leaves the session, telling every other gamer, and frees the port.
        /// </summary>
        public void Dispose()
        {
            if (socket == null)
                return;
            foreach (NetworkGamer gamer in remoteGamers)
                Send(gamer.endPoint, Kind.Leave, new byte[0]);
            remoteGamers.Clear();
            socket.Dispose();
            socket = null;
            sessionState = NetworkSessionState.Ended;
            AppDomain.CurrentDomain.ProcessExit -= onProcessExit;
        }

        internal void Send(IPEndPoint to, Kind kind, byte[] body)
        {
            byte[] message = new byte[body.Length + 1];
            message[0] = (byte)kind;
            body.CopyTo(message, 1);
            socket.Send(message, message.Length, to);
        }

        void WelcomeJoiner(IPEndPoint joiner)
        {
            MemoryStream welcome = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(welcome);
            writer.Write((byte)sessionState);
            writer.Write(remoteGamers.Count);
            foreach (NetworkGamer gamer in remoteGamers)
            {
                writer.Write(gamer.endPoint.ToString());
                MemoryStream joined = new MemoryStream();
                new BinaryWriter(joined).Write(joiner.ToString());
                Send(gamer.endPoint, Kind.Joined, joined.ToArray());
            }
            Send(joiner, Kind.Welcome, welcome.ToArray());
            AddRemoteGamer(joiner);
        }

        void AddRemoteGamer(IPEndPoint endPoint)
        {
            NetworkGamer gamer = new NetworkGamer();
            gamer.endPoint = endPoint;
            remoteGamers.Add(gamer);
        }

        static BinaryReader Body(byte[] message)
        {
            return new BinaryReader(new MemoryStream(message, 1, message.Length - 1));
        }

        static IPEndPoint ConfiguredEndPoint()
        {
            string address = Environment.GetEnvironmentVariable("NORLAVO_NET_ADDRESS");
            string port = Environment.GetEnvironmentVariable("NORLAVO_NET_PORT");
            return new IPEndPoint(IPAddress.Parse(string.IsNullOrEmpty(address) ? "127.0.0.1" : address),
                string.IsNullOrEmpty(port) ? 31415 : int.Parse(port));
        }

        /// <summary>
        /// A socket on a free port, on loopback when the host is there.
        /// </summary>
        static UdpClient OpenClient(IPEndPoint host)
        {
            return new UdpClient(new IPEndPoint(IPAddress.IsLoopback(host.Address) ? host.Address : IPAddress.Any, 0));
        }

        static IEnumerable<KeyValuePair<IPEndPoint, byte[]>> ReceiveUntil(UdpClient socket, DateTime deadline)
        {
            while (true)
            {
                int wait = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                if (wait <= 0 || !socket.Client.Poll(wait * 1000, SelectMode.SelectRead))
                    yield break;
                IPEndPoint from = null;
                byte[] message = socket.Receive(ref from);
                if (message.Length > 0)
                    yield return new KeyValuePair<IPEndPoint, byte[]>(from, message);
            }
        }
    }
}

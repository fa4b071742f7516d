using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Xna.Framework.Net;

namespace norlaVo
{
    /// <summary>
    /// Runs the system-link session that shares the network top-ten tables. Game1 drives it
    /// through Game1.networkState: a search joins another game's session or, finding none,
    /// moves the state to CreateSession; once joined or created the state is InSession and the
    /// session is playing, so scores flow. Game1 checks Gold before calling any of this.
    /// </summary>
    public class NetworkHelper
    {
        const int maxGamers = 8;

        public NetworkSession session;
        public int countWhileInSession = 0;

        // On-screen diagnostics. Message, sendStatus, searchStatus and curStateOfNetPlay say
        // what this class is doing; Game1 writes the others.
        public string Message = "";
        public string receiveStatus = "";
        public string errorMessage = "";
        public string sendStatus = "";
        public string sessionStatus = "";
        public string searchStatus = "";
        public string curStateOfNetPlay = "not in a session";

        // The search blocks for about half a second, so it runs off the game's thread. It gives
        // the joined session, or null when none was found.
        Task<NetworkSession> findTask;
        int countSent = 0;

        /// <summary>
        /// Ended when there is no session.
        /// </summary>
        public NetworkSessionState SessionState
        {
            get
            {
                if (session == null)
                    return NetworkSessionState.Ended;
                return session.SessionState;
            }
        }

        /// <summary>
        /// Game1 calls this every frame while the state is SearchSession. The first call starts
        /// a search; the call after it has finished joins what was found (InSession), or moves
        /// on to CreateSession when nothing was. A failed search or join waits in Searching,
        /// which Game1 turns back into SearchSession after eight seconds.
        /// </summary>
        public void AsyncFindSession()
        {
            if (session != null)
            {
                // Game1 asks for a search on every Start press, even while in a session.
                Game1.networkState = NetworkState.InSession;
                return;
            }

            if (findTask == null)
            {
                findTask = Task.Run(() => FindAndJoin());
                Message = "searching for a system link session";
                curStateOfNetPlay = "searching";
                searchStatus = "searching";
                return;
            }
            if (!findTask.IsCompleted)
                return;

            Task<NetworkSession> finished = findTask;
            findTask = null;
            if (finished.IsFaulted)
            {
                Message = "search failed: " + finished.Exception.InnerException.Message;
                curStateOfNetPlay = "search failed, waiting";
                searchStatus = Message;
                Game1.networkState = NetworkState.Searching;
            }
            else if (finished.Result == null)
            {
                Message = "no session found, creating one";
                curStateOfNetPlay = "creating";
                searchStatus = "no session found";
                Game1.networkState = NetworkState.CreateSession;
            }
            else
            {
                session = finished.Result;
                Message = "joined a session";
                curStateOfNetPlay = "joined";
                Game1.networkState = NetworkState.InSession;
            }
        }

        NetworkSession FindAndJoin()
        {
            AvailableNetworkSessionCollection found = NetworkSession.Find(NetworkSessionType.SystemLink);
            if (found.Count == 0)
                return null;
            return NetworkSession.Join(found[0]);
        }

        /// <summary>
        /// Hosts a session and starts it at once. If that fails (another game on this machine
        /// took the port since the search) the state goes to Searching, to look again.
        /// </summary>
        public void CreateSession()
        {
            try
            {
                session = NetworkSession.Create(NetworkSessionType.SystemLink, maxGamers);
                session.StartGame();
                Message = "created a session, waiting for others to join";
                curStateOfNetPlay = "hosting";
                Game1.networkState = NetworkState.InSession;
            }
            catch (Exception e)
            {
                Message = "could not create a session: " + e.Message;
                curStateOfNetPlay = "create failed, waiting";
                searchStatus = Message;
                Game1.networkState = NetworkState.Searching;
            }
        }

        /// <summary>
        /// Reads what has arrived. When the host has left, the session is let go and a new search
        /// begins.
        /// </summary>
        public void Update()
        {
            if (session == null)
                return;
            session.Update();
            if (session.SessionState == NetworkSessionState.Ended)
            {
                session.Dispose();
                session = null;
                Message = "the session ended, searching again";
                curStateOfNetPlay = "session ended";
                searchStatus = "the session ended";
                Game1.networkState = NetworkState.SearchSession;
            }
        }

        /// <summary>
        /// Sends the network tables of levels 1 to 7 in the order Game1 reads them: for each of
        /// the ten ranks, score then name of level 1, then level 2, up to level 7. Game1 sets
        /// mergeInProgress before calling, which holds back reading; it is cleared here once the
        /// packet is gone (or the send failed), so reading resumes.
        /// </summary>
        public void SendScores(NetGameData data)
        {
            try
            {
                List<int>[] scores = { data.netTop10ScoreLevel1, data.netTop10ScoreLevel2, data.netTop10ScoreLevel3,
                    data.netTop10ScoreLevel4, data.netTop10ScoreLevel5, data.netTop10ScoreLevel6, data.netTop10ScoreLevel7 };
                List<string>[] names = { data.netTop10NameLevel1, data.netTop10NameLevel2, data.netTop10NameLevel3,
                    data.netTop10NameLevel4, data.netTop10NameLevel5, data.netTop10NameLevel6, data.netTop10NameLevel7 };
                PacketWriter writer = new PacketWriter();
                for (int rank = 0; rank < 10; rank++)
                {
                    for (int level = 0; level < 7; level++)
                    {
                        writer.Write(scores[level][rank]);
                        writer.Write(names[level][rank]);
                    }
                }
                session.LocalGamers[0].SendData(writer, SendDataOptions.None);
                countSent++;
                sendStatus = "scores sent: " + countSent;
            }
            finally
            {
                Game1.mergeInProgress = false;
            }
        }

        /// <summary>
        /// Leaves the session, telling the others. A search still running is let finish, and
        /// whatever it joined is left at once.
        /// </summary>
        public void stopSession()
        {
            if (findTask != null)
            {
                findTask.ContinueWith(finished =>
                {
                    if (finished.IsCompletedSuccessfully && finished.Result != null)
                        finished.Result.Dispose();
                });
                findTask = null;
            }
            if (session != null)
            {
                session.Dispose();
                session = null;
            }
            Message = "session stopped";
            curStateOfNetPlay = "not in a session";
        }
    }
}

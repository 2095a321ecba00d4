/*
 * Answers HTTP GET requests by looking up the path as a token and sending back that content's
 * text. Start records the synchronization context of its calling thread and begins an accept loop.
 * Each accepted connection is answered on a thread-pool thread, which reads the request line,
 * skips the headers and fetches the content by a blocking Send to the recorded context. Every
 * response is HTTP/1.0 with a Content-Length, and the connection closes after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GALRARIX.HttpRemote2
{
    ///<summary>The web remote's small HTTP server: a GET of /&lt;token&gt; answers with the current text of the content the
    /// program registered under that token (JSON when it looks like JSON). The contents are asked
    /// for on the thread that started the server (the screens' thread), so they read the game as it stands.</summary>
    public class HttpRemoteServer : IDisposable
    {
        public delegate void RunningChangedEventHandler(HttpRemoteServer sender, bool NewRunning);
        public event RunningChangedEventHandler RunningChanged;

        /// <summary>
        /// Locked because tokens may be registered while pool threads look them up; keys match
        /// regardless of case.
        /// </summary>
        private Dictionary<string, ITokenContent> m_oTokenContents = new Dictionary<string, ITokenContent>(StringComparer.OrdinalIgnoreCase);
        private TcpListener m_oListener;
        private SynchronizationContext m_oSyncContext;

        public void RegisterTokenContent(string Token, ITokenContent TheContent)
        {
            lock (m_oTokenContents)
            {
                m_oTokenContents[Token] = TheContent;
            }
        }

        public bool Running
        {
            get { return m_oListener != null; }
        }

        ///<summary>Where the server listens while it runs, else null.</summary>
        public IPEndPoint LocalEndPoint
        {
            get { return m_oListener == null ? null : (IPEndPoint)m_oListener.LocalEndpoint; }
        }

        public void Start(IPEndPoint TheEndPoint)
        {
            if (Running) return;
            m_oSyncContext = SynchronizationContext.Current;
            TcpListener oListener = new TcpListener(TheEndPoint);
            // If Start throws, for example on a port in use, the field stays null, so Running
            // stays false and no RunningChanged is raised.
            oListener.Start();
            m_oListener = oListener;
            oListener.BeginAcceptTcpClient(Accepted, oListener);
            RunningChanged?.Invoke(this, true);
        }

        public void Stop()
        {
            if (!Running) return;
            TcpListener oListener = m_oListener;
            // Clearing the field first makes Running false at once; stopping the listener then
            // makes the pending accept fail, which ends the loop.
            m_oListener = null;
            oListener.Stop();
            RunningChanged?.Invoke(this, false);
        }

        public void Dispose()
        {
            Stop();
        }

        private void Accepted(IAsyncResult TheResult)
        {
            TcpListener oListener = (TcpListener)TheResult.AsyncState;
            TcpClient oClient;
            try
            {
                oClient = oListener.EndAcceptTcpClient(TheResult);
            }
            catch (ObjectDisposedException)
            {
                return; // stopped
            }
            catch (SocketException)
            {
                return; // stopped
            }
            // Accepts the next client before answering, so a slow client does not hold up others.
            oListener.BeginAcceptTcpClient(Accepted, oListener);
            ThreadPool.QueueUserWorkItem(o => Answer(oClient));
        }

        private void Answer(TcpClient TheClient)
        {
            using (TheClient)
            using (NetworkStream oStream = TheClient.GetStream())
            {
                StreamReader oReader = new StreamReader(oStream, Encoding.ASCII);
                // A client that closes before sending anything gives an empty request line and so
                // gets the 405 answer.
                string sRequestLine = oReader.ReadLine() ?? "";
                string sLine;
                while (!string.IsNullOrEmpty(sLine = oReader.ReadLine())) { } // headers
                string[] aParts = sRequestLine.Split(' ');
                string sStatus = "200 OK";
                string sType = "text/plain; charset=utf-8";
                string sBody;
                if (aParts.Length < 2 || aParts[0] != "GET")
                {
                    sStatus = "405 Method Not Allowed";
                    sBody = "Only GET is served.";
                }
                else
                {
                    // Example: GET /Score/?x=1 takes "/Score/", trims the slashes and unescapes to
                    // "Score", which matches a token registered as "score".
                    string sToken = Uri.UnescapeDataString(aParts[1].Split('?')[0].Trim('/'));
                    ITokenContent oContent = null;
                    lock (m_oTokenContents)
                    {
                        // Null marks an unknown token and an empty string a known one, so a token
                        // registered with null content answers 200 with an empty body. The content
                        // is read only after the lock is released, so a RegisterTokenContent call
                        // on the screens' thread never waits on a lock held by a thread that is
                        // itself waiting on that thread.
                        if (!m_oTokenContents.TryGetValue(sToken, out oContent)) sBody = null;
                        else sBody = "";
                    }
                    if (oContent != null)
                    {
                        sBody = GetContent(oContent);
                        string sStart = sBody.TrimStart();
                        if (sStart.StartsWith("[") || sStart.StartsWith("{")) sType = "application/json; charset=utf-8";
                    }
                    else if (sBody == null)
                    {
                        sStatus = "404 Not Found";
                        sBody = "No such token: " + sToken;
                    }
                }
                // Content-Length counts UTF-8 bytes, not characters: a body "é" is one character
                // but two bytes.
                byte[] aBody = Encoding.UTF8.GetBytes(sBody);
                byte[] aHead = Encoding.ASCII.GetBytes("HTTP/1.0 " + sStatus + "\r\nContent-Type: " + sType + "\r\nContent-Length: " + aBody.Length + "\r\nConnection: close\r\n\r\n");
                oStream.Write(aHead, 0, aHead.Length);
                oStream.Write(aBody, 0, aBody.Length);
            }
        }

        private string GetContent(ITokenContent TheContent)
        {
            // Without a context, for example when Start was called on a thread that has none, the
            // content is read on the pool thread.
            if (m_oSyncContext == null) return TheContent.GetContent();
            string sContent = null;
            // Send blocks this pool thread until the recorded context has run the delegate, so
            // sContent is set before it is returned.
            m_oSyncContext.Send(o => sContent = TheContent.GetContent(), null);
            return sContent;
        }
    }
}

/*
 * Lets only the first process started under a given name by the same user hold a loopback listener
 * on a port computed from that name and the user name. A later process fails to bind that port,
 * connects to it instead and sends its command-line arguments one per line. The first process
 * reads them and passes them on through StartUpNextInstance. IsFirstInstance is fixed in the
 * constructor, and Dispose releases the port, so a process started afterwards becomes first.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace GALRARIX.Common
{
    ///<summary>Allows one instance of a program per user on this computer. The first instance listens on a loopback port derived from the name and the user;
    /// a later instance finds the port taken, hands its command line to the first one and learns that it is not the first.</summary>
    public class SingleInstanceCheck : IDisposable
    {
        public delegate void StartUpNextInstanceEventHandler(object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs ev);
        public event StartUpNextInstanceEventHandler StartUpNextInstance;

        private TcpListener m_oListener;
        private bool m_bIsFirstInstance;

        /// <summary>
        /// Keys on the assembly's file name alone, so copies of the same file in different folders
        /// share one check.
        /// </summary>
        public SingleInstanceCheck(Assembly TheAssembly) : this(Path.GetFileName(TheAssembly.Location)) { }

        public SingleInstanceCheck(string Name)
        {
            int iPort = GetPort(Name + "|" + Environment.UserName);
            try
            {
                m_oListener = new TcpListener(IPAddress.Loopback, iPort);
                m_oListener.ExclusiveAddressUse = true;
                m_oListener.Start();
                m_bIsFirstInstance = true;
                m_oListener.BeginAcceptTcpClient(OnAccept, m_oListener);
            }
            catch (SocketException)
            {
                m_oListener = null;
                // Counts as first also when nothing accepts the connection on that port, though it
                // then listens for no later instance.
                m_bIsFirstInstance = !SendCommandLine(iPort);
            }
        }

        public bool IsFirstInstance
        {
            get { return m_bIsFirstInstance; }
        }

        // A stable port in the dynamic range, the same for every process that asks with the same key.
        private static int GetPort(string Key)
        {
            uint iHash = 2166136261;
            // Case is folded first, so names that differ only in case share a port; the uint
            // multiply wraps around in unchecked arithmetic.
            foreach (char cChar in Key.ToLowerInvariant()) { iHash = (iHash ^ cChar) * 16777619; }
            // The remainder 0..15999 puts the port between 49152 and 65151.
            return 49152 + (int)(iHash % 16000);
        }

        private static bool SendCommandLine(int Port)
        {
            try
            {
                using (TcpClient oClient = new TcpClient())
                {
                    oClient.Connect(IPAddress.Loopback, Port);
                    using (StreamWriter oWriter = new StreamWriter(oClient.GetStream(), Encoding.UTF8))
                    {
                        string[] sArgs = Environment.GetCommandLineArgs();
                        // Starts at 1 because element 0 is the program itself; disposing the
                        // writer flushes and closes the stream, which ends the reading loop in the
                        // first instance.
                        for (int i = 1; i < sArgs.Length; i++) { oWriter.WriteLine(sArgs[i]); }
                    }
                }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private void OnAccept(IAsyncResult Result)
        {
            TcpListener oListener = (TcpListener)Result.AsyncState;
            TcpClient oClient;
            try
            {
                oClient = oListener.EndAcceptTcpClient(Result);
                // Re-arms the accept before reading, so a slow sender does not hold up the next
                // accept.
                oListener.BeginAcceptTcpClient(OnAccept, oListener);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (SocketException)
            {
                return;
            }
            var oArgs = new System.Collections.Generic.List<string>();
            using (oClient)
            using (StreamReader oReader = new StreamReader(oClient.GetStream(), Encoding.UTF8))
            {
                string sLine;
                while ((sLine = oReader.ReadLine()) != null) { oArgs.Add(sLine); }
            }
            // Runs on the thread of the accept callback, not on the thread that built this object.
            StartUpNextInstance?.Invoke(this, new Microsoft.VisualBasic.ApplicationServices.StartupEventArgs(new ReadOnlyCollection<string>(oArgs)));
        }

        public void Dispose()
        {
            if (m_oListener != null)
            {
                m_oListener.Stop();
                m_oListener = null;
            }
        }
    }
}

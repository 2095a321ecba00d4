/*
 * Base class for a scoreboard that runs either as its own Windows Forms process or inside a host.
 * MainCore creates the derived type, passes it through a single-instance check, StartupStandalone
 * and Launch, then runs a message loop with no main form. Closing flows from FormClosing to
 * DoCloseScoreboardProcess, where ClosingScoreboard can veto. CloseScoreboard then tears down and
 * raises ScoreboardClosed, and it ends the loop only for a process started by MainCore. These
 * steps share the single-instance object, the recorded synchronization context and the new-process
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Reflection;
using System.Windows.Forms;

namespace GALRARIX.Scoreboard
{
    abstract public class BaseScoreboard
    {
        private Icon m_oIcon;
        private SynchronizationContext m_oSyncContext;
        /// <summary>
        /// This value comes from the caller of InstantiateScoreboard and is only handed back
        /// through InstantiateInfo; MainCore passes null.
        /// </summary>
        private object m_oInstantiateInfo;

        [AccessedThroughProperty("m_oSingleInstanceCheck")]
        private GALRARIX.Common.SingleInstanceCheck _m_oSingleInstanceCheck;

        /// <summary>
        /// Assigning this property moves the StartUpNextInstance subscription from the old check
        /// object to the new one, and assigning null just unsubscribes. Removal works because a new
        /// delegate for the same method and target compares equal to the one that was added.
        /// </summary>
        private GALRARIX.Common.SingleInstanceCheck m_oSingleInstanceCheck
        {
            get { return _m_oSingleInstanceCheck; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.SingleInstanceCheck.StartUpNextInstanceEventHandler onStartUpNextInstanceEvent = new GALRARIX.Common.SingleInstanceCheck.StartUpNextInstanceEventHandler(this.m_oSingleInstanceCheck_StartUpNextInstance);
                if (_m_oSingleInstanceCheck != null) { _m_oSingleInstanceCheck.StartUpNextInstance -= onStartUpNextInstanceEvent; }
                _m_oSingleInstanceCheck = value;
                if (_m_oSingleInstanceCheck != null) { _m_oSingleInstanceCheck.StartUpNextInstance += onStartUpNextInstanceEvent; }
            }
        }
        /// <summary>
        /// Backing delegate for StartUpNextInstance. Add and remove lock on this instance, so
        /// concurrent subscriptions are not lost.
        /// </summary>
        private StartUpNextInstanceEventHandler StartUpNextInstanceEvent;
        protected event StartUpNextInstanceEventHandler StartUpNextInstance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { StartUpNextInstanceEvent = (StartUpNextInstanceEventHandler)System.Delegate.Combine(StartUpNextInstanceEvent, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { StartUpNextInstanceEvent = (StartUpNextInstanceEventHandler)System.Delegate.Remove(StartUpNextInstanceEvent, value); }
        }
        private ScoreboardClosedEventHandler ScoreboardClosedEvent;
        protected event ScoreboardClosedEventHandler ScoreboardClosed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ScoreboardClosedEvent = (ScoreboardClosedEventHandler)System.Delegate.Combine(ScoreboardClosedEvent, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ScoreboardClosedEvent = (ScoreboardClosedEventHandler)System.Delegate.Remove(ScoreboardClosedEvent, value); }
        }

        protected delegate void StartUpNextInstanceEventHandler(object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs ev);
        protected delegate void ScoreboardClosedEventHandler(object sender, EventArgs e);

        protected static void MainCore<ScoreboardType>() where ScoreboardType : BaseScoreboard
        {

            // Null means the single-instance check or Launch refused to start, so no message loop
            // runs.
            ScoreboardType TheScoreboard = InstantiateScoreboard<ScoreboardType>(null, true);
            if (TheScoreboard == null) { return; }

            try
            {
                // The loop runs without a main form, so it ends only through
                // Application.ExitThread, which CloseScoreboard calls for a new process.
                Application.Run();

            } catch (ThreadAbortException ex)
            {
                // If ClosingScoreboard vetoes, the abort is reset and the loop restarts.
                // Otherwise, leaving this block lets the runtime raise the ThreadAbortException
                // again.
                if (!TheScoreboard.DoCloseScoreboardProcess())
                {
                    // Allow the opporunity to attemp to continue the process instead of just aborting
                    Thread.ResetAbort();
                    Application.Run();
                }
            }

        }


        private static ScoreboardType InstantiateScoreboard<ScoreboardType>(object InstantiateInfo, bool IsNewProcess) where ScoreboardType : BaseScoreboard
        {

            Application.EnableVisualStyles();

            // Activator.CreateInstance needs a public parameterless constructor on the derived
            // type; without one it throws.
            ScoreboardType oScoreboard = (ScoreboardType)System.Activator.CreateInstance(typeof(ScoreboardType));
            oScoreboard.m_oInstantiateInfo = InstantiateInfo;
            oScoreboard.m_bIsNewProcess = IsNewProcess;
            // RecordSyncContext keeps only the first non-null context. The later calls after
            // StartupStandalone and Launch can therefore pick up a context installed by forms
            // those steps create.
            oScoreboard.RecordSyncContext();

            if (!InstantiateScoreboardLaunch<ScoreboardType>(oScoreboard))
            {
                // Releases any check object already held, for example when this is a second
                // instance or Launch failed.
                oScoreboard.DisposeOfSingleInstanceCheck();
                return null;
            } else
            {
                return oScoreboard;
            }

        }

        private static bool InstantiateScoreboardLaunch<ScoreboardType>(ScoreboardType TheScoreboard) where ScoreboardType : BaseScoreboard
        {

            if (!TheScoreboard.CheckSingleInstanceCanContinue()) { return false; }

            TheScoreboard.StartupStandalone();
            TheScoreboard.RecordSyncContext();

            if (!TheScoreboard.Launch()) { return false; }
            TheScoreboard.RecordSyncContext();
            return true;

        }

        protected static ScoreboardType InstantiateScoreboard<ScoreboardType>(object InstantiateInfo) where ScoreboardType : BaseScoreboard
        {
            // A host inside an existing process uses this. IsNewProcess false keeps
            // CloseScoreboard from calling Application.ExitThread on the host's thread.
            return InstantiateScoreboard<ScoreboardType>(InstantiateInfo, false);
        }

        abstract public bool Launch();

        ///<summary>Defaults the Single Instance Check to True, since many standalone applications use Single Instance Check, unless overriden.</summary>
        protected virtual bool IsSingleInstanceApplication
        {
            get { return true; }
        }

        abstract public string ProgramName
        {
            get;
        }

        ///<summary>By default, this is null, resulting in using the file name.  This can be overriden to specify a specific single instance check name.</summary>
        protected virtual string SingleInstanceCheckName
        {
            get { return null; }
        }

        protected virtual Assembly SingleInstanceCheckAssembly
        {
            get { return null; }
        }

        protected virtual string SingleInstanceCheckSecondInstanceMessage
        {
            get { return "Another instance of this application is already running on this computer.  You can only run one instance of this application at a time."; }
        }

        private bool CheckSingleInstanceCanContinue()
        {

            if (!IsSingleInstanceApplication) { return true; }

            // The check object is stored even when this is not the first instance; the caller
            // disposes it on the false return.
            m_oSingleInstanceCheck = GetSingleInstanceCheckObject();

            if (m_oSingleInstanceCheck.IsFirstInstance) { return true; }

            string strMessage = SingleInstanceCheckSecondInstanceMessage;
            // An override returning null or empty suppresses the message but still blocks the
            // second instance.
            if (!string.IsNullOrEmpty(strMessage)) { Interaction.MsgBox(strMessage, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, ProgramName); }
            return false;

        }

        private GALRARIX.Common.SingleInstanceCheck GetSingleInstanceCheckObject()
        {

            // The order of precedence is an explicit name, then an explicit assembly, then the
            // assembly of the runtime (derived) type.
            string strName = SingleInstanceCheckName;
            if (!string.IsNullOrEmpty(strName)) { return new GALRARIX.Common.SingleInstanceCheck(strName); }

            Assembly oAssembly = SingleInstanceCheckAssembly;
            if (oAssembly != null) { return new GALRARIX.Common.SingleInstanceCheck(oAssembly); }

            return new GALRARIX.Common.SingleInstanceCheck(this.GetType().Assembly);
            
        
        }

        private void m_oSingleInstanceCheck_StartUpNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs ev)
        {
            // Re-raises the check's notification with this scoreboard as sender rather than the
            // check object.
            if (StartUpNextInstanceEvent != null) { StartUpNextInstanceEvent(this, ev); }
        }

        public virtual void StartupStandalone() { }

        public Icon Icon
        {
            get { return m_oIcon; }
        }

        protected void SetIcon(Icon TheIcon)
        {
            m_oIcon = TheIcon;
        }

        public void FormClosing(ref bool Cancel)
        {
            FormClosing(ref Cancel, true);
        }

        public void FormClosing(ref bool Cancel, bool ConfirmClose)
        {

            if (ConfirmClose)
            {
                // DefaultButton2 makes No the default answer, so pressing Enter keeps the
                // scoreboard open.
                if (Interaction.MsgBox("Would you like to close the scoreboard?", MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2, ProgramName) == MsgBoxResult.Yes)
                {
                    DoCloseScoreboardProcess();
                }
            } else
            {
                DoCloseScoreboardProcess();
            }

            // The caller's close is always cancelled, whether the user answers No or the close
            // goes ahead. Any teardown is left to CloseScoreboard.
            Cancel = true;

        }

        protected bool   DoCloseScoreboardProcess()
        {

            // Returns false with no teardown when ClosingScoreboard vetoes; MainCore uses this
            // result to decide whether to resume the loop.
            if (!ClosingScoreboard()) { return false; }
            CloseScoreboard();
            return true;

        }
   
        virtual protected bool ClosingScoreboard()
        {
            return true;
        }

        virtual protected void   CloseScoreboard()
        {

            // The order is the derived-class close, then release of the single-instance object,
            // then the ScoreboardClosed notification, and last the end of the message loop.
            ForceClose();
            DisposeOfSingleInstanceCheck();
            if (ScoreboardClosedEvent != null) { ScoreboardClosedEvent(this, EventArgs.Empty); }
            // This applies only to the process started by MainCore; a hosted scoreboard leaves its
            // host's loop running.
            if (m_bIsNewProcess) { Application.ExitThread(); }

        }

        private void DisposeOfSingleInstanceCheck()
        {
            if (m_oSingleInstanceCheck != null)
            {
                m_oSingleInstanceCheck.Dispose();
                m_oSingleInstanceCheck = null;
            }
        }

        abstract protected void ForceClose();

        protected bool ConvertObjectToType<TheType>(object TheObject, ref TheType TheResult)
        {

            try
            {
                // Uses Visual Basic conversion rules. On failure the user sees a message, false is
                // returned and TheResult keeps its prior value.
                TheResult = Conversions.ToGenericParameter<TheType>(TheObject);
                return true;
            } catch (Exception ex)
            {
                Interaction.MsgBox("Error converting data to type \"" + typeof(TheType).Name + "\".", MsgBoxStyle.OkOnly, ProgramName);
                return false;
            }

        }

        protected internal void    RecordSyncContext()
        {
            // A null Current leaves the field null, so a later call can still record a context.
            if (m_oSyncContext != null) { return; }
            m_oSyncContext = SynchronizationContext.Current;
        }

        protected SynchronizationContext SyncContext
        {
            get { return m_oSyncContext; }
        }

        protected List<Assembly>   GetReferencedAssembliesAndSelf()
        {

            List<Assembly> oList = new List<Assembly>();
            // The scoreboard's own assembly comes first, followed by its references in depth-first
            // order.
            oList.Add(this.GetType().Assembly);
            oList.AddRange(GetReferencedAssemblies());
            return oList;

        }

        protected List<Assembly>   GetReferencedAssemblies()
        {
            return GetReferencedAssemblies(this.GetType().Assembly);
        }

        ///<summary>Given a specific Source Assembly, this will return a list of all referenced assemblies.</summary>
        protected List<Assembly>   GetReferencedAssemblies(Assembly SourceAssembly)
        {
            Dictionary<string, bool> oChecked = new Dictionary<string, bool>();
            // Seeding the source's full name stops a reference cycle from loading it again.
            oChecked.Add(SourceAssembly.FullName, true);
            return GetReferencedAssemblies(SourceAssembly, oChecked);
        }
            
        // An overload that is used to track in order to prevent stack-overflows, recursion, etc.
        private List<Assembly>   GetReferencedAssemblies(Assembly SourceAssembly, Dictionary<string, bool> CheckedAssemblies)
        {

            List<Assembly> oList = new List<Assembly>();

            // Example: A references B and C, and B references C. The result is B then C, with C
            // listed once because it was marked when reached under B.
            AssemblyName[] oReferenced = SourceAssembly.GetReferencedAssemblies();
            foreach (AssemblyName oRef in oReferenced)
            {
                if (CheckedAssemblies.ContainsKey(oRef.FullName))
                {
                    continue;
                }
                    
                CheckedAssemblies.Add(oRef.FullName, true);
                // Assembly.Load throws when a reference cannot be found, and that exception leaves
                // this method.
                Assembly oChild = Assembly.Load(oRef);
                if (oChild != null) 
                { 
                    oList.Add(oChild);
                    oList.AddRange(GetReferencedAssemblies(oChild, CheckedAssemblies));
                }
            }

            return oList;

        }

        /// <summary>
        /// Set only by InstantiateScoreboard. It is true on the MainCore path and decides whether
        /// CloseScoreboard ends the message loop.
        /// </summary>
        private bool m_bIsNewProcess = false;
        protected object InstantiateInfo
        {
            get { return m_oInstantiateInfo; }
        }

        public BaseScoreboard()
        {

            // See: http://msdn.microsoft.com/en-us/library/system.windows.forms.application.setcompatibletextrenderingdefault.aspx
            try
            {
                // This call throws once any window exists in the application, as can happen when a
                // scoreboard is built inside a host. The exception is ignored so construction
                // still succeeds.
                Application.SetCompatibleTextRenderingDefault(false);
            } catch (Exception ex)
            {
                //Just continue
            }

        }

    }
}

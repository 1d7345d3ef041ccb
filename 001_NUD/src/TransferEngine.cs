/*
 * Collects bundles keyed by screen id, hands them to the CommunicationServiceApi in one batch on
 * Start, and turns that service's events into this engine's own Finished, Error and
 * TransferProgress events. Each service event is posted through _parent_ui.BeginInvoke rather than
 * handled on the thread that raised it. This applies both to the public events and to joining
 * received bundles into the UI. Add must come before Start, and Cancel is forwarded to the
 * service. The last reported error is kept for GetLastError, and Dispose detaches from the service
 * and disposes the stored clones.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using log4net.Core;
using System.Windows.Forms;


namespace NUD
{
    public class TransferEngine : IDisposable
    {
        private string ModuleName, ClassName;
        private bool _disposed;
        private CommunicationServiceApi _comm_engine;
        private UI _parent_ui;
        private Dictionary<Guid, Bundle> _bundles_table;
        private TeldaNix.Configuration.Data.Error.Interruption _last_error;
        /// <summary>
        /// Static, so every instance shares it. Each constructor call replaces it, and when the
        /// argument is null the AppDomain data stored under "LOG4NET" is used instead.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;

        public event System.EventHandler Finished;
        public event System.EventHandler Error;
        public event TransferProgressEventHandler TransferProgress;

        public CommunicationServiceApi Comm_engine
        {
            get { return _comm_engine; }
        }

		public TransferEngine(UI parent_ui,
                              CommunicationServiceApi comm_engine,
                              TeldaNix.Configuration.BaseClass.RalnotixLoggingClass RLC)
        {
            // Taken from the constructor's declaring type, so FunctionName yields names such as
            // "TransferEngine.Start".
            this.ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType).Name.ToString();
            _disposed = false;
            _parent_ui = parent_ui;
            _comm_engine = comm_engine;
            _bundles_table = new Dictionary<Guid, Bundle>();
            _last_error = null;

            // These handlers stay attached for the object's lifetime and are removed in Dispose.
            // The service itself is never disposed here.
            _comm_engine.CommunicationError += new CommunicationErrorEventHandler(OnCommunicationEngineError);
            _comm_engine.CommunicationStatus += new CommunicationStatusEventHandler(OnCommunicationEngineStatus);
            _comm_engine.CommunicationTransferDone += new CommunicationDoneEventHandler(OnCommunicationEngineTransferDone);
            _comm_engine.TransferFinished += new EventHandler(OnCommunicationEngineTransferFinished);
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            }
        }

        #region "IDisposable"
        public void Dispose()
        {
            // Repeated calls return early, so the stored clones are disposed only once.
            if (_disposed == true)
                return;

            _disposed = true;

            _comm_engine.CommunicationError -= new CommunicationErrorEventHandler(OnCommunicationEngineError);
            _comm_engine.CommunicationStatus -= new CommunicationStatusEventHandler(OnCommunicationEngineStatus);
            _comm_engine.CommunicationTransferDone -= new CommunicationDoneEventHandler(OnCommunicationEngineTransferDone);
            _comm_engine.TransferFinished -= new EventHandler(OnCommunicationEngineTransferFinished);

            foreach (var kvp in _bundles_table)
            {
                kvp.Value.Dispose();
            }

            _bundles_table.Clear();
        }
        #endregion

        #region "API"
        public TeldaNix.Configuration.Data.Error.Interruption GetLastError()
        {
            return _last_error;
        }
        #endregion

        #region "Private"
        /// <summary>
        /// Builds "ClassName.funcNameIn" for log entries, or returns an empty string when either
        /// part is null.
        /// </summary>
        private String FunctionName(String funcNameIn)
        {
            String sRetVal = String.Empty;
            if ((this.ClassName != null) && (null != funcNameIn))
            {
                sRetVal = String.Format("{0}.{1}", this.ClassName, funcNameIn);
            }
            return sRetVal;
        }

        public void Add(Bundle bundle)
        {
            // Cloning keeps later changes to the caller's bundle out of the engine. Dictionary.Add
            // throws ArgumentException if a bundle with the same ScreenId is already queued, so
            // each screen can have only one bundle.
            Bundle cloned_bundle = (Bundle)bundle.Clone();

            System.Guid id = cloned_bundle.Header.ScreenId;

            _bundles_table.Add(id, cloned_bundle);
        }

        /// <summary>
        /// A returned bundle counts as belonging to this engine only if its ScreenId is a key in
        /// the table.
        /// </summary>
        private bool CheckRelationBundle(Bundle bundle)
        {
            System.Guid id = bundle.Header.ScreenId;

            bool result = _bundles_table.ContainsKey(id);

            return result;
        }

        /// <summary>
        /// All queued bundles go out in a single DataTransfer call, and with an empty table nothing
        /// is sent. The result is always true. The table is not cleared, so a second Start passes
        /// the same bundles again.
        /// </summary>
        public bool Start()
        {
            bool result = true;

            if (_bundles_table.Count > 0)
            {
                List<Bundle> bundles_container = new List<Bundle>();

                foreach (KeyValuePair<Guid, Bundle> p in _bundles_table)
                {
                    bundles_container.Add(p.Value);
                }

                _comm_engine.DataTransfer(bundles_container);
            }
            return result;
        }

        public void Cancel()
        {
            _comm_engine.Cancel();
        }

        private void OnCommunicationEngineTransferFinished(object sender, EventArgs e)
        {
            _parent_ui.BeginInvoke(new SyncGUINoPARAM(this.FireEventGUISyncFinished), null);
        }

        private void OnCommunicationEngineTransferDone(object sender, CommunicationDoneEventHandlerArgs e)
        {
            // If e is null, this empty bundle is posted instead and goes through the same ScreenId
            // check.
            Bundle bundle = new Bundle();
            if (e != null)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogDebug(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 119, $"bundle name {e.Bundle.Tag}, id {e.Bundle.Header.ScreenId.ToString()} Items {e.Bundle.Items.Count.ToString()}");
                bundle = (Bundle)e.Bundle.Clone();
            }
            // Like the other events this one is marshalled to the UI thread with
            // BeginInvoke.
            _parent_ui.BeginInvoke(new Action<Bundle>(this.FireEventGUISyncBundleTransferred), new object[] { bundle });
        }

        private void OnCommunicationEngineStatus(object sender, CommunicationProgressStatusEventHandlerArgs e)
        {
            // Repackages the service's progress as screen id, per-bundle percent and total
            // percent.
            TransferProgressEventArgs statusArg = new TransferProgressEventArgs(e.ScreenId, e.Percent, e.totalPercent);

            object[] param = { statusArg };
            _parent_ui.BeginInvoke(new SyncGUITransferProgress(this.FireEventGUISyncTransferProgress), param);
        }

        private void OnCommunicationEngineError(object sender, CommunicationErrorEventHandlerArgs e)
        {
            // Stored before the id check, so GetLastError also reports errors that raise no Error
            // event. An error with id 30006 is kept but not forwarded.
            _last_error = e.LastError;
            if ((int)e.LastError.Id == 30006)
                return;

            _parent_ui.BeginInvoke(new SyncGUINoPARAM(this.FireEventGUISyncError), null);
        }

        private void FireEventGUISyncBundleTransferred(Bundle bundle)
        {
            _RalnotixLoggingClass.ApplLog.Information("[TRANSFER ENGINE] Received bundle");
            if (CheckRelationBundle(bundle) == true)
            {
                // Only the read and write directions are joined into the UI; any other
                // direction is dropped.
                switch (bundle.Direction)
                {
                    case tagOperationDirection.Receive:
                    case tagOperationDirection.Send:
                    case tagOperationDirection.Verify:
                    case tagOperationDirection.SendTransaction:
                    case tagOperationDirection.SendTransactionWithSN:
                        _parent_ui.JoinBundle(bundle);
                        _RalnotixLoggingClass.ApplLog.Debug("Bundle is related to transfer engine", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        break;
                }
            }
        }

        private void FireEventGUISyncTransferProgress(TransferProgressEventArgs e)
        {
            // Progress for screens not queued here is dropped, and nothing is raised when there
            // are no subscribers.
            if (_bundles_table.ContainsKey(e.ScreenId) && TransferProgress != null)
            {
                TransferProgress(this, e);
            }
        }

        private void FireEventGUISyncFinished()
        {
            // Finished and Error carry no details; subscribers get the cause of an error from
            // GetLastError.
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        private void FireEventGUISyncError()
        {
            if (Error != null)
            {
                Error(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}

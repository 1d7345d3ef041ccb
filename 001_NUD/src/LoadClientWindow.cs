/*
 * Shows a loading panel while the parent UI loads a client, then closes itself. The constructor
 * records a start time, stores the parent, client item and new id, and passes the item's Id to the
 * parent's SetPreviousClientId. When the form loads, it starts the elapsed-time counter if that
 * panel is visible and arms a load timer. That timer's first tick disables it, calls
 * StartLoadClient, waits in GUI.WaitProcess, calls StopUILoading on the parent and closes the
 * form.
 */
using System;
using System.Windows.Forms;

using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace NUD
{
    public partial class LoadClientWindow : Form
    {
        private DateTime _start_elapsed_time;
        private UI _parent_ui;
        private TeldaNix.Configuration.Common.ClientItem _client_item;
        private int _new_client_id;
        
        public LoadClientWindow(UI parent_ui, TeldaNix.Configuration.Common.ClientItem client_item, int new_client_id)
        {
            this._start_elapsed_time = DateTime.Now;

            this._parent_ui = parent_ui;
            this._client_item = client_item;
            this._new_client_id = new_client_id;

            InitializeComponent ();
            InitializeGUI();

            // The parent is given the item's Id here, before any loading has been started.
            parent_ui.SetPreviousClientId(client_item.Id);
        }

        private void InitializeGUI()
        {
        }

        #region elapsed label

        /// <summary>
        /// Reads and writes the panel's visibility directly, so it also decides whether the Load
        /// handler starts the elapsed-time counter.
        /// </summary>
        public bool DisplayElapsedTime
        {
            get
            {
                return panelElapsedTime.Visible;
            }
            set
            {
                this.panelElapsedTime.Visible = value;
            }
        }

        private void StartElapsedTime()
        {
            this.timerElapsedTime.Enabled = true;
            // Resetting here makes the counter start when the form loads rather than when it was
            // constructed.
            this._start_elapsed_time = DateTime.Now;            
        }

        private void StopElapsedTime()
        {
            this.timerElapsedTime.Enabled = false;
            this.labelElapsedTime.Text = "00:00:00";
        }

        private void timerElapsedTime_Tick(object sender, EventArgs e)
        {
            // Only Hours, Minutes and Seconds are shown and Hours never exceeds 23, so whole days
            // are dropped: 25 h 5 min appears as 01:05:00.
            TimeSpan elapsed_time = DateTime.Now.Subtract(this._start_elapsed_time);
            
            string txt = String.Format("{0:D2}:{1:D2}:{2:D2}", 
                                        elapsed_time.Hours, 
                                        elapsed_time.Minutes, 
                                        elapsed_time.Seconds);
            
            this.labelElapsedTime.Text = txt;
        }

        #endregion

        private void LoadClientWindow_Load(object sender, EventArgs e)
        {
            if (DisplayElapsedTime)
            {
                StartElapsedTime();
            }

            // Load fires before the form is first shown, so starting the work from a later timer
            // tick lets the message loop show the window first.
            this.timerLoad.Enabled = true;
        }

        private void timerLoad_Tick(object sender, EventArgs e)
        {
            // Disabled first so the load runs only once even if later ticks arrive.
            this.timerLoad.Enabled = false;

            this._parent_ui.StartLoadClient(this._client_item, this._new_client_id);

            GUI.WaitProcess();

            this._parent_ui.StopUILoading();

            this.Close();
        }
    }
}

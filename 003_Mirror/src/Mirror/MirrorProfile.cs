using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Mirror
{
    //Profile object to store all configuration and data for a mirror profile
    [Serializable]
    public class MirrorProfile
    {


        //Set default constructor to set variables to their proper roots
        public MirrorProfile()
        {
            gofer = new GoferTools();
            frmMain = null;

            filename = "";
            name = "";
            description = "";
            dateCreated = new DateTime();
            namingMethod = 0;
            numberCount = 1;
            targetDirPath = "";
            destDirPath = "";
            lastSync = new DateTime();

            // Fields marked NonSerialized are skipped when deserializing, so they are not reset by
            // this constructor on that path.
            status = "Disabled";
            enabled = false;
            syncMethod = 0;
            syncAutoType = 0;
            syncAutoMins = 0;
            syncAutoTime = new DateTime();

            myTimer = new Timer();


        }
        //This is a helper to report errors
        [NonSerialized]
        public GoferTools gofer;

        //This is a reference to the main form that performs the syncs
        [NonSerialized]
        public frmNewMain frmMain;

        //This is a helper to add a timer to the object for timed syncs
        [NonSerialized]
        public Timer myTimer;
    
        //These are serialized below
        public string filename;
        public string name;
        public string description;
        public DateTime dateCreated;
        public int numberCount;
        /// <summary>
        /// Any value other than 1 is treated as the default mode by the code that reads it.
        /// </summary>
        public int namingMethod; //0 is copy of, 1 is numbered
        public string targetDirPath;
        public string destDirPath;
        public DateTime lastSync;

        //switch whether the mirror is currently active or not
        public string status;
        public bool enabled;
        public int syncMethod; //0 is manual, 1 is automatic
        public int syncAutoType; // 0 is interval, 1 is specific time
        public int syncAutoMins; //hold number of minutes to execute sync if interval based 
        public DateTime syncAutoTime; //hold time to execute syncs if time-based

        //Method to enable or disable the Mirror sync
        public void EnableMirror()
        {
            try
            {
                //If the SyncMethod is automatic, determine if it is time or interval-based and start the appropriate timer
                if (this.syncMethod == 1)
                {
                    // An unknown syncAutoType starts no timer but still marks the profile enabled.
                    if (this.syncAutoType == 0)
                    {
                        this.StartIntervalTimer();
                    }
                    else if (syncAutoType == 1)
                    {
                        this.StartTimeBasedTimer();
                    }
                }

                // enabled becomes true even when the timer failed to start or syncMethod is
                // manual.
                this.enabled = true;
                this.status = "Auto: Enabled";

                // frmMain is null after construction and is not serialized, so it must be set
                // before enabling or this throws. The catch then shows a warning, but enabled and
                // status are already set.
                this.frmMain.PopulateListViewWithProfiles();
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

        public void DisableMirror()
        {
            try
            {
                //if the SyncMethod is automatic, determine if it is time or interval-based and turn off the appropriate timer
                if (this.syncMethod == 1)
                {
                    if (this.syncAutoType == 0)
                    {
                        this.StopIntervalTimer();
                    }
                    else if (syncAutoType == 1)
                    {
                        this.StopTimeBasedTimer();
                    }
                }

                this.enabled = false;
                this.status = "Auto: Disabled";

                // The list view refreshes after the flags change, so it shows the new status.
                this.frmMain.PopulateListViewWithProfiles();
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }


        //Methods to start and stop timers for the Mirror object
        private void StartIntervalTimer()
        {
            try
            {
                //Hook up the timer of the Profile and set the interval
                this.myTimer.Tick += new EventHandler(TimerEventProcessor);
                // checked makes a product above int.MaxValue throw OverflowException instead of
                // wrapping, and Timer.Interval rejects zero or negative values, so syncAutoMins
                // must be 1 or more. Example: 15 minutes gives 900000 ms.
                myTimer.Interval = checked(60000 * this.syncAutoMins);
                myTimer.Enabled = true;
                myTimer.Start();
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

        private void StopIntervalTimer()
        {
            try
            {
                //Stop the timer of the Profile
                myTimer.Stop();
                myTimer.Enabled = false;
                this.myTimer.Tick -= new EventHandler(TimerEventProcessor);

            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

        private void TimerEventProcessor(System.Object obj, System.EventArgs myEventArgs)
        {
            try
            {
                MirrorProfile profile = this;
                // profile is a local copy of this, so MirrorTimerEvent can reassign it without
                // touching this reference.
                this.frmMain.MirrorTimerEvent(ref profile);
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }



        private void StartTimeBasedTimer()
        {
            try
            {
                //Hook up the timer of the Profile and set the interval
                this.myTimer.Tick += new EventHandler(TimeBasedTimerEventProcessor);
                // Polls once a minute, the finest unit the time match below compares.
                myTimer.Interval = 60000;
                myTimer.Enabled = true;
                myTimer.Start();
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

        private void StopTimeBasedTimer()
        {
            try
            {
                //Stop the timer of the Profile
                myTimer.Stop();
                myTimer.Enabled = false;
                this.myTimer.Tick -= new EventHandler(TimeBasedTimerEventProcessor);

            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

        private void TimeBasedTimerEventProcessor(System.Object obj, System.EventArgs myEventArgs)
        {
            try
            {
                //determine if the current time is within the time range of the syncDateTime
                if (DateTime.Now.TimeOfDay.Hours == this.syncAutoTime.TimeOfDay.Hours && DateTime.Now.TimeOfDay.Minutes == this.syncAutoTime.TimeOfDay.Minutes)
                {
                    //notify parent that it is time to sync
                    MirrorProfile profile = this;
                    this.frmMain.MirrorTimerEvent(ref profile);
                }
            }
            catch (Exception e)
            {
                gofer.HandleError(e.ToString());
            }
        }

    }
}

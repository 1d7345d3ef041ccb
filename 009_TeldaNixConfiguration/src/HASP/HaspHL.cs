/*
 * Wraps a HASP key session for one feature program number. It covers vendor-code login, the
 * 48-byte main data file, encryption, the key's real-time clock, session information, and a
 * background thread that polls key status. The constructor creates the thread unstarted and
 * paused; Start clears the pause and launches the thread once, Stop only pauses, and Dispose logs
 * out, releases the Hasp object and ends the polling loop. StatusChanged is raised on the polling
 * thread, and only when a poll returns a different status from the previous one.
 */
using System;
using System.Text;
using System.Threading;
using Aladdin.HASP;
using Logger = TeldaNix.Configuration.Services.Logger;
using tagHaspHLStatus = Aladdin.HASP.HaspStatus;

namespace TeldaNix.Configuration.HASP
{
  public class HaspHL : IDisposable
  {
    // Constants used to access the HASP.
    private const int DEFAULT_HASP_FEATURE_PROGRAM_ID = 0;
    private const int MINIMUM_HASP_FEATURE_PROGRAM_ID = 0;
    /// <summary>
    /// ChangeFeatureProgramId accepts IDs from 1 through this value.
    /// </summary>
    private const int MAXIMUM_HASP_FEATURE_PROGRAM_ID = 8;
    /// <summary>
    /// A status check runs on every sixth unpaused pass of the polling loop.
    /// </summary>
    private const int THREAD_LOOP_COUNT = 5;
    /// <summary>
    /// Sets the length of every Read and Write transfer and of the license buffer written by
    /// ChangeFeatureProgramId.
    /// </summary>
    private const int KEY_BUFFER_SIZE = 48;
    private const string VENDOR_CODE_CALBETEC = "YOUR_HASP_VENDOR_CODE";
    private const int THREAD_SCAN_INTERVAL = 1000;
    private Hasp _hasp;
    private bool _disposed;
    private Thread _thread;
    /// <summary>
    /// Starts true so the loop does not poll before Start is called.
    /// </summary>
    private bool _pause;
    private int _programid;

    public event HASPHLStatusChanged StatusChanged;

    log4net.ILog log;
    /// <summary>
    /// The thread is created but not started here; Start launches it.
    /// </summary>
    public HaspHL(int FeatureProgrmaId, string logger)
    {
      log = Logger.GetCurrentLogger(logger, "TeldaNix.Configuration.HASP.HaspHL");
      HaspFeature feature = HaspFeature.FromProgNum(FeatureProgrmaId);
      _disposed = false;
      _hasp = new Hasp(feature);
      _thread = new Thread(OnThreadLOOP);
      _pause = true;
      _programid = FeatureProgrmaId;
      _thread.IsBackground = true;
      _thread.Name = "HASP.THREAD";
    }

    public HaspHL(string logger)
      : this(DEFAULT_HASP_FEATURE_PROGRAM_ID, logger)
    {
    }

    /// <summary>
    /// Repeated calls do nothing. Setting _disposed also makes the polling loop exit after its
    /// current sleep.
    /// </summary>
    public void Dispose()
    {
      if (_disposed)
      {
        return;
      }
      _disposed = true;
      _hasp.Logout();
      _hasp.Dispose();
    }

    #region Statics
    public static int MinimumFeatureProgramId
    {
      get
      {
        return MINIMUM_HASP_FEATURE_PROGRAM_ID;
      }
    }

    public static int MaximumFeatureProgramId
    {
      get
      {
        return MAXIMUM_HASP_FEATURE_PROGRAM_ID;
      }
    }

    public static int DefaultFeatureProgramId
    {
      get
      {
        return DEFAULT_HASP_FEATURE_PROGRAM_ID;
      }
    }

    public int FeatureProgramId
    {
      get
      {
        return this._programid;
      }
    }
    #endregion

    #region HASP enumerated function wrappers
    public tagHaspHLStatus Login()
    {
      byte[] VendorCode = Encoding.ASCII.GetBytes(VENDOR_CODE_CALBETEC);
      HaspStatus Status = _hasp.Login(VendorCode);
      return Status;
    }

    public tagHaspHLStatus Logout()
    {
      HaspStatus Status = _hasp.Logout();
      return Status;
    }

    /// <summary>
    /// Succeeds only while this instance was built with the default program ID 0 and the new ID is
    /// 1 to 8. It writes the license file but leaves _programid unchanged, so FeatureProgramId
    /// keeps reporting the constructor value.
    /// </summary>
    public bool ChangeFeatureProgramId(int Id)
    {
      if (_programid != DEFAULT_HASP_FEATURE_PROGRAM_ID)
      {
        return false;
      }
      if (Id <= MINIMUM_HASP_FEATURE_PROGRAM_ID
        || Id > MAXIMUM_HASP_FEATURE_PROGRAM_ID)
      {
        return false;
      }
      byte[] buffer = {
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
				0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF
			};
      // Each ID owns a 4-byte slot whose first two bytes are cleared: ID 1 clears bytes 0 and 1,
      // and ID 8 clears bytes 28 and 29.
      int idx = (Id - 1) * 4;
      buffer[idx] = 0x00;
      buffer[idx + 1] = 0x00;
      HaspStatus Status = _hasp.GetFile(HaspFiles.License).Write(buffer, 0, buffer.Length);
      return (Status == HaspStatus.StatusOk);
    }

    /// <summary>
    /// True when the key's clock can be read; the time itself is discarded.
    /// </summary>
    public bool IsHaspTime
    {
      get
      {
        DateTime Now = System.DateTime.Now;
        HaspStatus Status = _hasp.GetRtc(ref Now);
        return (Status == HaspStatus.StatusOk);
      }
    }

    public string SessionInformation
    {
      get
      {
        string SessionInfo = null;
        // This and the two following information properties return an empty string when the key
        // call fails.
        HaspStatus Status = _hasp.GetSessionInfo(Hasp.SessionInfo, ref SessionInfo);
        if (Status != HaspStatus.StatusOk)
        {
          SessionInfo = String.Empty;
        }
        return SessionInfo;
      }
    }

    public string KeyInformation
    {
      get
      {
        string KeyInfo = null;
        HaspStatus Status = _hasp.GetSessionInfo(Hasp.KeyInfo, ref KeyInfo);
        if (Status != HaspStatus.StatusOk)
        {
          KeyInfo = String.Empty;
        }
        return KeyInfo;
      }
    }

    public string UpdateInformation
    {
      get
      {
        string UpdateInfo = null;
        HaspStatus Status = _hasp.GetSessionInfo(Hasp.UpdateInfo, ref UpdateInfo);
        if (Status != HaspStatus.StatusOk)
        {
          UpdateInfo = String.Empty;
        }
        return UpdateInfo;
      }
    }

    public DateTime RealTimeClock
    {
      get
      {
        DateTime RealTimeClock = DateTime.Now;
        HaspStatus Status = _hasp.GetRtc(ref RealTimeClock);
        if (Status != HaspStatus.StatusOk)
        {
          // DateTime.MinValue signals that the clock could not be read.
          RealTimeClock = DateTime.MinValue;
        }
        return RealTimeClock;
      }
    }

    /// <summary>
    /// Returns the first 48 bytes of the main file, or null when the read fails.
    /// </summary>
    public byte[] Read()
    {
      int idx = 0;
      byte[] Buffer = new byte[KEY_BUFFER_SIZE];
      HaspStatus Status = _hasp.GetFile(HaspFiles.Main).Read(Buffer, idx, Buffer.Length);
      if (Status != HaspStatus.StatusOk)
      {
        Buffer = null;
      }
      return Buffer;
    }

    public bool Write(byte[] Information)
    {
      int idx = 0;
      byte[] Buffer = new byte[KEY_BUFFER_SIZE];
      // Shorter input is padded with zeros and longer input truncated. A 10-byte array writes its
      // 10 bytes followed by 38 zeros, and a 60-byte array writes only its first 48.
      int count = Information.Length > KEY_BUFFER_SIZE ? KEY_BUFFER_SIZE : Information.Length;
      Array.Copy(Information, idx, Buffer, idx, count);
      HaspStatus Status = _hasp.GetFile(HaspFiles.Main).Write(Buffer, idx, Buffer.Length);
      return (Status == HaspStatus.StatusOk);
    }

    public bool Encrypt(byte[] Data)
    {
      HaspStatus Status = _hasp.Encrypt(Data);
      return (Status == HaspStatus.StatusOk);
    }

    public bool Decrypt(byte[] Data)
    {
      HaspStatus Status = _hasp.Decrypt(Data);
      return (Status == HaspStatus.StatusOk);
    }

    /// <summary>
    /// When the main file reports a session, 16 zero bytes are encrypted as a probe and that status
    /// is returned. Otherwise a login is attempted, so calling this can open a session.
    /// </summary>
    public tagHaspHLStatus GetStatus()
    {
      byte[] Data = new byte[16];
      HaspStatus Status;
      if (_hasp.GetFile(HaspFiles.Main).IsLoggedIn())
      {
        Status = _hasp.Encrypt(Data);
      }
      else
      {
        Status = this.Login();
      }
      return Status;
    }

    /// <summary>
    /// Inserts a space before each capital letter and appends a period, so StatusOk becomes "
    /// Status Ok." with a leading space.
    /// </summary>
    public string Description(tagHaspHLStatus Status)
    {
      string str = Status.ToString();
      string str2 = string.Empty;
      for (int i = 0; i < str.Length; i++)
      {
        string str3 = str.Substring(i, 1);
        if (char.IsUpper(str, i))
        {
          str2 += " ";
        }
        str2 += str3;
      }
      return (str2 + ".");
    }
    #endregion

    #region Thread handling
    public void Start()
    {
      _pause = false;
      // Only an unstarted thread is launched; later calls just clear the pause flag.
      if ((_thread.ThreadState & ThreadState.Unstarted) == ThreadState.Unstarted)
      {
        _thread.Start();
      }
    }

    public void Stop()
    {
      _pause = true;
    }

    private void OnThreadLOOP()
    {
      int LoginCounter = 0;
      // The baseline is taken once before the loop, even while paused, so the first poll after
      // Start is compared against it.
      tagHaspHLStatus LastStatus = this.GetStatus();
      while (!_disposed)
      {
        try
        {
          if (!_pause)
          {
            // The counter reaches 6 on the sixth unpaused pass, so with the one-second sleep the
            // status is checked about every six seconds.
            if (++LoginCounter > THREAD_LOOP_COUNT)
            {
              LoginCounter = 0;
              tagHaspHLStatus Status = this.GetStatus();
              if (LastStatus != Status)
              {
                LastStatus = Status;
                if (StatusChanged != null)
                {
                  StatusChanged(this, new HASPHLEventArgs(Status, DateTime.Now));
                }
              }
            }
          }
        }
        catch(Exception ex)
        {
          // Exceptions from the key or from event handlers are logged, and the loop continues.
          Logger.ErrorLog(log, ex.ToString());
        }
        // The sleep also runs while paused, so Dispose is noticed within about a second.
        Thread.Sleep(THREAD_SCAN_INTERVAL);
      }
      _thread.Abort();
    }
    #endregion
  }

  public delegate void HASPHLStatusChanged(object sender, HASPHLEventArgs e);

  /// <summary>
  /// Carries the new status and the local time at which the change was detected.
  /// </summary>
  public class HASPHLEventArgs : EventArgs
  {
    public tagHaspHLStatus Status;
    public DateTime TriggeredAt;

    public HASPHLEventArgs(tagHaspHLStatus Status, DateTime TriggeredAt)
    {
      this.Status = Status;
      this.TriggeredAt = TriggeredAt;
    }
  }
}

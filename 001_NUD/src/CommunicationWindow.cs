/*
 * Builds a modal dialog where the user picks one connection type, edits its settings and gets them
 * back as a new Manager. The constructor keeps only the types the logged-in user's access rights
 * allow. For each of those it takes the connection object from the passed Manager, or a blank one.
 * It then creates the controls, fills every panel and selects the Manager's default type. Picking
 * a type in comboBoxConnectionType shows and refills only that type's panel. One Validating
 * handler copies each edited control back into the shared connection fields. buttonOK_Click forces
 * that with ValidateChildren before checking the chosen type, and the CommunicationManager
 * property packs the fields into a fresh Manager.
 */
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Net.Sockets;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using System.Text.RegularExpressions;
using NUD.Properties;
using Resources = NUD.Properties.Resources;

namespace NUD
{
  /// <summary>
  /// The dialog ends with DialogResult.OK only from buttonOK_Click, after the chosen type passes
  /// its checks. Cancel comes from the Cancel button, or from Esc because the designer sets that
  /// button as CancelButton.
  /// </summary>
  public class CommunicationWindow : FormEx
  {
    private String ModuleName;
    /// <summary>
    /// Holds the declaring type's name, read through reflection in the constructor and passed to
    /// the logger when the shared logger is first set up.
    /// </summary>
    private String ClassName;
    /// <summary>
    /// Shared by every instance: the first constructed window fetches it from the application
    /// domain data under the key "LOG4NET", and later windows reuse it. Every catch block in the
    /// class logs through it, so it must be set before any populate method runs.
    /// </summary>
    private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;

    /// <summary>
    /// Supplies the logged-in user and the common path for the modem type list. It also gives the
    /// client copy whose device signature narrows the dial-up baud rates, and the item bank read by
    /// IsMatchingModemProtocolType.
    /// </summary>
    private UI _parent_ui;
    /// <summary>
    /// The six connection fields start as blank objects, and for each allowed type the constructor
    /// swaps in the Manager's object. Controls write into these objects through
    /// OnConnectivityValidating and the baud-rate handlers, and CommunicationManager hands them out
    /// again. For allowed types the edits therefore land in the objects that came from the passed
    /// Manager.
    /// </summary>
    private Direct _direct_conn;
    private GSM _gsm_conn;
    private Modem _modem_conn;
    private IP _ip_conn;
    private GPRS _gprs_conn;
    private SMS _sms_conn;
    /// <summary>
    /// Filled in a fixed order: Direct, GSM, Modem, TCPIP, GPRS, SMS. That order sets both the
    /// entries in comboBoxConnectionType and the order in which CommunicationManager adds
    /// connections. Types missing from this list are never offered in the type combo nor returned.
    /// </summary>
    private List<tagConnectionType> _supported_connections;
    /// <summary>
    /// True while the "no ports" message may still be shown. PopulateCOMMPorts clears it after
    /// showing the message once, so refilling several port lists in a row with no ports raises one
    /// message box. Finding ports sets it back to true.
    /// </summary>
    private bool _no_ports_message_show;

    /// <summary>
    /// Stays false until Populate finishes. The two baud-rate SelectedValueChanged handlers do
    /// nothing while it is false, so filling the baud combos during the first population neither
    /// changes the stored rates nor reloads the modem type lists. If Populate throws, it stays
    /// false and those handlers stay inert.
    /// </summary>
    private bool _isPopulated;

    /// <summary>
    /// Needs parent_ui.GetUser() to return a user with access rights. The Manager must return, for
    /// each allowed type, either null or an object of that type's class. The casts below are not
    /// inside a try block, so any other object stops construction with an InvalidCastException.
    /// </summary>
    public CommunicationWindow( UI parent_ui, Manager communication_manager )
    {
      _parent_ui = parent_ui;
      _no_ports_message_show = true;
      _direct_conn = new Direct();
      _gsm_conn = new GSM();
      _modem_conn = new Modem();
      _ip_conn = new IP();
      _gprs_conn = new GPRS();
      _sms_conn = new SMS();
      _isPopulated = false;

      ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
      ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

	    if (_ralnotixLoggingClass == null)
	    {
		    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData( "LOG4NET" );
		    _ralnotixLoggingClass.ApplLog.SetClassName( ClassName );
	    }

      // The user's rights decide the allowed types. The GPRS right adds both GPRS and SMS, so SMS
      // is never offered without GPRS. With no rights set the list is empty, the type combo gets
      // no entries and CommunicationManager returns a Manager with no connections.
      LoggedUser u = parent_ui.GetUser();
      _supported_connections = new List< tagConnectionType >();

      if( u.AccessRights.Connect.AllowDirect )
        _supported_connections.Add( tagConnectionType.Direct );

      if( u.AccessRights.Connect.AllowGSM )
        _supported_connections.Add( tagConnectionType.GSM );

      if( u.AccessRights.Connect.AllowPSTN )
        _supported_connections.Add( tagConnectionType.Modem );

      if( u.AccessRights.Connect.AllowIP )
        _supported_connections.Add( tagConnectionType.TCPIP );

      if( u.AccessRights.Connect.AllowGPRS )
      {
        _supported_connections.Add(tagConnectionType.GPRS);
        _supported_connections.Add(tagConnectionType.SMS);
      }

      // For each allowed type the Manager's connection replaces the blank object made above. A
      // null connection falls back to a new blank object, so every connection field is non-null
      // after this loop.
      foreach( tagConnectionType type in _supported_connections )
      {
        switch( type )
        {
          case tagConnectionType.Direct:
            _direct_conn = ( Direct )communication_manager.GetConnection( type );
            if (_direct_conn == null)
            {
              _direct_conn = new Direct();
            }
            break;
          case tagConnectionType.GSM:
            _gsm_conn = ( GSM )communication_manager.GetConnection( type );
            if (_gsm_conn == null)
            {
              _gsm_conn = new GSM();
            }
            break;
          case tagConnectionType.Modem:
            _modem_conn = ( Modem )communication_manager.GetConnection( type );
            if (_modem_conn == null)
            {
              _modem_conn = new Modem();
            }
            break;
          case tagConnectionType.TCPIP:
            _ip_conn = ( IP )communication_manager.GetConnection( type );
            if (_ip_conn == null)
            {
              _ip_conn = new IP();
            }
            break;
          case tagConnectionType.GPRS:
            _gprs_conn = ( GPRS )communication_manager.GetConnection( type );
            if (_gprs_conn == null)
            {
              _gprs_conn = new GPRS();
            }
            break;
          case tagConnectionType.SMS:
            _sms_conn = (SMS)communication_manager.GetConnection(type);
            if (_sms_conn == null)
            {
              _sms_conn = new SMS();
            }
            break;
        }
      }
      // Order matters: InitializeComponent creates the controls that InitializeGUI sizes and
      // docks. Populate then fills and reads those controls together with the connection fields
      // set above.
      InitializeComponent();
      InitializeGUI();
      Populate( communication_manager.DefaultConnection );
    }//end constructor

    private void InitializeGUI()
    {
      // Stacks all six panels at the top. The type combo's handler later hides all but one and
      // docks that one to fill the area.
      panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth ;
      panelDirect.Dock = DockStyle.Top;
      panelGSM.Dock = DockStyle.Top;
      panelModem.Dock = DockStyle.Top;
      panelIP.Dock = DockStyle.Top;
      panelGPRS.Dock = DockStyle.Top;
      panelSMS.Dock = DockStyle.Top;
	    buttonGSMModemTypeAdvance.Enabled = false;
	    buttonModemTypeAdvance.Enabled = false;

    }//end InitializeGUI

    /// <summary>
    /// Fills a port list with no "not in use" entry and discards the success flag.
    /// </summary>
    private void PopulateCOMMPorts( ComboBox combobox )
    {
      PopulateCOMMPorts( combobox, false );
    }//end PopulateCOMMPorts

    /// <summary>
    /// Fills combobox with the machine's serial port names, optionally preceded by a "not in use"
    /// entry whose value and text are the same resource string. Returns true only when at least one
    /// port was found. With no ports it logs an error and offers COM1 as the only port entry. The
    /// message box appears only while _no_ports_message_show is set. Exceptions are logged and
    /// return false.
    /// </summary>
    private bool PopulateCOMMPorts( ComboBox combobox, bool AddNoneOption )
    {
      bool bRes = false;
      try
      {
        List< DropDownItem > items = new List< DropDownItem >();
        if (AddNoneOption)
        {
          string NoneText = Resources.TEXT_NOT_IN_USE;
          items.Add(new DropDownItem(NoneText, NoneText));
        }
        String[] ports = SerialPort.GetPortNames();
        if( ( ports != null ) && ( ports.Length != 0 ) )
        {
          foreach( String port in ports )
          {
            string p = port;
            items.Add( new DropDownItem( port, p ) );
          }
          // Resetting the flag here lets the message show again if the ports later disappear.
          _no_ports_message_show = true;
          bRes = true;
        }
        else
        {
          if( _no_ports_message_show )
          {
            ExMessageBox.Show( Resources.COMM_NO_PORTS_AVAILABLE, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
            _no_ports_message_show = false;
          }
          _ralnotixLoggingClass.ApplLog.Error("no ports loading default COM1", System.Reflection.MethodBase.GetCurrentMethod().Name);
          items.Add(new DropDownItem("COM1", "COM1"));
        }
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
      return bRes;
    }//end PopulateCOMMPorts

    /// <summary>
    /// Fills the baud combo and returns the rates offered, so callers can check whether a stored
    /// rate is in the list. isPSTNModem picks the set. Null keeps all 13 rates from 110 to 921600
    /// (direct link). False keeps only 9600 (GSM). True narrows the list by the client's device
    /// signature (dial-up modem).
    /// </summary>
    private List<int> PopulateBaudRate(ComboBox combobox, bool? isPSTNModem)
    {
      List<int> _BaudRateSupportedList = new List<int>();

      _BaudRateSupportedList.Add(110);
      _BaudRateSupportedList.Add(300);
      _BaudRateSupportedList.Add(1200);
      _BaudRateSupportedList.Add(2400);
      _BaudRateSupportedList.Add(4800);
      _BaudRateSupportedList.Add(9600);
      _BaudRateSupportedList.Add(19200);
      _BaudRateSupportedList.Add(38400);
      _BaudRateSupportedList.Add(57600);
      _BaudRateSupportedList.Add(115200);
      _BaudRateSupportedList.Add(230400);
      _BaudRateSupportedList.Add(460800);
      _BaudRateSupportedList.Add(921600);

      try
      {
        SerializeTypeConvert s = new SerializeTypeConvert();
        List<DropDownItem> items = new List<DropDownItem>();
        // Dial-up case. An empty signature gives 300 and 2400. Three of the listed signatures give
        // 2400 and 9600, the fourth gives 300, 2400 and 9600, and any other parsed value keeps all
        // 13 rates. If the string does not parse as a TagSignature, Enum.Parse throws before the
        // list is cleared. The exception is logged, the combo is not filled and the full list is
        // returned.
        if (isPSTNModem != null && isPSTNModem.Value)
        {
          //get the client item from ui
          var clientIten = _parent_ui.GetClientCopy();
          if (!String.IsNullOrEmpty(clientIten.DeviceSignature))
          {
            TagSignature signature = (TagSignature)Enum.Parse(typeof(TagSignature), clientIten.DeviceSignature);
            switch (signature)
            {
              case TagSignature.RP432:
              case TagSignature.RP512:
              case TagSignature.RP432MP:
                _BaudRateSupportedList.Clear();
                _BaudRateSupportedList.Add(2400);
                _BaudRateSupportedList.Add(9600);
                break;
              case TagSignature.RW132:
                _BaudRateSupportedList.Clear();
                _BaudRateSupportedList.Add(300);
                _BaudRateSupportedList.Add(2400);
                _BaudRateSupportedList.Add(9600);
                break;
              default:
                break;
            }
          }
          else//for unkonwn client
          {
            _BaudRateSupportedList.Clear();
            _BaudRateSupportedList.Add(300);
            _BaudRateSupportedList.Add(2400);
          }
        }
        else if (isPSTNModem != null)//for GSM module
        {
          _BaudRateSupportedList.Clear();
          _BaudRateSupportedList.Add(9600);
        }
        // Each item's value is the int rate, which OnConnectivityValidating and the baud
        // SelectedValueChanged handlers cast back with (Int32).
        foreach (int baud_rate in _BaudRateSupportedList)
        {
          String baud_rate_text = s.ToString((object)baud_rate);
          items.Add(new DropDownItem(baud_rate, baud_rate_text));
        }
        Collector.Populate(combobox, items, false);
      }
      catch (Exception e)
      {
        _ralnotixLoggingClass.ApplLog.Error(e, System.Reflection.MethodBase.GetCurrentMethod().Name);
      }
      return _BaudRateSupportedList;
    }//end PopulateBaudRate

    /// <summary>
    /// Offers data bits 5 to 8. Each item's value is the int, matching the Int32 casts in
    /// OnConnectivityValidating.
    /// </summary>
    private void PopulateDataBits( ComboBox combobox )
    {
      try
      {
        int[] data_bits ={ 5, 6, 7, 8 };
        SerializeTypeConvert s = new SerializeTypeConvert();
        List< DropDownItem > items = new List< DropDownItem >();
        foreach( int data_bit in data_bits )
        {
          String data_bit_text = s.ToString( (object)data_bit );
          items.Add( new DropDownItem( data_bit, data_bit_text ) );
        }
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateDataBits

    private void PopulateParity( ComboBox combobox )
    {
      try
      {
        // Item values are Parity enum values with localized text from resources. SetControlValue
        // can therefore select a connection's Parity directly, and Validating casts the value back
        // to Parity.
        Parity[] parities ={ Parity.Even, Parity.Mark, Parity.None, Parity.Odd, Parity.Space };
        List< DropDownItem > items = new List< DropDownItem >();
        foreach( Parity parity in parities )
        {
          String parity_text = String.Empty;
          switch( parity )
          {
            case Parity.Even:
              parity_text = Resources.COMM_CONFIG_PARITY_EVEN_TEXT;
              break;
            case Parity.Mark:
              parity_text = Resources.COMM_CONFIG_PARITY_MARK_TEXT;
              break;
            case Parity.None:
              parity_text = Resources.COMM_CONFIG_PARITY_NONE_TEXT;
              break;
            case Parity.Odd:
              parity_text = Resources.COMM_CONFIG_PARITY_ODD_TEXT;
              break;
            case Parity.Space:
              parity_text = Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
              break;
          }//end inner switch
          items.Add( new DropDownItem( parity, parity_text ) );
        }//end for
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateParity

    private void PopulateStopBits( ComboBox combobox )
    {
      try
      {
        // StopBits.None is not offered, since the serial port does not accept it.
        StopBits[] stop_bits ={ StopBits.One, StopBits.OnePointFive, StopBits.Two };
        List< DropDownItem > items = new List< DropDownItem >();
        foreach( StopBits stop_bit in stop_bits )
        {
          String stop_bit_text = String.Empty;
          switch( stop_bit )
          {
            case StopBits.None:
              stop_bit_text = Resources.COMM_CONFIG_STOPBIT_NONE_TEXT;
              break;
            case StopBits.One:
              stop_bit_text = Resources.COMM_CONFIG_STOPBIT_1_TEXT;
              break;
            case StopBits.OnePointFive:
              stop_bit_text = Resources.COMM_CONFIG_STOPBIT_1P5_TEXT;
              break;
            case StopBits.Two:
              stop_bit_text = Resources.COMM_CONFIG_STOPBIT_2_TEXT;
              break;
          }//end inner switch
          items.Add( new DropDownItem( stop_bit, stop_bit_text ) );
        }//end for
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateStopBits

    private void PopulateHandshake( ComboBox combobox )
    {
      try
      {
        // Offers all four Handshake values, paired with resource text in the same way as parity.
        Handshake[] handshakes ={ Handshake.None, Handshake.RequestToSend, Handshake.RequestToSendXOnXOff, Handshake.XOnXOff };
        List< DropDownItem > items = new List< DropDownItem >();
        foreach( Handshake handshake in handshakes )
        {
          String handshake_text = String.Empty;
          switch( handshake )
          {
            case Handshake.None:
              handshake_text = Resources.COMM_CONFIG_HANDSHAKE_NONE_TEXT;
              break;
            case Handshake.RequestToSend:
              handshake_text = Resources.COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_TEXT;
              break;
            case Handshake.RequestToSendXOnXOff:
              handshake_text = Resources.COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_XON_XOFF_TEXT;
              break;
            case Handshake.XOnXOff:
              handshake_text = Resources.COMM_CONFIG_HANDSHAKE_XON_XOFF_TEXT;
              break;
          }//end inner switch
          items.Add( new DropDownItem( handshake, handshake_text ) );
        }//end for
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateHandshake

    /// <summary>
    /// Loads modem types from the location returned by GetCommonPath, filtered by the given string
    /// and by the current baud rate of the matching connection. A filter containing "GSM" uses
    /// _gsm_conn.BaudRate; anything else uses _modem_conn.BaudRate. Because the pool depends on the
    /// rate, the baud handlers call this again whenever a rate changes. Items carry the ModemType
    /// object as value and its Name as text.
    /// </summary>
    private void PopulateModemType(ComboBox combobox,String filter)
    {
      try
      {
        List< DropDownItem > items = new List< DropDownItem >();
        String file_name = _parent_ui.GetCommonPath();
        ModemPOOL pool = new ModemPOOL();
        int baudrate;
        if (filter.Contains("GSM"))
          baudrate = _gsm_conn.BaudRate;
        else
          baudrate = _modem_conn.BaudRate;

        pool.Load(file_name, filter, baudrate);
        foreach( ModemType item in pool.Modems )
        {
          items.Add( new DropDownItem( item, item.Name ) );
        }
        Collector.Populate( combobox, items, true );
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateModemType

    /// <summary>
    /// Fills all six panels whether or not their type is allowed, then lists only the allowed types
    /// and selects default_connection. _isPopulated is set last, so it becomes true only when every
    /// step before it succeeded.
    /// </summary>
    private void Populate( tagConnectionType default_connection )
    {
      try
      {
        PopulateDirect();
        PopulateGSM();
        PopulateModem();
        PopulateTCPIP();
        PopulateGPRS();
        PopulateSMS();

        foreach( tagConnectionType type in _supported_connections )
        {
          String text = Translation.GetConnectivityText( type );
          comboBoxConnectionType.Items.Add( new DropDownItem( type, text ) );
        }
        // If this changes the selected index, comboBoxConnectionType_SelectedIndexChanged shows
        // and refills that type's panel.
        Collector.SetControlValue( comboBoxConnectionType, default_connection );
        _isPopulated = true;
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end Populate

    /// <summary>
    /// Lists only the machine's IPv4 addresses. The list is cleared first because this runs again
    /// on every switch to the GPRS panel. The stored LocalIP becomes both the combo's selection and
    /// the entry host text. Either control writes back to LocalIP on validation, so the one
    /// validated last wins.
    /// </summary>
    private void PopulateGPRS()
    {
      try
      {
        comboBoxGPRSIp.Items.Clear();
        foreach( IPAddress ip in NetworkSystem.GetMachineIPAddresses() )
        {
          if( ip.AddressFamily == AddressFamily.InterNetwork )
          {
            String text = ip.ToString();
            comboBoxGPRSIp.Items.Add( new DropDownItem( ip, text ) );
          }
        }//end for
        if( _gprs_conn != null )
        {
          Collector.SetControlValue( comboBoxGPRSIp, _gprs_conn.LocalIP );
          numericUpDownGPRSPort.Value = _gprs_conn.TCPPort;
          textBoxEntryHost.Text = _gprs_conn.LocalIP;
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateGPRS

    /// <summary>
    /// Fills the TCP/IP panel with the same IPv4-only list as GPRS, selected by _ip_conn.Host.
    /// </summary>
    private void PopulateTCPIP()
    {
      try
      {
        comboBoxIPAddress.Items.Clear();
        foreach( IPAddress ip in NetworkSystem.GetMachineIPAddresses() )
        {
          if( ip.AddressFamily == AddressFamily.InterNetwork )
          {
            String text = ip.ToString();
            comboBoxIPAddress.Items.Add( new DropDownItem( ip, text ) );
          }
        }//end for
        if( _ip_conn != null )
        {
          Collector.SetControlValue( comboBoxIPAddress, _ip_conn.Host );

          // tmpTCPPort holds a pending port, with -1 meaning none. When it is set, it becomes
          // TCPPort and is reset to -1, so it is applied once. Example: tmpTCPPort 4001 and
          // TCPPort 502 end as TCPPort 4001 and tmpTCPPort -1, and the up-down shows 4001. A port
          // outside the up-down's 1–65535 range makes the Value assignment throw, and the catch
          // logs it.
          if (_ip_conn.tmpTCPPort != -1)
          {
            _ip_conn.TCPPort = _ip_conn.tmpTCPPort;
            _ip_conn.tmpTCPPort = -1;
          }

          numericUpDownTCPPort.Value = _ip_conn.TCPPort;
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateTCPIP

    /// <summary>
    /// Refills every list on the direct panel, using the full baud list, then selects the stored
    /// settings.
    /// </summary>
    private void PopulateDirect()
    {
      try
      {
        PopulateCOMMPorts( comboBoxDirectCommPort );
        PopulateBaudRate(comboBoxDirectBoudRate, null);
        PopulateDataBits( comboBoxDirectDataBits );
        PopulateParity( comboBoxDirectParity );
        PopulateStopBits( comboBoxDirectStopBit );
        PopulateHandshake( comboBoxDirectHandshake );
        if( _direct_conn != null )
        {
          Collector.SetControlValue( comboBoxDirectCommPort, _direct_conn.PortName );
          Collector.SetControlValue( comboBoxDirectBoudRate, _direct_conn.BaudRate );
          Collector.SetControlValue( comboBoxDirectDataBits, _direct_conn.DataBits );
          Collector.SetControlValue( comboBoxDirectParity, _direct_conn.Parity );
          Collector.SetControlValue( comboBoxDirectStopBit, _direct_conn.StopBits );
          Collector.SetControlValue( comboBoxDirectHandshake, _direct_conn.Handshake );
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateDirect

    /// <summary>
    /// Fills the GSM panel. The baud list holds only 9600, so a stored rate not in the list is
    /// shown as 9600.
    /// </summary>
    private void PopulateGSM()
    {
      try
      {
        PopulateCOMMPorts( comboBoxGSMCommPort );
        List<int> bauds = PopulateBaudRate(comboBoxGSMBoudRate, false);
        PopulateDataBits( comboBoxGSMDataBits );
        PopulateParity( comboBoxGSMParity );
        PopulateStopBits( comboBoxGSMStopBit );
        PopulateHandshake( comboBoxGSMHandshake );
        PopulateModemType( comboBoxGSMModemType, "GSM" );
        if( _gsm_conn != null )
        {
          Collector.SetControlValue( comboBoxGSMCommPort, _gsm_conn.PortName );
          int baud = bauds.Contains(_gsm_conn.BaudRate) ? _gsm_conn.BaudRate : 9600;
          Collector.SetControlValue(comboBoxGSMBoudRate, baud);
          Collector.SetControlValue( comboBoxGSMDataBits, _gsm_conn.DataBits );
          Collector.SetControlValue( comboBoxGSMParity, _gsm_conn.Parity );
          Collector.SetControlValue( comboBoxGSMStopBit, _gsm_conn.StopBits );
          Collector.SetControlValue( comboBoxGSMHandshake, _gsm_conn.Handshake );
          Collector.SetControlValue( textBoxGSMCallBack , _gsm_conn.CallbackPhone );
          // Looks for the modem type whose Id equals the stored ModemId and falls back to the
          // first entry when none matches. Example: items with Ids 3, 7 and 9 and ModemId 7 give
          // index 1; ModemId 5 gives index 0. With an empty list, setting SelectedIndex to 0
          // throws ArgumentOutOfRangeException, which the catch logs.
          int index = 0;
          bool bFound = false;
          foreach (object obj in comboBoxGSMModemType.Items)
          {
            DropDownItem ddItem = (obj as DropDownItem);
            ModemType item = (ModemType)ddItem.Value;
            if (item.Id == _gsm_conn.ModemId)
            {
              bFound = true;
              break;
            }
            index++;
          }
          if( !bFound ) index = 0;
          comboBoxGSMModemType.Sorted = true;
          comboBoxGSMModemType.SelectedIndex = index;
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateGSM

    /// <summary>
    /// Fills the SMS panel. The port list gets a leading "not in use" entry. The radio buttons and
    /// the fetch box are set from the stored SMS flags. The listener IP and port then come from the
    /// GPRS connection (GPRS radio) or the TCP/IP connection (Ethernet radio) when fetching
    /// automatically, and from the stored manual values otherwise.
    /// </summary>
    private void PopulateSMS()
    {
      try
      {
        PopulateCOMMPorts( comboBoxSMSCommPort, true );
        if (_sms_conn.bPanelOutboundConnByIP)
        {
          radioBut_PanelOutboundByIP.Checked = true;
        }
        else
        {
          radioBut_PanelOutboundByGSM.Checked = true;
        }

        if ( _sms_conn.bCSInboundConnByEthernet)
        {
          radioBut_CSUsingEthernet.Checked = true;
        }
        else
        {
          radioBut_CSUsingGPRS.Checked = true;
        }

        // Setting Checked raises checkBoxFetchAutomatically_CheckedChanged only if the value
        // actually changes. That handler enables or disables the listener text boxes and fills
        // them the same way as the lines below.
        checkBoxFetchAutomatically.Checked = _sms_conn.bFetchAuto;

        if (_sms_conn.bFetchAuto)
        {
          if (radioBut_CSUsingGPRS.Checked)
          {
            textBox_CSListenerIP.Text = _gprs_conn.LocalIP;
            textBox_CSListenerPort.Text = _gprs_conn.TCPPort.ToString();
          }
          else
          {
            textBox_CSListenerIP.Text = _ip_conn.Host;
            textBox_CSListenerPort.Text = _ip_conn.TCPPort.ToString(); 
          }
        }
        else
        {
          textBox_CSListenerIP.Text = _sms_conn.sManualIP;
          textBox_CSListenerPort.Text = _sms_conn.sManualPort;
        }
        if( _sms_conn != null )
        {
          Collector.SetControlValue( comboBoxSMSCommPort, _sms_conn.PortName );
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateSMS

	/// <summary>
	/// Only the button that becomes checked acts. The other radio in the group also raises
	/// CheckedChanged as it unchecks, and its own Checked test keeps it from overwriting the
	/// fields. Auto mode copies the GPRS LocalIP and TCPPort; manual mode restores the stored
	/// manual values.
	/// </summary>
	private void radioBut_CSUsingGPRS_CheckedChanged(object sender, EventArgs e)
	{
    if (radioBut_CSUsingGPRS.Checked)
    {
      if (checkBoxFetchAutomatically.Checked)
      {
        textBox_CSListenerIP.Text = _gprs_conn.LocalIP;
        textBox_CSListenerPort.Text = _gprs_conn.TCPPort.ToString();
      }
      else
      {
        textBox_CSListenerIP.Text = _sms_conn.sManualIP;
        textBox_CSListenerPort.Text = _sms_conn.sManualPort;
      }
    }
	}

	/// <summary>
	/// Mirrors the GPRS handler for the Ethernet choice, copying Host and TCPPort from the TCP/IP
	/// connection in auto mode.
	/// </summary>
	private void radioBut_CSUsingEthernet_CheckedChanged(object sender, EventArgs e)
	{
    if (radioBut_CSUsingEthernet.Checked)
    {
      if (checkBoxFetchAutomatically.Checked)
      {
        textBox_CSListenerIP.Text = _ip_conn.Host;
        textBox_CSListenerPort.Text = _ip_conn.TCPPort.ToString();
      }
      else
      {
        textBox_CSListenerIP.Text = _sms_conn.sManualIP;
        textBox_CSListenerPort.Text = _sms_conn.sManualPort;
      }
    }
	}

	/// <summary>
	/// Fills the dial-up panel. The baud list depends on the client's device signature, and a
	/// stored rate not in that list is shown as 2400. Example: an empty signature offers 300 and
	/// 2400, so a stored 9600 appears as 2400. The modem type is then chosen by ModemId, the same
	/// way as in PopulateGSM.
	/// </summary>
	private void PopulateModem()
    {
      try
      {
        PopulateCOMMPorts( comboBoxModemCommPort );
        List<int> bauds = PopulateBaudRate(comboBoxModemBoudRate, true);
        PopulateDataBits( comboBoxModemDataBits );
        PopulateParity( comboBoxModemParity );
        PopulateStopBits( comboBoxModemStopBit );
        PopulateHandshake( comboBoxModemHandshake );
        PopulateModemType( comboBoxModemModemType, "Modem" );
        if( _modem_conn != null )
        {
          Collector.SetControlValue( comboBoxModemCommPort, _modem_conn.PortName );
          int baud = bauds.Contains(_modem_conn.BaudRate) ? _modem_conn.BaudRate : 2400;
          Collector.SetControlValue(comboBoxModemBoudRate, baud);
          Collector.SetControlValue( comboBoxModemDataBits, _modem_conn.DataBits );
          Collector.SetControlValue( comboBoxModemParity, _modem_conn.Parity );
          Collector.SetControlValue( comboBoxModemStopBit, _modem_conn.StopBits );
          Collector.SetControlValue( comboBoxModemHandshake, _modem_conn.Handshake );
          Collector.SetControlValue( textBoxCallback, _modem_conn.CallbackPhone );
          int index = 0;
          bool found = false;
          foreach (object obj in comboBoxModemModemType.Items)
          {
            DropDownItem ddItem = (obj as DropDownItem);
            ModemType item = (ModemType)ddItem.Value;
            if (item.Id == _modem_conn.ModemId)
            {
              found = true;
              break;
            }
            index++;
          }

          if( !found ) 
            index = 0;
          comboBoxModemModemType.Sorted = true;
          comboBoxModemModemType.SelectedIndex = index;
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end PopulateModem

    /// <summary>
    /// ValidateChildren runs first, so the Validating handlers have written control values into the
    /// connection fields before the checks below read them. Each failed check shows a warning and
    /// returns, leaving the dialog open. Direct and any unlisted type close with OK without checks.
    /// </summary>
    private void buttonOK_Click( object sender, EventArgs e )
    {
      ValidateChildren();
	  tagConnectionType conn_type = GetConnectionType();
	  switch (conn_type)
	  {
		  case tagConnectionType.SMS:

        Regex IPv4OK = new Regex(@"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$");
        bool IpWellFormed = IPv4OK.IsMatch(textBox_CSListenerIP.Text.Trim());
        if (IpWellFormed)
        {
          Int32 i32Temp = 0;
          IpWellFormed = Int32.TryParse(textBox_CSListenerPort.Text, out i32Temp);
          if (IpWellFormed)
          {
            IpWellFormed = (i32Temp > 0) && (i32Temp <= UInt16.MaxValue);
          }
        }

        if (!IpWellFormed)
        {
          ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
        DialogResult = DialogResult.OK;
        Close();
        break;
	    case tagConnectionType.Modem:
	      // Dial-up check: at 300 baud the chosen modem type's protocol must agree with the
	      // panel's stored setting. Other rates pass.
	      if (!IsMatchingModemProtocolType())
	      {
	        ExMessageBox.Show(Resources.MISMATCH_MODEM_TYPE_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
	      }
	      DialogResult = DialogResult.OK;
	      Close();
	      break;
	    case tagConnectionType.TCPIP:
	      // The TCP/IP check only needs at least one local IPv4 address in the list; the selected
	      // address and the port are not checked here.
	      if (comboBoxIPAddress.Items.Count <= 0)
	      {
	        ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
	      }
	      DialogResult = DialogResult.OK;
	      Close();
	      break;
	    case tagConnectionType.GPRS:
	      // GPRS passes only when a local IPv4 address is listed and the entry host is not blank.
	      bool bTCP_OK = comboBoxGPRSIp.Items.Count > 0;
	      bool bCallBackOK = textBoxEntryHost.Text.Trim().Length > 0;
	      if (!(bTCP_OK && bCallBackOK))
	      {
	        ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
	      }
	      DialogResult = DialogResult.OK;
	      Close();
	      break;
	    case tagConnectionType.Direct:
	    default:
        DialogResult = DialogResult.OK;
        Close();
	      break;
	  }
            }//end buttonOK_Click

    /// <summary>
    /// Sets Cancel and closes. The connection fields may already hold values that Validating wrote
    /// while the dialog was open.
    /// </summary>
    private void buttonCancel_Click( object sender, EventArgs e )
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }//end buttonCancel_Click

    /// <summary>
    /// Returns the selected type. It falls back to Direct when nothing is selected or the selected
    /// item can't be read as a tagConnectionType. CommunicationManager, the OK handler and the
    /// panel switch all rely on it.
    /// </summary>
    private tagConnectionType GetConnectionType()
    {
      tagConnectionType type = tagConnectionType.Direct;
      try
      {
        if( comboBoxConnectionType.SelectedItem != null )
        {
          type = (tagConnectionType)( ( DropDownItem )comboBoxConnectionType.SelectedItem ).Value;
        }
      }
      catch( Exception e )
      {
        _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
      return type;
    }//end GetConnectionType

    /// <summary>
    /// Hides all six panels, then shows the chosen one, docks it to fill the area and refills it.
    /// The port and address lists therefore reflect the machine at the moment of switching. Types
    /// without a case leave every panel hidden.
    /// </summary>
    private void comboBoxConnectionType_SelectedIndexChanged( object sender, EventArgs e )
    {
      try
      {
        tagConnectionType type = GetConnectionType();
        panelDirect.Visible = false;
        panelGSM.Visible = false;
        panelModem.Visible = false;
        panelIP.Visible = false;
        panelGPRS.Visible = false;
        panelSMS.Visible = false;
        switch( type )
        {
          case tagConnectionType.Direct:
            panelDirect.Visible = true;
            panelDirect.Dock = DockStyle.Fill;
            PopulateDirect();
            break;
          case tagConnectionType.GSM:
            panelGSM.Visible = true;
            panelGSM.Dock = DockStyle.Fill;
            PopulateGSM();
            break;
          case tagConnectionType.Modem:
            panelModem.Visible = true;
            panelModem.Dock = DockStyle.Fill;
            PopulateModem();
            break;
          case tagConnectionType.TCPIP:
            panelIP.Visible = true;
            panelIP.Dock = DockStyle.Fill;
            PopulateTCPIP();
            break;
          case tagConnectionType.GPRS:
            panelGPRS.Visible = true;
            panelGPRS.Dock = DockStyle.Fill;
            PopulateGPRS();
            break;
          case tagConnectionType.SMS:
            panelSMS.Visible = true;
            panelSMS.Dock = DockStyle.Fill;
            PopulateSMS();
            break;
        }//end switch
      }
      catch( Exception ex )
      {
        _ralnotixLoggingClass.ApplLog.Error( ex, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end comboBoxConnectionType_SelectedIndexChanged

    /// <summary>
    /// Builds a new Manager on every read. It is cleared, its default is set to the currently
    /// selected type, and it gets one entry per allowed type, in _supported_connections order, each
    /// being the current connection object. If something throws, the error is logged and the
    /// Manager built so far is returned.
    /// </summary>
    public Manager CommunicationManager
    {
      get
      {
        Manager mgr = null;
        try
        {
          mgr = new Manager();
          if( mgr != null )
          {
            mgr.Clear();
            mgr.DefaultConnection = GetConnectionType();
            foreach( tagConnectionType type in _supported_connections )
            {
              switch( type )
              {
                case tagConnectionType.Direct:
                  mgr.Add( type, _direct_conn );
                  break;
                case tagConnectionType.GSM:
                  mgr.Add( type, _gsm_conn );
                  break;
                case tagConnectionType.Modem:
                  mgr.Add( type, _modem_conn );
                  break;
                case tagConnectionType.TCPIP:
                  mgr.Add( type, _ip_conn );
                  break;
                case tagConnectionType.GPRS:
                  mgr.Add( type, _gprs_conn );
                  break;
                case tagConnectionType.SMS:
                  mgr.Add(type, _sms_conn);
                  break;
              }//end switch
            }//end foreach
          }//end if mgr
        }
        catch( Exception e )
        {
          _ralnotixLoggingClass.ApplLog.Error( e, System.Reflection.MethodBase.GetCurrentMethod().Name );
        }
        return mgr;
      }//end CommunicationManager group get
    }//end CommunicationManager

    /// <summary>
    /// One Validating handler serves many controls. It finds the sender by reference and copies
    /// that control's value into the matching connection field. The checks form separate if/else
    /// chains per connection: GPRS, TCP/IP, SMS, direct, GSM and modem. Each control appears in one
    /// branch only, so at most one assignment runs. It never sets e.Cancel, so focus is never held;
    /// a failed cast is logged and the field keeps its old value.
    /// </summary>
    private void OnConnectivityValidating( object sender, CancelEventArgs e )
    {
      try
      {
        if (sender.Equals(comboBoxGPRSIp))
        {
          object v = Collector.GetControlValue( ( ( Control )sender ) );

          // A null value leaves LocalIP unchanged. Otherwise the IPAddress is stored in its text
          // form.
          if (v != null)
          {
            IPAddress iptemp = (IPAddress)v;
            _gprs_conn.LocalIP = iptemp.ToString();
          }
        }
        else if( sender.Equals( numericUpDownGPRSPort ) )
        {
          object v = Collector.GetControlValue( ( ( Control )sender ) );
          // The up-down yields a boxed Decimal, so it is unboxed as Decimal first and then
          // converted; unboxing straight to Int32 would throw.
          _gprs_conn.TCPPort = ( Int32 )( Decimal )v;
        }
        else if (sender.Equals(textBoxEntryHost))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gprs_conn.LocalIP = (string)v;
        }
        if (sender.Equals(comboBoxIPAddress))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _ip_conn.Host = v.ToString();
        }
        else if (sender.Equals(numericUpDownTCPPort))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _ip_conn.TCPPort = (Int32)(Decimal)v;
        }
        //Store selected values for the SMS protocol
        if (sender.Equals(comboBoxSMSCommPort))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _sms_conn.PortName = (string)v;
        }
        else if (sender.Equals(radioBut_PanelOutboundByIP))
        {
          object v = Collector.GetControlValue(((Control)sender));
          // Only this radio of its pair has a Validating handler, so its Checked state alone
          // records the choice. True stores outbound by IP; false stores the other choice.
          _sms_conn.bPanelOutboundConnByIP = (bool)v;
        }
        else if (sender.Equals(radioBut_CSUsingEthernet))
        {
          object v = Collector.GetControlValue(((Control)sender));
          // The listener side works the same way: only the Ethernet radio validates, and false
          // records the GPRS choice.
          _sms_conn.bCSInboundConnByEthernet = (bool)v;
        }
        else if (sender.Equals(textBox_CSListenerIP))
        {
          string listenerIP = (string)Collector.GetControlValue(((Control)sender));
          // sListIP always takes the shown text, but sManualIP changes only in manual mode, so a
          // manually typed address survives switching auto on and off. bFetchAuto is stored only
          // here, when the IP box validates.
          _sms_conn.sListIP = listenerIP;
          if (!checkBoxFetchAutomatically.Checked)
          {
            _sms_conn.sManualIP = listenerIP;
          }
          _sms_conn.bFetchAuto = checkBoxFetchAutomatically.Checked;
        }
        else if (sender.Equals(textBox_CSListenerPort))
        {
          string listenerPort = (string)Collector.GetControlValue(((Control)sender));
          // The port follows the same rule: sListPort always updates, while sManualPort updates
          // only when automatic fetching is off.
          _sms_conn.sListPort = listenerPort;
          if (!checkBoxFetchAutomatically.Checked)
          {
            _sms_conn.sManualPort = listenerPort;
          }
        }
        //Store selected values for the direct connection protocol
        if (sender.Equals(comboBoxDirectCommPort))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.PortName = (string)v;
        }
        else if (sender.Equals(comboBoxDirectBoudRate))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.BaudRate = (Int32)v;
        }
        else if (sender.Equals(comboBoxDirectDataBits))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.DataBits = (Int32)v;
        }
        else if (sender.Equals(comboBoxDirectParity))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.Parity = (Parity)v;
        }
        else if (sender.Equals(comboBoxDirectStopBit))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.StopBits = (StopBits)v;
        }
        else if (sender.Equals(comboBoxDirectHandshake))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _direct_conn.Handshake = (Handshake)v;
        }
        //Store selected values for the GSM module panel connection protocol
        if (sender.Equals(comboBoxGSMCommPort))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.PortName = (string)v;
        }
        else if (sender.Equals(comboBoxGSMBoudRate))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.BaudRate = (Int32)v;
        }
        else if (sender.Equals(comboBoxGSMDataBits))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.DataBits = (Int32)v;
        }
        else if (sender.Equals(comboBoxGSMParity))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.Parity = (Parity)v;
        }
        else if (sender.Equals(comboBoxGSMStopBit))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.StopBits = (StopBits)v;
        }
        else if (sender.Equals(comboBoxGSMHandshake))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.Handshake = (Handshake)v;
        }
        else if (sender.Equals(comboBoxGSMModemType))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.ModemType = ((ModemType)v);
          // ModemId is copied from the chosen type's Id so the next PopulateGSM can reselect the
          // same entry by Id.
          _gsm_conn.ModemId = _gsm_conn.ModemType.Id;
        }else if (sender.Equals(textBoxGSMCallBack))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _gsm_conn.CallbackPhone = (string )v;
        }
        //Store selected values for the modem panel connection protocol
        if (sender.Equals(comboBoxModemCommPort))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.PortName = (string)v;
        }
        else if (sender.Equals(comboBoxModemBoudRate))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.BaudRate = (Int32)v;
        }
        else if (sender.Equals(comboBoxModemDataBits))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.DataBits = (Int32)v;
        }
        else if (sender.Equals(comboBoxModemParity))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.Parity = (Parity)v;
        }
        else if (sender.Equals(comboBoxModemStopBit))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.StopBits = (StopBits)v;
        }
        else if (sender.Equals(comboBoxModemHandshake))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.Handshake = (Handshake)v;
        }
        else if (sender.Equals(comboBoxModemModemType))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.ModemType = ((ModemType)v);
          // ModemId is copied here too, for the same reselect-by-Id in PopulateModem.
          _modem_conn.ModemId = _modem_conn.ModemType.Id;
        }else if (sender.Equals(textBoxCallback))
        {
          object v = Collector.GetControlValue(((Control)sender));
          _modem_conn.CallbackPhone = (string )v;
        }
      }
      catch( Exception ex )
      {
        _ralnotixLoggingClass.ApplLog.Error( ex, System.Reflection.MethodBase.GetCurrentMethod().Name );
      }
    }//end OnConnectivity_Validating

    /// <summary>
    /// Trims an out-of-range port as it is typed by dropping the last character on each key
    /// release. Example with the 1–65535 range: "65536" becomes "6553", and "0" becomes empty. Text
    /// that int.Parse rejects is replaced by the maximum, and a warning is logged. An empty box is
    /// left alone.
    /// </summary>
    private void numericUpDownGPRSPort_KeyUp(object sender, KeyEventArgs e)
    {
      try
      {
        if (numericUpDownGPRSPort.Text.Length > 0)
        {
          if (int.Parse(numericUpDownGPRSPort.Text) > numericUpDownGPRSPort.Maximum || int.Parse(numericUpDownGPRSPort.Text) < numericUpDownGPRSPort.Minimum)
          {
            numericUpDownGPRSPort.Text = numericUpDownGPRSPort.Text.Substring(0, numericUpDownGPRSPort.Text.Length - 1);
          }
        }
      }
      catch (Exception ex)
      {
        numericUpDownGPRSPort.Text = numericUpDownGPRSPort.Maximum.ToString();
        _ralnotixLoggingClass.ApplLog.Warning(ex.Message.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Applies the same trimming and fallback to the TCP/IP port box.
    /// </summary>
    private void numericUpDownTCPPort_KeyUp(object sender, KeyEventArgs e)
    {
      try
      {
        if (numericUpDownTCPPort.Text.Length > 0)
        {
          if (int.Parse(numericUpDownTCPPort.Text) > numericUpDownTCPPort.Maximum || int.Parse(numericUpDownTCPPort.Text) < numericUpDownTCPPort.Minimum)
          {
            numericUpDownTCPPort.Text = numericUpDownTCPPort.Text.Substring(0, numericUpDownTCPPort.Text.Length - 1);
          }
        }
      }
      catch (Exception ex)
      {
        numericUpDownTCPPort.Text = numericUpDownTCPPort.Maximum.ToString();
        _ralnotixLoggingClass.ApplLog.Warning(ex.Message.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
      }
    }

	/// <summary>
	/// Acts only after Populate has finished and only when the selected rate differs from the
	/// stored one. It then stores the rate at once, without waiting for Validating. It also reloads
	/// the modem type list, because the pool is loaded for a given rate.
	/// </summary>
	private void comboBoxModemBoudRate_SelectedValueChanged(object sender, EventArgs e)
    {
      if (_isPopulated)
      {
        Int32 newrate = (Int32)Collector.GetControlValue(((Control)sender));
        if (_modem_conn.BaudRate != newrate)
        {
          _modem_conn.BaudRate = newrate;

          //call the update function of the modem type list 
          PopulateModemType(comboBoxModemModemType, "Modem");
        }
      }
    }

    /// <summary>
    /// This is the GSM counterpart. With only 9600 offered, it acts only when the stored GSM rate
    /// was something else.
    /// </summary>
    private void comboBoxGSMBoudRate_SelectedValueChanged(object sender, EventArgs e)
    {
      if (_isPopulated)
      {
        Int32 newrate = (Int32)Collector.GetControlValue(((Control)sender));
        if (_gsm_conn.BaudRate != newrate)
        {
          _gsm_conn.BaudRate = newrate;

          //call the update function of the GSMtype list 
          PopulateModemType(comboBoxGSMModemType, "GSM");
        }
      }
    }

    /// <summary>
    /// Auto mode locks both listener boxes and copies from the GPRS or TCP/IP connection, depending
    /// on the radio choice. Manual mode unlocks them and restores the stored manual values, which
    /// OnConnectivityValidating updates only while in manual mode.
    /// </summary>
    private void checkBoxFetchAutomatically_CheckedChanged(object sender, EventArgs e)
    {
      var state = checkBoxFetchAutomatically.Checked;
      textBox_CSListenerIP.Enabled = !state;
      textBox_CSListenerPort.Enabled = !state;

      if (state)
      {
        if (radioBut_CSUsingGPRS.Checked)
        {
          textBox_CSListenerIP.Text = _gprs_conn.LocalIP;
          textBox_CSListenerPort.Text = _gprs_conn.TCPPort.ToString();
        }
        else
        {
          textBox_CSListenerIP.Text = _ip_conn.Host;
          textBox_CSListenerPort.Text = _ip_conn.TCPPort.ToString();
        }
      }
      else
      {
        textBox_CSListenerIP.Text = _sms_conn.sManualIP;
        textBox_CSListenerPort.Text = _sms_conn.sManualPort;
      }

    }

	private void comboBoxModemModemType_SelectedValueChanged(object sender, EventArgs e)
	{
		
	}

	/// <summary>
	/// Decides whether the chosen dial-up modem type can talk to the panel. It reads
	/// _modem_conn.ModemType; when no modem type is set, no protocol check is made.
	/// </summary>
	private bool IsMatchingModemProtocolType()
	{
		//default TRUE
		bool bRet = true;
		// Only 300 baud is checked; any other rate, or a missing MDMPROT item, returns true.
		// Trace: a ModemProtocolTypeIn300 of "Bell103" with item value "0" returns false, and with
		// "1" it returns true. "V21" with "1" returns false. Any other protocol string returns
		// true.
		if (_modem_conn.BaudRate == 300)
		{
			VariantItem item = this._parent_ui._bank.GetItem("MDMPROT");
			if (item != null && _modem_conn.ModemType != null)
			{
				string PanelModemProtocolType = item.Value.ToString();
				//Get the Modem TYPE protocol from the XML of the PC with the defauls protocol settings information
				//PC TYP can be Bell103/ V21
				switch (_modem_conn.ModemType.ModemProtocolTypeIn300)
				{
					case "Bell103":
					{
						if (PanelModemProtocolType == "0")
						{
							//mismatch in protocol between the modem and panel
							bRet = false;
						}
					}
						break;
					case "V21":
					{
						if (PanelModemProtocolType == "1")
						{
							bRet = false;
						}
					}
						break;
					default:
						break;
				}
			}
		}

		return bRet;
	}

    /// <summary>
    /// Disposes the designer component container when present, then lets the base form release its
    /// controls.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Lays out and wires the form. Every combo box, text box and up-down on the six panels raises
    /// OnConnectivityValidating. The modem and GSM baud combos and the type combo have change
    /// handlers, and the fetch box and the two listener radios have CheckedChanged. Both port
    /// up-downs allow 1–65535, start at 502 and have KeyUp trimming. buttonOK is the AcceptButton,
    /// so Enter runs the same checks as clicking OK.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationWindow));
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.buttonCancel = new ButtonBlack();
      this.buttonOK = new ButtonBlack();
      this.panelButtonRAlign = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panelConnectivity = new System.Windows.Forms.Panel();
      this.panelDirect = new System.Windows.Forms.Panel();
      this.comboBoxDirectHandshake = new System.Windows.Forms.ComboBox();
      this.label35 = new System.Windows.Forms.Label();
      this.comboBoxDirectStopBit = new System.Windows.Forms.ComboBox();
      this.comboBoxDirectDataBits = new System.Windows.Forms.ComboBox();
      this.comboBoxDirectParity = new System.Windows.Forms.ComboBox();
      this.comboBoxDirectCommPort = new System.Windows.Forms.ComboBox();
      this.comboBoxDirectBoudRate = new System.Windows.Forms.ComboBox();
      this.label20 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.panel9 = new System.Windows.Forms.Panel();
      this.label11 = new System.Windows.Forms.Label();
      this.panel10 = new System.Windows.Forms.Panel();
      this.panelSMS = new System.Windows.Forms.Panel();
      this.checkBoxFetchAutomatically = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioBut_CSUsingEthernet = new System.Windows.Forms.RadioButton();
      this.radioBut_CSUsingGPRS = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioBut_PanelOutboundByGSM = new System.Windows.Forms.RadioButton();
      this.radioBut_PanelOutboundByIP = new System.Windows.Forms.RadioButton();
      this.textBox_CSListenerPort = new System.Windows.Forms.TextBox();
      this.panel16 = new System.Windows.Forms.Panel();
      this.label42 = new System.Windows.Forms.Label();
      this.panel17 = new System.Windows.Forms.Panel();
      this.label41 = new System.Windows.Forms.Label();
      this.textBox_CSListenerIP = new System.Windows.Forms.TextBox();
      this.comboBoxSMSCommPort = new System.Windows.Forms.ComboBox();
      this.label28 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.panel19 = new System.Windows.Forms.Panel();
      this.label9 = new System.Windows.Forms.Label();
      this.panel20 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label7 = new System.Windows.Forms.Label();
      this.panel18 = new System.Windows.Forms.Panel();
      this.panelGPRS = new System.Windows.Forms.Panel();
      this.textBoxEntryHost = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.comboBoxGPRSIp = new System.Windows.Forms.ComboBox();
      this.numericUpDownGPRSPort = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.panel15 = new System.Windows.Forms.Panel();
      this.panelModem = new System.Windows.Forms.Panel();
      this.groupBoxHalfFullDuplex = new System.Windows.Forms.GroupBox();
      this.radioButtonFullDuplex = new System.Windows.Forms.RadioButton();
      this.radioButtonHalfDuplex = new System.Windows.Forms.RadioButton();
      this.textBoxCallback = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.comboBoxModemHandshake = new System.Windows.Forms.ComboBox();
      this.label36 = new System.Windows.Forms.Label();
      this.buttonModemTypeAdvance = new ButtonOrange();
      this.comboBoxModemModemType = new System.Windows.Forms.ComboBox();
      this.label26 = new System.Windows.Forms.Label();
      this.comboBoxModemStopBit = new System.Windows.Forms.ComboBox();
      this.comboBoxModemDataBits = new System.Windows.Forms.ComboBox();
      this.comboBoxModemParity = new System.Windows.Forms.ComboBox();
      this.comboBoxModemCommPort = new System.Windows.Forms.ComboBox();
      this.comboBoxModemBoudRate = new System.Windows.Forms.ComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.panel11 = new System.Windows.Forms.Panel();
      this.panel12 = new System.Windows.Forms.Panel();
      this.label24 = new System.Windows.Forms.Label();
      this.panelGSM = new System.Windows.Forms.Panel();
      this.textBoxGSMCallBack = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.comboBoxGSMHandshake = new System.Windows.Forms.ComboBox();
      this.buttonGSMModemTypeAdvance = new ButtonOrange();
      this.label37 = new System.Windows.Forms.Label();
      this.comboBoxGSMModemType = new System.Windows.Forms.ComboBox();
      this.label27 = new System.Windows.Forms.Label();
      this.comboBoxGSMStopBit = new System.Windows.Forms.ComboBox();
      this.comboBoxGSMDataBits = new System.Windows.Forms.ComboBox();
      this.comboBoxGSMParity = new System.Windows.Forms.ComboBox();
      this.comboBoxGSMCommPort = new System.Windows.Forms.ComboBox();
      this.comboBoxGSMBoudRate = new System.Windows.Forms.ComboBox();
      this.label29 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.label32 = new System.Windows.Forms.Label();
      this.label33 = new System.Windows.Forms.Label();
      this.panel13 = new System.Windows.Forms.Panel();
      this.label34 = new System.Windows.Forms.Label();
      this.panel14 = new System.Windows.Forms.Panel();
      this.panelIP = new System.Windows.Forms.Panel();
      this.comboBoxIPAddress = new System.Windows.Forms.ComboBox();
      this.numericUpDownTCPPort = new System.Windows.Forms.NumericUpDown();
      this.label15 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.label10 = new System.Windows.Forms.Label();
      this.comboBoxConnectionType = new System.Windows.Forms.ComboBox();
      this.label8 = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.gpanel1 = new GPanel();
      this.panel2.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panelConnectivity.SuspendLayout();
      this.panelDirect.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panelSMS.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panel16.SuspendLayout();
      this.panel19.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panelGPRS.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGPRSPort)).BeginInit();
      this.panel5.SuspendLayout();
      this.panelModem.SuspendLayout();
      this.groupBoxHalfFullDuplex.SuspendLayout();
      this.panel11.SuspendLayout();
      this.panelGSM.SuspendLayout();
      this.panel13.SuspendLayout();
      this.panelIP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).BeginInit();
      this.panel7.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
      this.panel2.Controls.Add(this.panel6);
      this.panel2.Controls.Add(this.panelButtonRAlign);
      this.panel2.Name = "panel2";
      // 
      // panel6
      // 
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Controls.Add(this.buttonCancel);
      this.panel6.Controls.Add(this.buttonOK);
      this.panel6.Name = "panel6";
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
      this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
      this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
      this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
      this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // panelButtonRAlign
      // 
      resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
      this.panelButtonRAlign.Name = "panelButtonRAlign";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.panelConnectivity);
      this.panel1.Controls.Add(this.comboBoxConnectionType);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Name = "panel1";
      // 
      // panelConnectivity
      // 
      resources.ApplyResources(this.panelConnectivity, "panelConnectivity");
      this.panelConnectivity.Controls.Add(this.panelDirect);
      this.panelConnectivity.Controls.Add(this.panelSMS);
      this.panelConnectivity.Controls.Add(this.panelGPRS);
      this.panelConnectivity.Controls.Add(this.panelModem);
      this.panelConnectivity.Controls.Add(this.panelGSM);
      this.panelConnectivity.Controls.Add(this.panelIP);
      this.panelConnectivity.Name = "panelConnectivity";
      // 
      // panelDirect
      // 
      resources.ApplyResources(this.panelDirect, "panelDirect");
      this.panelDirect.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelDirect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelDirect.Controls.Add(this.comboBoxDirectHandshake);
      this.panelDirect.Controls.Add(this.label35);
      this.panelDirect.Controls.Add(this.comboBoxDirectStopBit);
      this.panelDirect.Controls.Add(this.comboBoxDirectDataBits);
      this.panelDirect.Controls.Add(this.comboBoxDirectParity);
      this.panelDirect.Controls.Add(this.comboBoxDirectCommPort);
      this.panelDirect.Controls.Add(this.comboBoxDirectBoudRate);
      this.panelDirect.Controls.Add(this.label20);
      this.panelDirect.Controls.Add(this.label19);
      this.panelDirect.Controls.Add(this.label18);
      this.panelDirect.Controls.Add(this.label17);
      this.panelDirect.Controls.Add(this.label16);
      this.panelDirect.Controls.Add(this.panel9);
      this.panelDirect.Name = "panelDirect";
      // 
      // comboBoxDirectHandshake
      // 
      resources.ApplyResources(this.comboBoxDirectHandshake, "comboBoxDirectHandshake");
      this.comboBoxDirectHandshake.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectHandshake.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectHandshake.FormattingEnabled = true;
      this.comboBoxDirectHandshake.Name = "comboBoxDirectHandshake";
      this.comboBoxDirectHandshake.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label35
      // 
      resources.ApplyResources(this.label35, "label35");
      this.label35.Name = "label35";
      // 
      // comboBoxDirectStopBit
      // 
      resources.ApplyResources(this.comboBoxDirectStopBit, "comboBoxDirectStopBit");
      this.comboBoxDirectStopBit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectStopBit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectStopBit.FormattingEnabled = true;
      this.comboBoxDirectStopBit.Name = "comboBoxDirectStopBit";
      this.comboBoxDirectStopBit.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxDirectDataBits
      // 
      resources.ApplyResources(this.comboBoxDirectDataBits, "comboBoxDirectDataBits");
      this.comboBoxDirectDataBits.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectDataBits.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectDataBits.FormattingEnabled = true;
      this.comboBoxDirectDataBits.Name = "comboBoxDirectDataBits";
      this.comboBoxDirectDataBits.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxDirectParity
      // 
      resources.ApplyResources(this.comboBoxDirectParity, "comboBoxDirectParity");
      this.comboBoxDirectParity.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectParity.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectParity.FormattingEnabled = true;
      this.comboBoxDirectParity.Name = "comboBoxDirectParity";
      this.comboBoxDirectParity.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxDirectCommPort
      // 
      resources.ApplyResources(this.comboBoxDirectCommPort, "comboBoxDirectCommPort");
      this.comboBoxDirectCommPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectCommPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectCommPort.FormattingEnabled = true;
      this.comboBoxDirectCommPort.Name = "comboBoxDirectCommPort";
      this.comboBoxDirectCommPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxDirectBoudRate
      // 
      resources.ApplyResources(this.comboBoxDirectBoudRate, "comboBoxDirectBoudRate");
      this.comboBoxDirectBoudRate.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxDirectBoudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirectBoudRate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxDirectBoudRate.FormattingEnabled = true;
      this.comboBoxDirectBoudRate.Name = "comboBoxDirectBoudRate";
      this.comboBoxDirectBoudRate.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // panel9
      // 
      resources.ApplyResources(this.panel9, "panel9");
      this.panel9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel9.Controls.Add(this.label11);
      this.panel9.Controls.Add(this.panel10);
      this.panel9.Name = "panel9";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label11.Name = "label11";
      // 
      // panel10
      // 
      resources.ApplyResources(this.panel10, "panel10");
      this.panel10.Name = "panel10";
      // 
      // panelSMS
      // 
      resources.ApplyResources(this.panelSMS, "panelSMS");
      this.panelSMS.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelSMS.Controls.Add(this.checkBoxFetchAutomatically);
      this.panelSMS.Controls.Add(this.groupBox2);
      this.panelSMS.Controls.Add(this.groupBox1);
      this.panelSMS.Controls.Add(this.textBox_CSListenerPort);
      this.panelSMS.Controls.Add(this.panel16);
      this.panelSMS.Controls.Add(this.label41);
      this.panelSMS.Controls.Add(this.textBox_CSListenerIP);
      this.panelSMS.Controls.Add(this.comboBoxSMSCommPort);
      this.panelSMS.Controls.Add(this.label28);
      this.panelSMS.Controls.Add(this.label25);
      this.panelSMS.Controls.Add(this.panel19);
      this.panelSMS.Controls.Add(this.panel3);
      this.panelSMS.Name = "panelSMS";
      // 
      // checkBoxFetchAutomatically
      // 
      resources.ApplyResources(this.checkBoxFetchAutomatically, "checkBoxFetchAutomatically");
      this.checkBoxFetchAutomatically.Name = "checkBoxFetchAutomatically";
      this.checkBoxFetchAutomatically.UseVisualStyleBackColor = true;
      this.checkBoxFetchAutomatically.CheckedChanged += new System.EventHandler(this.checkBoxFetchAutomatically_CheckedChanged);
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.radioBut_CSUsingEthernet);
      this.groupBox2.Controls.Add(this.radioBut_CSUsingGPRS);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // radioBut_CSUsingEthernet
      // 
      resources.ApplyResources(this.radioBut_CSUsingEthernet, "radioBut_CSUsingEthernet");
      this.radioBut_CSUsingEthernet.Name = "radioBut_CSUsingEthernet";
      this.radioBut_CSUsingEthernet.TabStop = true;
      this.radioBut_CSUsingEthernet.UseVisualStyleBackColor = true;
      this.radioBut_CSUsingEthernet.CheckedChanged += new System.EventHandler(this.radioBut_CSUsingEthernet_CheckedChanged);
      this.radioBut_CSUsingEthernet.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // radioBut_CSUsingGPRS
      // 
      resources.ApplyResources(this.radioBut_CSUsingGPRS, "radioBut_CSUsingGPRS");
      this.radioBut_CSUsingGPRS.Name = "radioBut_CSUsingGPRS";
      this.radioBut_CSUsingGPRS.TabStop = true;
      this.radioBut_CSUsingGPRS.UseVisualStyleBackColor = true;
      this.radioBut_CSUsingGPRS.CheckedChanged += new System.EventHandler(this.radioBut_CSUsingGPRS_CheckedChanged);
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.radioBut_PanelOutboundByGSM);
      this.groupBox1.Controls.Add(this.radioBut_PanelOutboundByIP);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // radioBut_PanelOutboundByGSM
      // 
      resources.ApplyResources(this.radioBut_PanelOutboundByGSM, "radioBut_PanelOutboundByGSM");
      this.radioBut_PanelOutboundByGSM.Name = "radioBut_PanelOutboundByGSM";
      this.radioBut_PanelOutboundByGSM.TabStop = true;
      this.radioBut_PanelOutboundByGSM.UseVisualStyleBackColor = true;
      // 
      // radioBut_PanelOutboundByIP
      // 
      resources.ApplyResources(this.radioBut_PanelOutboundByIP, "radioBut_PanelOutboundByIP");
      this.radioBut_PanelOutboundByIP.Name = "radioBut_PanelOutboundByIP";
      this.radioBut_PanelOutboundByIP.TabStop = true;
      this.radioBut_PanelOutboundByIP.UseVisualStyleBackColor = true;
      this.radioBut_PanelOutboundByIP.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // textBox_CSListenerPort
      // 
      resources.ApplyResources(this.textBox_CSListenerPort, "textBox_CSListenerPort");
      this.textBox_CSListenerPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.textBox_CSListenerPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.textBox_CSListenerPort.Name = "textBox_CSListenerPort";
      this.textBox_CSListenerPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // panel16
      // 
      resources.ApplyResources(this.panel16, "panel16");
      this.panel16.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel16.Controls.Add(this.label42);
      this.panel16.Controls.Add(this.panel17);
      this.panel16.Name = "panel16";
      // 
      // label42
      // 
      resources.ApplyResources(this.label42, "label42");
      this.label42.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label42.Name = "label42";
      // 
      // panel17
      // 
      resources.ApplyResources(this.panel17, "panel17");
      this.panel17.Name = "panel17";
      // 
      // label41
      // 
      resources.ApplyResources(this.label41, "label41");
      this.label41.Name = "label41";
      // 
      // textBox_CSListenerIP
      // 
      resources.ApplyResources(this.textBox_CSListenerIP, "textBox_CSListenerIP");
      this.textBox_CSListenerIP.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.textBox_CSListenerIP.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.textBox_CSListenerIP.Name = "textBox_CSListenerIP";
      this.textBox_CSListenerIP.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxSMSCommPort
      // 
      resources.ApplyResources(this.comboBoxSMSCommPort, "comboBoxSMSCommPort");
      this.comboBoxSMSCommPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxSMSCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSMSCommPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxSMSCommPort.FormattingEnabled = true;
      this.comboBoxSMSCommPort.Name = "comboBoxSMSCommPort";
      this.comboBoxSMSCommPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label28
      // 
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      // 
      // label25
      // 
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // panel19
      // 
      resources.ApplyResources(this.panel19, "panel19");
      this.panel19.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel19.Controls.Add(this.label9);
      this.panel19.Controls.Add(this.panel20);
      this.panel19.Name = "panel19";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label9.Name = "label9";
      // 
      // panel20
      // 
      resources.ApplyResources(this.panel20, "panel20");
      this.panel20.Name = "panel20";
      // 
      // panel3
      // 
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel3.Controls.Add(this.label7);
      this.panel3.Controls.Add(this.panel18);
      this.panel3.Name = "panel3";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label7.Name = "label7";
      // 
      // panel18
      // 
      resources.ApplyResources(this.panel18, "panel18");
      this.panel18.Name = "panel18";
      // 
      // panelGPRS
      // 
      resources.ApplyResources(this.panelGPRS, "panelGPRS");
      this.panelGPRS.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelGPRS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelGPRS.Controls.Add(this.textBoxEntryHost);
      this.panelGPRS.Controls.Add(this.label5);
      this.panelGPRS.Controls.Add(this.comboBoxGPRSIp);
      this.panelGPRS.Controls.Add(this.numericUpDownGPRSPort);
      this.panelGPRS.Controls.Add(this.label2);
      this.panelGPRS.Controls.Add(this.label3);
      this.panelGPRS.Controls.Add(this.panel5);
      this.panelGPRS.Name = "panelGPRS";
      // 
      // textBoxEntryHost
      // 
      resources.ApplyResources(this.textBoxEntryHost, "textBoxEntryHost");
      this.textBoxEntryHost.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.textBoxEntryHost.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.textBoxEntryHost.Name = "textBoxEntryHost";
      this.textBoxEntryHost.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // comboBoxGPRSIp
      // 
      resources.ApplyResources(this.comboBoxGPRSIp, "comboBoxGPRSIp");
      this.comboBoxGPRSIp.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGPRSIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGPRSIp.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGPRSIp.FormattingEnabled = true;
      this.comboBoxGPRSIp.Name = "comboBoxGPRSIp";
      this.comboBoxGPRSIp.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // numericUpDownGPRSPort
      // 
      resources.ApplyResources(this.numericUpDownGPRSPort, "numericUpDownGPRSPort");
      this.numericUpDownGPRSPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.numericUpDownGPRSPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.numericUpDownGPRSPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericUpDownGPRSPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numericUpDownGPRSPort.Name = "numericUpDownGPRSPort";
      this.numericUpDownGPRSPort.Value = new decimal(new int[] { 502, 0, 0, 0 });
      this.numericUpDownGPRSPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownGPRSPort_KeyUp);
      this.numericUpDownGPRSPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // panel5
      // 
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel5.Controls.Add(this.label4);
      this.panel5.Controls.Add(this.panel15);
      this.panel5.Name = "panel5";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label4.Name = "label4";
      // 
      // panel15
      // 
      resources.ApplyResources(this.panel15, "panel15");
      this.panel15.Name = "panel15";
      // 
      // panelModem
      // 
      resources.ApplyResources(this.panelModem, "panelModem");
      this.panelModem.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelModem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelModem.Controls.Add(this.groupBoxHalfFullDuplex);
      this.panelModem.Controls.Add(this.textBoxCallback);
      this.panelModem.Controls.Add(this.label1);
      this.panelModem.Controls.Add(this.comboBoxModemHandshake);
      this.panelModem.Controls.Add(this.label36);
      this.panelModem.Controls.Add(this.buttonModemTypeAdvance);
      this.panelModem.Controls.Add(this.comboBoxModemModemType);
      this.panelModem.Controls.Add(this.label26);
      this.panelModem.Controls.Add(this.comboBoxModemStopBit);
      this.panelModem.Controls.Add(this.comboBoxModemDataBits);
      this.panelModem.Controls.Add(this.comboBoxModemParity);
      this.panelModem.Controls.Add(this.comboBoxModemCommPort);
      this.panelModem.Controls.Add(this.comboBoxModemBoudRate);
      this.panelModem.Controls.Add(this.label12);
      this.panelModem.Controls.Add(this.label13);
      this.panelModem.Controls.Add(this.label21);
      this.panelModem.Controls.Add(this.label22);
      this.panelModem.Controls.Add(this.label23);
      this.panelModem.Controls.Add(this.panel11);
      this.panelModem.Name = "panelModem";
      // 
      // groupBoxHalfFullDuplex
      // 
      resources.ApplyResources(this.groupBoxHalfFullDuplex, "groupBoxHalfFullDuplex");
      this.groupBoxHalfFullDuplex.Controls.Add(this.radioButtonFullDuplex);
      this.groupBoxHalfFullDuplex.Controls.Add(this.radioButtonHalfDuplex);
      this.groupBoxHalfFullDuplex.Name = "groupBoxHalfFullDuplex";
      this.groupBoxHalfFullDuplex.TabStop = false;
      // 
      // radioButtonFullDuplex
      // 
      resources.ApplyResources(this.radioButtonFullDuplex, "radioButtonFullDuplex");
      this.radioButtonFullDuplex.Name = "radioButtonFullDuplex";
      this.radioButtonFullDuplex.TabStop = true;
      this.radioButtonFullDuplex.UseVisualStyleBackColor = true;
      // 
      // radioButtonHalfDuplex
      // 
      resources.ApplyResources(this.radioButtonHalfDuplex, "radioButtonHalfDuplex");
      this.radioButtonHalfDuplex.Name = "radioButtonHalfDuplex";
      this.radioButtonHalfDuplex.TabStop = true;
      this.radioButtonHalfDuplex.UseVisualStyleBackColor = true;
      // 
      // textBoxCallback
      // 
      resources.ApplyResources(this.textBoxCallback, "textBoxCallback");
      this.textBoxCallback.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.textBoxCallback.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.textBoxCallback.Name = "textBoxCallback";
      this.textBoxCallback.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // comboBoxModemHandshake
      // 
      resources.ApplyResources(this.comboBoxModemHandshake, "comboBoxModemHandshake");
      this.comboBoxModemHandshake.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemHandshake.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemHandshake.FormattingEnabled = true;
      this.comboBoxModemHandshake.Name = "comboBoxModemHandshake";
      this.comboBoxModemHandshake.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label36
      // 
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // buttonModemTypeAdvance
      // 
      resources.ApplyResources(this.buttonModemTypeAdvance, "buttonModemTypeAdvance");
      this.buttonModemTypeAdvance.ForeColor = System.Drawing.Color.Black;
      this.buttonModemTypeAdvance.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonModemTypeAdvance.ImageLeft")));
      this.buttonModemTypeAdvance.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonModemTypeAdvance.ImageMiddle")));
      this.buttonModemTypeAdvance.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonModemTypeAdvance.ImageRight")));
      this.buttonModemTypeAdvance.Name = "buttonModemTypeAdvance";
      // 
      // comboBoxModemModemType
      // 
      resources.ApplyResources(this.comboBoxModemModemType, "comboBoxModemModemType");
      this.comboBoxModemModemType.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemModemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemModemType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemModemType.FormattingEnabled = true;
      this.comboBoxModemModemType.Name = "comboBoxModemModemType";
      this.comboBoxModemModemType.SelectedValueChanged += new System.EventHandler(this.comboBoxModemModemType_SelectedValueChanged);
      this.comboBoxModemModemType.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label26
      // 
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // comboBoxModemStopBit
      // 
      resources.ApplyResources(this.comboBoxModemStopBit, "comboBoxModemStopBit");
      this.comboBoxModemStopBit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemStopBit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemStopBit.FormattingEnabled = true;
      this.comboBoxModemStopBit.Name = "comboBoxModemStopBit";
      this.comboBoxModemStopBit.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxModemDataBits
      // 
      resources.ApplyResources(this.comboBoxModemDataBits, "comboBoxModemDataBits");
      this.comboBoxModemDataBits.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemDataBits.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemDataBits.FormattingEnabled = true;
      this.comboBoxModemDataBits.Name = "comboBoxModemDataBits";
      this.comboBoxModemDataBits.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxModemParity
      // 
      resources.ApplyResources(this.comboBoxModemParity, "comboBoxModemParity");
      this.comboBoxModemParity.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemParity.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemParity.FormattingEnabled = true;
      this.comboBoxModemParity.Name = "comboBoxModemParity";
      this.comboBoxModemParity.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxModemCommPort
      // 
      resources.ApplyResources(this.comboBoxModemCommPort, "comboBoxModemCommPort");
      this.comboBoxModemCommPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemCommPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemCommPort.FormattingEnabled = true;
      this.comboBoxModemCommPort.Name = "comboBoxModemCommPort";
      this.comboBoxModemCommPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxModemBoudRate
      // 
      resources.ApplyResources(this.comboBoxModemBoudRate, "comboBoxModemBoudRate");
      this.comboBoxModemBoudRate.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxModemBoudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxModemBoudRate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxModemBoudRate.FormattingEnabled = true;
      this.comboBoxModemBoudRate.Name = "comboBoxModemBoudRate";
      this.comboBoxModemBoudRate.SelectedValueChanged += new System.EventHandler(this.comboBoxModemBoudRate_SelectedValueChanged);
      this.comboBoxModemBoudRate.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // label23
      // 
      resources.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      // 
      // panel11
      // 
      resources.ApplyResources(this.panel11, "panel11");
      this.panel11.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel11.Controls.Add(this.panel12);
      this.panel11.Controls.Add(this.label24);
      this.panel11.Name = "panel11";
      // 
      // panel12
      // 
      resources.ApplyResources(this.panel12, "panel12");
      this.panel12.Name = "panel12";
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label24.Name = "label24";
      // 
      // panelGSM
      // 
      resources.ApplyResources(this.panelGSM, "panelGSM");
      this.panelGSM.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelGSM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelGSM.Controls.Add(this.textBoxGSMCallBack);
      this.panelGSM.Controls.Add(this.label6);
      this.panelGSM.Controls.Add(this.comboBoxGSMHandshake);
      this.panelGSM.Controls.Add(this.buttonGSMModemTypeAdvance);
      this.panelGSM.Controls.Add(this.label37);
      this.panelGSM.Controls.Add(this.comboBoxGSMModemType);
      this.panelGSM.Controls.Add(this.label27);
      this.panelGSM.Controls.Add(this.comboBoxGSMStopBit);
      this.panelGSM.Controls.Add(this.comboBoxGSMDataBits);
      this.panelGSM.Controls.Add(this.comboBoxGSMParity);
      this.panelGSM.Controls.Add(this.comboBoxGSMCommPort);
      this.panelGSM.Controls.Add(this.comboBoxGSMBoudRate);
      this.panelGSM.Controls.Add(this.label29);
      this.panelGSM.Controls.Add(this.label30);
      this.panelGSM.Controls.Add(this.label31);
      this.panelGSM.Controls.Add(this.label32);
      this.panelGSM.Controls.Add(this.label33);
      this.panelGSM.Controls.Add(this.panel13);
      this.panelGSM.Name = "panelGSM";
      // 
      // textBoxGSMCallBack
      // 
      resources.ApplyResources(this.textBoxGSMCallBack, "textBoxGSMCallBack");
      this.textBoxGSMCallBack.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.textBoxGSMCallBack.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.textBoxGSMCallBack.Name = "textBoxGSMCallBack";
      this.textBoxGSMCallBack.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // comboBoxGSMHandshake
      // 
      resources.ApplyResources(this.comboBoxGSMHandshake, "comboBoxGSMHandshake");
      this.comboBoxGSMHandshake.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMHandshake.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMHandshake.FormattingEnabled = true;
      this.comboBoxGSMHandshake.Name = "comboBoxGSMHandshake";
      this.comboBoxGSMHandshake.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // buttonGSMModemTypeAdvance
      // 
      resources.ApplyResources(this.buttonGSMModemTypeAdvance, "buttonGSMModemTypeAdvance");
      this.buttonGSMModemTypeAdvance.ForeColor = System.Drawing.Color.Black;
      this.buttonGSMModemTypeAdvance.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonGSMModemTypeAdvance.ImageLeft")));
      this.buttonGSMModemTypeAdvance.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonGSMModemTypeAdvance.ImageMiddle")));
      this.buttonGSMModemTypeAdvance.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonGSMModemTypeAdvance.ImageRight")));
      this.buttonGSMModemTypeAdvance.Name = "buttonGSMModemTypeAdvance";
      // 
      // label37
      // 
      resources.ApplyResources(this.label37, "label37");
      this.label37.Name = "label37";
      // 
      // comboBoxGSMModemType
      // 
      resources.ApplyResources(this.comboBoxGSMModemType, "comboBoxGSMModemType");
      this.comboBoxGSMModemType.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMModemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMModemType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMModemType.FormattingEnabled = true;
      this.comboBoxGSMModemType.Name = "comboBoxGSMModemType";
      this.comboBoxGSMModemType.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label27
      // 
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      // 
      // comboBoxGSMStopBit
      // 
      resources.ApplyResources(this.comboBoxGSMStopBit, "comboBoxGSMStopBit");
      this.comboBoxGSMStopBit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMStopBit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMStopBit.FormattingEnabled = true;
      this.comboBoxGSMStopBit.Name = "comboBoxGSMStopBit";
      this.comboBoxGSMStopBit.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxGSMDataBits
      // 
      resources.ApplyResources(this.comboBoxGSMDataBits, "comboBoxGSMDataBits");
      this.comboBoxGSMDataBits.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMDataBits.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMDataBits.FormattingEnabled = true;
      this.comboBoxGSMDataBits.Name = "comboBoxGSMDataBits";
      this.comboBoxGSMDataBits.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxGSMParity
      // 
      resources.ApplyResources(this.comboBoxGSMParity, "comboBoxGSMParity");
      this.comboBoxGSMParity.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMParity.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMParity.FormattingEnabled = true;
      this.comboBoxGSMParity.Name = "comboBoxGSMParity";
      this.comboBoxGSMParity.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxGSMCommPort
      // 
      resources.ApplyResources(this.comboBoxGSMCommPort, "comboBoxGSMCommPort");
      this.comboBoxGSMCommPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMCommPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMCommPort.FormattingEnabled = true;
      this.comboBoxGSMCommPort.Name = "comboBoxGSMCommPort";
      this.comboBoxGSMCommPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // comboBoxGSMBoudRate
      // 
      resources.ApplyResources(this.comboBoxGSMBoudRate, "comboBoxGSMBoudRate");
      this.comboBoxGSMBoudRate.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxGSMBoudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGSMBoudRate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxGSMBoudRate.FormattingEnabled = true;
      this.comboBoxGSMBoudRate.Name = "comboBoxGSMBoudRate";
      this.comboBoxGSMBoudRate.SelectedValueChanged += new System.EventHandler(this.comboBoxGSMBoudRate_SelectedValueChanged);
      this.comboBoxGSMBoudRate.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label29
      // 
      resources.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      // 
      // label30
      // 
      resources.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      // 
      // label31
      // 
      resources.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      // 
      // label32
      // 
      resources.ApplyResources(this.label32, "label32");
      this.label32.Name = "label32";
      // 
      // label33
      // 
      resources.ApplyResources(this.label33, "label33");
      this.label33.Name = "label33";
      // 
      // panel13
      // 
      resources.ApplyResources(this.panel13, "panel13");
      this.panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel13.Controls.Add(this.label34);
      this.panel13.Controls.Add(this.panel14);
      this.panel13.Name = "panel13";
      // 
      // label34
      // 
      resources.ApplyResources(this.label34, "label34");
      this.label34.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label34.Name = "label34";
      // 
      // panel14
      // 
      resources.ApplyResources(this.panel14, "panel14");
      this.panel14.Name = "panel14";
      // 
      // panelIP
      // 
      resources.ApplyResources(this.panelIP, "panelIP");
      this.panelIP.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelIP.Controls.Add(this.comboBoxIPAddress);
      this.panelIP.Controls.Add(this.numericUpDownTCPPort);
      this.panelIP.Controls.Add(this.label15);
      this.panelIP.Controls.Add(this.label14);
      this.panelIP.Controls.Add(this.panel7);
      this.panelIP.Name = "panelIP";
      // 
      // comboBoxIPAddress
      // 
      resources.ApplyResources(this.comboBoxIPAddress, "comboBoxIPAddress");
      this.comboBoxIPAddress.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxIPAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxIPAddress.FormattingEnabled = true;
      this.comboBoxIPAddress.Name = "comboBoxIPAddress";
      this.comboBoxIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // numericUpDownTCPPort
      // 
      resources.ApplyResources(this.numericUpDownTCPPort, "numericUpDownTCPPort");
      this.numericUpDownTCPPort.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.numericUpDownTCPPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.numericUpDownTCPPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericUpDownTCPPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numericUpDownTCPPort.Name = "numericUpDownTCPPort";
      this.numericUpDownTCPPort.Value = new decimal(new int[] { 502, 0, 0, 0 });
      this.numericUpDownTCPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownTCPPort_KeyUp);
      this.numericUpDownTCPPort.Validating += new System.ComponentModel.CancelEventHandler(this.OnConnectivityValidating);
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // panel7
      // 
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.panel7.Controls.Add(this.panel8);
      this.panel7.Controls.Add(this.label10);
      this.panel7.Name = "panel7";
      // 
      // panel8
      // 
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.Name = "panel8";
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
      this.label10.Name = "label10";
      // 
      // comboBoxConnectionType
      // 
      resources.ApplyResources(this.comboBoxConnectionType, "comboBoxConnectionType");
      this.comboBoxConnectionType.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.comboBoxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxConnectionType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.comboBoxConnectionType.FormattingEnabled = true;
      this.comboBoxConnectionType.Name = "comboBoxConnectionType";
      this.comboBoxConnectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxConnectionType_SelectedIndexChanged);
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Controls.Add(this.gpanel1);
      this.panel4.Name = "panel4";
      // 
      // gpanel1
      // 
      resources.ApplyResources(this.gpanel1, "gpanel1");
      this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
      this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
      this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
      this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gpanel1.Name = "gpanel1";
      // 
      // CommunicationWindow
      // 
      this.AcceptButton = this.buttonOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.CancelButton = this.buttonCancel;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel2);
      this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CommunicationWindow";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.panel2.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panelConnectivity.ResumeLayout(false);
      this.panelDirect.ResumeLayout(false);
      this.panelDirect.PerformLayout();
      this.panel9.ResumeLayout(false);
      this.panelSMS.ResumeLayout(false);
      this.panelSMS.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panel16.ResumeLayout(false);
      this.panel19.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panelGPRS.ResumeLayout(false);
      this.panelGPRS.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGPRSPort)).EndInit();
      this.panel5.ResumeLayout(false);
      this.panelModem.ResumeLayout(false);
      this.panelModem.PerformLayout();
      this.groupBoxHalfFullDuplex.ResumeLayout(false);
      this.groupBoxHalfFullDuplex.PerformLayout();
      this.panel11.ResumeLayout(false);
      this.panelGSM.ResumeLayout(false);
      this.panelGSM.PerformLayout();
      this.panel13.ResumeLayout(false);
      this.panelIP.ResumeLayout(false);
      this.panelIP.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).EndInit();
      this.panel7.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Holds designer components; Dispose releases it when non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel6;
    private ButtonBlack buttonCancel;
    private ButtonBlack buttonOK;
    private System.Windows.Forms.Panel panelButtonRAlign;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel4;
    private GPanel gpanel1;
    /// <summary>
    /// Entries are DropDownItems whose values are tagConnectionType values, added by Populate in
    /// _supported_connections order.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxConnectionType;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel panelConnectivity;
    private System.Windows.Forms.Panel panelDirect;
    private System.Windows.Forms.Panel panel9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Panel panelIP;
    /// <summary>
    /// Up-down range is 1–65535. Its Decimal value becomes _ip_conn.TCPPort on validation.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericUpDownTCPPort;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.ComboBox comboBoxDirectStopBit;
    private System.Windows.Forms.ComboBox comboBoxDirectDataBits;
    private System.Windows.Forms.ComboBox comboBoxDirectParity;
    private System.Windows.Forms.ComboBox comboBoxDirectCommPort;
    private System.Windows.Forms.ComboBox comboBoxDirectBoudRate;
    private System.Windows.Forms.Panel panelModem;
    /// <summary>
    /// Entries hold ModemType objects loaded for the modem connection's current baud rate.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxModemModemType;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.ComboBox comboBoxModemStopBit;
    private System.Windows.Forms.ComboBox comboBoxModemDataBits;
    private System.Windows.Forms.ComboBox comboBoxModemParity;
    private System.Windows.Forms.ComboBox comboBoxModemCommPort;
    private System.Windows.Forms.ComboBox comboBoxModemBoudRate;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Panel panel11;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Panel panel12; 
    private ButtonOrange buttonModemTypeAdvance;
    private System.Windows.Forms.Panel panelGSM;
    private ButtonOrange buttonGSMModemTypeAdvance;
    /// <summary>
    /// Entries hold ModemType objects loaded with the "GSM" filter for the GSM connection's rate.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxGSMModemType;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.ComboBox comboBoxGSMStopBit;
    private System.Windows.Forms.ComboBox comboBoxGSMDataBits;
    private System.Windows.Forms.ComboBox comboBoxGSMParity;
    private System.Windows.Forms.ComboBox comboBoxGSMCommPort;
    private System.Windows.Forms.ComboBox comboBoxGSMBoudRate;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Panel panel13;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Panel panel14;
    private System.Windows.Forms.ComboBox comboBoxDirectHandshake;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.ComboBox comboBoxModemHandshake;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.ComboBox comboBoxGSMHandshake;
    private System.Windows.Forms.Label label37;
    /// <summary>
    /// Entries hold IPAddress values. Validating stores the chosen one as text in _ip_conn.Host.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxIPAddress;
    private System.Windows.Forms.TextBox textBoxCallback;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panelGPRS;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Entries hold IPAddress values, which OnConnectivityValidating casts back before storing them
    /// in _gprs_conn.LocalIP.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxGPRSIp;
    private System.Windows.Forms.NumericUpDown numericUpDownGPRSPort;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Panel panel15;
    /// <summary>
    /// Writes to the same _gprs_conn.LocalIP as comboBoxGPRSIp, and must not be blank for OK to
    /// accept GPRS.
    /// </summary>
    private System.Windows.Forms.TextBox textBoxEntryHost;
    private System.Windows.Forms.TextBox textBoxGSMCallBack;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panelSMS;
    private System.Windows.Forms.ComboBox comboBoxSMSCommPort;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.Panel panel16;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.Panel panel17;
    private System.Windows.Forms.GroupBox groupBoxHalfFullDuplex;
    private System.Windows.Forms.RadioButton radioButtonFullDuplex;
    private System.Windows.Forms.RadioButton radioButtonHalfDuplex;
    private System.Windows.Forms.RadioButton radioBut_PanelOutboundByGSM;
    private System.Windows.Forms.RadioButton radioBut_PanelOutboundByIP;
    private System.Windows.Forms.RadioButton radioBut_CSUsingGPRS;
    private System.Windows.Forms.RadioButton radioBut_CSUsingEthernet;
    /// <summary>
    /// Text must parse as 1–65535 for OK to accept SMS. It is disabled while automatic fetching is
    /// on.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_CSListenerPort;
    /// <summary>
    /// Text must match the IPv4 pattern in buttonOK_Click. It is disabled and filled from another
    /// connection while automatic fetching is on.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_CSListenerIP;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Panel panel19;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel panel20;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Panel panel18;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    /// <summary>
    /// Switches the listener fields between copying another connection's address and port and
    /// holding manual values.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBoxFetchAutomatically;
    #endregion
  }//end CommunicationWindow
}//end namespace NUD

using System;
using System.Net.Sockets;
using System.Net;

namespace TeldaNix.Configuration.Common
{
   /// <summary>
   /// Represents the argument of the ClientConnected events.
   /// </summary>
   public class ClientConnectionStatusChangeEventArgs:EventArgs
   {
      #region private members

      /// <summary>
      /// Endpoint represents the network endpoint of the client object.
      /// </summary>
      private EndPoint _endpoint;

      /// <summary>
      /// Connected, if true, is the flag that indicate if the client is connected to s.
      /// </summary>
      private bool _connected;

      #endregion

      #region construction

      /// <summary>
      /// Initialize a new instance of the ClientConnectionStatusChangeEventArgs class.
      /// </summary>
      /// <param name="connected">Represent the connection status of the client.</param>
      /// <param name="endPoint">Represent the client network endpoint.</param>
      public ClientConnectionStatusChangeEventArgs(bool connected, EndPoint endPoint)
      {
         // Both values are fixed at construction and have no setters, so every handler of one
         // event sees the same status and endpoint.
         _connected = connected;
         // The endpoint is stored as passed, with no null check.
         _endpoint = endPoint;
      }

      #endregion

      #region public properties

     /// <summary>
     /// Gets a value represents the network endpoint of the client.
     /// </summary>
      public EndPoint EndPoint
      {
        get { return _endpoint; }
      }

     /// <summary>
     /// Gets the current client connection status.
     /// </summary>
      public bool Connected
      {
        get { return _connected; }
      }

      #endregion
   }
}

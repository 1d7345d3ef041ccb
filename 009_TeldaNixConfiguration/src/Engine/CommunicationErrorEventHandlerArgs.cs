/*
 * Event arguments for a communication error, carrying a Bundle, the error text and an optional
 * Interruption. The constructors differ in where the Interruption comes from: none at all, one
 * passed in (whose ExtraText is overwritten with the text), or a new one whose id is mapped from a
 * serial-communication error code. Resault exposes the Interruption id as an int, or -1 when there
 * is none.
 */
using System;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using static TeldaNix.Configuration.Engine.Error.Errors.Comunication;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationErrorEventHandlerArgs : EventArgs
    {
        public Bundle Bundle;
        public string sErrorText;

        public Interruption LastError;

        /// <summary>
        /// Builds a fresh Bundle from the protocol. LastError stays null, so Resault returns -1.
        /// </summary>
        public CommunicationErrorEventHandlerArgs(tagProtocol protocol)
        {
            this.sErrorText = String.Empty;
            this.Bundle = new Bundle(protocol);
        }

        public CommunicationErrorEventHandlerArgs(Bundle Bundle, string sErrText)
        {
            this.sErrorText = sErrText;
            this.Bundle = Bundle;
        }

        /// <summary>
        /// The passed Interruption is changed in place, so the caller's object also gets sErrText
        /// as its ExtraText. A null LastError is allowed and skipped.
        /// </summary>
        public CommunicationErrorEventHandlerArgs(Bundle Bundle, string sErrText, Interruption LastError)
        {
            this.sErrorText = sErrText;
            this.LastError = LastError;
            if (this.LastError != null)
                this.LastError.ExtraText = sErrorText;
            this.Bundle = Bundle;
        }

        public CommunicationErrorEventHandlerArgs(Bundle Bundle, string sErrText, eSerialComm ErrorID)
        {
            this.sErrorText = sErrText;
            this.LastError = new Interruption();
            // CouldNotOpenPort maps to Engine_OpenFailed, TimeOut maps to Engine_Timeout, and any
            // other code maps to Unknown. In every case ExtraText receives the error text.
            switch (ErrorID)
            {
                case eSerialComm.CouldNotOpenPort:
                    if (this.LastError != null)
                    {
                        this.LastError.Id = tagErrorId.Engine_OpenFailed;
                        this.LastError.ExtraText = sErrorText;
                    }
                    this.sErrorText = sErrText;
                    break;
                case eSerialComm.TimeOut:
                    if (this.LastError != null)
                    {
                        this.LastError.Id = tagErrorId.Engine_Timeout;
                        this.LastError.ExtraText = sErrorText;
                    }
                    this.sErrorText = sErrText;
                    break;
                default:
                    if (this.LastError != null)
                    {
                        this.LastError.Id = tagErrorId.Unknown;
                        this.LastError.ExtraText = sErrorText;
                    }
                    this.sErrorText = sErrText;
                    break;
            }
            this.Bundle = Bundle;
        }

        /// <summary>
        /// Casts the interruption id to int, returning -1 when LastError is null.
        /// </summary>
        public int Resault
        {
            get
            {
                int OutVal = -1;
                if (LastError != null)
                    OutVal = (int)LastError.Id;
                return OutVal;
            }
        }
    }
}

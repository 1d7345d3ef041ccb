/*
 * Event arguments for a panel notification: the target screen, operation type, panel status and an
 * argument list of any objects. The parameterless constructor leaves the Guid empty, both enums at
 * their zero value and Arguments null. The list is stored by reference.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationPanelNotificationEventHandlerArgs : EventArgs
    {
        public Guid ScreenId;
        public tagOperationType OperationType;
        public tagPanelStatus PanelStatus;
        public List<Object> Arguments;

        public CommunicationPanelNotificationEventHandlerArgs() { }
        public CommunicationPanelNotificationEventHandlerArgs(Guid ScreenId, tagOperationType OT, tagPanelStatus PS, List<Object> ArgList)
        { 
            this.ScreenId = ScreenId;
            this.OperationType = OT;
            this.PanelStatus  = PS;
            this.Arguments = ArgList;
        }
    }
}

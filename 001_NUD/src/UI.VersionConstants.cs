/*
 * Declares fixed decimal version numbers as private constants of the UI form, a one-element static
 * integer array shared by all UI instances, and an event-argument type that passes a
 * tagConnectStatus value to event handlers.
 */
using System;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace NUD
{
    public partial class UI : FormEx
    {
        private const decimal LIGHSYS_50_ZONES_PANEL_VERSION = 3m;
        private const decimal AGILITY_WICOMM_WICOMMPRO_SUPPORT_115200_BAUD_RATE = 4.84m;
        /// <summary>
        /// The m suffix makes these exact decimal literals, so all eight fractional digits are kept
        /// as written.
        /// </summary>
        private const decimal ProsysPlusStatusesOffOrOn = 1.02000008m;
        private const decimal PROSYS_PLUS_SUPPORT_USER_AND_FM_ALOC = 1.02010002m;
        private const decimal OneFirmwareSupportMuliDetectorsPanelVersion = 5.30m;
        private const decimal ProsysPlusSupport63ZoneExpaPanelVersion = 1.04040002m;
        private const decimal LightsysPlusSupport63ZoneExpaPanelVersion = 1.00000020m;
        private const decimal LightsysPlusSupportLcdAndLcdpFileSystemVersion = 1.01000001m;
        private const decimal SupportPstnFsVersion = 2.00000009m;
        private const decimal support32OutputExpanderFsVersion = 3.00000021m;
        private const decimal SupportBzeAndOutputExpanderLabelFsVersion = 3.03000001m;
        private const decimal SupportLspLsaSelectCidOnIpFsVersion = 3.03000005m;

        /// <summary>
        /// Static, so every UI instance shares this single element.
        /// </summary>
        private static int[] SyncParam = new int[1];
    }

    public class DeviceConnectedNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// A public, writable field, so a handler can change the status after the constructor sets
        /// it.
        /// </summary>
        public tagConnectStatus Status;

        public DeviceConnectedNotifyEventArgs(tagConnectStatus Status)
        {
            this.Status = Status;
        }
    }
}

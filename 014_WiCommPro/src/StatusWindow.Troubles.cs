using System.Collections.Generic;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using GlacialComponents.Controls.GlacialTreeList;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	/// <summary>
	/// The trouble tree sections for the main unit, the GSM and IP modules and the repeaters, in
	/// the form of the IO, keypad and door lock sections beside them.
	/// </summary>
	public partial class StatusWindow
	{
		private void SetSystemTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				StatusSystemArgs system=new StatusSystemArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.System).Value);
				if(system.ACTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
				if(system.LowBatteryTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
				if(system.BoxTamper) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
				if(system.JammingTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
				if(system.PhoneLineTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
				if(system.ClockTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_CLOCK_TEXT));
				if(system.DefaultSwitch) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_DEFAULT_SWITCH_TEXT));
				if(system.MS1ReportTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_MS1_REPORT_TEXT));
				if(system.MS2ReportTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_MS2_REPORT_TEXT));
				if(system.MS3ReportTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_MS3_REPORT_TEXT));
			}
		}

		private void SetGSMTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				StatusGSMArgs gsm=new StatusGSMArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GSM).Value);
				if(gsm.SIMTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_SIM_CARD));
				if(gsm.NetworkAvailabilityTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_AVAILABILITY));
				if(gsm.NetworkQualityTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_QUALITY));
				if(gsm.PinCodeTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_PIN_CODE));
				if(gsm.PUKCodeTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_PUK_CODE));
				if(gsm.ModuleCommTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
				if(gsm.GPRSTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_GPRS));
				if(gsm.AccessoryCommunicationTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
			}
		}

		private void SetIPTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				StatusIPCArgs ip=new StatusIPCArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.IPC).Value);
				if(ip.NetworkTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
				if(ip.DHCPTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_DHCP));
				if(ip.NTPTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NTP));
				if(ip.WifiRssiTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_WIFI_RSSI_TROUBLE_WITH_IPC));
				if(ip.AccessoryCommunicationTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
			}
		}

		private void SetRepeaterTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				for (int repeater=0; repeater<this._device.Panel.Quantities.Repeaters; repeater++)
				{
					StatusRepeaterArgs rp=new StatusRepeaterArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetRepeater(repeater+1)).Value);
					if(rp.AcTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
					if(rp.LowBatteryTrouble) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					if(rp.Tamper) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
					if(rp.JammingDetection) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
					if(rp.Lost) gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));

					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.Repeater.GetLabel(repeater+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", repeater+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
		}
	}
}

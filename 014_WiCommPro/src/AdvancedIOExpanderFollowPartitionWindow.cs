using System.Collections.Generic;
using System.Windows.Forms;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace WiCommPro
{
    /// <summary>
    /// The IO expander output popup for an output that follows a partition: the follow-detector
    /// popup whose first choice box picks the partition, the other four hidden, and the partition
    /// activation/deactivation operations. _index is zero-based, and variant names use _index + 1.
    /// </summary>
    public class AdvancedIOExpanderFollowPartitionWindow : AdvancedIOExpanderFollowDetectorWindow
    {
        public AdvancedIOExpanderFollowPartitionWindow(TeldaNix.Configuration.Common.IScreen parent_ui, int index, bool enable_deactivation)
            : base(parent_ui, index, enable_deactivation)
        {
            foreach (Control control in new Control[] { comboBox2Zone, comboBox3Zone, comboBox4Zone, comboBox5Zone, label3, label4, label5, label6 })
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// The partition box lists every partition, numbered from 1, with its label from the bank.
        /// </summary>
        public override void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                List<DropDownItem> ddPartitions = new List<DropDownItem>();
                for (int item = 0; item < _device.Panel.Quantities.Partitions; item++)
                {
                    VariantItem itemPartition = Bank.GetItem(VariantNames.Partition.GetLabel(item + 1));
                    ddPartitions.Add(new DropDownItem(item + 1, itemPartition != null ? (string)itemPartition.Value : (item + 1).ToString()));
                }
                Collector.Populate(this.comboBox1Zone, ddPartitions, true);

                Collector.Populate(this.comboBoxActivation, DropDownResourceManager.GetFollowPartitionOperation(), true);
                Collector.Populate(this.comboBoxDeactivation, DropDownResourceManager.GetFollowPartitionOperation(), true);

                this.Linkage(this.comboBoxActivation, Bank.GetItem(VariantNames.IOExpander.GetOutputActivation(_index + 1)));
                this.Linkage(this.comboBoxDeactivation, Bank.GetItem(VariantNames.IOExpander.GetOutputDeactivation(_index + 1)));
                this.Linkage(this.comboBox1Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandPartition(_index + 1)));
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// One group: the partition, then the two modes. NoneIndex gives the generic names.
        /// </summary>
        public override List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            int start = 1;
            Group labels_group = new Group(StartGroupIndex++, this.Text);
            labels_group.Add(start, new Filed(start++, this.label2, VariantNames.IOExpander.GetOutputExpandPartition(VariantNames.Common.NoneIndex)));
            labels_group.Add(start, new Filed(start++, this.label1, VariantNames.IOExpander.GetOutputActivation(VariantNames.Common.NoneIndex)));
            labels_group.Add(start, new Filed(start++, this.label7, VariantNames.IOExpander.GetOutputDeactivation(VariantNames.Common.NoneIndex)));
            return new List<Group> { labels_group };
        }
    }
}

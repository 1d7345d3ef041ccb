/*
 * Shows a modal list of help context ids paired with HTML topic file names, and lets the user
 * rename the topic file in place. ShowHelpWriterHelper fills the list from the caller's
 * ContextIDHTMLPathMap objects, keeping each object in its row's Tag. After the dialog closes with
 * edits, it writes the edited names back into those same objects. The Changed flag links the
 * parts: a label edit sets it and Cancel clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms
{
    public class FHelpMappingDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvMapping;
        private ColumnHeader chTopic;
        private ColumnHeader chContext;
        private Button btnOK;
        private Button btnCancel;
        private Button btnEditTopicFile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FHelpMappingDialog));
            this.lvMapping = new System.Windows.Forms.ListView();
            this.chTopic = new System.Windows.Forms.ColumnHeader();
            this.chContext = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEditTopicFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvMapping
            // 
            this.lvMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMapping.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTopic,
            this.chContext});
            this.lvMapping.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMapping.FullRowSelect = true;
            this.lvMapping.GridLines = true;
            this.lvMapping.LabelEdit = true;
            this.lvMapping.Location = new System.Drawing.Point(15, 12);
            this.lvMapping.MultiSelect = false;
            this.lvMapping.Name = "lvMapping";
            this.lvMapping.Size = new System.Drawing.Size(488, 206);
            this.lvMapping.TabIndex = 0;
            this.lvMapping.UseCompatibleStateImageBehavior = false;
            this.lvMapping.View = System.Windows.Forms.View.Details;
            this.lvMapping.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvMapping_AfterLabelEdit);
            // 
            // chTopic
            // 
            this.chTopic.Text = "Topic Filename";
            this.chTopic.Width = 181;
            // 
            // chContext
            // 
            this.chContext.Text = "Context";
            this.chContext.Width = 381;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(321, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(405, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEditTopicFile
            // 
            this.btnEditTopicFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditTopicFile.Location = new System.Drawing.Point(12, 224);
            this.btnEditTopicFile.Name = "btnEditTopicFile";
            this.btnEditTopicFile.Size = new System.Drawing.Size(154, 23);
            this.btnEditTopicFile.TabIndex = 5;
            this.btnEditTopicFile.Text = "Edit Topic Filename";
            this.btnEditTopicFile.UseVisualStyleBackColor = true;
            this.btnEditTopicFile.Click += new System.EventHandler(this.btnEditTopicFile_Click);
            // 
            // FHelpMappingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 252);
            this.Controls.Add(this.btnEditTopicFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvMapping);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FHelpMappingDialog";
            this.Text = "Help Mapping";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Updates the passed objects in place and returns whether any edit was kept.
        /// </summary>
        public static bool ShowHelpWriterHelper(List<ContextIDHTMLPathMap> contextIDs)
        {
            FHelpMappingDialog dialog = new FHelpMappingDialog();
            dialog.IdList = contextIDs;
            //Select the first item.
            if(dialog.lvMapping.Items.Count > 0)
                dialog.lvMapping.SelectedIndices.Add(0);
            dialog.ShowDialog();
            if (dialog.Changed)
            {
                foreach (ListViewItem lvi in dialog.lvMapping.Items)
                {
                    ContextIDHTMLPathMap pathMap = (ContextIDHTMLPathMap)lvi.Tag;
                    // SubItems[0] is the item's own text, which is the Topic Filename column
                    // holding HTMLPath.
                    pathMap.HTMLPath = lvi.SubItems[0].Text.Trim();
                }
            }
            // Read before Dispose, because the dialog can no longer be used afterwards.
            bool changed = dialog.Changed;
            dialog.Dispose();
            return changed;
        }

        public FHelpMappingDialog()
        {
            InitializeComponent();
        }

        public List<ContextIDHTMLPathMap> IdList
        {
            set
            {
                // Replaces any rows already in the list. The property is write-only.
                lvMapping.Items.Clear();
                foreach (ContextIDHTMLPathMap pathMap in value)
                    AddMappingNode(pathMap);
            }
        }

        public bool Changed { get; set; }
        
        private void AddMappingNode(ContextIDHTMLPathMap pathMap)
        {
            // Row layout: the item text is the HTMLPath and the second column is the ContextID.
            // Tag keeps the source object for write-back.
            ListViewItem lv = new ListViewItem(pathMap.HTMLPath);
            lv.SubItems.Add(pathMap.ContextID);
            lv.Tag = pathMap;
            lvMapping.Items.Add(lv);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Changed = false;
            this.Hide();
        }

        private void btnEditTopicFile_Click(object sender, EventArgs e)
        {
            if (lvMapping.SelectedItems.Count == 1)
            {
                ListViewItem lvi = lvMapping.SelectedItems[0];
                // Label editing in a ListView applies only to the first column, so only the topic
                // filename can be edited.
                lvi.BeginEdit();
            }
        }

        private void lvMapping_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Set after every label edit, including one where the user leaves the text as it was.
            Changed = true;
        }
    }
}

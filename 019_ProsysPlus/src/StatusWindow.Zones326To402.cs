/*
 * Lays out one block of detector rows on the status window: each bordered outer panel holds a
 * detector panel and an inner panel with a tinted, bordered label, with layout read from the
 * form's resources.
 */
#region Using
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
#endregion

namespace ProsysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Every control field used here must already be constructed before this runs, or the first
        /// access throws.
        /// </summary>
        private void InitializeComponentPart6() { 
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatusWindow));
            resources.ApplyResources(this.label374, "label374");
			this.label374.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label374.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label374.Name = "label374";
			// 
			// panel1105
			// 
			this.panel1105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1105.Controls.Add(this.panelDetector402);
			this.panel1105.Controls.Add(this.panel1107);
			resources.ApplyResources(this.panel1105, "panel1105");
			this.panel1105.Name = "panel1105";
			// 
			// panelDetector402
			// 
			resources.ApplyResources(this.panelDetector402, "panelDetector402");
			this.panelDetector402.Name = "panelDetector402";
			// 
			// panel1107
			// 
			this.panel1107.Controls.Add(this.label375);
			resources.ApplyResources(this.panel1107, "panel1107");
			this.panel1107.Name = "panel1107";
			// 
			// label375
			// 
			resources.ApplyResources(this.label375, "label375");
			this.label375.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label375.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label375.Name = "label375";
			// 
			// panel1108
			// 
			this.panel1108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1108.Controls.Add(this.panelDetector401);
			this.panel1108.Controls.Add(this.panel1110);
			resources.ApplyResources(this.panel1108, "panel1108");
			this.panel1108.Name = "panel1108";
			// 
			// panelDetector401
			// 
			resources.ApplyResources(this.panelDetector401, "panelDetector401");
			this.panelDetector401.Name = "panelDetector401";
			// 
			// panel1110
			// 
			this.panel1110.Controls.Add(this.label376);
			resources.ApplyResources(this.panel1110, "panel1110");
			this.panel1110.Name = "panel1110";
			// 
			// label376
			// 
			resources.ApplyResources(this.label376, "label376");
			this.label376.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label376.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label376.Name = "label376";
			// 
			// panel1111
			// 
			this.panel1111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1111.Controls.Add(this.panelDetector400);
			this.panel1111.Controls.Add(this.panel1113);
			resources.ApplyResources(this.panel1111, "panel1111");
			this.panel1111.Name = "panel1111";
			// 
			// panelDetector400
			// 
			resources.ApplyResources(this.panelDetector400, "panelDetector400");
			this.panelDetector400.Name = "panelDetector400";
			// 
			// panel1113
			// 
			this.panel1113.Controls.Add(this.label377);
			resources.ApplyResources(this.panel1113, "panel1113");
			this.panel1113.Name = "panel1113";
			// 
			// label377
			// 
			resources.ApplyResources(this.label377, "label377");
			this.label377.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label377.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label377.Name = "label377";
			// 
			// panel1114
			// 
			this.panel1114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1114.Controls.Add(this.panelDetector399);
			this.panel1114.Controls.Add(this.panel1116);
			resources.ApplyResources(this.panel1114, "panel1114");
			this.panel1114.Name = "panel1114";
			// 
			// panelDetector399
			// 
			resources.ApplyResources(this.panelDetector399, "panelDetector399");
			this.panelDetector399.Name = "panelDetector399";
			// 
			// panel1116
			// 
			this.panel1116.Controls.Add(this.label378);
			resources.ApplyResources(this.panel1116, "panel1116");
			this.panel1116.Name = "panel1116";
			// 
			// label378
			// 
			resources.ApplyResources(this.label378, "label378");
			this.label378.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label378.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label378.Name = "label378";
			// 
			// panel1117
			// 
			this.panel1117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1117.Controls.Add(this.panelDetector398);
			this.panel1117.Controls.Add(this.panel1119);
			resources.ApplyResources(this.panel1117, "panel1117");
			this.panel1117.Name = "panel1117";
			// 
			// panelDetector398
			// 
			resources.ApplyResources(this.panelDetector398, "panelDetector398");
			this.panelDetector398.Name = "panelDetector398";
			// 
			// panel1119
			// 
			this.panel1119.Controls.Add(this.label379);
			resources.ApplyResources(this.panel1119, "panel1119");
			this.panel1119.Name = "panel1119";
			// 
			// label379
			// 
			resources.ApplyResources(this.label379, "label379");
			this.label379.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label379.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label379.Name = "label379";
			// 
			// panel1120
			// 
			this.panel1120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1120.Controls.Add(this.panelDetector397);
			this.panel1120.Controls.Add(this.panel1122);
			resources.ApplyResources(this.panel1120, "panel1120");
			this.panel1120.Name = "panel1120";
			// 
			// panelDetector397
			// 
			resources.ApplyResources(this.panelDetector397, "panelDetector397");
			this.panelDetector397.Name = "panelDetector397";
			// 
			// panel1122
			// 
			this.panel1122.Controls.Add(this.label380);
			resources.ApplyResources(this.panel1122, "panel1122");
			this.panel1122.Name = "panel1122";
			// 
			// label380
			// 
			resources.ApplyResources(this.label380, "label380");
			this.label380.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label380.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label380.Name = "label380";
			// 
			// panel1123
			// 
			this.panel1123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1123.Controls.Add(this.panelDetector396);
			this.panel1123.Controls.Add(this.panel1125);
			resources.ApplyResources(this.panel1123, "panel1123");
			this.panel1123.Name = "panel1123";
			// 
			// panelDetector396
			// 
			resources.ApplyResources(this.panelDetector396, "panelDetector396");
			this.panelDetector396.Name = "panelDetector396";
			// 
			// panel1125
			// 
			this.panel1125.Controls.Add(this.label381);
			resources.ApplyResources(this.panel1125, "panel1125");
			this.panel1125.Name = "panel1125";
			// 
			// label381
			// 
			resources.ApplyResources(this.label381, "label381");
			this.label381.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label381.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label381.Name = "label381";
			// 
			// panel1126
			// 
			this.panel1126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1126.Controls.Add(this.panelDetector395);
			this.panel1126.Controls.Add(this.panel1128);
			resources.ApplyResources(this.panel1126, "panel1126");
			this.panel1126.Name = "panel1126";
			// 
			// panelDetector395
			// 
			resources.ApplyResources(this.panelDetector395, "panelDetector395");
			this.panelDetector395.Name = "panelDetector395";
			// 
			// panel1128
			// 
			this.panel1128.Controls.Add(this.label382);
			resources.ApplyResources(this.panel1128, "panel1128");
			this.panel1128.Name = "panel1128";
			// 
			// label382
			// 
			resources.ApplyResources(this.label382, "label382");
			this.label382.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label382.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label382.Name = "label382";
			// 
			// panel1129
			// 
			this.panel1129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1129.Controls.Add(this.panelDetector394);
			this.panel1129.Controls.Add(this.panel1131);
			resources.ApplyResources(this.panel1129, "panel1129");
			this.panel1129.Name = "panel1129";
			// 
			// panelDetector394
			// 
			resources.ApplyResources(this.panelDetector394, "panelDetector394");
			this.panelDetector394.Name = "panelDetector394";
			// 
			// panel1131
			// 
			this.panel1131.Controls.Add(this.label383);
			resources.ApplyResources(this.panel1131, "panel1131");
			this.panel1131.Name = "panel1131";
			// 
			// label383
			// 
			resources.ApplyResources(this.label383, "label383");
			this.label383.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label383.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label383.Name = "label383";
			// 
			// panel1132
			// 
			this.panel1132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1132.Controls.Add(this.panelDetector393);
			this.panel1132.Controls.Add(this.panel1134);
			resources.ApplyResources(this.panel1132, "panel1132");
			this.panel1132.Name = "panel1132";
			// 
			// panelDetector393
			// 
			resources.ApplyResources(this.panelDetector393, "panelDetector393");
			this.panelDetector393.Name = "panelDetector393";
			// 
			// panel1134
			// 
			this.panel1134.Controls.Add(this.label384);
			resources.ApplyResources(this.panel1134, "panel1134");
			this.panel1134.Name = "panel1134";
			// 
			// label384
			// 
			resources.ApplyResources(this.label384, "label384");
			this.label384.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label384.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label384.Name = "label384";
			// 
			// panel1135
			// 
			this.panel1135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1135.Controls.Add(this.panelDetector392);
			this.panel1135.Controls.Add(this.panel1137);
			resources.ApplyResources(this.panel1135, "panel1135");
			this.panel1135.Name = "panel1135";
			// 
			// panelDetector392
			// 
			resources.ApplyResources(this.panelDetector392, "panelDetector392");
			this.panelDetector392.Name = "panelDetector392";
			// 
			// panel1137
			// 
			this.panel1137.Controls.Add(this.label385);
			resources.ApplyResources(this.panel1137, "panel1137");
			this.panel1137.Name = "panel1137";
			// 
			// label385
			// 
			resources.ApplyResources(this.label385, "label385");
			this.label385.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label385.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label385.Name = "label385";
			// 
			// panel1138
			// 
			this.panel1138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1138.Controls.Add(this.panelDetector391);
			this.panel1138.Controls.Add(this.panel1140);
			resources.ApplyResources(this.panel1138, "panel1138");
			this.panel1138.Name = "panel1138";
			// 
			// panelDetector391
			// 
			resources.ApplyResources(this.panelDetector391, "panelDetector391");
			this.panelDetector391.Name = "panelDetector391";
			// 
			// panel1140
			// 
			this.panel1140.Controls.Add(this.label386);
			resources.ApplyResources(this.panel1140, "panel1140");
			this.panel1140.Name = "panel1140";
			// 
			// label386
			// 
			resources.ApplyResources(this.label386, "label386");
			this.label386.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label386.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label386.Name = "label386";
			// 
			// panel1141
			// 
			this.panel1141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1141.Controls.Add(this.panelDetector390);
			this.panel1141.Controls.Add(this.panel1143);
			resources.ApplyResources(this.panel1141, "panel1141");
			this.panel1141.Name = "panel1141";
			// 
			// panelDetector390
			// 
			resources.ApplyResources(this.panelDetector390, "panelDetector390");
			this.panelDetector390.Name = "panelDetector390";
			// 
			// panel1143
			// 
			this.panel1143.Controls.Add(this.label387);
			resources.ApplyResources(this.panel1143, "panel1143");
			this.panel1143.Name = "panel1143";
			// 
			// label387
			// 
			resources.ApplyResources(this.label387, "label387");
			this.label387.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label387.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label387.Name = "label387";
			// 
			// panel1144
			// 
			this.panel1144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1144.Controls.Add(this.panelDetector389);
			this.panel1144.Controls.Add(this.panel1146);
			resources.ApplyResources(this.panel1144, "panel1144");
			this.panel1144.Name = "panel1144";
			// 
			// panelDetector389
			// 
			resources.ApplyResources(this.panelDetector389, "panelDetector389");
			this.panelDetector389.Name = "panelDetector389";
			// 
			// panel1146
			// 
			this.panel1146.Controls.Add(this.label388);
			resources.ApplyResources(this.panel1146, "panel1146");
			this.panel1146.Name = "panel1146";
			// 
			// label388
			// 
			resources.ApplyResources(this.label388, "label388");
			this.label388.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label388.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label388.Name = "label388";
			// 
			// panel1147
			// 
			this.panel1147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1147.Controls.Add(this.panelDetector388);
			this.panel1147.Controls.Add(this.panel1149);
			resources.ApplyResources(this.panel1147, "panel1147");
			this.panel1147.Name = "panel1147";
			// 
			// panelDetector388
			// 
			resources.ApplyResources(this.panelDetector388, "panelDetector388");
			this.panelDetector388.Name = "panelDetector388";
			// 
			// panel1149
			// 
			this.panel1149.Controls.Add(this.label389);
			resources.ApplyResources(this.panel1149, "panel1149");
			this.panel1149.Name = "panel1149";
			// 
			// label389
			// 
			resources.ApplyResources(this.label389, "label389");
			this.label389.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label389.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label389.Name = "label389";
			// 
			// panel1150
			// 
			this.panel1150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1150.Controls.Add(this.panelDetector387);
			this.panel1150.Controls.Add(this.panel1152);
			resources.ApplyResources(this.panel1150, "panel1150");
			this.panel1150.Name = "panel1150";
			// 
			// panelDetector387
			// 
			resources.ApplyResources(this.panelDetector387, "panelDetector387");
			this.panelDetector387.Name = "panelDetector387";
			// 
			// panel1152
			// 
			this.panel1152.Controls.Add(this.label390);
			resources.ApplyResources(this.panel1152, "panel1152");
			this.panel1152.Name = "panel1152";
			// 
			// label390
			// 
			resources.ApplyResources(this.label390, "label390");
			this.label390.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label390.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label390.Name = "label390";
			// 
			// panel1153
			// 
			this.panel1153.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1153.Controls.Add(this.panelDetector386);
			this.panel1153.Controls.Add(this.panel1155);
			resources.ApplyResources(this.panel1153, "panel1153");
			this.panel1153.Name = "panel1153";
			// 
			// panelDetector386
			// 
			resources.ApplyResources(this.panelDetector386, "panelDetector386");
			this.panelDetector386.Name = "panelDetector386";
			// 
			// panel1155
			// 
			this.panel1155.Controls.Add(this.label391);
			resources.ApplyResources(this.panel1155, "panel1155");
			this.panel1155.Name = "panel1155";
			// 
			// label391
			// 
			resources.ApplyResources(this.label391, "label391");
			this.label391.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label391.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label391.Name = "label391";
			// 
			// panel1156
			// 
			this.panel1156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1156.Controls.Add(this.panelDetector385);
			this.panel1156.Controls.Add(this.panel1158);
			resources.ApplyResources(this.panel1156, "panel1156");
			this.panel1156.Name = "panel1156";
			// 
			// panelDetector385
			// 
			resources.ApplyResources(this.panelDetector385, "panelDetector385");
			this.panelDetector385.Name = "panelDetector385";
			// 
			// panel1158
			// 
			this.panel1158.Controls.Add(this.label392);
			resources.ApplyResources(this.panel1158, "panel1158");
			this.panel1158.Name = "panel1158";
			// 
			// label392
			// 
			resources.ApplyResources(this.label392, "label392");
			this.label392.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label392.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label392.Name = "label392";
			// 
			// panel1159
			// 
			this.panel1159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1159.Controls.Add(this.panelDetector384);
			this.panel1159.Controls.Add(this.panel1161);
			resources.ApplyResources(this.panel1159, "panel1159");
			this.panel1159.Name = "panel1159";
			// 
			// panelDetector384
			// 
			resources.ApplyResources(this.panelDetector384, "panelDetector384");
			this.panelDetector384.Name = "panelDetector384";
			// 
			// panel1161
			// 
			this.panel1161.Controls.Add(this.label393);
			resources.ApplyResources(this.panel1161, "panel1161");
			this.panel1161.Name = "panel1161";
			// 
			// label393
			// 
			resources.ApplyResources(this.label393, "label393");
			this.label393.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label393.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label393.Name = "label393";
			// 
			// panel1162
			// 
			this.panel1162.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1162.Controls.Add(this.panelDetector383);
			this.panel1162.Controls.Add(this.panel1164);
			resources.ApplyResources(this.panel1162, "panel1162");
			this.panel1162.Name = "panel1162";
			// 
			// panelDetector383
			// 
			resources.ApplyResources(this.panelDetector383, "panelDetector383");
			this.panelDetector383.Name = "panelDetector383";
			// 
			// panel1164
			// 
			this.panel1164.Controls.Add(this.label394);
			resources.ApplyResources(this.panel1164, "panel1164");
			this.panel1164.Name = "panel1164";
			// 
			// label394
			// 
			resources.ApplyResources(this.label394, "label394");
			this.label394.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label394.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label394.Name = "label394";
			// 
			// panel1165
			// 
			this.panel1165.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1165.Controls.Add(this.panelDetector382);
			this.panel1165.Controls.Add(this.panel1167);
			resources.ApplyResources(this.panel1165, "panel1165");
			this.panel1165.Name = "panel1165";
			// 
			// panelDetector382
			// 
			resources.ApplyResources(this.panelDetector382, "panelDetector382");
			this.panelDetector382.Name = "panelDetector382";
			// 
			// panel1167
			// 
			this.panel1167.Controls.Add(this.label395);
			resources.ApplyResources(this.panel1167, "panel1167");
			this.panel1167.Name = "panel1167";
			// 
			// label395
			// 
			resources.ApplyResources(this.label395, "label395");
			this.label395.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label395.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label395.Name = "label395";
			// 
			// panel1168
			// 
			this.panel1168.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1168.Controls.Add(this.panelDetector381);
			this.panel1168.Controls.Add(this.panel1170);
			resources.ApplyResources(this.panel1168, "panel1168");
			this.panel1168.Name = "panel1168";
			// 
			// panelDetector381
			// 
			resources.ApplyResources(this.panelDetector381, "panelDetector381");
			this.panelDetector381.Name = "panelDetector381";
			// 
			// panel1170
			// 
			this.panel1170.Controls.Add(this.label396);
			resources.ApplyResources(this.panel1170, "panel1170");
			this.panel1170.Name = "panel1170";
			// 
			// label396
			// 
			resources.ApplyResources(this.label396, "label396");
			this.label396.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label396.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label396.Name = "label396";
			// 
			// panel1171
			// 
			this.panel1171.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1171.Controls.Add(this.panelDetector380);
			this.panel1171.Controls.Add(this.panel1173);
			resources.ApplyResources(this.panel1171, "panel1171");
			this.panel1171.Name = "panel1171";
			// 
			// panelDetector380
			// 
			resources.ApplyResources(this.panelDetector380, "panelDetector380");
			this.panelDetector380.Name = "panelDetector380";
			// 
			// panel1173
			// 
			this.panel1173.Controls.Add(this.label397);
			resources.ApplyResources(this.panel1173, "panel1173");
			this.panel1173.Name = "panel1173";
			// 
			// label397
			// 
			resources.ApplyResources(this.label397, "label397");
			this.label397.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label397.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label397.Name = "label397";
			// 
			// panel1174
			// 
			this.panel1174.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1174.Controls.Add(this.panelDetector379);
			this.panel1174.Controls.Add(this.panel1176);
			resources.ApplyResources(this.panel1174, "panel1174");
			this.panel1174.Name = "panel1174";
			// 
			// panelDetector379
			// 
			resources.ApplyResources(this.panelDetector379, "panelDetector379");
			this.panelDetector379.Name = "panelDetector379";
			// 
			// panel1176
			// 
			this.panel1176.Controls.Add(this.label398);
			resources.ApplyResources(this.panel1176, "panel1176");
			this.panel1176.Name = "panel1176";
			// 
			// label398
			// 
			resources.ApplyResources(this.label398, "label398");
			this.label398.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label398.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label398.Name = "label398";
			// 
			// panel1177
			// 
			this.panel1177.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1177.Controls.Add(this.panelDetector378);
			this.panel1177.Controls.Add(this.panel1179);
			resources.ApplyResources(this.panel1177, "panel1177");
			this.panel1177.Name = "panel1177";
			// 
			// panelDetector378
			// 
			resources.ApplyResources(this.panelDetector378, "panelDetector378");
			this.panelDetector378.Name = "panelDetector378";
			// 
			// panel1179
			// 
			this.panel1179.Controls.Add(this.label399);
			resources.ApplyResources(this.panel1179, "panel1179");
			this.panel1179.Name = "panel1179";
			// 
			// label399
			// 
			resources.ApplyResources(this.label399, "label399");
			this.label399.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label399.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label399.Name = "label399";
			// 
			// panel1180
			// 
			this.panel1180.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1180.Controls.Add(this.panelDetector377);
			this.panel1180.Controls.Add(this.panel1182);
			resources.ApplyResources(this.panel1180, "panel1180");
			this.panel1180.Name = "panel1180";
			// 
			// panelDetector377
			// 
			resources.ApplyResources(this.panelDetector377, "panelDetector377");
			this.panelDetector377.Name = "panelDetector377";
			// 
			// panel1182
			// 
			this.panel1182.Controls.Add(this.label400);
			resources.ApplyResources(this.panel1182, "panel1182");
			this.panel1182.Name = "panel1182";
			// 
			// label400
			// 
			resources.ApplyResources(this.label400, "label400");
			this.label400.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label400.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label400.Name = "label400";
			// 
			// panel1183
			// 
			this.panel1183.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1183.Controls.Add(this.panelDetector376);
			this.panel1183.Controls.Add(this.panel1185);
			resources.ApplyResources(this.panel1183, "panel1183");
			this.panel1183.Name = "panel1183";
			// 
			// panelDetector376
			// 
			resources.ApplyResources(this.panelDetector376, "panelDetector376");
			this.panelDetector376.Name = "panelDetector376";
			// 
			// panel1185
			// 
			this.panel1185.Controls.Add(this.label401);
			resources.ApplyResources(this.panel1185, "panel1185");
			this.panel1185.Name = "panel1185";
			// 
			// label401
			// 
			resources.ApplyResources(this.label401, "label401");
			this.label401.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label401.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label401.Name = "label401";
			// 
			// panel1186
			// 
			this.panel1186.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1186.Controls.Add(this.panelDetector375);
			this.panel1186.Controls.Add(this.panel1188);
			resources.ApplyResources(this.panel1186, "panel1186");
			this.panel1186.Name = "panel1186";
			// 
			// panelDetector375
			// 
			resources.ApplyResources(this.panelDetector375, "panelDetector375");
			this.panelDetector375.Name = "panelDetector375";
			// 
			// panel1188
			// 
			this.panel1188.Controls.Add(this.label402);
			resources.ApplyResources(this.panel1188, "panel1188");
			this.panel1188.Name = "panel1188";
			// 
			// label402
			// 
			resources.ApplyResources(this.label402, "label402");
			this.label402.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label402.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label402.Name = "label402";
			// 
			// panel1189
			// 
			this.panel1189.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1189.Controls.Add(this.panelDetector374);
			this.panel1189.Controls.Add(this.panel1191);
			resources.ApplyResources(this.panel1189, "panel1189");
			this.panel1189.Name = "panel1189";
			// 
			// panelDetector374
			// 
			resources.ApplyResources(this.panelDetector374, "panelDetector374");
			this.panelDetector374.Name = "panelDetector374";
			// 
			// panel1191
			// 
			this.panel1191.Controls.Add(this.label403);
			resources.ApplyResources(this.panel1191, "panel1191");
			this.panel1191.Name = "panel1191";
			// 
			// label403
			// 
			resources.ApplyResources(this.label403, "label403");
			this.label403.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label403.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label403.Name = "label403";
			// 
			// panel1192
			// 
			this.panel1192.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1192.Controls.Add(this.panelDetector373);
			this.panel1192.Controls.Add(this.panel1194);
			resources.ApplyResources(this.panel1192, "panel1192");
			this.panel1192.Name = "panel1192";
			// 
			// panelDetector373
			// 
			resources.ApplyResources(this.panelDetector373, "panelDetector373");
			this.panelDetector373.Name = "panelDetector373";
			// 
			// panel1194
			// 
			this.panel1194.Controls.Add(this.label404);
			resources.ApplyResources(this.panel1194, "panel1194");
			this.panel1194.Name = "panel1194";
			// 
			// label404
			// 
			resources.ApplyResources(this.label404, "label404");
			this.label404.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label404.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label404.Name = "label404";
			// 
			// panel1195
			// 
			this.panel1195.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1195.Controls.Add(this.panelDetector372);
			this.panel1195.Controls.Add(this.panel1197);
			resources.ApplyResources(this.panel1195, "panel1195");
			this.panel1195.Name = "panel1195";
			// 
			// panelDetector372
			// 
			resources.ApplyResources(this.panelDetector372, "panelDetector372");
			this.panelDetector372.Name = "panelDetector372";
			// 
			// panel1197
			// 
			this.panel1197.Controls.Add(this.label405);
			resources.ApplyResources(this.panel1197, "panel1197");
			this.panel1197.Name = "panel1197";
			// 
			// label405
			// 
			resources.ApplyResources(this.label405, "label405");
			this.label405.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label405.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label405.Name = "label405";
			// 
			// panel1198
			// 
			this.panel1198.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1198.Controls.Add(this.panelDetector371);
			this.panel1198.Controls.Add(this.panel1200);
			resources.ApplyResources(this.panel1198, "panel1198");
			this.panel1198.Name = "panel1198";
			// 
			// panelDetector371
			// 
			resources.ApplyResources(this.panelDetector371, "panelDetector371");
			this.panelDetector371.Name = "panelDetector371";
			// 
			// panel1200
			// 
			this.panel1200.Controls.Add(this.label406);
			resources.ApplyResources(this.panel1200, "panel1200");
			this.panel1200.Name = "panel1200";
			// 
			// label406
			// 
			resources.ApplyResources(this.label406, "label406");
			this.label406.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label406.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label406.Name = "label406";
			// 
			// panel1201
			// 
			this.panel1201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1201.Controls.Add(this.panelDetector370);
			this.panel1201.Controls.Add(this.panel1203);
			resources.ApplyResources(this.panel1201, "panel1201");
			this.panel1201.Name = "panel1201";
			// 
			// panelDetector370
			// 
			resources.ApplyResources(this.panelDetector370, "panelDetector370");
			this.panelDetector370.Name = "panelDetector370";
			// 
			// panel1203
			// 
			this.panel1203.Controls.Add(this.label407);
			resources.ApplyResources(this.panel1203, "panel1203");
			this.panel1203.Name = "panel1203";
			// 
			// label407
			// 
			resources.ApplyResources(this.label407, "label407");
			this.label407.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label407.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label407.Name = "label407";
			// 
			// panel1204
			// 
			this.panel1204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1204.Controls.Add(this.panelDetector369);
			this.panel1204.Controls.Add(this.panel1206);
			resources.ApplyResources(this.panel1204, "panel1204");
			this.panel1204.Name = "panel1204";
			// 
			// panelDetector369
			// 
			resources.ApplyResources(this.panelDetector369, "panelDetector369");
			this.panelDetector369.Name = "panelDetector369";
			// 
			// panel1206
			// 
			this.panel1206.Controls.Add(this.label408);
			resources.ApplyResources(this.panel1206, "panel1206");
			this.panel1206.Name = "panel1206";
			// 
			// label408
			// 
			resources.ApplyResources(this.label408, "label408");
			this.label408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label408.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label408.Name = "label408";
			// 
			// panel1207
			// 
			this.panel1207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1207.Controls.Add(this.panelDetector368);
			this.panel1207.Controls.Add(this.panel1209);
			resources.ApplyResources(this.panel1207, "panel1207");
			this.panel1207.Name = "panel1207";
			// 
			// panelDetector368
			// 
			resources.ApplyResources(this.panelDetector368, "panelDetector368");
			this.panelDetector368.Name = "panelDetector368";
			// 
			// panel1209
			// 
			this.panel1209.Controls.Add(this.label409);
			resources.ApplyResources(this.panel1209, "panel1209");
			this.panel1209.Name = "panel1209";
			// 
			// label409
			// 
			resources.ApplyResources(this.label409, "label409");
			this.label409.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label409.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label409.Name = "label409";
			// 
			// panel1210
			// 
			this.panel1210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1210.Controls.Add(this.panelDetector367);
			this.panel1210.Controls.Add(this.panel1212);
			resources.ApplyResources(this.panel1210, "panel1210");
			this.panel1210.Name = "panel1210";
			// 
			// panelDetector367
			// 
			resources.ApplyResources(this.panelDetector367, "panelDetector367");
			this.panelDetector367.Name = "panelDetector367";
			// 
			// panel1212
			// 
			this.panel1212.Controls.Add(this.label410);
			resources.ApplyResources(this.panel1212, "panel1212");
			this.panel1212.Name = "panel1212";
			// 
			// label410
			// 
			resources.ApplyResources(this.label410, "label410");
			this.label410.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label410.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label410.Name = "label410";
			// 
			// panel1213
			// 
			this.panel1213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1213.Controls.Add(this.panelDetector366);
			this.panel1213.Controls.Add(this.panel1215);
			resources.ApplyResources(this.panel1213, "panel1213");
			this.panel1213.Name = "panel1213";
			// 
			// panelDetector366
			// 
			resources.ApplyResources(this.panelDetector366, "panelDetector366");
			this.panelDetector366.Name = "panelDetector366";
			// 
			// panel1215
			// 
			this.panel1215.Controls.Add(this.label411);
			resources.ApplyResources(this.panel1215, "panel1215");
			this.panel1215.Name = "panel1215";
			// 
			// label411
			// 
			resources.ApplyResources(this.label411, "label411");
			this.label411.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label411.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label411.Name = "label411";
			// 
			// panel1216
			// 
			this.panel1216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1216.Controls.Add(this.panelDetector365);
			this.panel1216.Controls.Add(this.panel1218);
			resources.ApplyResources(this.panel1216, "panel1216");
			this.panel1216.Name = "panel1216";
			// 
			// panelDetector365
			// 
			resources.ApplyResources(this.panelDetector365, "panelDetector365");
			this.panelDetector365.Name = "panelDetector365";
			// 
			// panel1218
			// 
			this.panel1218.Controls.Add(this.label412);
			resources.ApplyResources(this.panel1218, "panel1218");
			this.panel1218.Name = "panel1218";
			// 
			// label412
			// 
			resources.ApplyResources(this.label412, "label412");
			this.label412.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label412.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label412.Name = "label412";
			// 
			// panel1219
			// 
			this.panel1219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1219.Controls.Add(this.panelDetector364);
			this.panel1219.Controls.Add(this.panel1221);
			resources.ApplyResources(this.panel1219, "panel1219");
			this.panel1219.Name = "panel1219";
			// 
			// panelDetector364
			// 
			resources.ApplyResources(this.panelDetector364, "panelDetector364");
			this.panelDetector364.Name = "panelDetector364";
			// 
			// panel1221
			// 
			this.panel1221.Controls.Add(this.label413);
			resources.ApplyResources(this.panel1221, "panel1221");
			this.panel1221.Name = "panel1221";
			// 
			// label413
			// 
			resources.ApplyResources(this.label413, "label413");
			this.label413.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label413.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label413.Name = "label413";
			// 
			// panel1222
			// 
			this.panel1222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1222.Controls.Add(this.panelDetector363);
			this.panel1222.Controls.Add(this.panel1224);
			resources.ApplyResources(this.panel1222, "panel1222");
			this.panel1222.Name = "panel1222";
			// 
			// panelDetector363
			// 
			resources.ApplyResources(this.panelDetector363, "panelDetector363");
			this.panelDetector363.Name = "panelDetector363";
			// 
			// panel1224
			// 
			this.panel1224.Controls.Add(this.label414);
			resources.ApplyResources(this.panel1224, "panel1224");
			this.panel1224.Name = "panel1224";
			// 
			// label414
			// 
			resources.ApplyResources(this.label414, "label414");
			this.label414.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label414.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label414.Name = "label414";
			// 
			// panel1225
			// 
			this.panel1225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1225.Controls.Add(this.panelDetector362);
			this.panel1225.Controls.Add(this.panel1227);
			resources.ApplyResources(this.panel1225, "panel1225");
			this.panel1225.Name = "panel1225";
			// 
			// panelDetector362
			// 
			resources.ApplyResources(this.panelDetector362, "panelDetector362");
			this.panelDetector362.Name = "panelDetector362";
			// 
			// panel1227
			// 
			this.panel1227.Controls.Add(this.label415);
			resources.ApplyResources(this.panel1227, "panel1227");
			this.panel1227.Name = "panel1227";
			// 
			// label415
			// 
			resources.ApplyResources(this.label415, "label415");
			this.label415.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label415.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label415.Name = "label415";
			// 
			// panel1228
			// 
			this.panel1228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1228.Controls.Add(this.panelDetector361);
			this.panel1228.Controls.Add(this.panel1230);
			resources.ApplyResources(this.panel1228, "panel1228");
			this.panel1228.Name = "panel1228";
			// 
			// panelDetector361
			// 
			resources.ApplyResources(this.panelDetector361, "panelDetector361");
			this.panelDetector361.Name = "panelDetector361";
			// 
			// panel1230
			// 
			this.panel1230.Controls.Add(this.label416);
			resources.ApplyResources(this.panel1230, "panel1230");
			this.panel1230.Name = "panel1230";
			// 
			// label416
			// 
			resources.ApplyResources(this.label416, "label416");
			this.label416.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label416.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label416.Name = "label416";
			// 
			// panel1231
			// 
			this.panel1231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1231.Controls.Add(this.panelDetector360);
			this.panel1231.Controls.Add(this.panel1233);
			resources.ApplyResources(this.panel1231, "panel1231");
			this.panel1231.Name = "panel1231";
			// 
			// panelDetector360
			// 
			resources.ApplyResources(this.panelDetector360, "panelDetector360");
			this.panelDetector360.Name = "panelDetector360";
			// 
			// panel1233
			// 
			this.panel1233.Controls.Add(this.label417);
			resources.ApplyResources(this.panel1233, "panel1233");
			this.panel1233.Name = "panel1233";
			// 
			// label417
			// 
			resources.ApplyResources(this.label417, "label417");
			this.label417.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label417.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label417.Name = "label417";
			// 
			// panel1234
			// 
			this.panel1234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1234.Controls.Add(this.panelDetector359);
			this.panel1234.Controls.Add(this.panel1236);
			resources.ApplyResources(this.panel1234, "panel1234");
			this.panel1234.Name = "panel1234";
			// 
			// panelDetector359
			// 
			resources.ApplyResources(this.panelDetector359, "panelDetector359");
			this.panelDetector359.Name = "panelDetector359";
			// 
			// panel1236
			// 
			this.panel1236.Controls.Add(this.label418);
			resources.ApplyResources(this.panel1236, "panel1236");
			this.panel1236.Name = "panel1236";
			// 
			// label418
			// 
			resources.ApplyResources(this.label418, "label418");
			this.label418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label418.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label418.Name = "label418";
			// 
			// panel1237
			// 
			this.panel1237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1237.Controls.Add(this.panelDetector358);
			this.panel1237.Controls.Add(this.panel1239);
			resources.ApplyResources(this.panel1237, "panel1237");
			this.panel1237.Name = "panel1237";
			// 
			// panelDetector358
			// 
			resources.ApplyResources(this.panelDetector358, "panelDetector358");
			this.panelDetector358.Name = "panelDetector358";
			// 
			// panel1239
			// 
			this.panel1239.Controls.Add(this.label419);
			resources.ApplyResources(this.panel1239, "panel1239");
			this.panel1239.Name = "panel1239";
			// 
			// label419
			// 
			resources.ApplyResources(this.label419, "label419");
			this.label419.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label419.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label419.Name = "label419";
			// 
			// panel1240
			// 
			this.panel1240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1240.Controls.Add(this.panelDetector357);
			this.panel1240.Controls.Add(this.panel1242);
			resources.ApplyResources(this.panel1240, "panel1240");
			this.panel1240.Name = "panel1240";
			// 
			// panelDetector357
			// 
			resources.ApplyResources(this.panelDetector357, "panelDetector357");
			this.panelDetector357.Name = "panelDetector357";
			// 
			// panel1242
			// 
			this.panel1242.Controls.Add(this.label420);
			resources.ApplyResources(this.panel1242, "panel1242");
			this.panel1242.Name = "panel1242";
			// 
			// label420
			// 
			resources.ApplyResources(this.label420, "label420");
			this.label420.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label420.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label420.Name = "label420";
			// 
			// panel1243
			// 
			this.panel1243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1243.Controls.Add(this.panelDetector356);
			this.panel1243.Controls.Add(this.panel1245);
			resources.ApplyResources(this.panel1243, "panel1243");
			this.panel1243.Name = "panel1243";
			// 
			// panelDetector356
			// 
			resources.ApplyResources(this.panelDetector356, "panelDetector356");
			this.panelDetector356.Name = "panelDetector356";
			// 
			// panel1245
			// 
			this.panel1245.Controls.Add(this.label421);
			resources.ApplyResources(this.panel1245, "panel1245");
			this.panel1245.Name = "panel1245";
			// 
			// label421
			// 
			resources.ApplyResources(this.label421, "label421");
			this.label421.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label421.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label421.Name = "label421";
			// 
			// panel1246
			// 
			this.panel1246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1246.Controls.Add(this.panelDetector355);
			this.panel1246.Controls.Add(this.panel1248);
			resources.ApplyResources(this.panel1246, "panel1246");
			this.panel1246.Name = "panel1246";
			// 
			// panelDetector355
			// 
			resources.ApplyResources(this.panelDetector355, "panelDetector355");
			this.panelDetector355.Name = "panelDetector355";
			// 
			// panel1248
			// 
			this.panel1248.Controls.Add(this.label422);
			resources.ApplyResources(this.panel1248, "panel1248");
			this.panel1248.Name = "panel1248";
			// 
			// label422
			// 
			resources.ApplyResources(this.label422, "label422");
			this.label422.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label422.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label422.Name = "label422";
			// 
			// panel1249
			// 
			this.panel1249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1249.Controls.Add(this.panelDetector354);
			this.panel1249.Controls.Add(this.panel1251);
			resources.ApplyResources(this.panel1249, "panel1249");
			this.panel1249.Name = "panel1249";
			// 
			// panelDetector354
			// 
			resources.ApplyResources(this.panelDetector354, "panelDetector354");
			this.panelDetector354.Name = "panelDetector354";
			// 
			// panel1251
			// 
			this.panel1251.Controls.Add(this.label423);
			resources.ApplyResources(this.panel1251, "panel1251");
			this.panel1251.Name = "panel1251";
			// 
			// label423
			// 
			resources.ApplyResources(this.label423, "label423");
			this.label423.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label423.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label423.Name = "label423";
			// 
			// panel1252
			// 
			this.panel1252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1252.Controls.Add(this.panelDetector353);
			this.panel1252.Controls.Add(this.panel1254);
			resources.ApplyResources(this.panel1252, "panel1252");
			this.panel1252.Name = "panel1252";
			// 
			// panelDetector353
			// 
			resources.ApplyResources(this.panelDetector353, "panelDetector353");
			this.panelDetector353.Name = "panelDetector353";
			// 
			// panel1254
			// 
			this.panel1254.Controls.Add(this.label424);
			resources.ApplyResources(this.panel1254, "panel1254");
			this.panel1254.Name = "panel1254";
			// 
			// label424
			// 
			resources.ApplyResources(this.label424, "label424");
			this.label424.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label424.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label424.Name = "label424";
			// 
			// panel1255
			// 
			this.panel1255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1255.Controls.Add(this.panelDetector352);
			this.panel1255.Controls.Add(this.panel1257);
			resources.ApplyResources(this.panel1255, "panel1255");
			this.panel1255.Name = "panel1255";
			// 
			// panelDetector352
			// 
			resources.ApplyResources(this.panelDetector352, "panelDetector352");
			this.panelDetector352.Name = "panelDetector352";
			// 
			// panel1257
			// 
			this.panel1257.Controls.Add(this.label425);
			resources.ApplyResources(this.panel1257, "panel1257");
			this.panel1257.Name = "panel1257";
			// 
			// label425
			// 
			resources.ApplyResources(this.label425, "label425");
			this.label425.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label425.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label425.Name = "label425";
			// 
			// panel1258
			// 
			this.panel1258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1258.Controls.Add(this.panelDetector351);
			this.panel1258.Controls.Add(this.panel1260);
			resources.ApplyResources(this.panel1258, "panel1258");
			this.panel1258.Name = "panel1258";
			// 
			// panelDetector351
			// 
			resources.ApplyResources(this.panelDetector351, "panelDetector351");
			this.panelDetector351.Name = "panelDetector351";
			// 
			// panel1260
			// 
			this.panel1260.Controls.Add(this.label426);
			resources.ApplyResources(this.panel1260, "panel1260");
			this.panel1260.Name = "panel1260";
			// 
			// label426
			// 
			resources.ApplyResources(this.label426, "label426");
			this.label426.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label426.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label426.Name = "label426";
			// 
			// panel1261
			// 
			this.panel1261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1261.Controls.Add(this.panelDetector350);
			this.panel1261.Controls.Add(this.panel1263);
			resources.ApplyResources(this.panel1261, "panel1261");
			this.panel1261.Name = "panel1261";
			// 
			// panelDetector350
			// 
			resources.ApplyResources(this.panelDetector350, "panelDetector350");
			this.panelDetector350.Name = "panelDetector350";
			// 
			// panel1263
			// 
			this.panel1263.Controls.Add(this.label427);
			resources.ApplyResources(this.panel1263, "panel1263");
			this.panel1263.Name = "panel1263";
			// 
			// label427
			// 
			resources.ApplyResources(this.label427, "label427");
			this.label427.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label427.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label427.Name = "label427";
			// 
			// panel1264
			// 
			this.panel1264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1264.Controls.Add(this.panelDetector349);
			this.panel1264.Controls.Add(this.panel1266);
			resources.ApplyResources(this.panel1264, "panel1264");
			this.panel1264.Name = "panel1264";
			// 
			// panelDetector349
			// 
			resources.ApplyResources(this.panelDetector349, "panelDetector349");
			this.panelDetector349.Name = "panelDetector349";
			// 
			// panel1266
			// 
			this.panel1266.Controls.Add(this.label428);
			resources.ApplyResources(this.panel1266, "panel1266");
			this.panel1266.Name = "panel1266";
			// 
			// label428
			// 
			resources.ApplyResources(this.label428, "label428");
			this.label428.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label428.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label428.Name = "label428";
			// 
			// panel1267
			// 
			this.panel1267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1267.Controls.Add(this.panelDetector348);
			this.panel1267.Controls.Add(this.panel1269);
			resources.ApplyResources(this.panel1267, "panel1267");
			this.panel1267.Name = "panel1267";
			// 
			// panelDetector348
			// 
			resources.ApplyResources(this.panelDetector348, "panelDetector348");
			this.panelDetector348.Name = "panelDetector348";
			// 
			// panel1269
			// 
			this.panel1269.Controls.Add(this.label429);
			resources.ApplyResources(this.panel1269, "panel1269");
			this.panel1269.Name = "panel1269";
			// 
			// label429
			// 
			resources.ApplyResources(this.label429, "label429");
			this.label429.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label429.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label429.Name = "label429";
			// 
			// panel1270
			// 
			this.panel1270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1270.Controls.Add(this.panelDetector347);
			this.panel1270.Controls.Add(this.panel1272);
			resources.ApplyResources(this.panel1270, "panel1270");
			this.panel1270.Name = "panel1270";
			// 
			// panelDetector347
			// 
			resources.ApplyResources(this.panelDetector347, "panelDetector347");
			this.panelDetector347.Name = "panelDetector347";
			// 
			// panel1272
			// 
			this.panel1272.Controls.Add(this.label430);
			resources.ApplyResources(this.panel1272, "panel1272");
			this.panel1272.Name = "panel1272";
			// 
			// label430
			// 
			resources.ApplyResources(this.label430, "label430");
			this.label430.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label430.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label430.Name = "label430";
			// 
			// panel1273
			// 
			this.panel1273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1273.Controls.Add(this.panelDetector346);
			this.panel1273.Controls.Add(this.panel1275);
			resources.ApplyResources(this.panel1273, "panel1273");
			this.panel1273.Name = "panel1273";
			// 
			// panelDetector346
			// 
			resources.ApplyResources(this.panelDetector346, "panelDetector346");
			this.panelDetector346.Name = "panelDetector346";
			// 
			// panel1275
			// 
			this.panel1275.Controls.Add(this.label431);
			resources.ApplyResources(this.panel1275, "panel1275");
			this.panel1275.Name = "panel1275";
			// 
			// label431
			// 
			resources.ApplyResources(this.label431, "label431");
			this.label431.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label431.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label431.Name = "label431";
			// 
			// panel1276
			// 
			this.panel1276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1276.Controls.Add(this.panelDetector345);
			this.panel1276.Controls.Add(this.panel1278);
			resources.ApplyResources(this.panel1276, "panel1276");
			this.panel1276.Name = "panel1276";
			// 
			// panelDetector345
			// 
			resources.ApplyResources(this.panelDetector345, "panelDetector345");
			this.panelDetector345.Name = "panelDetector345";
			// 
			// panel1278
			// 
			this.panel1278.Controls.Add(this.label432);
			resources.ApplyResources(this.panel1278, "panel1278");
			this.panel1278.Name = "panel1278";
			// 
			// label432
			// 
			resources.ApplyResources(this.label432, "label432");
			this.label432.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label432.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label432.Name = "label432";
			// 
			// panel1279
			// 
			this.panel1279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1279.Controls.Add(this.panelDetector344);
			this.panel1279.Controls.Add(this.panel1281);
			resources.ApplyResources(this.panel1279, "panel1279");
			this.panel1279.Name = "panel1279";
			// 
			// panelDetector344
			// 
			resources.ApplyResources(this.panelDetector344, "panelDetector344");
			this.panelDetector344.Name = "panelDetector344";
			// 
			// panel1281
			// 
			this.panel1281.Controls.Add(this.label433);
			resources.ApplyResources(this.panel1281, "panel1281");
			this.panel1281.Name = "panel1281";
			// 
			// label433
			// 
			resources.ApplyResources(this.label433, "label433");
			this.label433.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label433.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label433.Name = "label433";
			// 
			// panel1282
			// 
			this.panel1282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1282.Controls.Add(this.panelDetector343);
			this.panel1282.Controls.Add(this.panel1284);
			resources.ApplyResources(this.panel1282, "panel1282");
			this.panel1282.Name = "panel1282";
			// 
			// panelDetector343
			// 
			resources.ApplyResources(this.panelDetector343, "panelDetector343");
			this.panelDetector343.Name = "panelDetector343";
			// 
			// panel1284
			// 
			this.panel1284.Controls.Add(this.label434);
			resources.ApplyResources(this.panel1284, "panel1284");
			this.panel1284.Name = "panel1284";
			// 
			// label434
			// 
			resources.ApplyResources(this.label434, "label434");
			this.label434.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label434.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label434.Name = "label434";
			// 
			// panel1285
			// 
			this.panel1285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1285.Controls.Add(this.panelDetector342);
			this.panel1285.Controls.Add(this.panel1287);
			resources.ApplyResources(this.panel1285, "panel1285");
			this.panel1285.Name = "panel1285";
			// 
			// panelDetector342
			// 
			resources.ApplyResources(this.panelDetector342, "panelDetector342");
			this.panelDetector342.Name = "panelDetector342";
			// 
			// panel1287
			// 
			this.panel1287.Controls.Add(this.label435);
			resources.ApplyResources(this.panel1287, "panel1287");
			this.panel1287.Name = "panel1287";
			// 
			// label435
			// 
			resources.ApplyResources(this.label435, "label435");
			this.label435.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label435.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label435.Name = "label435";
			// 
			// panel1288
			// 
			this.panel1288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1288.Controls.Add(this.panelDetector341);
			this.panel1288.Controls.Add(this.panel1290);
			resources.ApplyResources(this.panel1288, "panel1288");
			this.panel1288.Name = "panel1288";
			// 
			// panelDetector341
			// 
			resources.ApplyResources(this.panelDetector341, "panelDetector341");
			this.panelDetector341.Name = "panelDetector341";
			// 
			// panel1290
			// 
			this.panel1290.Controls.Add(this.label436);
			resources.ApplyResources(this.panel1290, "panel1290");
			this.panel1290.Name = "panel1290";
			// 
			// label436
			// 
			resources.ApplyResources(this.label436, "label436");
			this.label436.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label436.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label436.Name = "label436";
			// 
			// panel1291
			// 
			this.panel1291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1291.Controls.Add(this.panelDetector340);
			this.panel1291.Controls.Add(this.panel1293);
			resources.ApplyResources(this.panel1291, "panel1291");
			this.panel1291.Name = "panel1291";
			// 
			// panelDetector340
			// 
			resources.ApplyResources(this.panelDetector340, "panelDetector340");
			this.panelDetector340.Name = "panelDetector340";
			// 
			// panel1293
			// 
			this.panel1293.Controls.Add(this.label437);
			resources.ApplyResources(this.panel1293, "panel1293");
			this.panel1293.Name = "panel1293";
			// 
			// label437
			// 
			resources.ApplyResources(this.label437, "label437");
			this.label437.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label437.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label437.Name = "label437";
			// 
			// panel1294
			// 
			this.panel1294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1294.Controls.Add(this.panelDetector339);
			this.panel1294.Controls.Add(this.panel1296);
			resources.ApplyResources(this.panel1294, "panel1294");
			this.panel1294.Name = "panel1294";
			// 
			// panelDetector339
			// 
			resources.ApplyResources(this.panelDetector339, "panelDetector339");
			this.panelDetector339.Name = "panelDetector339";
			// 
			// panel1296
			// 
			this.panel1296.Controls.Add(this.label438);
			resources.ApplyResources(this.panel1296, "panel1296");
			this.panel1296.Name = "panel1296";
			// 
			// label438
			// 
			resources.ApplyResources(this.label438, "label438");
			this.label438.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label438.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label438.Name = "label438";
			// 
			// panel1297
			// 
			this.panel1297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1297.Controls.Add(this.panelDetector338);
			this.panel1297.Controls.Add(this.panel1299);
			resources.ApplyResources(this.panel1297, "panel1297");
			this.panel1297.Name = "panel1297";
			// 
			// panelDetector338
			// 
			resources.ApplyResources(this.panelDetector338, "panelDetector338");
			this.panelDetector338.Name = "panelDetector338";
			// 
			// panel1299
			// 
			this.panel1299.Controls.Add(this.label439);
			resources.ApplyResources(this.panel1299, "panel1299");
			this.panel1299.Name = "panel1299";
			// 
			// label439
			// 
			resources.ApplyResources(this.label439, "label439");
			this.label439.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label439.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label439.Name = "label439";
			// 
			// panel1300
			// 
			this.panel1300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1300.Controls.Add(this.panelDetector337);
			this.panel1300.Controls.Add(this.panel1302);
			resources.ApplyResources(this.panel1300, "panel1300");
			this.panel1300.Name = "panel1300";
			// 
			// panelDetector337
			// 
			resources.ApplyResources(this.panelDetector337, "panelDetector337");
			this.panelDetector337.Name = "panelDetector337";
			// 
			// panel1302
			// 
			this.panel1302.Controls.Add(this.label440);
			resources.ApplyResources(this.panel1302, "panel1302");
			this.panel1302.Name = "panel1302";
			// 
			// label440
			// 
			resources.ApplyResources(this.label440, "label440");
			this.label440.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label440.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label440.Name = "label440";
			// 
			// panel1303
			// 
			this.panel1303.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1303.Controls.Add(this.panelDetector336);
			this.panel1303.Controls.Add(this.panel1305);
			resources.ApplyResources(this.panel1303, "panel1303");
			this.panel1303.Name = "panel1303";
			// 
			// panelDetector336
			// 
			resources.ApplyResources(this.panelDetector336, "panelDetector336");
			this.panelDetector336.Name = "panelDetector336";
			// 
			// panel1305
			// 
			this.panel1305.Controls.Add(this.label441);
			resources.ApplyResources(this.panel1305, "panel1305");
			this.panel1305.Name = "panel1305";
			// 
			// label441
			// 
			resources.ApplyResources(this.label441, "label441");
			this.label441.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label441.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label441.Name = "label441";
			// 
			// panel1306
			// 
			this.panel1306.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1306.Controls.Add(this.panelDetector335);
			this.panel1306.Controls.Add(this.panel1308);
			resources.ApplyResources(this.panel1306, "panel1306");
			this.panel1306.Name = "panel1306";
			// 
			// panelDetector335
			// 
			resources.ApplyResources(this.panelDetector335, "panelDetector335");
			this.panelDetector335.Name = "panelDetector335";
			// 
			// panel1308
			// 
			this.panel1308.Controls.Add(this.label442);
			resources.ApplyResources(this.panel1308, "panel1308");
			this.panel1308.Name = "panel1308";
			// 
			// label442
			// 
			resources.ApplyResources(this.label442, "label442");
			this.label442.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label442.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label442.Name = "label442";
			// 
			// panel1309
			// 
			this.panel1309.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1309.Controls.Add(this.panelDetector334);
			this.panel1309.Controls.Add(this.panel1311);
			resources.ApplyResources(this.panel1309, "panel1309");
			this.panel1309.Name = "panel1309";
			// 
			// panelDetector334
			// 
			resources.ApplyResources(this.panelDetector334, "panelDetector334");
			this.panelDetector334.Name = "panelDetector334";
			// 
			// panel1311
			// 
			this.panel1311.Controls.Add(this.label443);
			resources.ApplyResources(this.panel1311, "panel1311");
			this.panel1311.Name = "panel1311";
			// 
			// label443
			// 
			resources.ApplyResources(this.label443, "label443");
			this.label443.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label443.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label443.Name = "label443";
			// 
			// panel1312
			// 
			this.panel1312.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1312.Controls.Add(this.panelDetector333);
			this.panel1312.Controls.Add(this.panel1314);
			resources.ApplyResources(this.panel1312, "panel1312");
			this.panel1312.Name = "panel1312";
			// 
			// panelDetector333
			// 
			resources.ApplyResources(this.panelDetector333, "panelDetector333");
			this.panelDetector333.Name = "panelDetector333";
			// 
			// panel1314
			// 
			this.panel1314.Controls.Add(this.label444);
			resources.ApplyResources(this.panel1314, "panel1314");
			this.panel1314.Name = "panel1314";
			// 
			// label444
			// 
			resources.ApplyResources(this.label444, "label444");
			this.label444.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label444.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label444.Name = "label444";
			// 
			// panel1315
			// 
			this.panel1315.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1315.Controls.Add(this.panelDetector332);
			this.panel1315.Controls.Add(this.panel1317);
			resources.ApplyResources(this.panel1315, "panel1315");
			this.panel1315.Name = "panel1315";
			// 
			// panelDetector332
			// 
			resources.ApplyResources(this.panelDetector332, "panelDetector332");
			this.panelDetector332.Name = "panelDetector332";
			// 
			// panel1317
			// 
			this.panel1317.Controls.Add(this.label445);
			resources.ApplyResources(this.panel1317, "panel1317");
			this.panel1317.Name = "panel1317";
			// 
			// label445
			// 
			resources.ApplyResources(this.label445, "label445");
			this.label445.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label445.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label445.Name = "label445";
			// 
			// panel1318
			// 
			this.panel1318.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1318.Controls.Add(this.panelDetector331);
			this.panel1318.Controls.Add(this.panel1320);
			resources.ApplyResources(this.panel1318, "panel1318");
			this.panel1318.Name = "panel1318";
			// 
			// panelDetector331
			// 
			resources.ApplyResources(this.panelDetector331, "panelDetector331");
			this.panelDetector331.Name = "panelDetector331";
			// 
			// panel1320
			// 
			this.panel1320.Controls.Add(this.label446);
			resources.ApplyResources(this.panel1320, "panel1320");
			this.panel1320.Name = "panel1320";
			// 
			// label446
			// 
			resources.ApplyResources(this.label446, "label446");
			this.label446.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label446.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label446.Name = "label446";
			// 
			// panel1321
			// 
			this.panel1321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1321.Controls.Add(this.panelDetector330);
			this.panel1321.Controls.Add(this.panel1323);
			resources.ApplyResources(this.panel1321, "panel1321");
			this.panel1321.Name = "panel1321";
			// 
			// panelDetector330
			// 
			resources.ApplyResources(this.panelDetector330, "panelDetector330");
			this.panelDetector330.Name = "panelDetector330";
			// 
			// panel1323
			// 
			this.panel1323.Controls.Add(this.label447);
			resources.ApplyResources(this.panel1323, "panel1323");
			this.panel1323.Name = "panel1323";
			// 
			// label447
			// 
			resources.ApplyResources(this.label447, "label447");
			this.label447.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label447.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label447.Name = "label447";
			// 
			// panel1324
			// 
			this.panel1324.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1324.Controls.Add(this.panelDetector329);
			this.panel1324.Controls.Add(this.panel1326);
			resources.ApplyResources(this.panel1324, "panel1324");
			this.panel1324.Name = "panel1324";
			// 
			// panelDetector329
			// 
			resources.ApplyResources(this.panelDetector329, "panelDetector329");
			this.panelDetector329.Name = "panelDetector329";
			// 
			// panel1326
			// 
			this.panel1326.Controls.Add(this.label448);
			resources.ApplyResources(this.panel1326, "panel1326");
			this.panel1326.Name = "panel1326";
			// 
			// label448
			// 
			resources.ApplyResources(this.label448, "label448");
			this.label448.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label448.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label448.Name = "label448";
			// 
			// panel1327
			// 
			this.panel1327.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1327.Controls.Add(this.panelDetector328);
			this.panel1327.Controls.Add(this.panel1329);
			resources.ApplyResources(this.panel1327, "panel1327");
			this.panel1327.Name = "panel1327";
			// 
			// panelDetector328
			// 
			resources.ApplyResources(this.panelDetector328, "panelDetector328");
			this.panelDetector328.Name = "panelDetector328";
			// 
			// panel1329
			// 
			this.panel1329.Controls.Add(this.label449);
			resources.ApplyResources(this.panel1329, "panel1329");
			this.panel1329.Name = "panel1329";
			// 
			// label449
			// 
			resources.ApplyResources(this.label449, "label449");
			this.label449.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label449.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label449.Name = "label449";
			// 
			// panel1330
			// 
			this.panel1330.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1330.Controls.Add(this.panelDetector327);
			this.panel1330.Controls.Add(this.panel1332);
			resources.ApplyResources(this.panel1330, "panel1330");
			this.panel1330.Name = "panel1330";
			// 
			// panelDetector327
			// 
			resources.ApplyResources(this.panelDetector327, "panelDetector327");
			this.panelDetector327.Name = "panelDetector327";
			// 
			// panel1332
			// 
			this.panel1332.Controls.Add(this.label450);
			resources.ApplyResources(this.panel1332, "panel1332");
			this.panel1332.Name = "panel1332";
			// 
			// label450
			// 
			resources.ApplyResources(this.label450, "label450");
			this.label450.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label450.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label450.Name = "label450";
			// 
			// panel1333
			// 
			this.panel1333.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1333.Controls.Add(this.panelDetector326);
			this.panel1333.Controls.Add(this.panel1335);
			resources.ApplyResources(this.panel1333, "panel1333");
			this.panel1333.Name = "panel1333";
			// 
			// panelDetector326
			// 
			resources.ApplyResources(this.panelDetector326, "panelDetector326");
			this.panelDetector326.Name = "panelDetector326";
			// 
			// panel1335
			// 
			this.panel1335.Controls.Add(this.label451);
			resources.ApplyResources(this.panel1335, "panel1335");
			this.panel1335.Name = "panel1335";
			// 
			// label451
			// 
			resources.ApplyResources(this.label451, "label451");
			this.label451.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label451.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label451.Name = "label451";
        }
    }
} 

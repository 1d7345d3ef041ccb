using System;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
    public partial class StatusWindow
    {
        private void InitializeComponentPart3()
                {
            	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusWindow));
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewPartitionColumnNumber = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewPartitionColumnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewPartitionColumnStatus = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewPartitionItem1 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewPartitionItem1_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
               	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewPartitionItem2 = new GlacialComponents.Controls.GlacialListView.GLVItem();
               	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewPartitionItem2_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewPartitionItem3 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewPartitionItem3_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewOutputsStatusColumnNumber = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewOutputsStatusColumnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewOutputsStatusColumnStatus = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewOutputsStatus_item1 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewOutputsStatus_item1_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewOutputsStatus_item2 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewOutputsStatus_item2_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewOutputsStatus_item3 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewOutputsStatus_item3_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialListView.GLVItem glacialListViewOutputsStatus_item4 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            	GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListViewOutputsStatus_item4_SubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            	GlacialComponents.Controls.GlacialTreeList.GTLColumn glacialTreeTroublesColumnUnit = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            	GlacialComponents.Controls.GlacialTreeList.GTLColumn glacialTreeColumnTroubles = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            	this.panel963.SuspendLayout();
            	this.panel964.SuspendLayout();
            	this.panel966.SuspendLayout();
            	this.panel967.SuspendLayout();
            	this.panel969.SuspendLayout();
            	this.panel970.SuspendLayout();
            	this.panel972.SuspendLayout();
            	this.panel973.SuspendLayout();
            	this.panel975.SuspendLayout();
            	this.panel976.SuspendLayout();
            	this.panel978.SuspendLayout();
            	this.panel979.SuspendLayout();
            	this.panel981.SuspendLayout();
            	this.panel982.SuspendLayout();
            	this.panel984.SuspendLayout();
            	this.panel985.SuspendLayout();
            	this.panel987.SuspendLayout();
            	this.panel988.SuspendLayout();
            	this.panel990.SuspendLayout();
            	this.panel991.SuspendLayout();
            	this.panel993.SuspendLayout();
            	this.panel994.SuspendLayout();
            	this.panel996.SuspendLayout();
            	this.panel997.SuspendLayout();
            	this.panel999.SuspendLayout();
            	this.panel1000.SuspendLayout();
            	this.panel1002.SuspendLayout();
            	this.panel1003.SuspendLayout();
            	this.panel1005.SuspendLayout();
            	this.panel1006.SuspendLayout();
            	this.panel1008.SuspendLayout();
            	this.panel1009.SuspendLayout();
            	this.panel1011.SuspendLayout();
            	this.panel1012.SuspendLayout();
            	this.panel1014.SuspendLayout();
            	this.panel1015.SuspendLayout();
            	this.panel1017.SuspendLayout();
            	this.panel1018.SuspendLayout();
            	this.panel1020.SuspendLayout();
            	this.panel1021.SuspendLayout();
            	this.panel1023.SuspendLayout();
            	this.panel1024.SuspendLayout();
            	this.panel1026.SuspendLayout();
            	this.panel1027.SuspendLayout();
            	this.panel1029.SuspendLayout();
            	this.panel1030.SuspendLayout();
            	this.panel1032.SuspendLayout();
            	this.panel1033.SuspendLayout();
            	this.panel1035.SuspendLayout();
            	this.panel1036.SuspendLayout();
            	this.panel1038.SuspendLayout();
            	this.panel1039.SuspendLayout();
            	this.panel1041.SuspendLayout();
            	this.panel1042.SuspendLayout();
            	this.panel1044.SuspendLayout();
            	this.panel1045.SuspendLayout();
            	this.panel1047.SuspendLayout();
            	this.panel1048.SuspendLayout();
            	this.panel1050.SuspendLayout();
            	this.panel1051.SuspendLayout();
            	this.panel1053.SuspendLayout();
            	this.panel1054.SuspendLayout();
            	this.panel1056.SuspendLayout();
            	this.panel1057.SuspendLayout();
            	this.panel1059.SuspendLayout();
            	this.panel1060.SuspendLayout();
            	this.panel1062.SuspendLayout();
            	this.panel1063.SuspendLayout();
            	this.panel1065.SuspendLayout();
            	this.panel1066.SuspendLayout();
            	this.panel1068.SuspendLayout();
            	this.panel1069.SuspendLayout();
            	this.panel1071.SuspendLayout();
            	this.panel1072.SuspendLayout();
            	this.panel1074.SuspendLayout();
            	this.panel1075.SuspendLayout();
            	this.panel1077.SuspendLayout();
            	this.panel1078.SuspendLayout();
            	this.panel1080.SuspendLayout();
            	this.panel1081.SuspendLayout();
            	this.panel1083.SuspendLayout();
            	this.panel1084.SuspendLayout();
            	this.panel1086.SuspendLayout();
            	this.panel1087.SuspendLayout();
            	this.panel1089.SuspendLayout();
            	this.panel1090.SuspendLayout();
            	this.panel1092.SuspendLayout();
            	this.panel1093.SuspendLayout();
            	this.panel1095.SuspendLayout();
            	this.panel1096.SuspendLayout();
            	this.panel1098.SuspendLayout();
            	this.panel1099.SuspendLayout();
            	this.panel1101.SuspendLayout();
            	this.panel1102.SuspendLayout();
            	this.panel1104.SuspendLayout();
            	this.panel1105.SuspendLayout();
            	this.panel1107.SuspendLayout();
            	this.panel1108.SuspendLayout();
            	this.panel1110.SuspendLayout();
            	this.panel1111.SuspendLayout();
            	this.panel1113.SuspendLayout();
            	this.panel1114.SuspendLayout();
            	this.panel1116.SuspendLayout();
            	this.panel1117.SuspendLayout();
            	this.panel1119.SuspendLayout();
            	this.panel1120.SuspendLayout();
            	this.panel1122.SuspendLayout();
            	this.panel1123.SuspendLayout();
            	this.panel1125.SuspendLayout();
            	this.panel1126.SuspendLayout();
            	this.panel1128.SuspendLayout();
            	this.panel1129.SuspendLayout();
            	this.panel1131.SuspendLayout();
            	this.panel1132.SuspendLayout();
            	this.panel1134.SuspendLayout();
            	this.panel1135.SuspendLayout();
            	this.panel1137.SuspendLayout();
            	this.panel1138.SuspendLayout();
            	this.panel1140.SuspendLayout();
            	this.panel1141.SuspendLayout();
            	this.panel1143.SuspendLayout();
            	this.panel1144.SuspendLayout();
            	this.panel1146.SuspendLayout();
            	this.panel1147.SuspendLayout();
            	this.panel1149.SuspendLayout();
            	this.panel1150.SuspendLayout();
            	this.panel1152.SuspendLayout();
            	this.panel1153.SuspendLayout();
            	this.panel1155.SuspendLayout();
            	this.panel1156.SuspendLayout();
            	this.panel1158.SuspendLayout();
            	this.panel1159.SuspendLayout();
            	this.panel1161.SuspendLayout();
            	this.panel1162.SuspendLayout();
            	this.panel1164.SuspendLayout();
            	this.panel1165.SuspendLayout();
            	this.panel1167.SuspendLayout();
            	this.panel1168.SuspendLayout();
            	this.panel1170.SuspendLayout();
            	this.panel1171.SuspendLayout();
            	this.panel1173.SuspendLayout();
            	this.panel1174.SuspendLayout();
            	this.panel1176.SuspendLayout();
            	this.panel1177.SuspendLayout();
            	this.panel1179.SuspendLayout();
            	this.panel1180.SuspendLayout();
            	this.panel1182.SuspendLayout();
            	this.panel1183.SuspendLayout();
            	this.panel1185.SuspendLayout();
            	this.panel1186.SuspendLayout();
            	this.panel1188.SuspendLayout();
            	this.panel1189.SuspendLayout();
            	this.panel1191.SuspendLayout();
            	this.panel1192.SuspendLayout();
            	this.panel1194.SuspendLayout();
            	this.panel1195.SuspendLayout();
            	this.panel1197.SuspendLayout();
            	this.panel1198.SuspendLayout();
            	this.panel1200.SuspendLayout();
            	this.panel1201.SuspendLayout();
            	this.panel1203.SuspendLayout();
            	this.panel1204.SuspendLayout();
            	this.panel1206.SuspendLayout();
            	this.panel1207.SuspendLayout();
            	this.panel1209.SuspendLayout();
            	this.panel1210.SuspendLayout();
            	this.panel1212.SuspendLayout();
            	this.panel1213.SuspendLayout();
            	this.panel1215.SuspendLayout();
            	this.panel1216.SuspendLayout();
            	this.panel1218.SuspendLayout();
            	this.panel1219.SuspendLayout();
            	this.panel1221.SuspendLayout();
            	this.panel1222.SuspendLayout();
            	this.panel1224.SuspendLayout();
            	this.panel1225.SuspendLayout();
            	this.panel1227.SuspendLayout();
            	this.panel1228.SuspendLayout();
            	this.panel1230.SuspendLayout();
            	this.panel1231.SuspendLayout();
            	this.panel1233.SuspendLayout();
            	this.panel1234.SuspendLayout();
            	this.panel1236.SuspendLayout();
            	this.panel1237.SuspendLayout();
            	this.panel1239.SuspendLayout();
            	this.panel1240.SuspendLayout();
            	this.panel1242.SuspendLayout();
            	this.panel1243.SuspendLayout();
            	this.panel1245.SuspendLayout();
            	this.panel1246.SuspendLayout();
            	this.panel1248.SuspendLayout();
            	this.panel1249.SuspendLayout();
            	this.panel1251.SuspendLayout();
            	this.panel1252.SuspendLayout();
            	this.panel1254.SuspendLayout();
            	this.panel1255.SuspendLayout();
            	this.panel1257.SuspendLayout();
            	this.panel1258.SuspendLayout();
            	this.panel1260.SuspendLayout();
            	this.panel1261.SuspendLayout();
            	this.panel1263.SuspendLayout();
            	this.panel1264.SuspendLayout();
            	this.panel1266.SuspendLayout();
            	this.panel1267.SuspendLayout();
            	this.panel1269.SuspendLayout();
            	this.panel1270.SuspendLayout();
            	this.panel1272.SuspendLayout();
            	this.panel1273.SuspendLayout();
            	this.panel1275.SuspendLayout();
            	this.panel1276.SuspendLayout();
            	this.panel1278.SuspendLayout();
            	this.panel1279.SuspendLayout();
            	this.panel1281.SuspendLayout();
            	this.panel1282.SuspendLayout();
            	this.panel1284.SuspendLayout();
            	this.panel1285.SuspendLayout();
            	this.panel1287.SuspendLayout();
            	this.panel1288.SuspendLayout();
            	this.panel1290.SuspendLayout();
            	this.panel1291.SuspendLayout();
            	this.panel1293.SuspendLayout();
            	this.panel1294.SuspendLayout();
            	this.panel1296.SuspendLayout();
            	this.panel1297.SuspendLayout();
            	this.panel1299.SuspendLayout();
            	this.panel1300.SuspendLayout();
            	this.panel1302.SuspendLayout();
            	this.panel1303.SuspendLayout();
            	this.panel1305.SuspendLayout();
            	this.panel1306.SuspendLayout();
            	this.panel1308.SuspendLayout();
            	this.panel1309.SuspendLayout();
            	this.panel1311.SuspendLayout();
            	this.panel1312.SuspendLayout();
            	this.panel1314.SuspendLayout();
            	this.panel1315.SuspendLayout();
            	this.panel1317.SuspendLayout();
            	this.panel1318.SuspendLayout();
            	this.panel1320.SuspendLayout();
            	this.panel1321.SuspendLayout();
            	this.panel1323.SuspendLayout();
            	this.panel1324.SuspendLayout();
            	this.panel1326.SuspendLayout();
            	this.panel1327.SuspendLayout();
            	this.panel1329.SuspendLayout();
            	this.panel1330.SuspendLayout();
            	this.panel1332.SuspendLayout();
            	this.panel1333.SuspendLayout();
            	this.panel1335.SuspendLayout();
            	this.panel1336.SuspendLayout();
            	this.panel1338.SuspendLayout();
            	this.panel1339.SuspendLayout();
            	this.panel1341.SuspendLayout();
            	this.panel1342.SuspendLayout();
            	this.panel1344.SuspendLayout();
            	this.panel1345.SuspendLayout();
            	this.panel1347.SuspendLayout();
            	this.panel1348.SuspendLayout();
            	this.panel1350.SuspendLayout();
            	this.panel1351.SuspendLayout();
            	this.panel1353.SuspendLayout();
            	this.panel1354.SuspendLayout();
            	this.panel1356.SuspendLayout();
            	this.panel1357.SuspendLayout();
            	this.panel1359.SuspendLayout();
            	this.panel1360.SuspendLayout();
            	this.panel1362.SuspendLayout();
            	this.panel1363.SuspendLayout();
            	this.panel1365.SuspendLayout();
            	this.panel1366.SuspendLayout();
            	this.panel1368.SuspendLayout();
            	this.panel1369.SuspendLayout();
            	this.panel1371.SuspendLayout();
            	this.panel1372.SuspendLayout();
            	this.panel1374.SuspendLayout();
            	this.panel1375.SuspendLayout();
            	this.panel1377.SuspendLayout();
            	this.panel1378.SuspendLayout();
            	this.panel1380.SuspendLayout();
            	this.panel1381.SuspendLayout();
            	this.panel1383.SuspendLayout();
            	this.panel1384.SuspendLayout();
            	this.panel1386.SuspendLayout();
            	this.panel1387.SuspendLayout();
            	this.panel1389.SuspendLayout();
            	this.panel1390.SuspendLayout();
            	this.panel1392.SuspendLayout();
            	this.panel1393.SuspendLayout();
            	this.panel1395.SuspendLayout();
            	this.panel1396.SuspendLayout();
            	this.panel1398.SuspendLayout();
            	this.panel1399.SuspendLayout();
            	this.panel1401.SuspendLayout();
            	this.panel1402.SuspendLayout();
            	this.panel1404.SuspendLayout();
            	this.panel1405.SuspendLayout();
            	this.panel1407.SuspendLayout();
            	this.panel1408.SuspendLayout();
            	this.panel1410.SuspendLayout();
            	this.panel1411.SuspendLayout();
            	this.panel1413.SuspendLayout();
            	this.panel1414.SuspendLayout();
            	this.panel1416.SuspendLayout();
            	this.panel1417.SuspendLayout();
            	this.panel1419.SuspendLayout();
            	this.panel1420.SuspendLayout();
            	this.panel1422.SuspendLayout();
            	this.panel1423.SuspendLayout();
            	this.panel1425.SuspendLayout();
            	this.panel1426.SuspendLayout();
            	this.panel1428.SuspendLayout();
            	this.panel1429.SuspendLayout();
            	this.panel1431.SuspendLayout();
            	this.panel1432.SuspendLayout();
            	this.panel1434.SuspendLayout();
            	this.panel1435.SuspendLayout();
            	this.panel1437.SuspendLayout();
            	this.panel1438.SuspendLayout();
            	this.panel1440.SuspendLayout();
            	this.panel1441.SuspendLayout();
            	this.panel1443.SuspendLayout();
            	this.panel1444.SuspendLayout();
            	this.panel1446.SuspendLayout();
            	this.panel1447.SuspendLayout();
            	this.panel1449.SuspendLayout();
            	this.panel1450.SuspendLayout();
            	this.panel1452.SuspendLayout();
            	this.panel1453.SuspendLayout();
            	this.panel1455.SuspendLayout();
            	this.panel1456.SuspendLayout();
            	this.panel1458.SuspendLayout();
            	this.panel1459.SuspendLayout();
            	this.panel1461.SuspendLayout();
            	this.panel1462.SuspendLayout();
            	this.panel1464.SuspendLayout();
            	this.panel1465.SuspendLayout();
            	this.panel1467.SuspendLayout();
            	this.panel1468.SuspendLayout();
            	this.panel1470.SuspendLayout();
            	this.panel1471.SuspendLayout();
            	this.panel1473.SuspendLayout();
            	this.panel1474.SuspendLayout();
            	this.panel1476.SuspendLayout();
            	this.panel1477.SuspendLayout();
            	this.panel1479.SuspendLayout();
            	this.panel1480.SuspendLayout();
            	this.panel1482.SuspendLayout();
            	this.panel1483.SuspendLayout();
            	this.panel1485.SuspendLayout();
            	this.panel1486.SuspendLayout();
            	this.panel1488.SuspendLayout();
            	this.panel1489.SuspendLayout();
            	this.panel1491.SuspendLayout();
            	this.panel1492.SuspendLayout();
            	this.panel1494.SuspendLayout();
            	this.panel1495.SuspendLayout();
            	this.panel1497.SuspendLayout();
            	this.panel1498.SuspendLayout();
            	this.panel1500.SuspendLayout();
            	this.panel1501.SuspendLayout();
            	this.panel1503.SuspendLayout();
            	this.panel1504.SuspendLayout();
            	this.panel1506.SuspendLayout();
            	this.panel1507.SuspendLayout();
            	this.panel1509.SuspendLayout();
            	this.panel1510.SuspendLayout();
            	this.panel1512.SuspendLayout();
            	this.panel1513.SuspendLayout();
            	this.panel1515.SuspendLayout();
            	this.panel1516.SuspendLayout();
            	this.panel1518.SuspendLayout();
            	this.panel1519.SuspendLayout();
            	this.panel1521.SuspendLayout();
            	this.panel1522.SuspendLayout();
            	this.panel1524.SuspendLayout();
            	this.panel1525.SuspendLayout();
            	this.panel1527.SuspendLayout();
            	this.panel1528.SuspendLayout();
            	this.panel1530.SuspendLayout();
            	this.panel1531.SuspendLayout();
            	this.panel1533.SuspendLayout();
            	this.panel1534.SuspendLayout();
            	this.panel1536.SuspendLayout();
            	this.panel1537.SuspendLayout();
            	this.panel1539.SuspendLayout();
            	this.panel1540.SuspendLayout();
            	this.panel1542.SuspendLayout();
            	this.panel391.SuspendLayout();
            	this.panel393.SuspendLayout();
            	this.panel394.SuspendLayout();
            	this.panel396.SuspendLayout();
            	this.panel397.SuspendLayout();
            	this.panel399.SuspendLayout();
            	this.panel400.SuspendLayout();
            	this.panel402.SuspendLayout();
            	this.panel403.SuspendLayout();
            	this.panel405.SuspendLayout();
            	this.panel406.SuspendLayout();
            	this.panel408.SuspendLayout();
            	this.panel409.SuspendLayout();
            	this.panel411.SuspendLayout();
            	this.panel412.SuspendLayout();
            	this.panel414.SuspendLayout();
            	this.panel415.SuspendLayout();
            	this.panel417.SuspendLayout();
            	this.panel418.SuspendLayout();
            	this.panel420.SuspendLayout();
            	this.panel421.SuspendLayout();
            	this.panel423.SuspendLayout();
            	this.panel424.SuspendLayout();
            	this.panel426.SuspendLayout();
            	this.panel427.SuspendLayout();
            	this.panel429.SuspendLayout();
            	this.panel430.SuspendLayout();
            	this.panel432.SuspendLayout();
            	this.panel433.SuspendLayout();
            	this.panel435.SuspendLayout();
            	this.panel436.SuspendLayout();
            	this.panel438.SuspendLayout();
            	this.panel439.SuspendLayout();
            	this.panel441.SuspendLayout();
            	this.panel442.SuspendLayout();
            	this.panel444.SuspendLayout();
            	this.panel445.SuspendLayout();
            	this.panel447.SuspendLayout();
            	this.panel448.SuspendLayout();
            	this.panel450.SuspendLayout();
            	this.panel451.SuspendLayout();
            	this.panel453.SuspendLayout();
            	this.panel454.SuspendLayout();
            	this.panel456.SuspendLayout();
            	this.panel457.SuspendLayout();
            	this.panel459.SuspendLayout();
            	this.panel460.SuspendLayout();
            	this.panel462.SuspendLayout();
            	this.panel463.SuspendLayout();
            	this.panel465.SuspendLayout();
            	this.panel466.SuspendLayout();
            	this.panel468.SuspendLayout();
            	this.panel469.SuspendLayout();
            	this.panel471.SuspendLayout();
            	this.panel472.SuspendLayout();
            	this.panel474.SuspendLayout();
            	this.panel475.SuspendLayout();
            	this.panel477.SuspendLayout();
            	this.panel478.SuspendLayout();
            	this.panel480.SuspendLayout();
            	this.panel481.SuspendLayout();
            	this.panel483.SuspendLayout();
            	this.panel484.SuspendLayout();
            	this.panel486.SuspendLayout();
            	this.panel487.SuspendLayout();
            	this.panel489.SuspendLayout();
            	this.panel490.SuspendLayout();
            	this.panel492.SuspendLayout();
            	this.panel493.SuspendLayout();
            	this.panel495.SuspendLayout();
            	this.panel496.SuspendLayout();
            	this.panel498.SuspendLayout();
            	this.panel499.SuspendLayout();
            	this.panel501.SuspendLayout();
            	this.panel502.SuspendLayout();
            	this.panel504.SuspendLayout();
            	this.panel505.SuspendLayout();
            	this.panel507.SuspendLayout();
            	this.panel508.SuspendLayout();
            	this.panel510.SuspendLayout();
            	this.panel511.SuspendLayout();
            	this.panel513.SuspendLayout();
            	this.panel514.SuspendLayout();
            	this.panel516.SuspendLayout();
            	this.panel517.SuspendLayout();
            	this.panel519.SuspendLayout();
            	this.panel520.SuspendLayout();
            	this.panel522.SuspendLayout();
            	this.panel523.SuspendLayout();
            	this.panel525.SuspendLayout();
            	this.panel526.SuspendLayout();
            	this.panel528.SuspendLayout();
            	this.panel529.SuspendLayout();
            	this.panel531.SuspendLayout();
            	this.panel532.SuspendLayout();
            	this.panel534.SuspendLayout();
            	this.panel535.SuspendLayout();
            	this.panel537.SuspendLayout();
            	this.panel538.SuspendLayout();
            	this.panel540.SuspendLayout();
            	this.panel541.SuspendLayout();
            	this.panel543.SuspendLayout();
            	this.panel544.SuspendLayout();
            	this.panel546.SuspendLayout();
            	this.panel547.SuspendLayout();
            	this.panel549.SuspendLayout();
            	this.panel550.SuspendLayout();
            	this.panel552.SuspendLayout();
            	this.panel553.SuspendLayout();
            	this.panel555.SuspendLayout();
            	this.panel556.SuspendLayout();
            	this.panel558.SuspendLayout();
            	this.panel559.SuspendLayout();
            	this.panel561.SuspendLayout();
            	this.panel562.SuspendLayout();
            	this.panel564.SuspendLayout();
            	this.panel565.SuspendLayout();
            	this.panel567.SuspendLayout();
            	this.panel568.SuspendLayout();
            	this.panel570.SuspendLayout();
            	this.panel571.SuspendLayout();
            	this.panel573.SuspendLayout();
            	this.panel574.SuspendLayout();
            	this.panel576.SuspendLayout();
            	this.panel577.SuspendLayout();
            	this.panel579.SuspendLayout();
            	this.panel580.SuspendLayout();
            	this.panel582.SuspendLayout();
            	this.panel583.SuspendLayout();
            	this.panel585.SuspendLayout();
            	this.panel586.SuspendLayout();
            	this.panel588.SuspendLayout();
            	this.panel589.SuspendLayout();
            	this.panel591.SuspendLayout();
            	this.panel592.SuspendLayout();
            	this.panel594.SuspendLayout();
            	this.panel595.SuspendLayout();
            	this.panel597.SuspendLayout();
            	this.panel598.SuspendLayout();
            	this.panel600.SuspendLayout();
            	this.panel601.SuspendLayout();
            	this.panel603.SuspendLayout();
            	this.panel604.SuspendLayout();
            	this.panel606.SuspendLayout();
            	this.panel607.SuspendLayout();
            	this.panel609.SuspendLayout();
            	this.panel610.SuspendLayout();
            	this.panel612.SuspendLayout();
            	this.panel613.SuspendLayout();
            	this.panel615.SuspendLayout();
            	this.panel616.SuspendLayout();
            	this.panel618.SuspendLayout();
            	this.panel619.SuspendLayout();
            	this.panel621.SuspendLayout();
            	this.panel622.SuspendLayout();
            	this.panel624.SuspendLayout();
            	this.panel625.SuspendLayout();
            	this.panel627.SuspendLayout();
            	this.panel628.SuspendLayout();
            	this.panel630.SuspendLayout();
            	this.panel631.SuspendLayout();
            	this.panel633.SuspendLayout();
            	this.panel634.SuspendLayout();
            	this.panel636.SuspendLayout();
            	this.panel637.SuspendLayout();
            	this.panel639.SuspendLayout();
            	this.panel640.SuspendLayout();
            	this.panel642.SuspendLayout();
            	this.panel643.SuspendLayout();
            	this.panel645.SuspendLayout();
            	this.panel646.SuspendLayout();
            	this.panel648.SuspendLayout();
            	this.panel649.SuspendLayout();
            	this.panel651.SuspendLayout();
            	this.panel652.SuspendLayout();
            	this.panel654.SuspendLayout();
            	this.panel655.SuspendLayout();
            	this.panel657.SuspendLayout();
            	this.panel658.SuspendLayout();
            	this.panel660.SuspendLayout();
            	this.panel661.SuspendLayout();
            	this.panel663.SuspendLayout();
            	this.panel664.SuspendLayout();
            	this.panel666.SuspendLayout();
            	this.panel667.SuspendLayout();
            	this.panel669.SuspendLayout();
            	this.panel670.SuspendLayout();
            	this.panel672.SuspendLayout();
            	this.panel673.SuspendLayout();
            	this.panel675.SuspendLayout();
            	this.panel676.SuspendLayout();
            	this.panel678.SuspendLayout();
            	this.panel679.SuspendLayout();
            	this.panel681.SuspendLayout();
            	this.panel682.SuspendLayout();
            	this.panel684.SuspendLayout();
            	this.panel685.SuspendLayout();
            	this.panel687.SuspendLayout();
            	this.panel688.SuspendLayout();
            	this.panel690.SuspendLayout();
            	this.panel691.SuspendLayout();
            	this.panel693.SuspendLayout();
            	this.panel694.SuspendLayout();
            	this.panel696.SuspendLayout();
            	this.panel697.SuspendLayout();
            	this.panel699.SuspendLayout();
            	this.panel700.SuspendLayout();
            	this.panel702.SuspendLayout();
            	this.panel703.SuspendLayout();
            	this.panel705.SuspendLayout();
            	this.panel706.SuspendLayout();
            	this.panel708.SuspendLayout();
            	this.panel709.SuspendLayout();
            	this.panel711.SuspendLayout();
            	this.panel712.SuspendLayout();
            	this.panel714.SuspendLayout();
            	this.panel715.SuspendLayout();
            	this.panel717.SuspendLayout();
            	this.panel718.SuspendLayout();
            	this.panel720.SuspendLayout();
            	this.panel721.SuspendLayout();
            	this.panel723.SuspendLayout();
            	this.panel724.SuspendLayout();
            	this.panel726.SuspendLayout();
            	this.panel727.SuspendLayout();
            	this.panel729.SuspendLayout();
            	this.panel730.SuspendLayout();
            	this.panel732.SuspendLayout();
            	this.panel733.SuspendLayout();
            	this.panel735.SuspendLayout();
            	this.panel736.SuspendLayout();
            	this.panel738.SuspendLayout();
            	this.panel739.SuspendLayout();
            	this.panel741.SuspendLayout();
            	this.panel742.SuspendLayout();
            	this.panel744.SuspendLayout();
            	this.panel745.SuspendLayout();
            	this.panel747.SuspendLayout();
            	this.panel748.SuspendLayout();
            	this.panel750.SuspendLayout();
            	this.panel751.SuspendLayout();
            	this.panel753.SuspendLayout();
            	this.panel754.SuspendLayout();
            	this.panel756.SuspendLayout();
            	this.panel757.SuspendLayout();
            	this.panel759.SuspendLayout();
            	this.panel760.SuspendLayout();
            	this.panel762.SuspendLayout();
            	this.panel763.SuspendLayout();
            	this.panel765.SuspendLayout();
            	this.panel766.SuspendLayout();
            	this.panel768.SuspendLayout();
            	this.panel769.SuspendLayout();
            	this.panel771.SuspendLayout();
            	this.panel772.SuspendLayout();
            	this.panel774.SuspendLayout();
            	this.panel199.SuspendLayout();
            	this.panel201.SuspendLayout();
            	this.panel202.SuspendLayout();
            	this.panel204.SuspendLayout();
            	this.panel205.SuspendLayout();
            	this.panel207.SuspendLayout();
            	this.panel208.SuspendLayout();
            	this.panel210.SuspendLayout();
            	this.panel211.SuspendLayout();
            	this.panel213.SuspendLayout();
            	this.panel214.SuspendLayout();
            	this.panel216.SuspendLayout();
            	this.panel217.SuspendLayout();
            	this.panel219.SuspendLayout();
            	this.panel220.SuspendLayout();
            	this.panel222.SuspendLayout();
            	this.panel223.SuspendLayout();
            	this.panel225.SuspendLayout();
            	this.panel226.SuspendLayout();
            	this.panel228.SuspendLayout();
            	this.panel229.SuspendLayout();
            	this.panel231.SuspendLayout();
            	this.panel232.SuspendLayout();
            	this.panel234.SuspendLayout();
            	this.panel235.SuspendLayout();
            	this.panel237.SuspendLayout();
            	this.panel238.SuspendLayout();
            	this.panel240.SuspendLayout();
            	this.panel241.SuspendLayout();
            	this.panel243.SuspendLayout();
            	this.panel244.SuspendLayout();
            	this.panel246.SuspendLayout();
            	this.panel247.SuspendLayout();
            	this.panel249.SuspendLayout();
            	this.panel250.SuspendLayout();
            	this.panel252.SuspendLayout();
            	this.panel253.SuspendLayout();
            	this.panel255.SuspendLayout();
            	this.panel256.SuspendLayout();
            	this.panel258.SuspendLayout();
            	this.panel259.SuspendLayout();
            	this.panel261.SuspendLayout();
            	this.panel262.SuspendLayout();
            	this.panel264.SuspendLayout();
            	this.panel265.SuspendLayout();
            	this.panel267.SuspendLayout();
            	this.panel268.SuspendLayout();
            	this.panel270.SuspendLayout();
            	this.panel271.SuspendLayout();
            	this.panel273.SuspendLayout();
            	this.panel274.SuspendLayout();
            	this.panel276.SuspendLayout();
            	this.panel277.SuspendLayout();
            	this.panel279.SuspendLayout();
            	this.panel280.SuspendLayout();
            	this.panel282.SuspendLayout();
            	this.panel283.SuspendLayout();
            	this.panel285.SuspendLayout();
            	this.panel286.SuspendLayout();
            	this.panel288.SuspendLayout();
            	this.panel289.SuspendLayout();
            	this.panel291.SuspendLayout();
            	this.panel292.SuspendLayout();
            	this.panel294.SuspendLayout();
            	this.panel295.SuspendLayout();
            	this.panel297.SuspendLayout();
            	this.panel298.SuspendLayout();
            	this.panel300.SuspendLayout();
            	this.panel301.SuspendLayout();
            	this.panel303.SuspendLayout();
            	this.panel304.SuspendLayout();
            	this.panel306.SuspendLayout();
            	this.panel307.SuspendLayout();
            	this.panel309.SuspendLayout();
            	this.panel310.SuspendLayout();
            	this.panel312.SuspendLayout();
            	this.panel313.SuspendLayout();
            	this.panel315.SuspendLayout();
            	this.panel316.SuspendLayout();
            	this.panel318.SuspendLayout();
            	this.panel319.SuspendLayout();
            	this.panel321.SuspendLayout();
            	this.panel322.SuspendLayout();
            	this.panel324.SuspendLayout();
            	this.panel325.SuspendLayout();
            	this.panel327.SuspendLayout();
            	this.panel328.SuspendLayout();
            	this.panel330.SuspendLayout();
            	this.panel331.SuspendLayout();
            	this.panel333.SuspendLayout();
            	this.panel334.SuspendLayout();
            	this.panel336.SuspendLayout();
            	this.panel337.SuspendLayout();
            	this.panel339.SuspendLayout();
            	this.panel340.SuspendLayout();
            	this.panel342.SuspendLayout();
            	this.panel343.SuspendLayout();
            	this.panel345.SuspendLayout();
            	this.panel346.SuspendLayout();
            	this.panel348.SuspendLayout();
            	this.panel349.SuspendLayout();
            	this.panel351.SuspendLayout();
            	this.panel352.SuspendLayout();
            	this.panel354.SuspendLayout();
            	this.panel355.SuspendLayout();
            	this.panel357.SuspendLayout();
            	this.panel358.SuspendLayout();
            	this.panel360.SuspendLayout();
            	this.panel361.SuspendLayout();
            	this.panel363.SuspendLayout();
            	this.panel364.SuspendLayout();
            	this.panel366.SuspendLayout();
            	this.panel367.SuspendLayout();
            	this.panel369.SuspendLayout();
            	this.panel370.SuspendLayout();
            	this.panel372.SuspendLayout();
            	this.panel373.SuspendLayout();
            	this.panel375.SuspendLayout();
            	this.panel376.SuspendLayout();
            	this.panel378.SuspendLayout();
            	this.panel379.SuspendLayout();
            	this.panel381.SuspendLayout();
            	this.panel382.SuspendLayout();
            	this.panel384.SuspendLayout();
            	this.panel385.SuspendLayout();
            	this.panel387.SuspendLayout();
            	this.panel388.SuspendLayout();
            	this.panel390.SuspendLayout();
            	this.panel27.SuspendLayout();
            	this.panel33.SuspendLayout();
            	this.panel36.SuspendLayout();
            	this.panel39.SuspendLayout();
            	this.panel52.SuspendLayout();
            	this.panel67.SuspendLayout();
            	this.panel68.SuspendLayout();
            	this.panel72.SuspendLayout();
            	this.panel73.SuspendLayout();
            	this.panel75.SuspendLayout();
            	this.panel80.SuspendLayout();
            	this.panel85.SuspendLayout();
            	this.panel87.SuspendLayout();
            	this.panel92.SuspendLayout();
            	this.panel95.SuspendLayout();
            	this.panel101.SuspendLayout();
            	this.panel104.SuspendLayout();
            	this.panel110.SuspendLayout();
            	this.panel113.SuspendLayout();
            	this.panel119.SuspendLayout();
            	this.panel122.SuspendLayout();
            	this.panel128.SuspendLayout();
            	this.panel131.SuspendLayout();
            	this.panel137.SuspendLayout();
            	this.panel139.SuspendLayout();
            	this.panel141.SuspendLayout();
            	this.panel142.SuspendLayout();
            	this.panel144.SuspendLayout();
            	this.panel145.SuspendLayout();
            	this.panel147.SuspendLayout();
            	this.panel148.SuspendLayout();
            	this.panel150.SuspendLayout();
            	this.panel151.SuspendLayout();
            	this.panel153.SuspendLayout();
            	this.panel154.SuspendLayout();
            	this.panel156.SuspendLayout();
            	this.panel157.SuspendLayout();
            	this.panel159.SuspendLayout();
            	this.panel160.SuspendLayout();
            	this.panel162.SuspendLayout();
            	this.panel163.SuspendLayout();
            	this.panel165.SuspendLayout();
            	this.panel166.SuspendLayout();
            	this.panel168.SuspendLayout();
            	this.panel169.SuspendLayout();
            	this.panel171.SuspendLayout();
            	this.panel172.SuspendLayout();
            	this.panel174.SuspendLayout();
            	this.panel175.SuspendLayout();
            	this.panel177.SuspendLayout();
            	this.panel178.SuspendLayout();
            	this.panel180.SuspendLayout();
            	this.panel181.SuspendLayout();
            	this.panel183.SuspendLayout();
            	this.panel184.SuspendLayout();
            	this.panel186.SuspendLayout();
            	this.panel187.SuspendLayout();
            	this.panel189.SuspendLayout();
            	this.panel190.SuspendLayout();
            	this.panel192.SuspendLayout();
            	this.panel193.SuspendLayout();
            	this.panel195.SuspendLayout();
            	this.panel196.SuspendLayout();
            	this.panel198.SuspendLayout();
            	this.panel115.SuspendLayout();
            	this.panel117.SuspendLayout();
            	this.panel118.SuspendLayout();
            	this.panel120.SuspendLayout();
            	this.panel121.SuspendLayout();
            	this.panel123.SuspendLayout();
            	this.panel124.SuspendLayout();
            	this.panel126.SuspendLayout();
            	this.panel127.SuspendLayout();
            	this.panel129.SuspendLayout();
            	this.panel130.SuspendLayout();
            	this.panel132.SuspendLayout();
            	this.panel133.SuspendLayout();
            	this.panel135.SuspendLayout();
            	this.panel136.SuspendLayout();
            	this.panel138.SuspendLayout();
            	this.panel91.SuspendLayout();
            	this.panel93.SuspendLayout();
            	this.panel94.SuspendLayout();
            	this.panel96.SuspendLayout();
            	this.panel97.SuspendLayout();
            	this.panel99.SuspendLayout();
            	this.panel100.SuspendLayout();
            	this.panel102.SuspendLayout();
            	this.panel103.SuspendLayout();
            	this.panel105.SuspendLayout();
            	this.panel106.SuspendLayout();
            	this.panel108.SuspendLayout();
            	this.panel109.SuspendLayout();
            	this.panel111.SuspendLayout();
            	this.panel112.SuspendLayout();
            	this.panel114.SuspendLayout();
            	this.panel29.SuspendLayout();
            	this.panel31.SuspendLayout();
            	this.panel32.SuspendLayout();
            	this.panel34.SuspendLayout();
            	this.panel35.SuspendLayout();
            	this.panel59.SuspendLayout();
            	this.panel62.SuspendLayout();
            	this.panel69.SuspendLayout();
            	this.panel70.SuspendLayout();
            	this.panel76.SuspendLayout();
            	this.panel79.SuspendLayout();
            	this.panel81.SuspendLayout();
            	this.panel82.SuspendLayout();
            	this.panel86.SuspendLayout();
            	this.panel88.SuspendLayout();
            	this.panel90.SuspendLayout();
            	this.panel26.SuspendLayout();
            	this.panel28.SuspendLayout();
            	this.panel23.SuspendLayout();
            	this.panel25.SuspendLayout();
            	this.panel19.SuspendLayout();
            	this.panel21.SuspendLayout();
            	this.panel15.SuspendLayout();
            	this.panel18.SuspendLayout();
            	this.panel10.SuspendLayout();
            	this.panel12.SuspendLayout();
            	this.panel7.SuspendLayout();
            	this.panel9.SuspendLayout();
            	this.panel4.SuspendLayout();
            	this.panel6.SuspendLayout();
            	this.panel22.SuspendLayout();
            	this.panel3.SuspendLayout();
            	this.panel16.SuspendLayout();
            	this.PartitionPanel.SuspendLayout();
            	this.panel30.SuspendLayout();
            	this.panel2.SuspendLayout();
            	this.panel233.SuspendLayout();
            	this.panel236.SuspendLayout();
            	this.panel239.SuspendLayout();
            	this.panel242.SuspendLayout();
            	this.panel245.SuspendLayout();
            	this.panel248.SuspendLayout();
            	this.panel251.SuspendLayout();
            	this.panel254.SuspendLayout();
            	this.panel257.SuspendLayout();
            	this.panel260.SuspendLayout();
            	this.panel263.SuspendLayout();
            	this.panel266.SuspendLayout();
            	this.panel269.SuspendLayout();
            	this.panel272.SuspendLayout();
            	this.panel275.SuspendLayout();
            	this.panel278.SuspendLayout();
            	this.panel281.SuspendLayout();
            	this.panel284.SuspendLayout();
            	this.panel287.SuspendLayout();
            	this.panel290.SuspendLayout();
            	this.panel293.SuspendLayout();
            	this.panel296.SuspendLayout();
            	this.panel299.SuspendLayout();
            	this.panel302.SuspendLayout();
            	this.panel305.SuspendLayout();
            	this.panel308.SuspendLayout();
            	this.panel311.SuspendLayout();
            	this.panel314.SuspendLayout();
            	this.panel317.SuspendLayout();
            	this.panel320.SuspendLayout();
            	this.panel323.SuspendLayout();
            	this.panel326.SuspendLayout();
            	this.panel329.SuspendLayout();
            	this.panel332.SuspendLayout();
            	this.panel335.SuspendLayout();
            	this.panel338.SuspendLayout();
            	this.panel341.SuspendLayout();
            	this.panel344.SuspendLayout();
            	this.panel347.SuspendLayout();
            	this.panel350.SuspendLayout();
            	this.panel353.SuspendLayout();
            	this.panel356.SuspendLayout();
            	this.panel359.SuspendLayout();
            	this.panel362.SuspendLayout();
            	this.panel365.SuspendLayout();
            	this.panel368.SuspendLayout();
            	this.panel371.SuspendLayout();
            	this.panel374.SuspendLayout();
            	this.panel224.SuspendLayout();
            	this.panel227.SuspendLayout();
            	this.panel230.SuspendLayout();
            	this.panel215.SuspendLayout();
            	this.panel218.SuspendLayout();
            	this.panel221.SuspendLayout();
            	this.panel206.SuspendLayout();
            	this.panel209.SuspendLayout();
            	this.panel212.SuspendLayout();
            	this.panel197.SuspendLayout();
            	this.panel200.SuspendLayout();
            	this.panel203.SuspendLayout();
            	this.panel188.SuspendLayout();
            	this.panel191.SuspendLayout();
            	this.panel194.SuspendLayout();
            	this.panel179.SuspendLayout();
            	this.panel182.SuspendLayout();
            	this.panel185.SuspendLayout();
            	this.panel170.SuspendLayout();
            	this.panel173.SuspendLayout();
            	this.panel176.SuspendLayout();
            	this.panel161.SuspendLayout();
            	this.panel164.SuspendLayout();
            	this.panel167.SuspendLayout();
            	this.panel152.SuspendLayout();
            	this.panel155.SuspendLayout();
            	this.panel158.SuspendLayout();
            	this.panel143.SuspendLayout();
            	this.panel146.SuspendLayout();
            	this.panel149.SuspendLayout();
            	this.panel125.SuspendLayout();
            	this.panel134.SuspendLayout();
            	this.panel140.SuspendLayout();
            	this.panel98.SuspendLayout();
            	this.panel107.SuspendLayout();
            	this.panel116.SuspendLayout();
            	this.panel83.SuspendLayout();
            	this.panel84.SuspendLayout();
            	this.panel89.SuspendLayout();
            	this.panel71.SuspendLayout();
            	this.panel74.SuspendLayout();
            	this.panel78.SuspendLayout();
            	this.panel60.SuspendLayout();
            	this.panel65.SuspendLayout();
            	this.panel66.SuspendLayout();
            	this.panel41.SuspendLayout();
            	this.panel42.SuspendLayout();
            	this.panel50.SuspendLayout();
            	this.SuspendLayout();
            	// 
            	// contextMenuStripZoneBypass
            	// 
            	resources.ApplyResources(this.contextMenuStripZoneBypass, "contextMenuStripZoneBypass");
            	this.contextMenuStripZoneBypass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            	this.bypassToolStripMenuItem});
            	this.contextMenuStripZoneBypass.Name = "contextMenuStripZoneBypass";
            	// 
            	// bypassToolStripMenuItem
            	// 
            	this.bypassToolStripMenuItem.Name = "bypassToolStripMenuItem";
            	resources.ApplyResources(this.bypassToolStripMenuItem, "bypassToolStripMenuItem");
            	this.bypassToolStripMenuItem.Click += new System.EventHandler(this.bypassToolStripMenuItem_Click);
            	// 
            	// imageListMain
            	// 
            	this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            	this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            	this.imageListMain.Images.SetKeyName(0, "red_flag.png");
            	this.imageListMain.Images.SetKeyName(1, "status_ball.png");
            	this.imageListMain.Images.SetKeyName(2, "light_on.png");
            	// 
            	// contextMenuStripPartitionArmDisarm
            	// 
            	resources.ApplyResources(this.contextMenuStripPartitionArmDisarm, "contextMenuStripPartitionArmDisarm");
            	this.contextMenuStripPartitionArmDisarm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            	this.toolStripMenuItemPartitionArmDisarm,
            	this.toolStripSeparator1,
            	this.toolStripMenuItemArmAll,
            	this.toolStripMenuItemDisarmAll});
            	this.contextMenuStripPartitionArmDisarm.Name = "contextMenuStripPartitionArmDisarm";
            	// 
            	// toolStripMenuItemPartitionArmDisarm
            	// 
            	this.toolStripMenuItemPartitionArmDisarm.Name = "toolStripMenuItemPartitionArmDisarm";
            	resources.ApplyResources(this.toolStripMenuItemPartitionArmDisarm, "toolStripMenuItemPartitionArmDisarm");
            	this.toolStripMenuItemPartitionArmDisarm.Click += new System.EventHandler(this.toolStripMenuItemPartitionArmDisarm_Click);
            	// 
            	// toolStripSeparator1
            	// 
            	this.toolStripSeparator1.Name = "toolStripSeparator1";
            	resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            	// 
            	// toolStripMenuItemArmAll
            	// 
            	this.toolStripMenuItemArmAll.Name = "toolStripMenuItemArmAll";
            	resources.ApplyResources(this.toolStripMenuItemArmAll, "toolStripMenuItemArmAll");
            	this.toolStripMenuItemArmAll.Click += new System.EventHandler(this.toolStripMenuItemArmAll_Click);
            	// 
            	// toolStripMenuItemDisarmAll
            	// 
            	this.toolStripMenuItemDisarmAll.Name = "toolStripMenuItemDisarmAll";
            	resources.ApplyResources(this.toolStripMenuItemDisarmAll, "toolStripMenuItemDisarmAll");
            	this.toolStripMenuItemDisarmAll.Click += new System.EventHandler(this.toolStripMenuItemDisarmAll_Click);
            	// 
            	// contextMenuStripUOActivate
            	// 
            	resources.ApplyResources(this.contextMenuStripUOActivate, "contextMenuStripUOActivate");
            	this.contextMenuStripUOActivate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            	this.toolStripMenuItemUOActive,
            	this.toolStripMenuItemUODeactive});
            	this.contextMenuStripUOActivate.Name = "contextMenuStripUOActivate";
            	// 
            	// toolStripMenuItemUOActive
            	// 
            	this.toolStripMenuItemUOActive.Name = "toolStripMenuItemUOActive";
            	resources.ApplyResources(this.toolStripMenuItemUOActive, "toolStripMenuItemUOActive");
            	this.toolStripMenuItemUOActive.Click += new System.EventHandler(this.toolStripMenuItemUOActive_Click);
            	// 
            	// toolStripMenuItemUODeactive
            	// 
            	this.toolStripMenuItemUODeactive.Name = "toolStripMenuItemUODeactive";
            	resources.ApplyResources(this.toolStripMenuItemUODeactive, "toolStripMenuItemUODeactive");
            	this.toolStripMenuItemUODeactive.Click += new System.EventHandler(this.toolStripMenuItemUODeactive_Click);
            	// 
            	// toolTipDetectors
            	// 
            	this.toolTipDetectors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            	this.toolTipDetectors.IsBalloon = true;
            	this.toolTipDetectors.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            	this.toolTipDetectors.ToolTipTitle = "Detector Information";
            	// 
            	// panel1
            	// 
            	this.panel1.Controls.Add(this.panelPartition);
            	this.panel1.Controls.Add(this.panel13);
            	resources.ApplyResources(this.panel1, "panel1");
            	this.panel1.Name = "panel1";
            	// 
            	// panelPartition
            	// 
            	this.panelPartition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panelPartition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panelPartition.Controls.Add(this.panel43);
            	this.panelPartition.Controls.Add(this.panel44);
            	resources.ApplyResources(this.panelPartition, "panelPartition");
            	this.panelPartition.Name = "panelPartition";
            	// 
            	// panel43
            	// 
            	this.panel43.Controls.Add(this.labelPartitionStatus);
            	this.panel43.Controls.Add(this.label42);
            	this.panel43.Controls.Add(this.panel46);
            	resources.ApplyResources(this.panel43, "panel43");
            	this.panel43.Name = "panel43";
            	// 
            	// labelPartitionStatus
            	// 
            	resources.ApplyResources(this.labelPartitionStatus, "labelPartitionStatus");
            	this.labelPartitionStatus.Name = "labelPartitionStatus";
            	// 
            	// label42
            	// 
            	resources.ApplyResources(this.label42, "label42");
            	this.label42.Name = "label42";
            	// 
            	// panel46
            	// 
            	this.panel46.Controls.Add(this.glacialListViewPartitions);
            	resources.ApplyResources(this.panel46, "panel46");
            	this.panel46.Name = "panel46";
            	// 
            	// glacialListViewPartitions
            	// 
            	this.glacialListViewPartitions.ActivateRowHeader = false;
            	this.glacialListViewPartitions.ActiveCellSelection = false;
            	this.glacialListViewPartitions.AllowReadonlyColumnSelection = false;
            	this.glacialListViewPartitions.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            	this.glacialListViewPartitions.AlternatingColors = true;
            	this.glacialListViewPartitions.AutoHeight = true;
            	this.glacialListViewPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.glacialListViewPartitions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	glacialListViewPartitionColumnNumber.ImageIndex = -1;
            	glacialListViewPartitionColumnNumber.Name = "ColumnPartitionNumber";
            	glacialListViewPartitionColumnNumber.Width = 40;
            	glacialListViewPartitionColumnName.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            	glacialListViewPartitionColumnName.ImageIndex = -1;
            	glacialListViewPartitionColumnName.Name = "ColumnPartitionLabel";
            	glacialListViewPartitionColumnName.Width = 150;
            	glacialListViewPartitionColumnStatus.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            	glacialListViewPartitionColumnStatus.ImageIndex = -1;
            	glacialListViewPartitionColumnStatus.Name = "ColumnPartitionStatus";
            	glacialListViewPartitionColumnStatus.Width = 65;
            	this.glacialListViewPartitions.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            	glacialListViewPartitionColumnNumber,
            	glacialListViewPartitionColumnName,
            	glacialListViewPartitionColumnStatus});
            	this.glacialListViewPartitions.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            	resources.ApplyResources(this.glacialListViewPartitions, "glacialListViewPartitions");
            	this.glacialListViewPartitions.DrawSortArrows = false;
            	this.glacialListViewPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            	this.glacialListViewPartitions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            	this.glacialListViewPartitions.HeaderHeight = 21;
            	this.glacialListViewPartitions.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            	this.glacialListViewPartitions.ImageList = this.imageListMain;
            	glacialListViewPartitionItem1.ItemHeight = 20;
            	glacialListViewPartitionItem1.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewPartitionItem1_SubItem1});
            	glacialListViewPartitionItem2.ItemHeight = 20;
            	glacialListViewPartitionItem2.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewPartitionItem2_SubItem1});
            	glacialListViewPartitionItem3.ItemHeight = 20;
            	glacialListViewPartitionItem3.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewPartitionItem3_SubItem1});
            	this.glacialListViewPartitions.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            	glacialListViewPartitionItem1,
            	glacialListViewPartitionItem2,
            	glacialListViewPartitionItem3});
            	this.glacialListViewPartitions.Name = "glacialListViewPartitions";
            	this.glacialListViewPartitions.ReadOnly = false;
            	this.glacialListViewPartitions.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            	this.glacialListViewPartitions.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            	this.glacialListViewPartitions.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.glacialListViewPartitions.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            	this.glacialListViewPartitions.ShowFocusRect = false;
            	this.glacialListViewPartitions.SnapLastColumn = true;
            	this.glacialListViewPartitions.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            	this.glacialListViewPartitions.WordWrap = true;
            	this.glacialListViewPartitions.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.glacialListViewPartitions_RowSelectedChanged);
            	this.glacialListViewPartitions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewPartitions_MouseDown);
            	this.glacialListViewPartitions.Validated += new System.EventHandler(this.glacialListViewPartitions_Validated);
            	// 
            	// panel44
            	// 
            	this.panel44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	this.panel44.Controls.Add(this.label41);
            	this.panel44.Controls.Add(this.panel45);
            	resources.ApplyResources(this.panel44, "panel44");
            	this.panel44.Name = "panel44";
            	// 
            	// label41
            	// 
            	this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	resources.ApplyResources(this.label41, "label41");
            	this.label41.Name = "label41";
            	// 
            	// panel45
            	// 
            	resources.ApplyResources(this.panel45, "panel45");
            	this.panel45.Name = "panel45";
            	// 
            	// panel13
            	// 
            	this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panel13.Controls.Add(this.panel14);
            	resources.ApplyResources(this.panel13, "panel13");
            	this.panel13.Name = "panel13";
            	// 
            	// panel14
            	// 
            	this.panel14.Controls.Add(this.panelTroublStatusOutputActionClock);
            	this.panel14.Controls.Add(this.ZonesPanel);
            	this.panel14.Controls.Add(this.PartitionPanel);
            	resources.ApplyResources(this.panel14, "panel14");
            	this.panel14.Name = "panel14";
            	// 
            	// panelTroublStatusOutputActionClock
            	// 
            	this.panelTroublStatusOutputActionClock.Controls.Add(this.panelClockPadding);
            	this.panelTroublStatusOutputActionClock.Controls.Add(this.panelAction);
            	this.panelTroublStatusOutputActionClock.Controls.Add(this.panelOutputPadding);
            	this.panelTroublStatusOutputActionClock.Controls.Add(this.panelTroubleStatus);
            	resources.ApplyResources(this.panelTroublStatusOutputActionClock, "panelTroublStatusOutputActionClock");
            	this.panelTroublStatusOutputActionClock.Name = "panelTroublStatusOutputActionClock";
            	// 
            	// panelClockPadding
            	// 
            	this.panelClockPadding.Controls.Add(this.panelClock);
            	resources.ApplyResources(this.panelClockPadding, "panelClockPadding");
            	this.panelClockPadding.Name = "panelClockPadding";
            	// 
            	// panelClock
            	// 
            	this.panelClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panelClock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panelClock.Controls.Add(this.panel49);
            	this.panelClock.Controls.Add(this.panel51);
            	resources.ApplyResources(this.panelClock, "panelClock");
            	this.panelClock.Name = "panelClock";
            	// 
            	// panel49
            	// 
            	this.panel49.Controls.Add(this.buttonSetClock);
            	this.panel49.Controls.Add(this.labelDeviceClock);
            	this.panel49.Controls.Add(this.label36);
            	resources.ApplyResources(this.panel49, "panel49");
            	this.panel49.Name = "panel49";
            	// 
            	// buttonSetClock
            	// 
            	resources.ApplyResources(this.buttonSetClock, "buttonSetClock");
            	this.buttonSetClock.ForeColor = System.Drawing.Color.Black;
            	this.buttonSetClock.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageLeft")));
            	this.buttonSetClock.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageMiddle")));
            	this.buttonSetClock.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageRight")));
            	this.buttonSetClock.Name = "buttonSetClock";
            	this.buttonSetClock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSetClock_MouseDown);
            	// 
            	// labelDeviceClock
            	// 
            	resources.ApplyResources(this.labelDeviceClock, "labelDeviceClock");
            	this.labelDeviceClock.Name = "labelDeviceClock";
            	// 
            	// label36
            	// 
            	resources.ApplyResources(this.label36, "label36");
            	this.label36.Name = "label36";
            	// 
            	// panel51
            	// 
            	this.panel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	this.panel51.Controls.Add(this.label38);
            	this.panel51.Controls.Add(this.panel53);
            	resources.ApplyResources(this.panel51, "panel51");
            	this.panel51.Name = "panel51";
            	// 
            	// label38
            	// 
            	this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	resources.ApplyResources(this.label38, "label38");
            	this.label38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            	this.label38.Name = "label38";
            	// 
            	// panel53
            	// 
            	resources.ApplyResources(this.panel53, "panel53");
            	this.panel53.Name = "panel53";
            	// 
            	// panelAction
            	// 
            	this.panelAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panelAction.Controls.Add(this.panel11);
            	this.panelAction.Controls.Add(this.panel17);
            	resources.ApplyResources(this.panelAction, "panelAction");
            	this.panelAction.Name = "panelAction";
            	// 
            	// panel11
            	// 
            	this.panel11.Controls.Add(this.buttonServiceMode);
            	this.panel11.Controls.Add(this.checkBoxKeypadExEn03);
            	this.panel11.Controls.Add(this.checkBoxKeypadExEn02);
            	this.panel11.Controls.Add(this.checkBoxKeypadExEn01);
            	this.panel11.Controls.Add(this.labelActionsStatus);
            	this.panel11.Controls.Add(this.label40);
            	this.panel11.Controls.Add(this.ButtonSirenMute);
            	this.panel11.Controls.Add(this.buttonBypassMainUnitTamper);
            	this.panel11.Controls.Add(this.buttonRemoteReset);
            	resources.ApplyResources(this.panel11, "panel11");
            	this.panel11.Name = "panel11";
            	// 
            	// buttonServiceMode
            	// 
            	resources.ApplyResources(this.buttonServiceMode, "buttonServiceMode");
            	this.buttonServiceMode.ForeColor = System.Drawing.Color.Black;
            	this.buttonServiceMode.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageLeft")));
            	this.buttonServiceMode.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageMiddle")));
            	this.buttonServiceMode.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageRight")));
            	this.buttonServiceMode.Name = "buttonServiceMode";
            	this.buttonServiceMode.Click += new System.EventHandler(this.buttonServiceMode_Click);
            	// 
            	// checkBoxKeypadExEn03
            	// 
            	resources.ApplyResources(this.checkBoxKeypadExEn03, "checkBoxKeypadExEn03");
            	this.checkBoxKeypadExEn03.Name = "checkBoxKeypadExEn03";
            	this.checkBoxKeypadExEn03.UseVisualStyleBackColor = true;
            	// 
            	// checkBoxKeypadExEn02
            	// 
            	resources.ApplyResources(this.checkBoxKeypadExEn02, "checkBoxKeypadExEn02");
            	this.checkBoxKeypadExEn02.Name = "checkBoxKeypadExEn02";
            	this.checkBoxKeypadExEn02.UseVisualStyleBackColor = true;
            	// 
            	// checkBoxKeypadExEn01
            	// 
            	resources.ApplyResources(this.checkBoxKeypadExEn01, "checkBoxKeypadExEn01");
            	this.checkBoxKeypadExEn01.Name = "checkBoxKeypadExEn01";
            	this.checkBoxKeypadExEn01.UseVisualStyleBackColor = true;
            	// 
            	// labelActionsStatus
            	// 
            	resources.ApplyResources(this.labelActionsStatus, "labelActionsStatus");
            	this.labelActionsStatus.Name = "labelActionsStatus";
            	// 
            	// label40
            	// 
            	resources.ApplyResources(this.label40, "label40");
            	this.label40.Name = "label40";
            	// 
            	// ButtonSirenMute
            	// 
            	resources.ApplyResources(this.ButtonSirenMute, "ButtonSirenMute");
            	this.ButtonSirenMute.ForeColor = System.Drawing.Color.Black;
            	this.ButtonSirenMute.ImageLeft = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageLeft")));
            	this.ButtonSirenMute.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageMiddle")));
            	this.ButtonSirenMute.ImageRight = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageRight")));
            	this.ButtonSirenMute.Name = "ButtonSirenMute";
            	this.ButtonSirenMute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSirenMute_MouseDown);
            	// 
            	// buttonBypassMainUnitTamper
            	// 
            	resources.ApplyResources(this.buttonBypassMainUnitTamper, "buttonBypassMainUnitTamper");
            	this.buttonBypassMainUnitTamper.ForeColor = System.Drawing.Color.Black;
            	this.buttonBypassMainUnitTamper.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageLeft")));
            	this.buttonBypassMainUnitTamper.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageMiddle")));
            	this.buttonBypassMainUnitTamper.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageRight")));
            	this.buttonBypassMainUnitTamper.Name = "buttonBypassMainUnitTamper";
            	this.buttonBypassMainUnitTamper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonBypassMainUnitTamper_MouseDown);
            	// 
            	// buttonRemoteReset
            	// 
            	resources.ApplyResources(this.buttonRemoteReset, "buttonRemoteReset");
            	this.buttonRemoteReset.ForeColor = System.Drawing.Color.Black;
            	this.buttonRemoteReset.ImageLeft = null;
            	this.buttonRemoteReset.ImageMiddle = null;
            	this.buttonRemoteReset.ImageRight = null;
            	this.buttonRemoteReset.Name = "buttonRemoteReset";
            	this.buttonRemoteReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReset_MouseDown);
            	// 
            	// panel17
            	// 
            	this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	this.panel17.Controls.Add(this.labelActions);
            	this.panel17.Controls.Add(this.panel20);
            	resources.ApplyResources(this.panel17, "panel17");
            	this.panel17.Name = "panel17";
            	// 
            	// labelActions
            	// 
            	this.labelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	resources.ApplyResources(this.labelActions, "labelActions");
            	this.labelActions.Name = "labelActions";
            	// 
            	// panel20
            	// 
            	resources.ApplyResources(this.panel20, "panel20");
            	this.panel20.Name = "panel20";
            	// 
            	// panelOutputPadding
            	// 
            	this.panelOutputPadding.Controls.Add(this.panelOutput);
            	resources.ApplyResources(this.panelOutputPadding, "panelOutputPadding");
            	this.panelOutputPadding.Name = "panelOutputPadding";
            	// 
            	// panelOutput
            	// 
            	this.panelOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panelOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panelOutput.Controls.Add(this.panel55);
            	this.panelOutput.Controls.Add(this.panel57);
            	resources.ApplyResources(this.panelOutput, "panelOutput");
            	this.panelOutput.Name = "panelOutput";
            	// 
            	// panel55
            	// 
            	this.panel55.Controls.Add(this.panel56);
            	resources.ApplyResources(this.panel55, "panel55");
            	this.panel55.Name = "panel55";
            	// 
            	// panel56
            	// 
            	this.panel56.Controls.Add(this.glacialListViewOutputsStatus);
            	resources.ApplyResources(this.panel56, "panel56");
            	this.panel56.Name = "panel56";
            	// 
            	// glacialListViewOutputsStatus
            	// 
            	this.glacialListViewOutputsStatus.ActivateRowHeader = false;
            	this.glacialListViewOutputsStatus.ActiveCellSelection = false;
            	this.glacialListViewOutputsStatus.AllowReadonlyColumnSelection = false;
            	this.glacialListViewOutputsStatus.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            	this.glacialListViewOutputsStatus.AlternatingColors = true;
            	this.glacialListViewOutputsStatus.AutoHeight = true;
            	this.glacialListViewOutputsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.glacialListViewOutputsStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	glacialListViewOutputsStatusColumnNumber.ImageIndex = -1;
            	glacialListViewOutputsStatusColumnNumber.Name = "ColumnNumber";
            	glacialListViewOutputsStatusColumnNumber.Width = 40;
            	glacialListViewOutputsStatusColumnName.ImageIndex = -1;
            	glacialListViewOutputsStatusColumnName.Name = "ColumnOutput";
            	glacialListViewOutputsStatusColumnName.Width = 130;
            	glacialListViewOutputsStatusColumnStatus.ImageIndex = -1;
            	glacialListViewOutputsStatusColumnStatus.Name = "ColumnStatus";
            	glacialListViewOutputsStatusColumnStatus.Width = 121;
            	this.glacialListViewOutputsStatus.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            	glacialListViewOutputsStatusColumnNumber,
            	glacialListViewOutputsStatusColumnName,
            	glacialListViewOutputsStatusColumnStatus});
            	this.glacialListViewOutputsStatus.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            	resources.ApplyResources(this.glacialListViewOutputsStatus, "glacialListViewOutputsStatus");
            	this.glacialListViewOutputsStatus.DrawSortArrows = false;
            	this.glacialListViewOutputsStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            	this.glacialListViewOutputsStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            	this.glacialListViewOutputsStatus.HeaderHeight = 21;
            	this.glacialListViewOutputsStatus.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            	glacialListViewOutputsStatus_item1.ItemHeight = 20;
            	glacialListViewOutputsStatus_item1.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewOutputsStatus_item1_SubItem1});
            	glacialListViewOutputsStatus_item2.ItemHeight = 20;
            	glacialListViewOutputsStatus_item2.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewOutputsStatus_item2_SubItem1});
            	glacialListViewOutputsStatus_item3.ItemHeight = 20;
            	glacialListViewOutputsStatus_item3.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewOutputsStatus_item3_SubItem1});
            	glacialListViewOutputsStatus_item4.ItemHeight = 20;
            	glacialListViewOutputsStatus_item4.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            	glacialListViewOutputsStatus_item4_SubItem1});
            	this.glacialListViewOutputsStatus.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            	glacialListViewOutputsStatus_item1,
            	glacialListViewOutputsStatus_item2,
            	glacialListViewOutputsStatus_item3,
            	glacialListViewOutputsStatus_item4});
            	this.glacialListViewOutputsStatus.Name = "glacialListViewOutputsStatus";
            	this.glacialListViewOutputsStatus.ReadOnly = false;
            	this.glacialListViewOutputsStatus.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            	this.glacialListViewOutputsStatus.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            	this.glacialListViewOutputsStatus.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.glacialListViewOutputsStatus.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            	this.glacialListViewOutputsStatus.ShowFocusRect = false;
            	this.glacialListViewOutputsStatus.SnapLastColumn = true;
            	this.glacialListViewOutputsStatus.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            	this.glacialListViewOutputsStatus.WordWrap = true;
            	this.glacialListViewOutputsStatus.AfterSelect += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVSelectionChangedEventDelegate(this.glacialListViewUO_AfterSelect);
            	this.glacialListViewOutputsStatus.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.glacialListViewOutputsStatus_RowSelectedChanged);
            	this.glacialListViewOutputsStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewUO_MouseDown);
            	this.glacialListViewOutputsStatus.Validated += new System.EventHandler(this.glacialListViewOutputsStatus_Validated);
            	// 
            	// panel57
            	// 
            	this.panel57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	this.panel57.Controls.Add(this.label37);
            	this.panel57.Controls.Add(this.panel58);
            	resources.ApplyResources(this.panel57, "panel57");
            	this.panel57.Name = "panel57";
            	// 
            	// label37
            	// 
            	this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            	resources.ApplyResources(this.label37, "label37");
            	this.label37.Name = "label37";
            	// 
            	// panel58
            	// 
            	resources.ApplyResources(this.panel58, "panel58");
            	this.panel58.Name = "panel58";
            	// 
            	// panelTroubleStatus
            	// 
            	this.panelTroubleStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.panelTroubleStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.panelTroubleStatus.Controls.Add(this.panel61);
            	this.panelTroubleStatus.Controls.Add(this.panel63);
            	resources.ApplyResources(this.panelTroubleStatus, "panelTroubleStatus");
            	this.panelTroubleStatus.Name = "panelTroubleStatus";
            	// 
            	// panel61
            	// 
            	this.panel61.Controls.Add(this.glacialTreeTroubles);
            	resources.ApplyResources(this.panel61, "panel61");
            	this.panel61.Name = "panel61";
            	// 
            	// glacialTreeTroubles
            	// 
            	this.glacialTreeTroubles.AllowColumnResizing = false;
            	this.glacialTreeTroubles.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            	this.glacialTreeTroubles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            	this.glacialTreeTroubles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	glacialTreeTroublesColumnUnit.ImageIndex = -1;
            	glacialTreeTroublesColumnUnit.Name = "ColumnUnit";
            	glacialTreeTroublesColumnUnit.Width = 130;
            	glacialTreeColumnTroubles.ImageIndex = -1;
            	glacialTreeColumnTroubles.Name = "ColumnTroubles";
            	glacialTreeColumnTroubles.Width = 175;
            	this.glacialTreeTroubles.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
            	glacialTreeTroublesColumnUnit,
            	glacialTreeColumnTroubles});
            	resources.ApplyResources(this.glacialTreeTroubles, "glacialTreeTroubles");
            	this.glacialTreeTroubles.DrawSortArrows = false;
            	this.glacialTreeTroubles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            }
        }
    }

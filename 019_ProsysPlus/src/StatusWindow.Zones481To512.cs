namespace ProsysPlus
{
    partial class StatusWindow
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusWindow));
            this.glacialTreeTroubles.GridColor = System.Drawing.Color.Transparent;
            this.glacialTreeTroubles.HeaderHeight = 0;
            this.glacialTreeTroubles.HeaderVisible = false;
            this.glacialTreeTroubles.HotNodeTracking = true;
            this.glacialTreeTroubles.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialTreeTroubles.ItemHeight = 20;
            this.glacialTreeTroubles.Name = "glacialTreeTroubles";
            this.glacialTreeTroubles.Selectable = false;
            this.glacialTreeTroubles.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialTreeTroubles.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialTreeTroubles.ShadedColumnMode = GlacialComponents.Controls.GlacialTreeList.GTLShadedColumnModes.None;
            this.glacialTreeTroubles.ShowFocusRect = false;
            this.glacialTreeTroubles.ShowRootLines = false;
            this.glacialTreeTroubles.SnapLastColumn = true;
            this.glacialTreeTroubles.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialTreeTroubles.UnfocusedSelectionTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            // panel63
            this.panel63.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel63.Controls.Add(this.label39);
            this.panel63.Controls.Add(this.panel64);
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.Name = "panel63";
            // label39
            this.label39.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // panel64
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.Name = "panel64";
            // ZonesPanel
            this.ZonesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZonesPanel.Controls.Add(this.ZonePanel);
            this.ZonesPanel.Controls.Add(this.panel16);
            resources.ApplyResources(this.ZonesPanel, "ZonesPanel");
            this.ZonesPanel.Name = "ZonesPanel";
            // ZonePanel
            resources.ApplyResources(this.ZonePanel, "ZonePanel");
            this.ZonePanel.Controls.Add(this.panel775);
            this.ZonePanel.Controls.Add(this.panel778);
            this.ZonePanel.Controls.Add(this.panel781);
            this.ZonePanel.Controls.Add(this.panel784);
            this.ZonePanel.Controls.Add(this.panel787);
            this.ZonePanel.Controls.Add(this.panel790);
            this.ZonePanel.Controls.Add(this.panel793);
            this.ZonePanel.Controls.Add(this.panel796);
            this.ZonePanel.Controls.Add(this.panel799);
            this.ZonePanel.Controls.Add(this.panel802);
            this.ZonePanel.Controls.Add(this.panel805);
            this.ZonePanel.Controls.Add(this.panel808);
            this.ZonePanel.Controls.Add(this.panel811);
            this.ZonePanel.Controls.Add(this.panel814);
            this.ZonePanel.Controls.Add(this.panel817);
            this.ZonePanel.Controls.Add(this.panel820);
            this.ZonePanel.Controls.Add(this.panel823);
            this.ZonePanel.Controls.Add(this.panel826);
            this.ZonePanel.Controls.Add(this.panel829);
            this.ZonePanel.Controls.Add(this.panel832);
            this.ZonePanel.Controls.Add(this.panel835);
            this.ZonePanel.Controls.Add(this.panel838);
            this.ZonePanel.Controls.Add(this.panel841);
            this.ZonePanel.Controls.Add(this.panel844);
            this.ZonePanel.Controls.Add(this.panel847);
            this.ZonePanel.Controls.Add(this.panel850);
            this.ZonePanel.Controls.Add(this.panel853);
            this.ZonePanel.Controls.Add(this.panel856);
            this.ZonePanel.Controls.Add(this.panel859);
            this.ZonePanel.Controls.Add(this.panel862);
            this.ZonePanel.Controls.Add(this.panel865);
            this.ZonePanel.Controls.Add(this.panel868);
            this.ZonePanel.Controls.Add(this.panel871);
            this.ZonePanel.Controls.Add(this.panel874);
            this.ZonePanel.Controls.Add(this.panel877);
            this.ZonePanel.Controls.Add(this.panel880);
            this.ZonePanel.Controls.Add(this.panel883);
            this.ZonePanel.Controls.Add(this.panel886);
            this.ZonePanel.Controls.Add(this.panel889);
            this.ZonePanel.Controls.Add(this.panel892);
            this.ZonePanel.Controls.Add(this.panel895);
            this.ZonePanel.Controls.Add(this.panel898);
            this.ZonePanel.Controls.Add(this.panel901);
            this.ZonePanel.Controls.Add(this.panel904);
            this.ZonePanel.Controls.Add(this.panel907);
            this.ZonePanel.Controls.Add(this.panel910);
            this.ZonePanel.Controls.Add(this.panel913);
            this.ZonePanel.Controls.Add(this.panel916);
            this.ZonePanel.Controls.Add(this.panel919);
            this.ZonePanel.Controls.Add(this.panel922);
            this.ZonePanel.Controls.Add(this.panel925);
            this.ZonePanel.Controls.Add(this.panel928);
            this.ZonePanel.Controls.Add(this.panel931);
            this.ZonePanel.Controls.Add(this.panel934);
            this.ZonePanel.Controls.Add(this.panel937);
            this.ZonePanel.Controls.Add(this.panel940);
            this.ZonePanel.Controls.Add(this.panel943);
            this.ZonePanel.Controls.Add(this.panel946);
            this.ZonePanel.Controls.Add(this.panel949);
            this.ZonePanel.Controls.Add(this.panel952);
            this.ZonePanel.Controls.Add(this.panel955);
            this.ZonePanel.Controls.Add(this.panel958);
            this.ZonePanel.Controls.Add(this.panel961);
            this.ZonePanel.Controls.Add(this.panel964);
            this.ZonePanel.Controls.Add(this.panel967);
            this.ZonePanel.Controls.Add(this.panel970);
            this.ZonePanel.Controls.Add(this.panel973);
            this.ZonePanel.Controls.Add(this.panel976);
            this.ZonePanel.Controls.Add(this.panel979);
            this.ZonePanel.Controls.Add(this.panel982);
            this.ZonePanel.Controls.Add(this.panel985);
            this.ZonePanel.Controls.Add(this.panel988);
            this.ZonePanel.Controls.Add(this.panel991);
            this.ZonePanel.Controls.Add(this.panel994);
            this.ZonePanel.Controls.Add(this.panel997);
            this.ZonePanel.Controls.Add(this.panel1000);
            this.ZonePanel.Controls.Add(this.panel1003);
            this.ZonePanel.Controls.Add(this.panel1006);
            this.ZonePanel.Controls.Add(this.panel1009);
            this.ZonePanel.Controls.Add(this.panel1012);
            this.ZonePanel.Controls.Add(this.panel1015);
            this.ZonePanel.Controls.Add(this.panel1018);
            this.ZonePanel.Controls.Add(this.panel1021);
            this.ZonePanel.Controls.Add(this.panel1024);
            this.ZonePanel.Controls.Add(this.panel1027);
            this.ZonePanel.Controls.Add(this.panel1030);
            this.ZonePanel.Controls.Add(this.panel1033);
            this.ZonePanel.Controls.Add(this.panel1036);
            this.ZonePanel.Controls.Add(this.panel1039);
            this.ZonePanel.Controls.Add(this.panel1042);
            this.ZonePanel.Controls.Add(this.panel1045);
            this.ZonePanel.Controls.Add(this.panel1048);
            this.ZonePanel.Controls.Add(this.panel1051);
            this.ZonePanel.Controls.Add(this.panel1054);
            this.ZonePanel.Controls.Add(this.panel1057);
            this.ZonePanel.Controls.Add(this.panel1060);
            this.ZonePanel.Controls.Add(this.panel1063);
            this.ZonePanel.Controls.Add(this.panel1066);
            this.ZonePanel.Controls.Add(this.panel1069);
            this.ZonePanel.Controls.Add(this.panel1072);
            this.ZonePanel.Controls.Add(this.panel1075);
            this.ZonePanel.Controls.Add(this.panel1078);
            this.ZonePanel.Controls.Add(this.panel1081);
            this.ZonePanel.Controls.Add(this.panel1084);
            this.ZonePanel.Controls.Add(this.panel1087);
            this.ZonePanel.Controls.Add(this.panel1090);
            this.ZonePanel.Controls.Add(this.panel1093);
            this.ZonePanel.Controls.Add(this.panel1096);
            this.ZonePanel.Controls.Add(this.panel1099);
            this.ZonePanel.Controls.Add(this.panel1102);
            this.ZonePanel.Controls.Add(this.panel1105);
            this.ZonePanel.Controls.Add(this.panel1108);
            this.ZonePanel.Controls.Add(this.panel1111);
            this.ZonePanel.Controls.Add(this.panel1114);
            this.ZonePanel.Controls.Add(this.panel1117);
            this.ZonePanel.Controls.Add(this.panel1120);
            this.ZonePanel.Controls.Add(this.panel1123);
            this.ZonePanel.Controls.Add(this.panel1126);
            this.ZonePanel.Controls.Add(this.panel1129);
            this.ZonePanel.Controls.Add(this.panel1132);
            this.ZonePanel.Controls.Add(this.panel1135);
            this.ZonePanel.Controls.Add(this.panel1138);
            this.ZonePanel.Controls.Add(this.panel1141);
            this.ZonePanel.Controls.Add(this.panel1144);
            this.ZonePanel.Controls.Add(this.panel1147);
            this.ZonePanel.Controls.Add(this.panel1150);
            this.ZonePanel.Controls.Add(this.panel1153);
            this.ZonePanel.Controls.Add(this.panel1156);
            this.ZonePanel.Controls.Add(this.panel1159);
            this.ZonePanel.Controls.Add(this.panel1162);
            this.ZonePanel.Controls.Add(this.panel1165);
            this.ZonePanel.Controls.Add(this.panel1168);
            this.ZonePanel.Controls.Add(this.panel1171);
            this.ZonePanel.Controls.Add(this.panel1174);
            this.ZonePanel.Controls.Add(this.panel1177);
            this.ZonePanel.Controls.Add(this.panel1180);
            this.ZonePanel.Controls.Add(this.panel1183);
            this.ZonePanel.Controls.Add(this.panel1186);
            this.ZonePanel.Controls.Add(this.panel1189);
            this.ZonePanel.Controls.Add(this.panel1192);
            this.ZonePanel.Controls.Add(this.panel1195);
            this.ZonePanel.Controls.Add(this.panel1198);
            this.ZonePanel.Controls.Add(this.panel1201);
            this.ZonePanel.Controls.Add(this.panel1204);
            this.ZonePanel.Controls.Add(this.panel1207);
            this.ZonePanel.Controls.Add(this.panel1210);
            this.ZonePanel.Controls.Add(this.panel1213);
            this.ZonePanel.Controls.Add(this.panel1216);
            this.ZonePanel.Controls.Add(this.panel1219);
            this.ZonePanel.Controls.Add(this.panel1222);
            this.ZonePanel.Controls.Add(this.panel1225);
            this.ZonePanel.Controls.Add(this.panel1228);
            this.ZonePanel.Controls.Add(this.panel1231);
            this.ZonePanel.Controls.Add(this.panel1234);
            this.ZonePanel.Controls.Add(this.panel1237);
            this.ZonePanel.Controls.Add(this.panel1240);
            this.ZonePanel.Controls.Add(this.panel1243);
            this.ZonePanel.Controls.Add(this.panel1246);
            this.ZonePanel.Controls.Add(this.panel1249);
            this.ZonePanel.Controls.Add(this.panel1252);
            this.ZonePanel.Controls.Add(this.panel1255);
            this.ZonePanel.Controls.Add(this.panel1258);
            this.ZonePanel.Controls.Add(this.panel1261);
            this.ZonePanel.Controls.Add(this.panel1264);
            this.ZonePanel.Controls.Add(this.panel1267);
            this.ZonePanel.Controls.Add(this.panel1270);
            this.ZonePanel.Controls.Add(this.panel1273);
            this.ZonePanel.Controls.Add(this.panel1276);
            this.ZonePanel.Controls.Add(this.panel1279);
            this.ZonePanel.Controls.Add(this.panel1282);
            this.ZonePanel.Controls.Add(this.panel1285);
            this.ZonePanel.Controls.Add(this.panel1288);
            this.ZonePanel.Controls.Add(this.panel1291);
            this.ZonePanel.Controls.Add(this.panel1294);
            this.ZonePanel.Controls.Add(this.panel1297);
            this.ZonePanel.Controls.Add(this.panel1300);
            this.ZonePanel.Controls.Add(this.panel1303);
            this.ZonePanel.Controls.Add(this.panel1306);
            this.ZonePanel.Controls.Add(this.panel1309);
            this.ZonePanel.Controls.Add(this.panel1312);
            this.ZonePanel.Controls.Add(this.panel1315);
            this.ZonePanel.Controls.Add(this.panel1318);
            this.ZonePanel.Controls.Add(this.panel1321);
            this.ZonePanel.Controls.Add(this.panel1324);
            this.ZonePanel.Controls.Add(this.panel1327);
            this.ZonePanel.Controls.Add(this.panel1330);
            this.ZonePanel.Controls.Add(this.panel1333);
            this.ZonePanel.Controls.Add(this.panel1336);
            this.ZonePanel.Controls.Add(this.panel1339);
            this.ZonePanel.Controls.Add(this.panel1342);
            this.ZonePanel.Controls.Add(this.panel1345);
            this.ZonePanel.Controls.Add(this.panel1348);
            this.ZonePanel.Controls.Add(this.panel1351);
            this.ZonePanel.Controls.Add(this.panel1354);
            this.ZonePanel.Controls.Add(this.panel1357);
            this.ZonePanel.Controls.Add(this.panel1360);
            this.ZonePanel.Controls.Add(this.panel1363);
            this.ZonePanel.Controls.Add(this.panel1366);
            this.ZonePanel.Controls.Add(this.panel1369);
            this.ZonePanel.Controls.Add(this.panel1372);
            this.ZonePanel.Controls.Add(this.panel1375);
            this.ZonePanel.Controls.Add(this.panel1378);
            this.ZonePanel.Controls.Add(this.panel1381);
            this.ZonePanel.Controls.Add(this.panel1384);
            this.ZonePanel.Controls.Add(this.panel1387);
            this.ZonePanel.Controls.Add(this.panel1390);
            this.ZonePanel.Controls.Add(this.panel1393);
            this.ZonePanel.Controls.Add(this.panel1396);
            this.ZonePanel.Controls.Add(this.panel1399);
            this.ZonePanel.Controls.Add(this.panel1402);
            this.ZonePanel.Controls.Add(this.panel1405);
            this.ZonePanel.Controls.Add(this.panel1408);
            this.ZonePanel.Controls.Add(this.panel1411);
            this.ZonePanel.Controls.Add(this.panel1414);
            this.ZonePanel.Controls.Add(this.panel1417);
            this.ZonePanel.Controls.Add(this.panel1420);
            this.ZonePanel.Controls.Add(this.panel1423);
            this.ZonePanel.Controls.Add(this.panel1426);
            this.ZonePanel.Controls.Add(this.panel1429);
            this.ZonePanel.Controls.Add(this.panel1432);
            this.ZonePanel.Controls.Add(this.panel1435);
            this.ZonePanel.Controls.Add(this.panel1438);
            this.ZonePanel.Controls.Add(this.panel1441);
            this.ZonePanel.Controls.Add(this.panel1444);
            this.ZonePanel.Controls.Add(this.panel1447);
            this.ZonePanel.Controls.Add(this.panel1450);
            this.ZonePanel.Controls.Add(this.panel1453);
            this.ZonePanel.Controls.Add(this.panel1456);
            this.ZonePanel.Controls.Add(this.panel1459);
            this.ZonePanel.Controls.Add(this.panel1462);
            this.ZonePanel.Controls.Add(this.panel1465);
            this.ZonePanel.Controls.Add(this.panel1468);
            this.ZonePanel.Controls.Add(this.panel1471);
            this.ZonePanel.Controls.Add(this.panel1474);
            this.ZonePanel.Controls.Add(this.panel1477);
            this.ZonePanel.Controls.Add(this.panel1480);
            this.ZonePanel.Controls.Add(this.panel1483);
            this.ZonePanel.Controls.Add(this.panel1486);
            this.ZonePanel.Controls.Add(this.panel1489);
            this.ZonePanel.Controls.Add(this.panel1492);
            this.ZonePanel.Controls.Add(this.panel1495);
            this.ZonePanel.Controls.Add(this.panel1498);
            this.ZonePanel.Controls.Add(this.panel1501);
            this.ZonePanel.Controls.Add(this.panel1504);
            this.ZonePanel.Controls.Add(this.panel1507);
            this.ZonePanel.Controls.Add(this.panel1510);
            this.ZonePanel.Controls.Add(this.panel1513);
            this.ZonePanel.Controls.Add(this.panel1516);
            this.ZonePanel.Controls.Add(this.panel1519);
            this.ZonePanel.Controls.Add(this.panel1522);
            this.ZonePanel.Controls.Add(this.panel1525);
            this.ZonePanel.Controls.Add(this.panel1528);
            this.ZonePanel.Controls.Add(this.panel1531);
            this.ZonePanel.Controls.Add(this.panel1534);
            this.ZonePanel.Controls.Add(this.panel1537);
            this.ZonePanel.Controls.Add(this.panel1540);
            this.ZonePanel.Controls.Add(this.panel391);
            this.ZonePanel.Controls.Add(this.panel394);
            this.ZonePanel.Controls.Add(this.panel397);
            this.ZonePanel.Controls.Add(this.panel400);
            this.ZonePanel.Controls.Add(this.panel403);
            this.ZonePanel.Controls.Add(this.panel406);
            this.ZonePanel.Controls.Add(this.panel409);
            this.ZonePanel.Controls.Add(this.panel412);
            this.ZonePanel.Controls.Add(this.panel415);
            this.ZonePanel.Controls.Add(this.panel418);
            this.ZonePanel.Controls.Add(this.panel421);
            this.ZonePanel.Controls.Add(this.panel424);
            this.ZonePanel.Controls.Add(this.panel427);
            this.ZonePanel.Controls.Add(this.panel430);
            this.ZonePanel.Controls.Add(this.panel433);
            this.ZonePanel.Controls.Add(this.panel436);
            this.ZonePanel.Controls.Add(this.panel439);
            this.ZonePanel.Controls.Add(this.panel442);
            this.ZonePanel.Controls.Add(this.panel445);
            this.ZonePanel.Controls.Add(this.panel448);
            this.ZonePanel.Controls.Add(this.panel451);
            this.ZonePanel.Controls.Add(this.panel454);
            this.ZonePanel.Controls.Add(this.panel457);
            this.ZonePanel.Controls.Add(this.panel460);
            this.ZonePanel.Controls.Add(this.panel463);
            this.ZonePanel.Controls.Add(this.panel466);
            this.ZonePanel.Controls.Add(this.panel469);
            this.ZonePanel.Controls.Add(this.panel472);
            this.ZonePanel.Controls.Add(this.panel475);
            this.ZonePanel.Controls.Add(this.panel478);
            this.ZonePanel.Controls.Add(this.panel481);
            this.ZonePanel.Controls.Add(this.panel484);
            this.ZonePanel.Controls.Add(this.panel487);
            this.ZonePanel.Controls.Add(this.panel490);
            this.ZonePanel.Controls.Add(this.panel493);
            this.ZonePanel.Controls.Add(this.panel496);
            this.ZonePanel.Controls.Add(this.panel499);
            this.ZonePanel.Controls.Add(this.panel502);
            this.ZonePanel.Controls.Add(this.panel505);
            this.ZonePanel.Controls.Add(this.panel508);
            this.ZonePanel.Controls.Add(this.panel511);
            this.ZonePanel.Controls.Add(this.panel514);
            this.ZonePanel.Controls.Add(this.panel517);
            this.ZonePanel.Controls.Add(this.panel520);
            this.ZonePanel.Controls.Add(this.panel523);
            this.ZonePanel.Controls.Add(this.panel526);
            this.ZonePanel.Controls.Add(this.panel529);
            this.ZonePanel.Controls.Add(this.panel532);
            this.ZonePanel.Controls.Add(this.panel535);
            this.ZonePanel.Controls.Add(this.panel538);
            this.ZonePanel.Controls.Add(this.panel541);
            this.ZonePanel.Controls.Add(this.panel544);
            this.ZonePanel.Controls.Add(this.panel547);
            this.ZonePanel.Controls.Add(this.panel550);
            this.ZonePanel.Controls.Add(this.panel553);
            this.ZonePanel.Controls.Add(this.panel556);
            this.ZonePanel.Controls.Add(this.panel559);
            this.ZonePanel.Controls.Add(this.panel562);
            this.ZonePanel.Controls.Add(this.panel565);
            this.ZonePanel.Controls.Add(this.panel568);
            this.ZonePanel.Controls.Add(this.panel571);
            this.ZonePanel.Controls.Add(this.panel574);
            this.ZonePanel.Controls.Add(this.panel577);
            this.ZonePanel.Controls.Add(this.panel580);
            this.ZonePanel.Controls.Add(this.panel583);
            this.ZonePanel.Controls.Add(this.panel586);
            this.ZonePanel.Controls.Add(this.panel589);
            this.ZonePanel.Controls.Add(this.panel592);
            this.ZonePanel.Controls.Add(this.panel595);
            this.ZonePanel.Controls.Add(this.panel598);
            this.ZonePanel.Controls.Add(this.panel601);
            this.ZonePanel.Controls.Add(this.panel604);
            this.ZonePanel.Controls.Add(this.panel607);
            this.ZonePanel.Controls.Add(this.panel610);
            this.ZonePanel.Controls.Add(this.panel613);
            this.ZonePanel.Controls.Add(this.panel616);
            this.ZonePanel.Controls.Add(this.panel619);
            this.ZonePanel.Controls.Add(this.panel622);
            this.ZonePanel.Controls.Add(this.panel625);
            this.ZonePanel.Controls.Add(this.panel628);
            this.ZonePanel.Controls.Add(this.panel631);
            this.ZonePanel.Controls.Add(this.panel634);
            this.ZonePanel.Controls.Add(this.panel637);
            this.ZonePanel.Controls.Add(this.panel640);
            this.ZonePanel.Controls.Add(this.panel643);
            this.ZonePanel.Controls.Add(this.panel646);
            this.ZonePanel.Controls.Add(this.panel649);
            this.ZonePanel.Controls.Add(this.panel652);
            this.ZonePanel.Controls.Add(this.panel655);
            this.ZonePanel.Controls.Add(this.panel658);
            this.ZonePanel.Controls.Add(this.panel661);
            this.ZonePanel.Controls.Add(this.panel664);
            this.ZonePanel.Controls.Add(this.panel667);
            this.ZonePanel.Controls.Add(this.panel670);
            this.ZonePanel.Controls.Add(this.panel673);
            this.ZonePanel.Controls.Add(this.panel676);
            this.ZonePanel.Controls.Add(this.panel679);
            this.ZonePanel.Controls.Add(this.panel682);
            this.ZonePanel.Controls.Add(this.panel685);
            this.ZonePanel.Controls.Add(this.panel688);
            this.ZonePanel.Controls.Add(this.panel691);
            this.ZonePanel.Controls.Add(this.panel694);
            this.ZonePanel.Controls.Add(this.panel697);
            this.ZonePanel.Controls.Add(this.panel700);
            this.ZonePanel.Controls.Add(this.panel703);
            this.ZonePanel.Controls.Add(this.panel706);
            this.ZonePanel.Controls.Add(this.panel709);
            this.ZonePanel.Controls.Add(this.panel712);
            this.ZonePanel.Controls.Add(this.panel715);
            this.ZonePanel.Controls.Add(this.panel718);
            this.ZonePanel.Controls.Add(this.panel721);
            this.ZonePanel.Controls.Add(this.panel724);
            this.ZonePanel.Controls.Add(this.panel727);
            this.ZonePanel.Controls.Add(this.panel730);
            this.ZonePanel.Controls.Add(this.panel733);
            this.ZonePanel.Controls.Add(this.panel736);
            this.ZonePanel.Controls.Add(this.panel739);
            this.ZonePanel.Controls.Add(this.panel742);
            this.ZonePanel.Controls.Add(this.panel745);
            this.ZonePanel.Controls.Add(this.panel748);
            this.ZonePanel.Controls.Add(this.panel751);
            this.ZonePanel.Controls.Add(this.panel754);
            this.ZonePanel.Controls.Add(this.panel757);
            this.ZonePanel.Controls.Add(this.panel760);
            this.ZonePanel.Controls.Add(this.panel763);
            this.ZonePanel.Controls.Add(this.panel766);
            this.ZonePanel.Controls.Add(this.panel769);
            this.ZonePanel.Controls.Add(this.panel772);
            this.ZonePanel.Controls.Add(this.panel199);
            this.ZonePanel.Controls.Add(this.panel202);
            this.ZonePanel.Controls.Add(this.panel205);
            this.ZonePanel.Controls.Add(this.panel208);
            this.ZonePanel.Controls.Add(this.panel211);
            this.ZonePanel.Controls.Add(this.panel214);
            this.ZonePanel.Controls.Add(this.panel217);
            this.ZonePanel.Controls.Add(this.panel220);
            this.ZonePanel.Controls.Add(this.panel223);
            this.ZonePanel.Controls.Add(this.panel226);
            this.ZonePanel.Controls.Add(this.panel229);
            this.ZonePanel.Controls.Add(this.panel232);
            this.ZonePanel.Controls.Add(this.panel235);
            this.ZonePanel.Controls.Add(this.panel238);
            this.ZonePanel.Controls.Add(this.panel241);
            this.ZonePanel.Controls.Add(this.panel244);
            this.ZonePanel.Controls.Add(this.panel247);
            this.ZonePanel.Controls.Add(this.panel250);
            this.ZonePanel.Controls.Add(this.panel253);
            this.ZonePanel.Controls.Add(this.panel256);
            this.ZonePanel.Controls.Add(this.panel259);
            this.ZonePanel.Controls.Add(this.panel262);
            this.ZonePanel.Controls.Add(this.panel265);
            this.ZonePanel.Controls.Add(this.panel268);
            this.ZonePanel.Controls.Add(this.panel271);
            this.ZonePanel.Controls.Add(this.panel274);
            this.ZonePanel.Controls.Add(this.panel277);
            this.ZonePanel.Controls.Add(this.panel280);
            this.ZonePanel.Controls.Add(this.panel283);
            this.ZonePanel.Controls.Add(this.panel286);
            this.ZonePanel.Controls.Add(this.panel289);
            this.ZonePanel.Controls.Add(this.panel292);
            this.ZonePanel.Controls.Add(this.panel295);
            this.ZonePanel.Controls.Add(this.panel298);
            this.ZonePanel.Controls.Add(this.panel301);
            this.ZonePanel.Controls.Add(this.panel304);
            this.ZonePanel.Controls.Add(this.panel307);
            this.ZonePanel.Controls.Add(this.panel310);
            this.ZonePanel.Controls.Add(this.panel313);
            this.ZonePanel.Controls.Add(this.panel316);
            this.ZonePanel.Controls.Add(this.panel319);
            this.ZonePanel.Controls.Add(this.panel322);
            this.ZonePanel.Controls.Add(this.panel325);
            this.ZonePanel.Controls.Add(this.panel328);
            this.ZonePanel.Controls.Add(this.panel331);
            this.ZonePanel.Controls.Add(this.panel334);
            this.ZonePanel.Controls.Add(this.panel337);
            this.ZonePanel.Controls.Add(this.panel340);
            this.ZonePanel.Controls.Add(this.panel343);
            this.ZonePanel.Controls.Add(this.panel346);
            this.ZonePanel.Controls.Add(this.panel349);
            this.ZonePanel.Controls.Add(this.panel352);
            this.ZonePanel.Controls.Add(this.panel355);
            this.ZonePanel.Controls.Add(this.panel358);
            this.ZonePanel.Controls.Add(this.panel361);
            this.ZonePanel.Controls.Add(this.panel364);
            this.ZonePanel.Controls.Add(this.panel367);
            this.ZonePanel.Controls.Add(this.panel370);
            this.ZonePanel.Controls.Add(this.panel373);
            this.ZonePanel.Controls.Add(this.panel376);
            this.ZonePanel.Controls.Add(this.panel379);
            this.ZonePanel.Controls.Add(this.panel382);
            this.ZonePanel.Controls.Add(this.panel385);
            this.ZonePanel.Controls.Add(this.panel388);
            this.ZonePanel.Controls.Add(this.panel27);
            this.ZonePanel.Controls.Add(this.panel36);
            this.ZonePanel.Controls.Add(this.panel52);
            this.ZonePanel.Controls.Add(this.panel68);
            this.ZonePanel.Controls.Add(this.panel73);
            this.ZonePanel.Controls.Add(this.panel80);
            this.ZonePanel.Controls.Add(this.panel87);
            this.ZonePanel.Controls.Add(this.panel95);
            this.ZonePanel.Controls.Add(this.panel104);
            this.ZonePanel.Controls.Add(this.panel113);
            this.ZonePanel.Controls.Add(this.panel122);
            this.ZonePanel.Controls.Add(this.panel131);
            this.ZonePanel.Controls.Add(this.panel139);
            this.ZonePanel.Controls.Add(this.panel142);
            this.ZonePanel.Controls.Add(this.panel145);
            this.ZonePanel.Controls.Add(this.panel148);
            this.ZonePanel.Controls.Add(this.panel151);
            this.ZonePanel.Controls.Add(this.panel154);
            this.ZonePanel.Controls.Add(this.panel157);
            this.ZonePanel.Controls.Add(this.panel160);
            this.ZonePanel.Controls.Add(this.panel163);
            this.ZonePanel.Controls.Add(this.panel166);
            this.ZonePanel.Controls.Add(this.panel169);
            this.ZonePanel.Controls.Add(this.panel172);
            this.ZonePanel.Controls.Add(this.panel175);
            this.ZonePanel.Controls.Add(this.panel178);
            this.ZonePanel.Controls.Add(this.panel181);
            this.ZonePanel.Controls.Add(this.panel184);
            this.ZonePanel.Controls.Add(this.panel187);
            this.ZonePanel.Controls.Add(this.panel190);
            this.ZonePanel.Controls.Add(this.panel193);
            this.ZonePanel.Controls.Add(this.panel196);
            this.ZonePanel.Controls.Add(this.panel115);
            this.ZonePanel.Controls.Add(this.panel118);
            this.ZonePanel.Controls.Add(this.panel121);
            this.ZonePanel.Controls.Add(this.panel124);
            this.ZonePanel.Controls.Add(this.panel127);
            this.ZonePanel.Controls.Add(this.panel130);
            this.ZonePanel.Controls.Add(this.panel133);
            this.ZonePanel.Controls.Add(this.panel136);
            this.ZonePanel.Controls.Add(this.panel91);
            this.ZonePanel.Controls.Add(this.panel94);
            this.ZonePanel.Controls.Add(this.panel97);
            this.ZonePanel.Controls.Add(this.panel100);
            this.ZonePanel.Controls.Add(this.panel103);
            this.ZonePanel.Controls.Add(this.panel106);
            this.ZonePanel.Controls.Add(this.panel109);
            this.ZonePanel.Controls.Add(this.panel112);
            this.ZonePanel.Controls.Add(this.panel29);
            this.ZonePanel.Controls.Add(this.panel32);
            this.ZonePanel.Controls.Add(this.panel35);
            this.ZonePanel.Controls.Add(this.panel62);
            this.ZonePanel.Controls.Add(this.panel70);
            this.ZonePanel.Controls.Add(this.panel79);
            this.ZonePanel.Controls.Add(this.panel82);
            this.ZonePanel.Controls.Add(this.panel88);
            this.ZonePanel.Controls.Add(this.panel26);
            this.ZonePanel.Controls.Add(this.panel23);
            this.ZonePanel.Controls.Add(this.panel19);
            this.ZonePanel.Controls.Add(this.panel15);
            this.ZonePanel.Controls.Add(this.panel10);
            this.ZonePanel.Controls.Add(this.panel7);
            this.ZonePanel.Controls.Add(this.panel4);
            this.ZonePanel.Controls.Add(this.panel22);

            this.ZonePanel.Name = "ZonePanel";
            // panel775
            this.panel775.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel775.Controls.Add(this.panelDetector512);
            this.panel775.Controls.Add(this.panel777);
            resources.ApplyResources(this.panel775, "panel775");
            this.panel775.Name = "panel775";
            // panelDetector512
            resources.ApplyResources(this.panelDetector512, "panelDetector512");
            this.panelDetector512.Name = "panelDetector512";
            // panel777
            this.panel777.Controls.Add(this.label265);
            resources.ApplyResources(this.panel777, "panel777");
            this.panel777.Name = "panel777";
            // label265
            resources.ApplyResources(this.label265, "label265");
            this.label265.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label265.Name = "label265";
            // panel778
            this.panel778.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel778.Controls.Add(this.panelDetector511);
            this.panel778.Controls.Add(this.panel780);
            resources.ApplyResources(this.panel778, "panel778");
            this.panel778.Name = "panel778";
            // panelDetector511
            resources.ApplyResources(this.panelDetector511, "panelDetector511");
            this.panelDetector511.Name = "panelDetector511";
            // panel780
            this.panel780.Controls.Add(this.label266);
            resources.ApplyResources(this.panel780, "panel780");
            this.panel780.Name = "panel780";
            // label266
            resources.ApplyResources(this.label266, "label266");
            this.label266.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label266.Name = "label266";
            // panel781
            this.panel781.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel781.Controls.Add(this.panelDetector510);
            this.panel781.Controls.Add(this.panel783);
            resources.ApplyResources(this.panel781, "panel781");
            this.panel781.Name = "panel781";
            // panelDetector510
            resources.ApplyResources(this.panelDetector510, "panelDetector510");
            this.panelDetector510.Name = "panelDetector510";
            // panel783
            this.panel783.Controls.Add(this.label267);
            resources.ApplyResources(this.panel783, "panel783");
            this.panel783.Name = "panel783";
            // label267
            resources.ApplyResources(this.label267, "label267");
            this.label267.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label267.Name = "label267";
            // panel784
            this.panel784.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel784.Controls.Add(this.panelDetector509);
            this.panel784.Controls.Add(this.panel786);
            resources.ApplyResources(this.panel784, "panel784");
            this.panel784.Name = "panel784";
            // panelDetector509
            resources.ApplyResources(this.panelDetector509, "panelDetector509");
            this.panelDetector509.Name = "panelDetector509";
            // panel786
            this.panel786.Controls.Add(this.label268);
            resources.ApplyResources(this.panel786, "panel786");
            this.panel786.Name = "panel786";
            // label268
            resources.ApplyResources(this.label268, "label268");
            this.label268.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label268.Name = "label268";
            // panel787
            this.panel787.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel787.Controls.Add(this.panelDetector508);
            this.panel787.Controls.Add(this.panel789);
            resources.ApplyResources(this.panel787, "panel787");
            this.panel787.Name = "panel787";
            // panelDetector508
            resources.ApplyResources(this.panelDetector508, "panelDetector508");
            this.panelDetector508.Name = "panelDetector508";
            // panel789
            this.panel789.Controls.Add(this.label269);
            resources.ApplyResources(this.panel789, "panel789");
            this.panel789.Name = "panel789";
            // label269
            resources.ApplyResources(this.label269, "label269");
            this.label269.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label269.Name = "label269";
            // panel790
            this.panel790.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel790.Controls.Add(this.panelDetector507);
            this.panel790.Controls.Add(this.panel792);
            resources.ApplyResources(this.panel790, "panel790");
            this.panel790.Name = "panel790";
            // panelDetector507
            resources.ApplyResources(this.panelDetector507, "panelDetector507");
            this.panelDetector507.Name = "panelDetector507";
            // panel792
            this.panel792.Controls.Add(this.label270);
            resources.ApplyResources(this.panel792, "panel792");
            this.panel792.Name = "panel792";
            // label270
            resources.ApplyResources(this.label270, "label270");
            this.label270.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label270.Name = "label270";
            // panel793
            this.panel793.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel793.Controls.Add(this.panelDetector506);
            this.panel793.Controls.Add(this.panel795);
            resources.ApplyResources(this.panel793, "panel793");
            this.panel793.Name = "panel793";
            // panelDetector506
            resources.ApplyResources(this.panelDetector506, "panelDetector506");
            this.panelDetector506.Name = "panelDetector506";
            // panel795
            this.panel795.Controls.Add(this.label271);
            resources.ApplyResources(this.panel795, "panel795");
            this.panel795.Name = "panel795";
            // label271
            resources.ApplyResources(this.label271, "label271");
            this.label271.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label271.Name = "label271";
            // panel796
            this.panel796.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel796.Controls.Add(this.panelDetector505);
            this.panel796.Controls.Add(this.panel798);
            resources.ApplyResources(this.panel796, "panel796");
            this.panel796.Name = "panel796";
            // panelDetector505
            resources.ApplyResources(this.panelDetector505, "panelDetector505");
            this.panelDetector505.Name = "panelDetector505";
            // panel798
            this.panel798.Controls.Add(this.label272);
            resources.ApplyResources(this.panel798, "panel798");
            this.panel798.Name = "panel798";
            // label272
            resources.ApplyResources(this.label272, "label272");
            this.label272.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label272.Name = "label272";
            // panel799
            this.panel799.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel799.Controls.Add(this.panelDetector504);
            this.panel799.Controls.Add(this.panel801);
            resources.ApplyResources(this.panel799, "panel799");
            this.panel799.Name = "panel799";
            // panelDetector504
            resources.ApplyResources(this.panelDetector504, "panelDetector504");
            this.panelDetector504.Name = "panelDetector504";
            // panel801
            this.panel801.Controls.Add(this.label273);
            resources.ApplyResources(this.panel801, "panel801");
            this.panel801.Name = "panel801";
            // label273
            resources.ApplyResources(this.label273, "label273");
            this.label273.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label273.Name = "label273";
            // panel802
            this.panel802.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel802.Controls.Add(this.panelDetector503);
            this.panel802.Controls.Add(this.panel804);
            resources.ApplyResources(this.panel802, "panel802");
            this.panel802.Name = "panel802";
            // panelDetector503
            resources.ApplyResources(this.panelDetector503, "panelDetector503");
            this.panelDetector503.Name = "panelDetector503";
            // panel804
            this.panel804.Controls.Add(this.label274);
            resources.ApplyResources(this.panel804, "panel804");
            this.panel804.Name = "panel804";
            // label274
            resources.ApplyResources(this.label274, "label274");
            this.label274.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label274.Name = "label274";
            // panel805
            this.panel805.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel805.Controls.Add(this.panelDetector502);
            this.panel805.Controls.Add(this.panel807);
            resources.ApplyResources(this.panel805, "panel805");
            this.panel805.Name = "panel805";
            // panelDetector502
            resources.ApplyResources(this.panelDetector502, "panelDetector502");
            this.panelDetector502.Name = "panelDetector502";
            // panel807
            this.panel807.Controls.Add(this.label275);
            resources.ApplyResources(this.panel807, "panel807");
            this.panel807.Name = "panel807";
            // label275
            resources.ApplyResources(this.label275, "label275");
            this.label275.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label275.Name = "label275";
            // panel808
            this.panel808.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel808.Controls.Add(this.panelDetector501);
            this.panel808.Controls.Add(this.panel810);
            resources.ApplyResources(this.panel808, "panel808");
            this.panel808.Name = "panel808";
            // panelDetector501
            resources.ApplyResources(this.panelDetector501, "panelDetector501");
            this.panelDetector501.Name = "panelDetector501";
            // panel810
            this.panel810.Controls.Add(this.label276);
            resources.ApplyResources(this.panel810, "panel810");
            this.panel810.Name = "panel810";
            // label276
            resources.ApplyResources(this.label276, "label276");
            this.label276.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label276.Name = "label276";
            // panel811
            this.panel811.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel811.Controls.Add(this.panelDetector500);
            this.panel811.Controls.Add(this.panel813);
            resources.ApplyResources(this.panel811, "panel811");
            this.panel811.Name = "panel811";
            // panelDetector500
            resources.ApplyResources(this.panelDetector500, "panelDetector500");
            this.panelDetector500.Name = "panelDetector500";
            // panel813
            this.panel813.Controls.Add(this.label277);
            resources.ApplyResources(this.panel813, "panel813");
            this.panel813.Name = "panel813";
            // label277
            resources.ApplyResources(this.label277, "label277");
            this.label277.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label277.Name = "label277";
            // panel814
            this.panel814.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel814.Controls.Add(this.panelDetector499);
            this.panel814.Controls.Add(this.panel816);
            resources.ApplyResources(this.panel814, "panel814");
            this.panel814.Name = "panel814";
            // panelDetector499
            resources.ApplyResources(this.panelDetector499, "panelDetector499");
            this.panelDetector499.Name = "panelDetector499";
            // panel816
            this.panel816.Controls.Add(this.label278);
            resources.ApplyResources(this.panel816, "panel816");
            this.panel816.Name = "panel816";
            // label278
            resources.ApplyResources(this.label278, "label278");
            this.label278.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label278.Name = "label278";
            // panel817
            this.panel817.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel817.Controls.Add(this.panelDetector498);
            this.panel817.Controls.Add(this.panel819);
            resources.ApplyResources(this.panel817, "panel817");
            this.panel817.Name = "panel817";
            // panelDetector498
            resources.ApplyResources(this.panelDetector498, "panelDetector498");
            this.panelDetector498.Name = "panelDetector498";
            // panel819
            this.panel819.Controls.Add(this.label279);
            resources.ApplyResources(this.panel819, "panel819");
            this.panel819.Name = "panel819";
            // label279
            resources.ApplyResources(this.label279, "label279");
            this.label279.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label279.Name = "label279";
            // panel820
            this.panel820.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel820.Controls.Add(this.panelDetector497);
            this.panel820.Controls.Add(this.panel822);
            resources.ApplyResources(this.panel820, "panel820");
            this.panel820.Name = "panel820";
            // panelDetector497
            resources.ApplyResources(this.panelDetector497, "panelDetector497");
            this.panelDetector497.Name = "panelDetector497";
            // panel822
            this.panel822.Controls.Add(this.label280);
            resources.ApplyResources(this.panel822, "panel822");
            this.panel822.Name = "panel822";
            // label280
            resources.ApplyResources(this.label280, "label280");
            this.label280.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label280.Name = "label280";
            // panel823
            this.panel823.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel823.Controls.Add(this.panelDetector496);
            this.panel823.Controls.Add(this.panel825);
            resources.ApplyResources(this.panel823, "panel823");
            this.panel823.Name = "panel823";
            // panelDetector496
            resources.ApplyResources(this.panelDetector496, "panelDetector496");
            this.panelDetector496.Name = "panelDetector496";
            // panel825
            this.panel825.Controls.Add(this.label281);
            resources.ApplyResources(this.panel825, "panel825");
            this.panel825.Name = "panel825";
            // label281
            resources.ApplyResources(this.label281, "label281");
            this.label281.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label281.Name = "label281";
            // panel826
            this.panel826.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel826.Controls.Add(this.panelDetector495);
            this.panel826.Controls.Add(this.panel828);
            resources.ApplyResources(this.panel826, "panel826");
            this.panel826.Name = "panel826";
            // panelDetector495
            resources.ApplyResources(this.panelDetector495, "panelDetector495");
            this.panelDetector495.Name = "panelDetector495";
            // panel828
            this.panel828.Controls.Add(this.label282);
            resources.ApplyResources(this.panel828, "panel828");
            this.panel828.Name = "panel828";
            // label282
            resources.ApplyResources(this.label282, "label282");
            this.label282.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label282.Name = "label282";
            // panel829
            this.panel829.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel829.Controls.Add(this.panelDetector494);
            this.panel829.Controls.Add(this.panel831);
            resources.ApplyResources(this.panel829, "panel829");
            this.panel829.Name = "panel829";
            // panelDetector494
            resources.ApplyResources(this.panelDetector494, "panelDetector494");
            this.panelDetector494.Name = "panelDetector494";
            // panel831
            this.panel831.Controls.Add(this.label283);
            resources.ApplyResources(this.panel831, "panel831");
            this.panel831.Name = "panel831";
            // label283
            resources.ApplyResources(this.label283, "label283");
            this.label283.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label283.Name = "label283";
            // panel832
            this.panel832.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel832.Controls.Add(this.panelDetector493);
            this.panel832.Controls.Add(this.panel834);
            resources.ApplyResources(this.panel832, "panel832");
            this.panel832.Name = "panel832";
            // panelDetector493
            resources.ApplyResources(this.panelDetector493, "panelDetector493");
            this.panelDetector493.Name = "panelDetector493";
            // panel834
            this.panel834.Controls.Add(this.label284);
            resources.ApplyResources(this.panel834, "panel834");
            this.panel834.Name = "panel834";
            // label284
            resources.ApplyResources(this.label284, "label284");
            this.label284.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label284.Name = "label284";
            // panel835
            this.panel835.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel835.Controls.Add(this.panelDetector492);
            this.panel835.Controls.Add(this.panel837);
            resources.ApplyResources(this.panel835, "panel835");
            this.panel835.Name = "panel835";
            // panelDetector492
            resources.ApplyResources(this.panelDetector492, "panelDetector492");
            this.panelDetector492.Name = "panelDetector492";
            // panel837
            this.panel837.Controls.Add(this.label285);
            resources.ApplyResources(this.panel837, "panel837");
            this.panel837.Name = "panel837";
            // label285
            resources.ApplyResources(this.label285, "label285");
            this.label285.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label285.Name = "label285";
            // panel838
            this.panel838.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel838.Controls.Add(this.panelDetector491);
            this.panel838.Controls.Add(this.panel840);
            resources.ApplyResources(this.panel838, "panel838");
            this.panel838.Name = "panel838";
            // panelDetector491
            resources.ApplyResources(this.panelDetector491, "panelDetector491");
            this.panelDetector491.Name = "panelDetector491";
            // panel840
            this.panel840.Controls.Add(this.label286);
            resources.ApplyResources(this.panel840, "panel840");
            this.panel840.Name = "panel840";
            // label286
            resources.ApplyResources(this.label286, "label286");
            this.label286.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label286.Name = "label286";
            // panel841
            this.panel841.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel841.Controls.Add(this.panelDetector490);
            this.panel841.Controls.Add(this.panel843);
            resources.ApplyResources(this.panel841, "panel841");
            this.panel841.Name = "panel841";
            // panelDetector490
            resources.ApplyResources(this.panelDetector490, "panelDetector490");
            this.panelDetector490.Name = "panelDetector490";
            // panel843
            this.panel843.Controls.Add(this.label287);
            resources.ApplyResources(this.panel843, "panel843");
            this.panel843.Name = "panel843";
            // label287
            resources.ApplyResources(this.label287, "label287");
            this.label287.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label287.Name = "label287";
            // panel844
            this.panel844.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel844.Controls.Add(this.panelDetector489);
            this.panel844.Controls.Add(this.panel846);
            resources.ApplyResources(this.panel844, "panel844");
            this.panel844.Name = "panel844";
            // panelDetector489
            resources.ApplyResources(this.panelDetector489, "panelDetector489");
            this.panelDetector489.Name = "panelDetector489";
            // panel846
            this.panel846.Controls.Add(this.label288);
            resources.ApplyResources(this.panel846, "panel846");
            this.panel846.Name = "panel846";
            // label288
            resources.ApplyResources(this.label288, "label288");
            this.label288.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label288.Name = "label288";
            // panel847
            this.panel847.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel847.Controls.Add(this.panelDetector488);
            this.panel847.Controls.Add(this.panel849);
            resources.ApplyResources(this.panel847, "panel847");
            this.panel847.Name = "panel847";
            // panelDetector488
            resources.ApplyResources(this.panelDetector488, "panelDetector488");
            this.panelDetector488.Name = "panelDetector488";
            // panel849
            this.panel849.Controls.Add(this.label289);
            resources.ApplyResources(this.panel849, "panel849");
            this.panel849.Name = "panel849";
            // label289
            resources.ApplyResources(this.label289, "label289");
            this.label289.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label289.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label289.Name = "label289";
            // panel850
            this.panel850.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel850.Controls.Add(this.panelDetector487);
            this.panel850.Controls.Add(this.panel852);
            resources.ApplyResources(this.panel850, "panel850");
            this.panel850.Name = "panel850";
            // panelDetector487
            resources.ApplyResources(this.panelDetector487, "panelDetector487");
            this.panelDetector487.Name = "panelDetector487";
            // panel852
            this.panel852.Controls.Add(this.label290);
            resources.ApplyResources(this.panel852, "panel852");
            this.panel852.Name = "panel852";
            // label290
            resources.ApplyResources(this.label290, "label290");
            this.label290.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label290.Name = "label290";
            // panel853
            this.panel853.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel853.Controls.Add(this.panelDetector486);
            this.panel853.Controls.Add(this.panel855);
            resources.ApplyResources(this.panel853, "panel853");
            this.panel853.Name = "panel853";
            // panelDetector486
            resources.ApplyResources(this.panelDetector486, "panelDetector486");
            this.panelDetector486.Name = "panelDetector486";
            // panel855
            this.panel855.Controls.Add(this.label291);
            resources.ApplyResources(this.panel855, "panel855");
            this.panel855.Name = "panel855";
            // label291
            resources.ApplyResources(this.label291, "label291");
            this.label291.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label291.Name = "label291";
            // panel856
            this.panel856.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel856.Controls.Add(this.panelDetector485);
            this.panel856.Controls.Add(this.panel858);
            resources.ApplyResources(this.panel856, "panel856");
            this.panel856.Name = "panel856";
            // panelDetector485
            resources.ApplyResources(this.panelDetector485, "panelDetector485");
            this.panelDetector485.Name = "panelDetector485";
            // panel858
            this.panel858.Controls.Add(this.label292);
            resources.ApplyResources(this.panel858, "panel858");
            this.panel858.Name = "panel858";
            // label292
            resources.ApplyResources(this.label292, "label292");
            this.label292.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label292.Name = "label292";
            // panel859
            this.panel859.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel859.Controls.Add(this.panelDetector484);
            this.panel859.Controls.Add(this.panel861);
            resources.ApplyResources(this.panel859, "panel859");
            this.panel859.Name = "panel859";
            // panelDetector484
            resources.ApplyResources(this.panelDetector484, "panelDetector484");
            this.panelDetector484.Name = "panelDetector484";
            // panel861
            this.panel861.Controls.Add(this.label293);
            resources.ApplyResources(this.panel861, "panel861");
            this.panel861.Name = "panel861";
            // label293
            resources.ApplyResources(this.label293, "label293");
            this.label293.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label293.Name = "label293";
            // panel862
            this.panel862.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel862.Controls.Add(this.panelDetector483);
            this.panel862.Controls.Add(this.panel864);
            resources.ApplyResources(this.panel862, "panel862");
            this.panel862.Name = "panel862";
            // panelDetector483
            resources.ApplyResources(this.panelDetector483, "panelDetector483");
            this.panelDetector483.Name = "panelDetector483";
            // panel864
            this.panel864.Controls.Add(this.label294);
            resources.ApplyResources(this.panel864, "panel864");
            this.panel864.Name = "panel864";
            // label294
            resources.ApplyResources(this.label294, "label294");
            this.label294.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label294.Name = "label294";
            // panel865
            this.panel865.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel865.Controls.Add(this.panelDetector482);
            this.panel865.Controls.Add(this.panel867);
            resources.ApplyResources(this.panel865, "panel865");
            this.panel865.Name = "panel865";
            // panelDetector482
            resources.ApplyResources(this.panelDetector482, "panelDetector482");
            this.panelDetector482.Name = "panelDetector482";
            // panel867
            this.panel867.Controls.Add(this.label295);
            resources.ApplyResources(this.panel867, "panel867");
            this.panel867.Name = "panel867";
            // label295
            resources.ApplyResources(this.label295, "label295");
            this.label295.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label295.Name = "label295";
            // panel868
            this.panel868.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel868.Controls.Add(this.panelDetector481);
            this.panel868.Controls.Add(this.panel870);
            resources.ApplyResources(this.panel868, "panel868");
            this.panel868.Name = "panel868";
            // panelDetector481
            resources.ApplyResources(this.panelDetector481, "panelDetector481");
            this.panelDetector481.Name = "panelDetector481";
            // panel870
            this.panel870.Controls.Add(this.label296);
            resources.ApplyResources(this.panel870, "panel870");
            this.panel870.Name = "panel870";
            // label296
            resources.ApplyResources(this.label296, "label296");
        }
    }
}

  /*
   * Nests each detector panel and a label-holding header panel inside a bordered outer panel,
   * applying layout from form resources.
   */
  using TeldaNix.Configuration.Common;
  using TeldaNix.Configuration.Forms.Controls;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  namespace ProsysPlus
  {
      public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
      {
          /// <summary>
          /// The control fields must already be created before this runs.
          /// </summary>
          private void InitializeComponentPart5()
          {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusWindow));
              // 
              // label296
              // 
              this.label296.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label296.Name = "label296";
              // 
              // panel871
              // 
              this.panel871.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel871.Controls.Add(this.panelDetector480);
              this.panel871.Controls.Add(this.panel873);
              resources.ApplyResources(this.panel871, "panel871");
              this.panel871.Name = "panel871";
              // 
              // panelDetector480
              // 
              resources.ApplyResources(this.panelDetector480, "panelDetector480");
              this.panelDetector480.Name = "panelDetector480";
              // 
              // panel873
              // 
              this.panel873.Controls.Add(this.label297);
              resources.ApplyResources(this.panel873, "panel873");
              this.panel873.Name = "panel873";
              // 
              // label297
              // 
              resources.ApplyResources(this.label297, "label297");
              this.label297.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label297.Name = "label297";
              // 
              // panel874
              // 
              this.panel874.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel874.Controls.Add(this.panelDetector479);
              this.panel874.Controls.Add(this.panel876);
              resources.ApplyResources(this.panel874, "panel874");
              this.panel874.Name = "panel874";
              // 
              // panelDetector479
              // 
              resources.ApplyResources(this.panelDetector479, "panelDetector479");
              this.panelDetector479.Name = "panelDetector479";
              // 
              // panel876
              // 
              this.panel876.Controls.Add(this.label298);
              resources.ApplyResources(this.panel876, "panel876");
              this.panel876.Name = "panel876";
              // 
              // label298
              // 
              resources.ApplyResources(this.label298, "label298");
              this.label298.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label298.Name = "label298";
              // 
              // panel877
              // 
              this.panel877.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel877.Controls.Add(this.panelDetector478);
              this.panel877.Controls.Add(this.panel879);
              resources.ApplyResources(this.panel877, "panel877");
              this.panel877.Name = "panel877";
              // 
              // panelDetector478
              // 
              resources.ApplyResources(this.panelDetector478, "panelDetector478");
              this.panelDetector478.Name = "panelDetector478";
              // 
              // panel879
              // 
              this.panel879.Controls.Add(this.label299);
              resources.ApplyResources(this.panel879, "panel879");
              this.panel879.Name = "panel879";
              // 
              // label299
              // 
              resources.ApplyResources(this.label299, "label299");
              this.label299.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label299.Name = "label299";
              // 
              // panel880
              // 
              this.panel880.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel880.Controls.Add(this.panelDetector477);
              this.panel880.Controls.Add(this.panel882);
              resources.ApplyResources(this.panel880, "panel880");
              this.panel880.Name = "panel880";
              // 
              // panelDetector477
              // 
              resources.ApplyResources(this.panelDetector477, "panelDetector477");
              this.panelDetector477.Name = "panelDetector477";
              // 
              // panel882
              // 
              this.panel882.Controls.Add(this.label300);
              resources.ApplyResources(this.panel882, "panel882");
              this.panel882.Name = "panel882";
              // 
              // label300
              // 
              resources.ApplyResources(this.label300, "label300");
              this.label300.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label300.Name = "label300";
              // 
              // panel883
              // 
              this.panel883.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel883.Controls.Add(this.panelDetector476);
              this.panel883.Controls.Add(this.panel885);
              resources.ApplyResources(this.panel883, "panel883");
              this.panel883.Name = "panel883";
              // 
              // panelDetector476
              // 
              resources.ApplyResources(this.panelDetector476, "panelDetector476");
              this.panelDetector476.Name = "panelDetector476";
              // 
              // panel885
              // 
              this.panel885.Controls.Add(this.label301);
              resources.ApplyResources(this.panel885, "panel885");
              this.panel885.Name = "panel885";
              // 
              // label301
              // 
              resources.ApplyResources(this.label301, "label301");
              this.label301.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label301.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label301.Name = "label301";
              // 
              // panel886
              // 
              this.panel886.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel886.Controls.Add(this.panelDetector475);
              this.panel886.Controls.Add(this.panel888);
              resources.ApplyResources(this.panel886, "panel886");
              this.panel886.Name = "panel886";
              // 
              // panelDetector475
              // 
              resources.ApplyResources(this.panelDetector475, "panelDetector475");
              this.panelDetector475.Name = "panelDetector475";
              // 
              // panel888
              // 
              this.panel888.Controls.Add(this.label302);
              resources.ApplyResources(this.panel888, "panel888");
              this.panel888.Name = "panel888";
              // 
              // label302
              // 
              resources.ApplyResources(this.label302, "label302");
              this.label302.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label302.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label302.Name = "label302";
              // 
              // panel889
              // 
              this.panel889.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel889.Controls.Add(this.panelDetector474);
              this.panel889.Controls.Add(this.panel891);
              resources.ApplyResources(this.panel889, "panel889");
              this.panel889.Name = "panel889";
              // 
              // panelDetector474
              // 
              resources.ApplyResources(this.panelDetector474, "panelDetector474");
              this.panelDetector474.Name = "panelDetector474";
              // 
              // panel891
              // 
              this.panel891.Controls.Add(this.label303);
              resources.ApplyResources(this.panel891, "panel891");
              this.panel891.Name = "panel891";
              // 
              // label303
              // 
              resources.ApplyResources(this.label303, "label303");
              this.label303.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label303.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label303.Name = "label303";
              // 
              // panel892
              // 
              this.panel892.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel892.Controls.Add(this.panelDetector473);
              this.panel892.Controls.Add(this.panel894);
              resources.ApplyResources(this.panel892, "panel892");
              this.panel892.Name = "panel892";
              // 
              // panelDetector473
              // 
              resources.ApplyResources(this.panelDetector473, "panelDetector473");
              this.panelDetector473.Name = "panelDetector473";
              // 
              // panel894
              // 
              this.panel894.Controls.Add(this.label304);
              resources.ApplyResources(this.panel894, "panel894");
              this.panel894.Name = "panel894";
              // 
              // label304
              // 
              resources.ApplyResources(this.label304, "label304");
              this.label304.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label304.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label304.Name = "label304";
              // 
              // panel895
              // 
              this.panel895.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel895.Controls.Add(this.panelDetector472);
              this.panel895.Controls.Add(this.panel897);
              resources.ApplyResources(this.panel895, "panel895");
              this.panel895.Name = "panel895";
              // 
              // panelDetector472
              // 
              resources.ApplyResources(this.panelDetector472, "panelDetector472");
              this.panelDetector472.Name = "panelDetector472";
              // 
              // panel897
              // 
              this.panel897.Controls.Add(this.label305);
              resources.ApplyResources(this.panel897, "panel897");
              this.panel897.Name = "panel897";
              // 
              // label305
              // 
              resources.ApplyResources(this.label305, "label305");
              this.label305.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label305.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label305.Name = "label305";
              // 
              // panel898
              // 
              this.panel898.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel898.Controls.Add(this.panelDetector471);
              this.panel898.Controls.Add(this.panel900);
              resources.ApplyResources(this.panel898, "panel898");
              this.panel898.Name = "panel898";
              // 
              // panelDetector471
              // 
              resources.ApplyResources(this.panelDetector471, "panelDetector471");
              this.panelDetector471.Name = "panelDetector471";
              // 
              // panel900
              // 
              this.panel900.Controls.Add(this.label306);
              resources.ApplyResources(this.panel900, "panel900");
              this.panel900.Name = "panel900";
              // 
              // label306
              // 
              resources.ApplyResources(this.label306, "label306");
              this.label306.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label306.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label306.Name = "label306";
              // 
              // panel901
              // 
              this.panel901.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel901.Controls.Add(this.panelDetector470);
              this.panel901.Controls.Add(this.panel903);
              resources.ApplyResources(this.panel901, "panel901");
              this.panel901.Name = "panel901";
              // 
              // panelDetector470
              // 
              resources.ApplyResources(this.panelDetector470, "panelDetector470");
              this.panelDetector470.Name = "panelDetector470";
              // 
              // panel903
              // 
              this.panel903.Controls.Add(this.label307);
              resources.ApplyResources(this.panel903, "panel903");
              this.panel903.Name = "panel903";
              // 
              // label307
              // 
              resources.ApplyResources(this.label307, "label307");
              this.label307.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label307.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label307.Name = "label307";
              // 
              // panel904
              // 
              this.panel904.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel904.Controls.Add(this.panelDetector469);
              this.panel904.Controls.Add(this.panel906);
              resources.ApplyResources(this.panel904, "panel904");
              this.panel904.Name = "panel904";
              // 
              // panelDetector469
              // 
              resources.ApplyResources(this.panelDetector469, "panelDetector469");
              this.panelDetector469.Name = "panelDetector469";
              // 
              // panel906
              // 
              this.panel906.Controls.Add(this.label308);
              resources.ApplyResources(this.panel906, "panel906");
              this.panel906.Name = "panel906";
              // 
              // label308
              // 
              resources.ApplyResources(this.label308, "label308");
              this.label308.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label308.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label308.Name = "label308";
              // 
              // panel907
              // 
              this.panel907.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel907.Controls.Add(this.panelDetector468);
              this.panel907.Controls.Add(this.panel909);
              resources.ApplyResources(this.panel907, "panel907");
              this.panel907.Name = "panel907";
              // 
              // panelDetector468
              // 
              resources.ApplyResources(this.panelDetector468, "panelDetector468");
              this.panelDetector468.Name = "panelDetector468";
              // 
              // panel909
              // 
              this.panel909.Controls.Add(this.label309);
              resources.ApplyResources(this.panel909, "panel909");
              this.panel909.Name = "panel909";
              // 
              // label309
              // 
              resources.ApplyResources(this.label309, "label309");
              this.label309.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label309.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label309.Name = "label309";
              // 
              // panel910
              // 
              this.panel910.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel910.Controls.Add(this.panelDetector467);
              this.panel910.Controls.Add(this.panel912);
              resources.ApplyResources(this.panel910, "panel910");
              this.panel910.Name = "panel910";
              // 
              // panelDetector467
              // 
              resources.ApplyResources(this.panelDetector467, "panelDetector467");
              this.panelDetector467.Name = "panelDetector467";
              // 
              // panel912
              // 
              this.panel912.Controls.Add(this.label310);
              resources.ApplyResources(this.panel912, "panel912");
              this.panel912.Name = "panel912";
              // 
              // label310
              // 
              resources.ApplyResources(this.label310, "label310");
              this.label310.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label310.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label310.Name = "label310";
              // 
              // panel913
              // 
              this.panel913.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel913.Controls.Add(this.panelDetector466);
              this.panel913.Controls.Add(this.panel915);
              resources.ApplyResources(this.panel913, "panel913");
              this.panel913.Name = "panel913";
              // 
              // panelDetector466
              // 
              resources.ApplyResources(this.panelDetector466, "panelDetector466");
              this.panelDetector466.Name = "panelDetector466";
              // 
              // panel915
              // 
              this.panel915.Controls.Add(this.label311);
              resources.ApplyResources(this.panel915, "panel915");
              this.panel915.Name = "panel915";
              // 
              // label311
              // 
              resources.ApplyResources(this.label311, "label311");
              this.label311.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label311.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label311.Name = "label311";
              // 
              // panel916
              // 
              this.panel916.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel916.Controls.Add(this.panelDetector465);
              this.panel916.Controls.Add(this.panel918);
              resources.ApplyResources(this.panel916, "panel916");
              this.panel916.Name = "panel916";
              // 
              // panelDetector465
              // 
              resources.ApplyResources(this.panelDetector465, "panelDetector465");
              this.panelDetector465.Name = "panelDetector465";
              // 
              // panel918
              // 
              this.panel918.Controls.Add(this.label312);
              resources.ApplyResources(this.panel918, "panel918");
              this.panel918.Name = "panel918";
              // 
              // label312
              // 
              resources.ApplyResources(this.label312, "label312");
              this.label312.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label312.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label312.Name = "label312";
              // 
              // panel919
              // 
              this.panel919.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel919.Controls.Add(this.panelDetector464);
              this.panel919.Controls.Add(this.panel921);
              resources.ApplyResources(this.panel919, "panel919");
              this.panel919.Name = "panel919";
              // 
              // panelDetector464
              // 
              resources.ApplyResources(this.panelDetector464, "panelDetector464");
              this.panelDetector464.Name = "panelDetector464";
              // 
              // panel921
              // 
              this.panel921.Controls.Add(this.label313);
              resources.ApplyResources(this.panel921, "panel921");
              this.panel921.Name = "panel921";
              // 
              // label313
              // 
              resources.ApplyResources(this.label313, "label313");
              this.label313.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label313.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label313.Name = "label313";
              // 
              // panel922
              // 
              this.panel922.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel922.Controls.Add(this.panelDetector463);
              this.panel922.Controls.Add(this.panel924);
              resources.ApplyResources(this.panel922, "panel922");
              this.panel922.Name = "panel922";
              // 
              // panelDetector463
              // 
              resources.ApplyResources(this.panelDetector463, "panelDetector463");
              this.panelDetector463.Name = "panelDetector463";
              // 
              // panel924
              // 
              this.panel924.Controls.Add(this.label314);
              resources.ApplyResources(this.panel924, "panel924");
              this.panel924.Name = "panel924";
              // 
              // label314
              // 
              resources.ApplyResources(this.label314, "label314");
              this.label314.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label314.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label314.Name = "label314";
              // 
              // panel925
              // 
              this.panel925.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel925.Controls.Add(this.panelDetector462);
              this.panel925.Controls.Add(this.panel927);
              resources.ApplyResources(this.panel925, "panel925");
              this.panel925.Name = "panel925";
              // 
              // panelDetector462
              // 
              resources.ApplyResources(this.panelDetector462, "panelDetector462");
              this.panelDetector462.Name = "panelDetector462";
              // 
              // panel927
              // 
              this.panel927.Controls.Add(this.label315);
              resources.ApplyResources(this.panel927, "panel927");
              this.panel927.Name = "panel927";
              // 
              // label315
              // 
              resources.ApplyResources(this.label315, "label315");
              this.label315.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label315.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label315.Name = "label315";
              // 
              // panel928
              // 
              this.panel928.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel928.Controls.Add(this.panelDetector461);
              this.panel928.Controls.Add(this.panel930);
              resources.ApplyResources(this.panel928, "panel928");
              this.panel928.Name = "panel928";
              // 
              // panelDetector461
              // 
              resources.ApplyResources(this.panelDetector461, "panelDetector461");
              this.panelDetector461.Name = "panelDetector461";
              // 
              // panel930
              // 
              this.panel930.Controls.Add(this.label316);
              resources.ApplyResources(this.panel930, "panel930");
              this.panel930.Name = "panel930";
              // 
              // label316
              // 
              resources.ApplyResources(this.label316, "label316");
              this.label316.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label316.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label316.Name = "label316";
              // 
              // panel931
              // 
              this.panel931.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel931.Controls.Add(this.panelDetector460);
              this.panel931.Controls.Add(this.panel933);
              resources.ApplyResources(this.panel931, "panel931");
              this.panel931.Name = "panel931";
              // 
              // panelDetector460
              // 
              resources.ApplyResources(this.panelDetector460, "panelDetector460");
              this.panelDetector460.Name = "panelDetector460";
              // 
              // panel933
              // 
              this.panel933.Controls.Add(this.label317);
              resources.ApplyResources(this.panel933, "panel933");
              this.panel933.Name = "panel933";
              // 
              // label317
              // 
              resources.ApplyResources(this.label317, "label317");
              this.label317.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label317.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label317.Name = "label317";
              // 
              // panel934
              // 
              this.panel934.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel934.Controls.Add(this.panelDetector459);
              this.panel934.Controls.Add(this.panel936);
              resources.ApplyResources(this.panel934, "panel934");
              this.panel934.Name = "panel934";
              // 
              // panelDetector459
              // 
              resources.ApplyResources(this.panelDetector459, "panelDetector459");
              this.panelDetector459.Name = "panelDetector459";
              // 
              // panel936
              // 
              this.panel936.Controls.Add(this.label318);
              resources.ApplyResources(this.panel936, "panel936");
              this.panel936.Name = "panel936";
              // 
              // label318
              // 
              resources.ApplyResources(this.label318, "label318");
              this.label318.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label318.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label318.Name = "label318";
              // 
              // panel937
              // 
              this.panel937.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel937.Controls.Add(this.panelDetector458);
              this.panel937.Controls.Add(this.panel939);
              resources.ApplyResources(this.panel937, "panel937");
              this.panel937.Name = "panel937";
              // 
              // panelDetector458
              // 
              resources.ApplyResources(this.panelDetector458, "panelDetector458");
              this.panelDetector458.Name = "panelDetector458";
              // 
              // panel939
              // 
              this.panel939.Controls.Add(this.label319);
              resources.ApplyResources(this.panel939, "panel939");
              this.panel939.Name = "panel939";
              // 
              // label319
              // 
              resources.ApplyResources(this.label319, "label319");
              this.label319.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label319.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label319.Name = "label319";
              // 
              // panel940
              // 
              this.panel940.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel940.Controls.Add(this.panelDetector457);
              this.panel940.Controls.Add(this.panel942);
              resources.ApplyResources(this.panel940, "panel940");
              this.panel940.Name = "panel940";
              // 
              // panelDetector457
              // 
              resources.ApplyResources(this.panelDetector457, "panelDetector457");
              this.panelDetector457.Name = "panelDetector457";
              // 
              // panel942
              // 
              this.panel942.Controls.Add(this.label320);
              resources.ApplyResources(this.panel942, "panel942");
              this.panel942.Name = "panel942";
              // 
              // label320
              // 
              resources.ApplyResources(this.label320, "label320");
              this.label320.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label320.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label320.Name = "label320";
              // 
              // panel943
              // 
              this.panel943.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel943.Controls.Add(this.panelDetector456);
              this.panel943.Controls.Add(this.panel945);
              resources.ApplyResources(this.panel943, "panel943");
              this.panel943.Name = "panel943";
              // 
              // panelDetector456
              // 
              resources.ApplyResources(this.panelDetector456, "panelDetector456");
              this.panelDetector456.Name = "panelDetector456";
              // 
              // panel945
              // 
              this.panel945.Controls.Add(this.label321);
              resources.ApplyResources(this.panel945, "panel945");
              this.panel945.Name = "panel945";
              // 
              // label321
              // 
              resources.ApplyResources(this.label321, "label321");
              this.label321.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label321.Name = "label321";
              // 
              // panel946
              // 
              this.panel946.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel946.Controls.Add(this.panelDetector455);
              this.panel946.Controls.Add(this.panel948);
              resources.ApplyResources(this.panel946, "panel946");
              this.panel946.Name = "panel946";
              // 
              // panelDetector455
              // 
              resources.ApplyResources(this.panelDetector455, "panelDetector455");
              this.panelDetector455.Name = "panelDetector455";
              // 
              // panel948
              // 
              this.panel948.Controls.Add(this.label322);
              resources.ApplyResources(this.panel948, "panel948");
              this.panel948.Name = "panel948";
              // 
              // label322
              // 
              resources.ApplyResources(this.label322, "label322");
              this.label322.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label322.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label322.Name = "label322";
              // 
              // panel949
              // 
              this.panel949.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel949.Controls.Add(this.panelDetector454);
              this.panel949.Controls.Add(this.panel951);
              resources.ApplyResources(this.panel949, "panel949");
              this.panel949.Name = "panel949";
              // 
              // panelDetector454
              // 
              resources.ApplyResources(this.panelDetector454, "panelDetector454");
              this.panelDetector454.Name = "panelDetector454";
              // 
              // panel951
              // 
              this.panel951.Controls.Add(this.label323);
              resources.ApplyResources(this.panel951, "panel951");
              this.panel951.Name = "panel951";
              // 
              // label323
              // 
              resources.ApplyResources(this.label323, "label323");
              this.label323.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label323.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label323.Name = "label323";
              // 
              // panel952
              // 
              this.panel952.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel952.Controls.Add(this.panelDetector453);
              this.panel952.Controls.Add(this.panel954);
              resources.ApplyResources(this.panel952, "panel952");
              this.panel952.Name = "panel952";
              // 
              // panelDetector453
              // 
              resources.ApplyResources(this.panelDetector453, "panelDetector453");
              this.panelDetector453.Name = "panelDetector453";
              // 
              // panel954
              // 
              this.panel954.Controls.Add(this.label324);
              resources.ApplyResources(this.panel954, "panel954");
              this.panel954.Name = "panel954";
              // 
              // label324
              // 
              resources.ApplyResources(this.label324, "label324");
              this.label324.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label324.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label324.Name = "label324";
              // 
              // panel955
              // 
              this.panel955.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel955.Controls.Add(this.panelDetector452);
              this.panel955.Controls.Add(this.panel957);
              resources.ApplyResources(this.panel955, "panel955");
              this.panel955.Name = "panel955";
              // 
              // panelDetector452
              // 
              resources.ApplyResources(this.panelDetector452, "panelDetector452");
              this.panelDetector452.Name = "panelDetector452";
              // 
              // panel957
              // 
              this.panel957.Controls.Add(this.label325);
              resources.ApplyResources(this.panel957, "panel957");
              this.panel957.Name = "panel957";
              // 
              // label325
              // 
              resources.ApplyResources(this.label325, "label325");
              this.label325.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label325.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label325.Name = "label325";
              // 
              // panel958
              // 
              this.panel958.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel958.Controls.Add(this.panelDetector451);
              this.panel958.Controls.Add(this.panel960);
              resources.ApplyResources(this.panel958, "panel958");
              this.panel958.Name = "panel958";
              // 
              // panelDetector451
              // 
              resources.ApplyResources(this.panelDetector451, "panelDetector451");
              this.panelDetector451.Name = "panelDetector451";
              // 
              // panel960
              // 
              this.panel960.Controls.Add(this.label326);
              resources.ApplyResources(this.panel960, "panel960");
              this.panel960.Name = "panel960";
              // 
              // label326
              // 
              resources.ApplyResources(this.label326, "label326");
              this.label326.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label326.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label326.Name = "label326";
              // 
              // panel961
              // 
              this.panel961.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel961.Controls.Add(this.panelDetector450);
              this.panel961.Controls.Add(this.panel963);
              resources.ApplyResources(this.panel961, "panel961");
              this.panel961.Name = "panel961";
              // 
              // panelDetector450
              // 
              resources.ApplyResources(this.panelDetector450, "panelDetector450");
              this.panelDetector450.Name = "panelDetector450";
              // 
              // panel963
              // 
              this.panel963.Controls.Add(this.label327);
              resources.ApplyResources(this.panel963, "panel963");
              this.panel963.Name = "panel963";
              // 
              // label327
              // 
              resources.ApplyResources(this.label327, "label327");
              this.label327.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label327.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label327.Name = "label327";
              // 
              // panel964
              // 
              this.panel964.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel964.Controls.Add(this.panelDetector449);
              this.panel964.Controls.Add(this.panel966);
              resources.ApplyResources(this.panel964, "panel964");
              this.panel964.Name = "panel964";
              // 
              // panelDetector449
              // 
              resources.ApplyResources(this.panelDetector449, "panelDetector449");
              this.panelDetector449.Name = "panelDetector449";
              // 
              // panel966
              // 
              this.panel966.Controls.Add(this.label328);
              resources.ApplyResources(this.panel966, "panel966");
              this.panel966.Name = "panel966";
              // 
              // label328
              // 
              resources.ApplyResources(this.label328, "label328");
              this.label328.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label328.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label328.Name = "label328";
              // 
              // panel967
              // 
              this.panel967.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel967.Controls.Add(this.panelDetector448);
              this.panel967.Controls.Add(this.panel969);
              resources.ApplyResources(this.panel967, "panel967");
              this.panel967.Name = "panel967";
              // 
              // panelDetector448
              // 
              resources.ApplyResources(this.panelDetector448, "panelDetector448");
              this.panelDetector448.Name = "panelDetector448";
              // 
              // panel969
              // 
              this.panel969.Controls.Add(this.label329);
              resources.ApplyResources(this.panel969, "panel969");
              this.panel969.Name = "panel969";
              // 
              // label329
              // 
              resources.ApplyResources(this.label329, "label329");
              this.label329.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label329.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label329.Name = "label329";
              // 
              // panel970
              // 
              this.panel970.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel970.Controls.Add(this.panelDetector447);
              this.panel970.Controls.Add(this.panel972);
              resources.ApplyResources(this.panel970, "panel970");
              this.panel970.Name = "panel970";
              // 
              // panelDetector447
              // 
              resources.ApplyResources(this.panelDetector447, "panelDetector447");
              this.panelDetector447.Name = "panelDetector447";
              // 
              // panel972
              // 
              this.panel972.Controls.Add(this.label330);
              resources.ApplyResources(this.panel972, "panel972");
              this.panel972.Name = "panel972";
              // 
              // label330
              // 
              resources.ApplyResources(this.label330, "label330");
              this.label330.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label330.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label330.Name = "label330";
              // 
              // panel973
              // 
              this.panel973.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel973.Controls.Add(this.panelDetector446);
              this.panel973.Controls.Add(this.panel975);
              resources.ApplyResources(this.panel973, "panel973");
              this.panel973.Name = "panel973";
              // 
              // panelDetector446
              // 
              resources.ApplyResources(this.panelDetector446, "panelDetector446");
              this.panelDetector446.Name = "panelDetector446";
              // 
              // panel975
              // 
              this.panel975.Controls.Add(this.label331);
              resources.ApplyResources(this.panel975, "panel975");
              this.panel975.Name = "panel975";
              // 
              // label331
              // 
              resources.ApplyResources(this.label331, "label331");
              this.label331.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label331.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label331.Name = "label331";
              // 
              // panel976
              // 
              this.panel976.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel976.Controls.Add(this.panelDetector445);
              this.panel976.Controls.Add(this.panel978);
              resources.ApplyResources(this.panel976, "panel976");
              this.panel976.Name = "panel976";
              // 
              // panelDetector445
              // 
              resources.ApplyResources(this.panelDetector445, "panelDetector445");
              this.panelDetector445.Name = "panelDetector445";
              // 
              // panel978
              // 
              this.panel978.Controls.Add(this.label332);
              resources.ApplyResources(this.panel978, "panel978");
              this.panel978.Name = "panel978";
              // 
              // label332
              // 
              resources.ApplyResources(this.label332, "label332");
              this.label332.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label332.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label332.Name = "label332";
              // 
              // panel979
              // 
              this.panel979.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel979.Controls.Add(this.panelDetector444);
              this.panel979.Controls.Add(this.panel981);
              resources.ApplyResources(this.panel979, "panel979");
              this.panel979.Name = "panel979";
              // 
              // panelDetector444
              // 
              resources.ApplyResources(this.panelDetector444, "panelDetector444");
              this.panelDetector444.Name = "panelDetector444";
              // 
              // panel981
              // 
              this.panel981.Controls.Add(this.label333);
              resources.ApplyResources(this.panel981, "panel981");
              this.panel981.Name = "panel981";
              // 
              // label333
              // 
              resources.ApplyResources(this.label333, "label333");
              this.label333.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label333.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label333.Name = "label333";
              // 
              // panel982
              // 
              this.panel982.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel982.Controls.Add(this.panelDetector443);
              this.panel982.Controls.Add(this.panel984);
              resources.ApplyResources(this.panel982, "panel982");
              this.panel982.Name = "panel982";
              // 
              // panelDetector443
              // 
              resources.ApplyResources(this.panelDetector443, "panelDetector443");
              this.panelDetector443.Name = "panelDetector443";
              // 
              // panel984
              // 
              this.panel984.Controls.Add(this.label334);
              resources.ApplyResources(this.panel984, "panel984");
              this.panel984.Name = "panel984";
              // 
              // label334
              // 
              resources.ApplyResources(this.label334, "label334");
              this.label334.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label334.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label334.Name = "label334";
              // 
              // panel985
              // 
              this.panel985.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel985.Controls.Add(this.panelDetector442);
              this.panel985.Controls.Add(this.panel987);
              resources.ApplyResources(this.panel985, "panel985");
              this.panel985.Name = "panel985";
              // 
              // panelDetector442
              // 
              resources.ApplyResources(this.panelDetector442, "panelDetector442");
              this.panelDetector442.Name = "panelDetector442";
              // 
              // panel987
              // 
              this.panel987.Controls.Add(this.label335);
              resources.ApplyResources(this.panel987, "panel987");
              this.panel987.Name = "panel987";
              // 
              // label335
              // 
              resources.ApplyResources(this.label335, "label335");
              this.label335.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label335.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label335.Name = "label335";
              // 
              // panel988
              // 
              this.panel988.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel988.Controls.Add(this.panelDetector441);
              this.panel988.Controls.Add(this.panel990);
              resources.ApplyResources(this.panel988, "panel988");
              this.panel988.Name = "panel988";
              // 
              // panelDetector441
              // 
              resources.ApplyResources(this.panelDetector441, "panelDetector441");
              this.panelDetector441.Name = "panelDetector441";
              // 
              // panel990
              // 
              this.panel990.Controls.Add(this.label336);
              resources.ApplyResources(this.panel990, "panel990");
              this.panel990.Name = "panel990";
              // 
              // label336
              // 
              resources.ApplyResources(this.label336, "label336");
              this.label336.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label336.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label336.Name = "label336";
              // 
              // panel991
              // 
              this.panel991.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel991.Controls.Add(this.panelDetector440);
              this.panel991.Controls.Add(this.panel993);
              resources.ApplyResources(this.panel991, "panel991");
              this.panel991.Name = "panel991";
              // 
              // panelDetector440
              // 
              resources.ApplyResources(this.panelDetector440, "panelDetector440");
              this.panelDetector440.Name = "panelDetector440";
              // 
              // panel993
              // 
              this.panel993.Controls.Add(this.label337);
              resources.ApplyResources(this.panel993, "panel993");
              this.panel993.Name = "panel993";
              // 
              // label337
              // 
              resources.ApplyResources(this.label337, "label337");
              this.label337.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label337.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label337.Name = "label337";
              // 
              // panel994
              // 
              this.panel994.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel994.Controls.Add(this.panelDetector439);
              this.panel994.Controls.Add(this.panel996);
              resources.ApplyResources(this.panel994, "panel994");
              this.panel994.Name = "panel994";
              // 
              // panelDetector439
              // 
              resources.ApplyResources(this.panelDetector439, "panelDetector439");
              this.panelDetector439.Name = "panelDetector439";
              // 
              // panel996
              // 
              this.panel996.Controls.Add(this.label338);
              resources.ApplyResources(this.panel996, "panel996");
              this.panel996.Name = "panel996";
              // 
              // label338
              // 
              resources.ApplyResources(this.label338, "label338");
              this.label338.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label338.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label338.Name = "label338";
              // 
              // panel997
              // 
              this.panel997.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel997.Controls.Add(this.panelDetector438);
              this.panel997.Controls.Add(this.panel999);
              resources.ApplyResources(this.panel997, "panel997");
              this.panel997.Name = "panel997";
              // 
              // panelDetector438
              // 
              resources.ApplyResources(this.panelDetector438, "panelDetector438");
              this.panelDetector438.Name = "panelDetector438";
              // 
              // panel999
              // 
              this.panel999.Controls.Add(this.label339);
              resources.ApplyResources(this.panel999, "panel999");
              this.panel999.Name = "panel999";
              // 
              // label339
              // 
              resources.ApplyResources(this.label339, "label339");
              this.label339.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label339.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label339.Name = "label339";
              // 
              // panel1000
              // 
              this.panel1000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1000.Controls.Add(this.panelDetector437);
              this.panel1000.Controls.Add(this.panel1002);
              resources.ApplyResources(this.panel1000, "panel1000");
              this.panel1000.Name = "panel1000";
              // 
              // panelDetector437
              // 
              resources.ApplyResources(this.panelDetector437, "panelDetector437");
              this.panelDetector437.Name = "panelDetector437";
              // 
              // panel1002
              // 
              this.panel1002.Controls.Add(this.label340);
              resources.ApplyResources(this.panel1002, "panel1002");
              this.panel1002.Name = "panel1002";
              // 
              // label340
              // 
              resources.ApplyResources(this.label340, "label340");
              this.label340.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label340.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label340.Name = "label340";
              // 
              // panel1003
              // 
              this.panel1003.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1003.Controls.Add(this.panelDetector436);
              this.panel1003.Controls.Add(this.panel1005);
              resources.ApplyResources(this.panel1003, "panel1003");
              this.panel1003.Name = "panel1003";
              // 
              // panelDetector436
              // 
              resources.ApplyResources(this.panelDetector436, "panelDetector436");
              this.panelDetector436.Name = "panelDetector436";
              // 
              // panel1005
              // 
              this.panel1005.Controls.Add(this.label341);
              resources.ApplyResources(this.panel1005, "panel1005");
              this.panel1005.Name = "panel1005";
              // 
              // label341
              // 
              resources.ApplyResources(this.label341, "label341");
              this.label341.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label341.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label341.Name = "label341";
              // 
              // panel1006
              // 
              this.panel1006.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1006.Controls.Add(this.panelDetector435);
              this.panel1006.Controls.Add(this.panel1008);
              resources.ApplyResources(this.panel1006, "panel1006");
              this.panel1006.Name = "panel1006";
              // 
              // panelDetector435
              // 
              resources.ApplyResources(this.panelDetector435, "panelDetector435");
              this.panelDetector435.Name = "panelDetector435";
              // 
              // panel1008
              // 
              this.panel1008.Controls.Add(this.label342);
              resources.ApplyResources(this.panel1008, "panel1008");
              this.panel1008.Name = "panel1008";
              // 
              // label342
              // 
              resources.ApplyResources(this.label342, "label342");
              this.label342.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label342.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label342.Name = "label342";
              // 
              // panel1009
              // 
              this.panel1009.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1009.Controls.Add(this.panelDetector434);
              this.panel1009.Controls.Add(this.panel1011);
              resources.ApplyResources(this.panel1009, "panel1009");
              this.panel1009.Name = "panel1009";
              // 
              // panelDetector434
              // 
              resources.ApplyResources(this.panelDetector434, "panelDetector434");
              this.panelDetector434.Name = "panelDetector434";
              // 
              // panel1011
              // 
              this.panel1011.Controls.Add(this.label343);
              resources.ApplyResources(this.panel1011, "panel1011");
              this.panel1011.Name = "panel1011";
              // 
              // label343
              // 
              resources.ApplyResources(this.label343, "label343");
              this.label343.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label343.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label343.Name = "label343";
              // 
              // panel1012
              // 
              this.panel1012.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1012.Controls.Add(this.panelDetector433);
              this.panel1012.Controls.Add(this.panel1014);
              resources.ApplyResources(this.panel1012, "panel1012");
              this.panel1012.Name = "panel1012";
              // 
              // panelDetector433
              // 
              resources.ApplyResources(this.panelDetector433, "panelDetector433");
              this.panelDetector433.Name = "panelDetector433";
              // 
              // panel1014
              // 
              this.panel1014.Controls.Add(this.label344);
              resources.ApplyResources(this.panel1014, "panel1014");
              this.panel1014.Name = "panel1014";
              // 
              // label344
              // 
              resources.ApplyResources(this.label344, "label344");
              this.label344.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label344.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label344.Name = "label344";
              // 
              // panel1015
              // 
              this.panel1015.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1015.Controls.Add(this.panelDetector432);
              this.panel1015.Controls.Add(this.panel1017);
              resources.ApplyResources(this.panel1015, "panel1015");
              this.panel1015.Name = "panel1015";
              // 
              // panelDetector432
              // 
              resources.ApplyResources(this.panelDetector432, "panelDetector432");
              this.panelDetector432.Name = "panelDetector432";
              // 
              // panel1017
              // 
              this.panel1017.Controls.Add(this.label345);
              resources.ApplyResources(this.panel1017, "panel1017");
              this.panel1017.Name = "panel1017";
              // 
              // label345
              // 
              resources.ApplyResources(this.label345, "label345");
              this.label345.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label345.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label345.Name = "label345";
              // 
              // panel1018
              // 
              this.panel1018.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1018.Controls.Add(this.panelDetector431);
              this.panel1018.Controls.Add(this.panel1020);
              resources.ApplyResources(this.panel1018, "panel1018");
              this.panel1018.Name = "panel1018";
              // 
              // panelDetector431
              // 
              resources.ApplyResources(this.panelDetector431, "panelDetector431");
              this.panelDetector431.Name = "panelDetector431";
              // 
              // panel1020
              // 
              this.panel1020.Controls.Add(this.label346);
              resources.ApplyResources(this.panel1020, "panel1020");
              this.panel1020.Name = "panel1020";
              // 
              // label346
              // 
              resources.ApplyResources(this.label346, "label346");
              this.label346.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label346.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label346.Name = "label346";
              // 
              // panel1021
              // 
              this.panel1021.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1021.Controls.Add(this.panelDetector430);
              this.panel1021.Controls.Add(this.panel1023);
              resources.ApplyResources(this.panel1021, "panel1021");
              this.panel1021.Name = "panel1021";
              // 
              // panelDetector430
              // 
              resources.ApplyResources(this.panelDetector430, "panelDetector430");
              this.panelDetector430.Name = "panelDetector430";
              // 
              // panel1023
              // 
              this.panel1023.Controls.Add(this.label347);
              resources.ApplyResources(this.panel1023, "panel1023");
              this.panel1023.Name = "panel1023";
              // 
              // label347
              // 
              resources.ApplyResources(this.label347, "label347");
              this.label347.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label347.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label347.Name = "label347";
              // 
              // panel1024
              // 
              this.panel1024.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1024.Controls.Add(this.panelDetector429);
              this.panel1024.Controls.Add(this.panel1026);
              resources.ApplyResources(this.panel1024, "panel1024");
              this.panel1024.Name = "panel1024";
              // 
              // panelDetector429
              // 
              resources.ApplyResources(this.panelDetector429, "panelDetector429");
              this.panelDetector429.Name = "panelDetector429";
              // 
              // panel1026
              // 
              this.panel1026.Controls.Add(this.label348);
              resources.ApplyResources(this.panel1026, "panel1026");
              this.panel1026.Name = "panel1026";
              // 
              // label348
              // 
              resources.ApplyResources(this.label348, "label348");
              this.label348.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label348.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label348.Name = "label348";
              // 
              // panel1027
              // 
              this.panel1027.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1027.Controls.Add(this.panelDetector428);
              this.panel1027.Controls.Add(this.panel1029);
              resources.ApplyResources(this.panel1027, "panel1027");
              this.panel1027.Name = "panel1027";
              // 
              // panelDetector428
              // 
              resources.ApplyResources(this.panelDetector428, "panelDetector428");
              this.panelDetector428.Name = "panelDetector428";
              // 
              // panel1029
              // 
              this.panel1029.Controls.Add(this.label349);
              resources.ApplyResources(this.panel1029, "panel1029");
              this.panel1029.Name = "panel1029";
              // 
              // label349
              // 
              resources.ApplyResources(this.label349, "label349");
              this.label349.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label349.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label349.Name = "label349";
              // 
              // panel1030
              // 
              this.panel1030.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1030.Controls.Add(this.panelDetector427);
              this.panel1030.Controls.Add(this.panel1032);
              resources.ApplyResources(this.panel1030, "panel1030");
              this.panel1030.Name = "panel1030";
              // 
              // panelDetector427
              // 
              resources.ApplyResources(this.panelDetector427, "panelDetector427");
              this.panelDetector427.Name = "panelDetector427";
              // 
              // panel1032
              // 
              this.panel1032.Controls.Add(this.label350);
              resources.ApplyResources(this.panel1032, "panel1032");
              this.panel1032.Name = "panel1032";
              // 
              // label350
              // 
              resources.ApplyResources(this.label350, "label350");
              this.label350.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label350.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label350.Name = "label350";
              // 
              // panel1033
              // 
              this.panel1033.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1033.Controls.Add(this.panelDetector426);
              this.panel1033.Controls.Add(this.panel1035);
              resources.ApplyResources(this.panel1033, "panel1033");
              this.panel1033.Name = "panel1033";
              // 
              // panelDetector426
              // 
              resources.ApplyResources(this.panelDetector426, "panelDetector426");
              this.panelDetector426.Name = "panelDetector426";
              // 
              // panel1035
              // 
              this.panel1035.Controls.Add(this.label351);
              resources.ApplyResources(this.panel1035, "panel1035");
              this.panel1035.Name = "panel1035";
              // 
              // label351
              // 
              resources.ApplyResources(this.label351, "label351");
              this.label351.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label351.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label351.Name = "label351";
              // 
              // panel1036
              // 
              this.panel1036.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1036.Controls.Add(this.panelDetector425);
              this.panel1036.Controls.Add(this.panel1038);
              resources.ApplyResources(this.panel1036, "panel1036");
              this.panel1036.Name = "panel1036";
              // 
              // panelDetector425
              // 
              resources.ApplyResources(this.panelDetector425, "panelDetector425");
              this.panelDetector425.Name = "panelDetector425";
              // 
              // panel1038
              // 
              this.panel1038.Controls.Add(this.label352);
              resources.ApplyResources(this.panel1038, "panel1038");
              this.panel1038.Name = "panel1038";
              // 
              // label352
              // 
              resources.ApplyResources(this.label352, "label352");
              this.label352.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label352.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label352.Name = "label352";
              // 
              // panel1039
              // 
              this.panel1039.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1039.Controls.Add(this.panelDetector424);
              this.panel1039.Controls.Add(this.panel1041);
              resources.ApplyResources(this.panel1039, "panel1039");
              this.panel1039.Name = "panel1039";
              // 
              // panelDetector424
              // 
              resources.ApplyResources(this.panelDetector424, "panelDetector424");
              this.panelDetector424.Name = "panelDetector424";
              // 
              // panel1041
              // 
              this.panel1041.Controls.Add(this.label353);
              resources.ApplyResources(this.panel1041, "panel1041");
              this.panel1041.Name = "panel1041";
              // 
              // label353
              // 
              resources.ApplyResources(this.label353, "label353");
              this.label353.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label353.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label353.Name = "label353";
              // 
              // panel1042
              // 
              this.panel1042.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1042.Controls.Add(this.panelDetector423);
              this.panel1042.Controls.Add(this.panel1044);
              resources.ApplyResources(this.panel1042, "panel1042");
              this.panel1042.Name = "panel1042";
              // 
              // panelDetector423
              // 
              resources.ApplyResources(this.panelDetector423, "panelDetector423");
              this.panelDetector423.Name = "panelDetector423";
              // 
              // panel1044
              // 
              this.panel1044.Controls.Add(this.label354);
              resources.ApplyResources(this.panel1044, "panel1044");
              this.panel1044.Name = "panel1044";
              // 
              // label354
              // 
              resources.ApplyResources(this.label354, "label354");
              this.label354.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label354.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label354.Name = "label354";
              // 
              // panel1045
              // 
              this.panel1045.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1045.Controls.Add(this.panelDetector422);
              this.panel1045.Controls.Add(this.panel1047);
              resources.ApplyResources(this.panel1045, "panel1045");
              this.panel1045.Name = "panel1045";
              // 
              // panelDetector422
              // 
              resources.ApplyResources(this.panelDetector422, "panelDetector422");
              this.panelDetector422.Name = "panelDetector422";
              // 
              // panel1047
              // 
              this.panel1047.Controls.Add(this.label355);
              resources.ApplyResources(this.panel1047, "panel1047");
              this.panel1047.Name = "panel1047";
              // 
              // label355
              // 
              resources.ApplyResources(this.label355, "label355");
              this.label355.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label355.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label355.Name = "label355";
              // 
              // panel1048
              // 
              this.panel1048.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1048.Controls.Add(this.panelDetector421);
              this.panel1048.Controls.Add(this.panel1050);
              resources.ApplyResources(this.panel1048, "panel1048");
              this.panel1048.Name = "panel1048";
              // 
              // panelDetector421
              // 
              resources.ApplyResources(this.panelDetector421, "panelDetector421");
              this.panelDetector421.Name = "panelDetector421";
              // 
              // panel1050
              // 
              this.panel1050.Controls.Add(this.label356);
              resources.ApplyResources(this.panel1050, "panel1050");
              this.panel1050.Name = "panel1050";
              // 
              // label356
              // 
              resources.ApplyResources(this.label356, "label356");
              this.label356.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label356.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label356.Name = "label356";
              // 
              // panel1051
              // 
              this.panel1051.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1051.Controls.Add(this.panelDetector420);
              this.panel1051.Controls.Add(this.panel1053);
              resources.ApplyResources(this.panel1051, "panel1051");
              this.panel1051.Name = "panel1051";
              // 
              // panelDetector420
              // 
              resources.ApplyResources(this.panelDetector420, "panelDetector420");
              this.panelDetector420.Name = "panelDetector420";
              // 
              // panel1053
              // 
              this.panel1053.Controls.Add(this.label357);
              resources.ApplyResources(this.panel1053, "panel1053");
              this.panel1053.Name = "panel1053";
              // 
              // label357
              // 
              resources.ApplyResources(this.label357, "label357");
              this.label357.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label357.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label357.Name = "label357";
              // 
              // panel1054
              // 
              this.panel1054.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1054.Controls.Add(this.panelDetector419);
              this.panel1054.Controls.Add(this.panel1056);
              resources.ApplyResources(this.panel1054, "panel1054");
              this.panel1054.Name = "panel1054";
              // 
              // panelDetector419
              // 
              resources.ApplyResources(this.panelDetector419, "panelDetector419");
              this.panelDetector419.Name = "panelDetector419";
              // 
              // panel1056
              // 
              this.panel1056.Controls.Add(this.label358);
              resources.ApplyResources(this.panel1056, "panel1056");
              this.panel1056.Name = "panel1056";
              // 
              // label358
              // 
              resources.ApplyResources(this.label358, "label358");
              this.label358.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label358.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label358.Name = "label358";
              // 
              // panel1057
              // 
              this.panel1057.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1057.Controls.Add(this.panelDetector418);
              this.panel1057.Controls.Add(this.panel1059);
              resources.ApplyResources(this.panel1057, "panel1057");
              this.panel1057.Name = "panel1057";
              // 
              // panelDetector418
              // 
              resources.ApplyResources(this.panelDetector418, "panelDetector418");
              this.panelDetector418.Name = "panelDetector418";
              // 
              // panel1059
              // 
              this.panel1059.Controls.Add(this.label359);
              resources.ApplyResources(this.panel1059, "panel1059");
              this.panel1059.Name = "panel1059";
              // 
              // label359
              // 
              resources.ApplyResources(this.label359, "label359");
              this.label359.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label359.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label359.Name = "label359";
              // 
              // panel1060
              // 
              this.panel1060.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1060.Controls.Add(this.panelDetector417);
              this.panel1060.Controls.Add(this.panel1062);
              resources.ApplyResources(this.panel1060, "panel1060");
              this.panel1060.Name = "panel1060";
              // 
              // panelDetector417
              // 
              resources.ApplyResources(this.panelDetector417, "panelDetector417");
              this.panelDetector417.Name = "panelDetector417";
              // 
              // panel1062
              // 
              this.panel1062.Controls.Add(this.label360);
              resources.ApplyResources(this.panel1062, "panel1062");
              this.panel1062.Name = "panel1062";
              // 
              // label360
              // 
              resources.ApplyResources(this.label360, "label360");
              this.label360.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label360.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label360.Name = "label360";
              // 
              // panel1063
              // 
              this.panel1063.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1063.Controls.Add(this.panelDetector416);
              this.panel1063.Controls.Add(this.panel1065);
              resources.ApplyResources(this.panel1063, "panel1063");
              this.panel1063.Name = "panel1063";
              // 
              // panelDetector416
              // 
              resources.ApplyResources(this.panelDetector416, "panelDetector416");
              this.panelDetector416.Name = "panelDetector416";
              // 
              // panel1065
              // 
              this.panel1065.Controls.Add(this.label361);
              resources.ApplyResources(this.panel1065, "panel1065");
              this.panel1065.Name = "panel1065";
              // 
              // label361
              // 
              resources.ApplyResources(this.label361, "label361");
              this.label361.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label361.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label361.Name = "label361";
              // 
              // panel1066
              // 
              this.panel1066.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1066.Controls.Add(this.panelDetector415);
              this.panel1066.Controls.Add(this.panel1068);
              resources.ApplyResources(this.panel1066, "panel1066");
              this.panel1066.Name = "panel1066";
              // 
              // panelDetector415
              // 
              resources.ApplyResources(this.panelDetector415, "panelDetector415");
              this.panelDetector415.Name = "panelDetector415";
              // 
              // panel1068
              // 
              this.panel1068.Controls.Add(this.label362);
              resources.ApplyResources(this.panel1068, "panel1068");
              this.panel1068.Name = "panel1068";
              // 
              // label362
              // 
              resources.ApplyResources(this.label362, "label362");
              this.label362.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label362.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label362.Name = "label362";
              // 
              // panel1069
              // 
              this.panel1069.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1069.Controls.Add(this.panelDetector414);
              this.panel1069.Controls.Add(this.panel1071);
              resources.ApplyResources(this.panel1069, "panel1069");
              this.panel1069.Name = "panel1069";
              // 
              // panelDetector414
              // 
              resources.ApplyResources(this.panelDetector414, "panelDetector414");
              this.panelDetector414.Name = "panelDetector414";
              // 
              // panel1071
              // 
              this.panel1071.Controls.Add(this.label363);
              resources.ApplyResources(this.panel1071, "panel1071");
              this.panel1071.Name = "panel1071";
              // 
              // label363
              // 
              resources.ApplyResources(this.label363, "label363");
              this.label363.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label363.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label363.Name = "label363";
              // 
              // panel1072
              // 
              this.panel1072.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1072.Controls.Add(this.panelDetector413);
              this.panel1072.Controls.Add(this.panel1074);
              resources.ApplyResources(this.panel1072, "panel1072");
              this.panel1072.Name = "panel1072";
              // 
              // panelDetector413
              // 
              resources.ApplyResources(this.panelDetector413, "panelDetector413");
              this.panelDetector413.Name = "panelDetector413";
              // 
              // panel1074
              // 
              this.panel1074.Controls.Add(this.label364);
              resources.ApplyResources(this.panel1074, "panel1074");
              this.panel1074.Name = "panel1074";
              // 
              // label364
              // 
              resources.ApplyResources(this.label364, "label364");
              this.label364.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label364.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label364.Name = "label364";
              // 
              // panel1075
              // 
              this.panel1075.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1075.Controls.Add(this.panelDetector412);
              this.panel1075.Controls.Add(this.panel1077);
              resources.ApplyResources(this.panel1075, "panel1075");
              this.panel1075.Name = "panel1075";
              // 
              // panelDetector412
              // 
              resources.ApplyResources(this.panelDetector412, "panelDetector412");
              this.panelDetector412.Name = "panelDetector412";
              // 
              // panel1077
              // 
              this.panel1077.Controls.Add(this.label365);
              resources.ApplyResources(this.panel1077, "panel1077");
              this.panel1077.Name = "panel1077";
              // 
              // label365
              // 
              resources.ApplyResources(this.label365, "label365");
              this.label365.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label365.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label365.Name = "label365";
              // 
              // panel1078
              // 
              this.panel1078.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1078.Controls.Add(this.panelDetector411);
              this.panel1078.Controls.Add(this.panel1080);
              resources.ApplyResources(this.panel1078, "panel1078");
              this.panel1078.Name = "panel1078";
              // 
              // panelDetector411
              // 
              resources.ApplyResources(this.panelDetector411, "panelDetector411");
              this.panelDetector411.Name = "panelDetector411";
              // 
              // panel1080
              // 
              this.panel1080.Controls.Add(this.label366);
              resources.ApplyResources(this.panel1080, "panel1080");
              this.panel1080.Name = "panel1080";
              // 
              // label366
              // 
              resources.ApplyResources(this.label366, "label366");
              this.label366.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label366.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label366.Name = "label366";
              // 
              // panel1081
              // 
              this.panel1081.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1081.Controls.Add(this.panelDetector410);
              this.panel1081.Controls.Add(this.panel1083);
              resources.ApplyResources(this.panel1081, "panel1081");
              this.panel1081.Name = "panel1081";
              // 
              // panelDetector410
              // 
              resources.ApplyResources(this.panelDetector410, "panelDetector410");
              this.panelDetector410.Name = "panelDetector410";
              // 
              // panel1083
              // 
              this.panel1083.Controls.Add(this.label367);
              resources.ApplyResources(this.panel1083, "panel1083");
              this.panel1083.Name = "panel1083";
              // 
              // label367
              // 
              resources.ApplyResources(this.label367, "label367");
              this.label367.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label367.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label367.Name = "label367";
              // 
              // panel1084
              // 
              this.panel1084.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1084.Controls.Add(this.panelDetector409);
              this.panel1084.Controls.Add(this.panel1086);
              resources.ApplyResources(this.panel1084, "panel1084");
              this.panel1084.Name = "panel1084";
              // 
              // panelDetector409
              // 
              resources.ApplyResources(this.panelDetector409, "panelDetector409");
              this.panelDetector409.Name = "panelDetector409";
              // 
              // panel1086
              // 
              this.panel1086.Controls.Add(this.label368);
              resources.ApplyResources(this.panel1086, "panel1086");
              this.panel1086.Name = "panel1086";
              // 
              // label368
              // 
              resources.ApplyResources(this.label368, "label368");
              this.label368.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label368.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label368.Name = "label368";
              // 
              // panel1087
              // 
              this.panel1087.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1087.Controls.Add(this.panelDetector408);
              this.panel1087.Controls.Add(this.panel1089);
              resources.ApplyResources(this.panel1087, "panel1087");
              this.panel1087.Name = "panel1087";
              // 
              // panelDetector408
              // 
              resources.ApplyResources(this.panelDetector408, "panelDetector408");
              this.panelDetector408.Name = "panelDetector408";
              // 
              // panel1089
              // 
              this.panel1089.Controls.Add(this.label369);
              resources.ApplyResources(this.panel1089, "panel1089");
              this.panel1089.Name = "panel1089";
              // 
              // label369
              // 
              resources.ApplyResources(this.label369, "label369");
              this.label369.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label369.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label369.Name = "label369";
              // 
              // panel1090
              // 
              this.panel1090.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1090.Controls.Add(this.panelDetector407);
              this.panel1090.Controls.Add(this.panel1092);
              resources.ApplyResources(this.panel1090, "panel1090");
              this.panel1090.Name = "panel1090";
              // 
              // panelDetector407
              // 
              resources.ApplyResources(this.panelDetector407, "panelDetector407");
              this.panelDetector407.Name = "panelDetector407";
              // 
              // panel1092
              // 
              this.panel1092.Controls.Add(this.label370);
              resources.ApplyResources(this.panel1092, "panel1092");
              this.panel1092.Name = "panel1092";
              // 
              // label370
              // 
              resources.ApplyResources(this.label370, "label370");
              this.label370.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label370.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label370.Name = "label370";
              // 
              // panel1093
              // 
              this.panel1093.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1093.Controls.Add(this.panelDetector406);
              this.panel1093.Controls.Add(this.panel1095);
              resources.ApplyResources(this.panel1093, "panel1093");
              this.panel1093.Name = "panel1093";
              // 
              // panelDetector406
              // 
              resources.ApplyResources(this.panelDetector406, "panelDetector406");
              this.panelDetector406.Name = "panelDetector406";
              // 
              // panel1095
              // 
              this.panel1095.Controls.Add(this.label371);
              resources.ApplyResources(this.panel1095, "panel1095");
              this.panel1095.Name = "panel1095";
              // 
              // label371
              // 
              resources.ApplyResources(this.label371, "label371");
              this.label371.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label371.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label371.Name = "label371";
              // 
              // panel1096
              // 
              this.panel1096.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1096.Controls.Add(this.panelDetector405);
              this.panel1096.Controls.Add(this.panel1098);
              resources.ApplyResources(this.panel1096, "panel1096");
              this.panel1096.Name = "panel1096";
              // 
              // panelDetector405
              // 
              resources.ApplyResources(this.panelDetector405, "panelDetector405");
              this.panelDetector405.Name = "panelDetector405";
              // 
              // panel1098
              // 
              this.panel1098.Controls.Add(this.label372);
              resources.ApplyResources(this.panel1098, "panel1098");
              this.panel1098.Name = "panel1098";
              // 
              // label372
              // 
              resources.ApplyResources(this.label372, "label372");
              this.label372.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label372.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label372.Name = "label372";
              // 
              // panel1099
              // 
              this.panel1099.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1099.Controls.Add(this.panelDetector404);
              this.panel1099.Controls.Add(this.panel1101);
              resources.ApplyResources(this.panel1099, "panel1099");
              this.panel1099.Name = "panel1099";
              // 
              // panelDetector404
              // 
              resources.ApplyResources(this.panelDetector404, "panelDetector404");
              this.panelDetector404.Name = "panelDetector404";
              // 
              // panel1101
              // 
              this.panel1101.Controls.Add(this.label373);
              resources.ApplyResources(this.panel1101, "panel1101");
              this.panel1101.Name = "panel1101";
              // 
              // label373
              // 
              resources.ApplyResources(this.label373, "label373");
              this.label373.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
              this.label373.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.label373.Name = "label373";
              // 
              // panel1102
              // 
              this.panel1102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panel1102.Controls.Add(this.panelDetector403);
              this.panel1102.Controls.Add(this.panel1104);
              resources.ApplyResources(this.panel1102, "panel1102");
              this.panel1102.Name = "panel1102";
              // 
              // panelDetector403
              // 
              resources.ApplyResources(this.panelDetector403, "panelDetector403");
              this.panelDetector403.Name = "panelDetector403";
              // 
              // panel1104
              // 
              this.panel1104.Controls.Add(this.label374);
              resources.ApplyResources(this.panel1104, "panel1104");
              this.panel1104.Name = "panel1104";
          }
      }
  }

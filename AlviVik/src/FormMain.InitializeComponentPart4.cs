namespace AlviVik
{
    partial class FormMain
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lblTemp1OpticalModule6.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule6.Name = "lblTemp1OpticalModule6";
            //
            // panel370
            //
            resources.ApplyResources(this.panel370, "panel370");
            this.panel370.BackColor = System.Drawing.SystemColors.Control;
            this.panel370.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel370.Controls.Add(this.label285);
            this.panel370.Name = "panel370";
            //
            // label285
            //
            resources.ApplyResources(this.label285, "label285");
            this.label285.BackColor = System.Drawing.Color.Transparent;
            this.label285.Name = "label285";
            //
            // pOpticalModule5
            //
            resources.ApplyResources(this.pOpticalModule5, "pOpticalModule5");
            this.pOpticalModule5.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule5.Controls.Add(this.panel356);
            this.pOpticalModule5.Controls.Add(this.panel357);
            this.pOpticalModule5.Controls.Add(this.panel358);
            this.pOpticalModule5.Controls.Add(this.panel359);
            this.pOpticalModule5.Controls.Add(this.panel360);
            this.pOpticalModule5.Controls.Add(this.panel361);
            this.pOpticalModule5.Controls.Add(this.panel362);
            this.pOpticalModule5.Name = "pOpticalModule5";
            //
            // panel356
            //
            resources.ApplyResources(this.panel356, "panel356");
            this.panel356.BackColor = System.Drawing.SystemColors.Control;
            this.panel356.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel356.Controls.Add(this.myBtnEnableOpticalModule5);
            this.panel356.Name = "panel356";
            //
            // myBtnEnableOpticalModule5
            //
            resources.ApplyResources(this.myBtnEnableOpticalModule5, "myBtnEnableOpticalModule5");
            this.myBtnEnableOpticalModule5.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule5.Checked = false;
            this.myBtnEnableOpticalModule5.CheckStyleX = AlviVik.myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule5.Name = "myBtnEnableOpticalModule5";
            this.myBtnEnableOpticalModule5.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            //
            // panel357
            //
            resources.ApplyResources(this.panel357, "panel357");
            this.panel357.BackColor = System.Drawing.SystemColors.Control;
            this.panel357.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel357.Controls.Add(this.pbAlarmOpticalModule5);
            this.panel357.Name = "panel357";
            //
            // pbAlarmOpticalModule5
            //
            resources.ApplyResources(this.pbAlarmOpticalModule5, "pbAlarmOpticalModule5");
            this.pbAlarmOpticalModule5.Name = "pbAlarmOpticalModule5";
            this.pbAlarmOpticalModule5.TabStop = false;
            //
            // panel358
            //
            resources.ApplyResources(this.panel358, "panel358");
            this.panel358.BackColor = System.Drawing.SystemColors.Control;
            this.panel358.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel358.Controls.Add(this.pbStateOpticalModule5);
            this.panel358.Name = "panel358";
            //
            // pbStateOpticalModule5
            //
            resources.ApplyResources(this.pbStateOpticalModule5, "pbStateOpticalModule5");
            this.pbStateOpticalModule5.Name = "pbStateOpticalModule5";
            this.pbStateOpticalModule5.TabStop = false;
            //
            // panel359
            //
            resources.ApplyResources(this.panel359, "panel359");
            this.panel359.BackColor = System.Drawing.SystemColors.Control;
            this.panel359.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel359.Controls.Add(this.pbParaOpticalModule5);
            this.panel359.Name = "panel359";
            //
            // pbParaOpticalModule5
            //
            resources.ApplyResources(this.pbParaOpticalModule5, "pbParaOpticalModule5");
            this.pbParaOpticalModule5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule5.Name = "pbParaOpticalModule5";
            this.pbParaOpticalModule5.TabStop = false;
            this.pbParaOpticalModule5.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            //
            // panel360
            //
            resources.ApplyResources(this.panel360, "panel360");
            this.panel360.BackColor = System.Drawing.SystemColors.Control;
            this.panel360.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel360.Controls.Add(this.lblTemp2OpticalModule5);
            this.panel360.Name = "panel360";
            //
            // lblTemp2OpticalModule5
            //
            resources.ApplyResources(this.lblTemp2OpticalModule5, "lblTemp2OpticalModule5");
            this.lblTemp2OpticalModule5.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule5.Name = "lblTemp2OpticalModule5";
            //
            // panel361
            //
            resources.ApplyResources(this.panel361, "panel361");
            this.panel361.BackColor = System.Drawing.SystemColors.Control;
            this.panel361.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel361.Controls.Add(this.lblTemp1OpticalModule5);
            this.panel361.Name = "panel361";
            //
            // lblTemp1OpticalModule5
            //
            resources.ApplyResources(this.lblTemp1OpticalModule5, "lblTemp1OpticalModule5");
            this.lblTemp1OpticalModule5.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule5.Name = "lblTemp1OpticalModule5";
            //
            // panel362
            //
            resources.ApplyResources(this.panel362, "panel362");
            this.panel362.BackColor = System.Drawing.SystemColors.Control;
            this.panel362.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel362.Controls.Add(this.label282);
            this.panel362.Name = "panel362";
            //
            // label282
            //
            resources.ApplyResources(this.label282, "label282");
            this.label282.BackColor = System.Drawing.Color.Transparent;
            this.label282.Name = "label282";
            //
            // pOpticalModule4
            //
            resources.ApplyResources(this.pOpticalModule4, "pOpticalModule4");
            this.pOpticalModule4.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule4.Controls.Add(this.panel348);
            this.pOpticalModule4.Controls.Add(this.panel349);
            this.pOpticalModule4.Controls.Add(this.panel350);
            this.pOpticalModule4.Controls.Add(this.panel351);
            this.pOpticalModule4.Controls.Add(this.panel352);
            this.pOpticalModule4.Controls.Add(this.panel353);
            this.pOpticalModule4.Controls.Add(this.panel354);
            this.pOpticalModule4.Name = "pOpticalModule4";
            //
            // panel348
            //
            resources.ApplyResources(this.panel348, "panel348");
            this.panel348.BackColor = System.Drawing.SystemColors.Control;
            this.panel348.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel348.Controls.Add(this.myBtnEnableOpticalModule4);
            this.panel348.Name = "panel348";
            //
            // myBtnEnableOpticalModule4
            //
            resources.ApplyResources(this.myBtnEnableOpticalModule4, "myBtnEnableOpticalModule4");
            this.myBtnEnableOpticalModule4.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule4.Checked = false;
            this.myBtnEnableOpticalModule4.CheckStyleX = AlviVik.myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule4.Name = "myBtnEnableOpticalModule4";
            this.myBtnEnableOpticalModule4.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            //
            // panel349
            //
            resources.ApplyResources(this.panel349, "panel349");
            this.panel349.BackColor = System.Drawing.SystemColors.Control;
            this.panel349.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel349.Controls.Add(this.pbAlarmOpticalModule4);
            this.panel349.Name = "panel349";
            //
            // pbAlarmOpticalModule4
            //
            resources.ApplyResources(this.pbAlarmOpticalModule4, "pbAlarmOpticalModule4");
            this.pbAlarmOpticalModule4.Name = "pbAlarmOpticalModule4";
            this.pbAlarmOpticalModule4.TabStop = false;
            //
            // panel350
            //
            resources.ApplyResources(this.panel350, "panel350");
            this.panel350.BackColor = System.Drawing.SystemColors.Control;
            this.panel350.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel350.Controls.Add(this.pbStateOpticalModule4);
            this.panel350.Name = "panel350";
            //
            // pbStateOpticalModule4
            //
            resources.ApplyResources(this.pbStateOpticalModule4, "pbStateOpticalModule4");
            this.pbStateOpticalModule4.Name = "pbStateOpticalModule4";
            this.pbStateOpticalModule4.TabStop = false;
            //
            // panel351
            //
            resources.ApplyResources(this.panel351, "panel351");
            this.panel351.BackColor = System.Drawing.SystemColors.Control;
            this.panel351.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel351.Controls.Add(this.pbParaOpticalModule4);
            this.panel351.Name = "panel351";
            //
            // pbParaOpticalModule4
            //
            resources.ApplyResources(this.pbParaOpticalModule4, "pbParaOpticalModule4");
            this.pbParaOpticalModule4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule4.Name = "pbParaOpticalModule4";
            this.pbParaOpticalModule4.TabStop = false;
            this.pbParaOpticalModule4.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            //
            // panel352
            //
            resources.ApplyResources(this.panel352, "panel352");
            this.panel352.BackColor = System.Drawing.SystemColors.Control;
            this.panel352.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel352.Controls.Add(this.lblTemp2OpticalModule4);
            this.panel352.Name = "panel352";
            //
            // lblTemp2OpticalModule4
            //
            resources.ApplyResources(this.lblTemp2OpticalModule4, "lblTemp2OpticalModule4");
            this.lblTemp2OpticalModule4.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule4.Name = "lblTemp2OpticalModule4";
            //
            // panel353
            //
            resources.ApplyResources(this.panel353, "panel353");
            this.panel353.BackColor = System.Drawing.SystemColors.Control;
            this.panel353.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel353.Controls.Add(this.lblTemp1OpticalModule4);
            this.panel353.Name = "panel353";
            //
            // lblTemp1OpticalModule4
            //
            resources.ApplyResources(this.lblTemp1OpticalModule4, "lblTemp1OpticalModule4");
            this.lblTemp1OpticalModule4.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule4.Name = "lblTemp1OpticalModule4";
            //
            // panel354
            //
            resources.ApplyResources(this.panel354, "panel354");
            this.panel354.BackColor = System.Drawing.SystemColors.Control;
            this.panel354.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel354.Controls.Add(this.label279);
            this.panel354.Name = "panel354";
            //
            // label279
            //
            resources.ApplyResources(this.label279, "label279");
            this.label279.BackColor = System.Drawing.Color.Transparent;
            this.label279.Name = "label279";
            //
            // pOpticalModule3
            //
            resources.ApplyResources(this.pOpticalModule3, "pOpticalModule3");
            this.pOpticalModule3.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule3.Controls.Add(this.panel339);
            this.pOpticalModule3.Controls.Add(this.panel341);
            this.pOpticalModule3.Controls.Add(this.panel342);
            this.pOpticalModule3.Controls.Add(this.panel343);
            this.pOpticalModule3.Controls.Add(this.panel344);
            this.pOpticalModule3.Controls.Add(this.panel345);
            this.pOpticalModule3.Controls.Add(this.panel346);
            this.pOpticalModule3.Name = "pOpticalModule3";
            //
            // panel339
            //
            resources.ApplyResources(this.panel339, "panel339");
            this.panel339.BackColor = System.Drawing.SystemColors.Control;
            this.panel339.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel339.Controls.Add(this.myBtnEnableOpticalModule3);
            this.panel339.Name = "panel339";
            //
            // myBtnEnableOpticalModule3
            //
            resources.ApplyResources(this.myBtnEnableOpticalModule3, "myBtnEnableOpticalModule3");
            this.myBtnEnableOpticalModule3.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule3.Checked = false;
            this.myBtnEnableOpticalModule3.CheckStyleX = AlviVik.myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule3.Name = "myBtnEnableOpticalModule3";
            this.myBtnEnableOpticalModule3.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            //
            // panel341
            //
            resources.ApplyResources(this.panel341, "panel341");
            this.panel341.BackColor = System.Drawing.SystemColors.Control;
            this.panel341.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel341.Controls.Add(this.pbAlarmOpticalModule3);
            this.panel341.Name = "panel341";
            //
            // pbAlarmOpticalModule3
            //
            resources.ApplyResources(this.pbAlarmOpticalModule3, "pbAlarmOpticalModule3");
            this.pbAlarmOpticalModule3.Name = "pbAlarmOpticalModule3";
            this.pbAlarmOpticalModule3.TabStop = false;
            //
            // panel342
            //
            resources.ApplyResources(this.panel342, "panel342");
            this.panel342.BackColor = System.Drawing.SystemColors.Control;
            this.panel342.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel342.Controls.Add(this.pbStateOpticalModule3);
            this.panel342.Name = "panel342";
            //
            // pbStateOpticalModule3
            //
            resources.ApplyResources(this.pbStateOpticalModule3, "pbStateOpticalModule3");
            this.pbStateOpticalModule3.Name = "pbStateOpticalModule3";
            this.pbStateOpticalModule3.TabStop = false;
            //
            // panel343
            //
            resources.ApplyResources(this.panel343, "panel343");
            this.panel343.BackColor = System.Drawing.SystemColors.Control;
            this.panel343.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel343.Controls.Add(this.pbParaOpticalModule3);
            this.panel343.Name = "panel343";
            //
            // pbParaOpticalModule3
            //
            resources.ApplyResources(this.pbParaOpticalModule3, "pbParaOpticalModule3");
            this.pbParaOpticalModule3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule3.Name = "pbParaOpticalModule3";
            this.pbParaOpticalModule3.TabStop = false;
            this.pbParaOpticalModule3.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            //
            // panel344
            //
            resources.ApplyResources(this.panel344, "panel344");
            this.panel344.BackColor = System.Drawing.SystemColors.Control;
            this.panel344.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel344.Controls.Add(this.lblTemp2OpticalModule3);
            this.panel344.Name = "panel344";
            //
            // lblTemp2OpticalModule3
            //
            resources.ApplyResources(this.lblTemp2OpticalModule3, "lblTemp2OpticalModule3");
            this.lblTemp2OpticalModule3.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule3.Name = "lblTemp2OpticalModule3";
            //
            // panel345
            //
            resources.ApplyResources(this.panel345, "panel345");
            this.panel345.BackColor = System.Drawing.SystemColors.Control;
            this.panel345.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel345.Controls.Add(this.lblTemp1OpticalModule3);
            this.panel345.Name = "panel345";
            //
            // lblTemp1OpticalModule3
            //
            resources.ApplyResources(this.lblTemp1OpticalModule3, "lblTemp1OpticalModule3");
            this.lblTemp1OpticalModule3.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule3.Name = "lblTemp1OpticalModule3";
            //
            // panel346
            //
            resources.ApplyResources(this.panel346, "panel346");
            this.panel346.BackColor = System.Drawing.SystemColors.Control;
            this.panel346.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel346.Controls.Add(this.label276);
            this.panel346.Name = "panel346";
            //
            // label276
            //
            resources.ApplyResources(this.label276, "label276");
            this.label276.BackColor = System.Drawing.Color.Transparent;
            this.label276.Name = "label276";
            //
            // pOpticalModule2
            //
            resources.ApplyResources(this.pOpticalModule2, "pOpticalModule2");
            this.pOpticalModule2.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule2.Controls.Add(this.panel330);
            this.pOpticalModule2.Controls.Add(this.panel331);
            this.pOpticalModule2.Controls.Add(this.panel332);
            this.pOpticalModule2.Controls.Add(this.panel333);
            this.pOpticalModule2.Controls.Add(this.panel334);
            this.pOpticalModule2.Controls.Add(this.panel336);
            this.pOpticalModule2.Controls.Add(this.panel337);
            this.pOpticalModule2.Name = "pOpticalModule2";
            //
            // panel330
            //
            resources.ApplyResources(this.panel330, "panel330");
            this.panel330.BackColor = System.Drawing.SystemColors.Control;
            this.panel330.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel330.Controls.Add(this.myBtnEnableOpticalModule2);
            this.panel330.Name = "panel330";
            //
            // myBtnEnableOpticalModule2
            //
            resources.ApplyResources(this.myBtnEnableOpticalModule2, "myBtnEnableOpticalModule2");
            this.myBtnEnableOpticalModule2.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule2.Checked = false;
            this.myBtnEnableOpticalModule2.CheckStyleX = AlviVik.myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule2.Name = "myBtnEnableOpticalModule2";
            this.myBtnEnableOpticalModule2.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            //
            // panel331
            //
            resources.ApplyResources(this.panel331, "panel331");
            this.panel331.BackColor = System.Drawing.SystemColors.Control;
            this.panel331.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel331.Controls.Add(this.pbAlarmOpticalModule2);
            this.panel331.Name = "panel331";
            //
            // pbAlarmOpticalModule2
            //
            resources.ApplyResources(this.pbAlarmOpticalModule2, "pbAlarmOpticalModule2");
            this.pbAlarmOpticalModule2.Name = "pbAlarmOpticalModule2";
            this.pbAlarmOpticalModule2.TabStop = false;
            //
            // panel332
            //
            resources.ApplyResources(this.panel332, "panel332");
            this.panel332.BackColor = System.Drawing.SystemColors.Control;
            this.panel332.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel332.Controls.Add(this.pbStateOpticalModule2);
            this.panel332.Name = "panel332";
            //
            // pbStateOpticalModule2
            //
            resources.ApplyResources(this.pbStateOpticalModule2, "pbStateOpticalModule2");
            this.pbStateOpticalModule2.Name = "pbStateOpticalModule2";
            this.pbStateOpticalModule2.TabStop = false;
            //
            // panel333
            //
            resources.ApplyResources(this.panel333, "panel333");
            this.panel333.BackColor = System.Drawing.SystemColors.Control;
            this.panel333.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel333.Controls.Add(this.pbParaOpticalModule2);
            this.panel333.Name = "panel333";
            //
            // pbParaOpticalModule2
            //
            resources.ApplyResources(this.pbParaOpticalModule2, "pbParaOpticalModule2");
            this.pbParaOpticalModule2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule2.Name = "pbParaOpticalModule2";
            this.pbParaOpticalModule2.TabStop = false;
            this.pbParaOpticalModule2.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            //
            // panel334
            //
            resources.ApplyResources(this.panel334, "panel334");
            this.panel334.BackColor = System.Drawing.SystemColors.Control;
            this.panel334.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel334.Controls.Add(this.lblTemp2OpticalModule2);
            this.panel334.Name = "panel334";
            //
            // lblTemp2OpticalModule2
            //
            resources.ApplyResources(this.lblTemp2OpticalModule2, "lblTemp2OpticalModule2");
            this.lblTemp2OpticalModule2.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule2.Name = "lblTemp2OpticalModule2";
            //
            // panel336
            //
            resources.ApplyResources(this.panel336, "panel336");
            this.panel336.BackColor = System.Drawing.SystemColors.Control;
            this.panel336.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel336.Controls.Add(this.lblTemp1OpticalModule2);
            this.panel336.Name = "panel336";
            //
            // lblTemp1OpticalModule2
            //
            resources.ApplyResources(this.lblTemp1OpticalModule2, "lblTemp1OpticalModule2");
            this.lblTemp1OpticalModule2.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule2.Name = "lblTemp1OpticalModule2";
            //
            // panel337
            //
            resources.ApplyResources(this.panel337, "panel337");
            this.panel337.BackColor = System.Drawing.SystemColors.Control;
            this.panel337.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel337.Controls.Add(this.label273);
            this.panel337.Name = "panel337";
            //
            // label273
            //
            resources.ApplyResources(this.label273, "label273");
            this.label273.BackColor = System.Drawing.Color.Transparent;
            this.label273.Name = "label273";
            //
            // pOpticalModule1
            //
            resources.ApplyResources(this.pOpticalModule1, "pOpticalModule1");
            this.pOpticalModule1.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule1.Controls.Add(this.panel299);
            this.pOpticalModule1.Controls.Add(this.panel300);
            this.pOpticalModule1.Controls.Add(this.panel301);
            this.pOpticalModule1.Controls.Add(this.panel303);
            this.pOpticalModule1.Controls.Add(this.panel304);
            this.pOpticalModule1.Controls.Add(this.panel305);
            this.pOpticalModule1.Controls.Add(this.panel306);
            this.pOpticalModule1.Name = "pOpticalModule1";
            //
            // panel299
            //
            resources.ApplyResources(this.panel299, "panel299");
            this.panel299.BackColor = System.Drawing.SystemColors.Control;
            this.panel299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel299.Controls.Add(this.myBtnEnableOpticalModule1);
            this.panel299.Name = "panel299";
            //
            // myBtnEnableOpticalModule1
            //
            resources.ApplyResources(this.myBtnEnableOpticalModule1, "myBtnEnableOpticalModule1");
            this.myBtnEnableOpticalModule1.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule1.Checked = false;
            this.myBtnEnableOpticalModule1.CheckStyleX = AlviVik.myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule1.Name = "myBtnEnableOpticalModule1";
            this.myBtnEnableOpticalModule1.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            //
            // panel300
            //
            resources.ApplyResources(this.panel300, "panel300");
            this.panel300.BackColor = System.Drawing.SystemColors.Control;
            this.panel300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel300.Controls.Add(this.pbAlarmOpticalModule1);
            this.panel300.Name = "panel300";
            //
            // pbAlarmOpticalModule1
            //
            resources.ApplyResources(this.pbAlarmOpticalModule1, "pbAlarmOpticalModule1");
            this.pbAlarmOpticalModule1.Name = "pbAlarmOpticalModule1";
            this.pbAlarmOpticalModule1.TabStop = false;
            //
            // panel301
            //
            resources.ApplyResources(this.panel301, "panel301");
            this.panel301.BackColor = System.Drawing.SystemColors.Control;
            this.panel301.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel301.Controls.Add(this.pbStateOpticalModule1);
            this.panel301.Name = "panel301";
            //
            // pbStateOpticalModule1
            //
            resources.ApplyResources(this.pbStateOpticalModule1, "pbStateOpticalModule1");
            this.pbStateOpticalModule1.Name = "pbStateOpticalModule1";
            this.pbStateOpticalModule1.TabStop = false;
            //
            // panel303
            //
            resources.ApplyResources(this.panel303, "panel303");
            this.panel303.BackColor = System.Drawing.SystemColors.Control;
            this.panel303.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel303.Controls.Add(this.pbParaOpticalModule1);
            this.panel303.Name = "panel303";
            //
            // pbParaOpticalModule1
            //
            resources.ApplyResources(this.pbParaOpticalModule1, "pbParaOpticalModule1");
            this.pbParaOpticalModule1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule1.Name = "pbParaOpticalModule1";
            this.pbParaOpticalModule1.TabStop = false;
            this.pbParaOpticalModule1.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            //
            // panel304
            //
            resources.ApplyResources(this.panel304, "panel304");
            this.panel304.BackColor = System.Drawing.SystemColors.Control;
            this.panel304.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel304.Controls.Add(this.lblTemp2OpticalModule1);
            this.panel304.Name = "panel304";
            //
            // lblTemp2OpticalModule1
            //
            resources.ApplyResources(this.lblTemp2OpticalModule1, "lblTemp2OpticalModule1");
            this.lblTemp2OpticalModule1.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule1.Name = "lblTemp2OpticalModule1";
            //
            // panel305
            //
            resources.ApplyResources(this.panel305, "panel305");
            this.panel305.BackColor = System.Drawing.SystemColors.Control;
            this.panel305.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel305.Controls.Add(this.lblTemp1OpticalModule1);
            this.panel305.Name = "panel305";
            //
            // lblTemp1OpticalModule1
            //
            resources.ApplyResources(this.lblTemp1OpticalModule1, "lblTemp1OpticalModule1");
            this.lblTemp1OpticalModule1.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule1.Name = "lblTemp1OpticalModule1";
            //
            // panel306
            //
            resources.ApplyResources(this.panel306, "panel306");
            this.panel306.BackColor = System.Drawing.SystemColors.Control;
            this.panel306.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel306.Controls.Add(this.label270);
            this.panel306.Name = "panel306";
            //
            // label270
            //
            resources.ApplyResources(this.label270, "label270");
            this.label270.BackColor = System.Drawing.Color.Transparent;
            this.label270.Name = "label270";
            //
            // panel340
            //
            resources.ApplyResources(this.panel340, "panel340");
            this.panel340.BackColor = System.Drawing.SystemColors.Control;
            this.panel340.Controls.Add(this.panel290);
            this.panel340.Controls.Add(this.panel292);
            this.panel340.Controls.Add(this.panel293);
            this.panel340.Controls.Add(this.panel294);
            this.panel340.Controls.Add(this.panel295);
            this.panel340.Controls.Add(this.panel297);
            this.panel340.Controls.Add(this.panel298);
            this.panel340.Name = "panel340";
            //
            // panel290
            //
            resources.ApplyResources(this.panel290, "panel290");
            this.panel290.BackColor = System.Drawing.SystemColors.Control;
            this.panel290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel290.Controls.Add(this.label253);
            this.panel290.Name = "panel290";
            //
            // label253
            //
            resources.ApplyResources(this.label253, "label253");
            this.label253.BackColor = System.Drawing.Color.Transparent;
            this.label253.Name = "label253";
            //
            // panel292
            //
            resources.ApplyResources(this.panel292, "panel292");
            this.panel292.BackColor = System.Drawing.SystemColors.Control;
            this.panel292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel292.Controls.Add(this.label254);
            this.panel292.Name = "panel292";
            //
            // label254
            //
            resources.ApplyResources(this.label254, "label254");
            this.label254.BackColor = System.Drawing.Color.Transparent;
            this.label254.Name = "label254";
            //
            // panel293
            //
            resources.ApplyResources(this.panel293, "panel293");
            this.panel293.BackColor = System.Drawing.SystemColors.Control;
            this.panel293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel293.Controls.Add(this.label256);
            this.panel293.Name = "panel293";
            //
            // label256
            //
            resources.ApplyResources(this.label256, "label256");
            this.label256.BackColor = System.Drawing.Color.Transparent;
            this.label256.Name = "label256";
            //
            // panel294
            //
            resources.ApplyResources(this.panel294, "panel294");
            this.panel294.BackColor = System.Drawing.SystemColors.Control;
            this.panel294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel294.Controls.Add(this.label257);
            this.panel294.Name = "panel294";
            //
            // label257
            //
            resources.ApplyResources(this.label257, "label257");
            this.label257.BackColor = System.Drawing.Color.Transparent;
            this.label257.Name = "label257";
            //
            // panel295
            //
            resources.ApplyResources(this.panel295, "panel295");
            this.panel295.BackColor = System.Drawing.SystemColors.Control;
            this.panel295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel295.Controls.Add(this.label259);
            this.panel295.Name = "panel295";
            //
            // label259
            //
            resources.ApplyResources(this.label259, "label259");
            this.label259.BackColor = System.Drawing.Color.Transparent;
            this.label259.Name = "label259";
            //
            // panel297
            //
            resources.ApplyResources(this.panel297, "panel297");
            this.panel297.BackColor = System.Drawing.SystemColors.Control;
            this.panel297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel297.Controls.Add(this.label260);
            this.panel297.Name = "panel297";
            //
            // label260
            //
            resources.ApplyResources(this.label260, "label260");
            this.label260.BackColor = System.Drawing.Color.Transparent;
            this.label260.Name = "label260";
            //
            // panel298
            //
            resources.ApplyResources(this.panel298, "panel298");
            this.panel298.BackColor = System.Drawing.SystemColors.Control;
            this.panel298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel298.Controls.Add(this.label268);
            this.panel298.Name = "panel298";
            //
            // label268
            //
            resources.ApplyResources(this.label268, "label268");
            this.label268.BackColor = System.Drawing.Color.Transparent;
            this.label268.Name = "label268";
            //
            // pModuleList1
            //
            resources.ApplyResources(this.pModuleList1, "pModuleList1");
            this.pModuleList1.BackColor = System.Drawing.Color.Transparent;
            this.pModuleList1.Controls.Add(this.pWaterMonitor);
            this.pModuleList1.Controls.Add(this.pRingSpot);
            this.pModuleList1.Controls.Add(this.pSingleOptocoupler);
            this.pModuleList1.Controls.Add(this.pBeamSwitchControl);
            this.pModuleList1.Controls.Add(this.pQDMonitor);
            this.pModuleList1.Controls.Add(this.pDehumidityModule);
            this.pModuleList1.Controls.Add(this.pBeamCombination);
            this.pModuleList1.Controls.Add(this.pMasterControl);
            this.pModuleList1.Controls.Add(this.panel308);
            this.pModuleList1.Name = "pModuleList1";
            //
            // pWaterMonitor
            //
            resources.ApplyResources(this.pWaterMonitor, "pWaterMonitor");
            this.pWaterMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.pWaterMonitor.Controls.Add(this.panel33);
            this.pWaterMonitor.Controls.Add(this.panel34);
            this.pWaterMonitor.Controls.Add(this.panel35);
            this.pWaterMonitor.Controls.Add(this.panel36);
            this.pWaterMonitor.Name = "pWaterMonitor";
            //
            // panel33
            //
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.BackColor = System.Drawing.SystemColors.Control;
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.pbAlarmWaterMonitor);
            this.panel33.Name = "panel33";
            //
            // pbAlarmWaterMonitor
            //
            resources.ApplyResources(this.pbAlarmWaterMonitor, "pbAlarmWaterMonitor");
            this.pbAlarmWaterMonitor.Name = "pbAlarmWaterMonitor";
            this.pbAlarmWaterMonitor.TabStop = false;
            //
            // panel34
            //
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.BackColor = System.Drawing.SystemColors.Control;
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.pbStateWaterMonitor);
            this.panel34.Name = "panel34";
            //
            // pbStateWaterMonitor
            //
            resources.ApplyResources(this.pbStateWaterMonitor, "pbStateWaterMonitor");
            this.pbStateWaterMonitor.Name = "pbStateWaterMonitor";
            this.pbStateWaterMonitor.TabStop = false;
            //
            // panel35
            //
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.BackColor = System.Drawing.SystemColors.Control;
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.pbParaWaterMonitor);
            this.panel35.Name = "panel35";
            //
            // pbParaWaterMonitor
            //
            resources.ApplyResources(this.pbParaWaterMonitor, "pbParaWaterMonitor");
            this.pbParaWaterMonitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaWaterMonitor.Name = "pbParaWaterMonitor";
            this.pbParaWaterMonitor.TabStop = false;
            this.pbParaWaterMonitor.Click += new System.EventHandler(this.pbParaWaterMonitor_Click);
            //
            // panel36
            //
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.BackColor = System.Drawing.SystemColors.Control;
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.label7);
            this.panel36.Name = "panel36";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            //
            // pRingSpot
            //
            resources.ApplyResources(this.pRingSpot, "pRingSpot");
            this.pRingSpot.BackColor = System.Drawing.SystemColors.Control;
            this.pRingSpot.Controls.Add(this.panel20);
            this.pRingSpot.Controls.Add(this.panel22);
            this.pRingSpot.Controls.Add(this.panel27);
            this.pRingSpot.Controls.Add(this.panel31);
            this.pRingSpot.Name = "pRingSpot";
            //
            // panel20
            //
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackColor = System.Drawing.SystemColors.Control;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.pbAlarmRingSpot);
            this.panel20.Name = "panel20";
            //
            // pbAlarmRingSpot
            //
            resources.ApplyResources(this.pbAlarmRingSpot, "pbAlarmRingSpot");
            this.pbAlarmRingSpot.Name = "pbAlarmRingSpot";
            this.pbAlarmRingSpot.TabStop = false;
            //
            // panel22
            //
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.BackColor = System.Drawing.SystemColors.Control;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.pbStateRingSpot);
            this.panel22.Name = "panel22";
            //
            // pbStateRingSpot
            //
            resources.ApplyResources(this.pbStateRingSpot, "pbStateRingSpot");
            this.pbStateRingSpot.Name = "pbStateRingSpot";
            this.pbStateRingSpot.TabStop = false;
            //
            // panel27
            //
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.BackColor = System.Drawing.SystemColors.Control;
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.pbParaRingSpot);
            this.panel27.Name = "panel27";
            //
            // pbParaRingSpot
            //
            resources.ApplyResources(this.pbParaRingSpot, "pbParaRingSpot");
            this.pbParaRingSpot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaRingSpot.Name = "pbParaRingSpot";
            this.pbParaRingSpot.TabStop = false;
            this.pbParaRingSpot.Click += new System.EventHandler(this.pbParaRingSpot_Click);
            //
            // panel31
            //
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.BackColor = System.Drawing.SystemColors.Control;
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.label2);
            this.panel31.Name = "panel31";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            //
            // pSingleOptocoupler
            //
            resources.ApplyResources(this.pSingleOptocoupler, "pSingleOptocoupler");
            this.pSingleOptocoupler.BackColor = System.Drawing.SystemColors.Control;
            this.pSingleOptocoupler.Controls.Add(this.panel10);
            this.pSingleOptocoupler.Controls.Add(this.panel11);
            this.pSingleOptocoupler.Controls.Add(this.panel12);
            this.pSingleOptocoupler.Controls.Add(this.panel17);
            this.pSingleOptocoupler.Name = "pSingleOptocoupler";
            //
            // panel10
            //
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pbAlarmSingleOptocoupler);
            this.panel10.Name = "panel10";
            //
            // pbAlarmSingleOptocoupler
            //
            resources.ApplyResources(this.pbAlarmSingleOptocoupler, "pbAlarmSingleOptocoupler");
            this.pbAlarmSingleOptocoupler.Name = "pbAlarmSingleOptocoupler";
            this.pbAlarmSingleOptocoupler.TabStop = false;
            //
            // panel11
            //
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pbStateSingleOptocoupler);
            this.panel11.Name = "panel11";
            //
            // pbStateSingleOptocoupler
            //
            resources.ApplyResources(this.pbStateSingleOptocoupler, "pbStateSingleOptocoupler");
            this.pbStateSingleOptocoupler.Name = "pbStateSingleOptocoupler";
            this.pbStateSingleOptocoupler.TabStop = false;
            //
            // panel12
            //
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.SystemColors.Control;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pbParaSingleOptocoupler);
            this.panel12.Name = "panel12";
            //
            // pbParaSingleOptocoupler
            //
            resources.ApplyResources(this.pbParaSingleOptocoupler, "pbParaSingleOptocoupler");
            this.pbParaSingleOptocoupler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaSingleOptocoupler.Name = "pbParaSingleOptocoupler";
            this.pbParaSingleOptocoupler.TabStop = false;
            this.pbParaSingleOptocoupler.Click += new System.EventHandler(this.pbParaSingleOptocoupler_Click);
            //
            // panel17
            //
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.SystemColors.Control;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.label1);
            this.panel17.Name = "panel17";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            //
            // pBeamSwitchControl
            //
            resources.ApplyResources(this.pBeamSwitchControl, "pBeamSwitchControl");
            this.pBeamSwitchControl.BackColor = System.Drawing.SystemColors.Control;
            this.pBeamSwitchControl.Controls.Add(this.panel284);
            this.pBeamSwitchControl.Controls.Add(this.panel285);
            this.pBeamSwitchControl.Controls.Add(this.panel287);
            this.pBeamSwitchControl.Controls.Add(this.panel288);
            this.pBeamSwitchControl.Name = "pBeamSwitchControl";
            //
            // panel284
            //
            resources.ApplyResources(this.panel284, "panel284");
            this.panel284.BackColor = System.Drawing.SystemColors.Control;
            this.panel284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel284.Controls.Add(this.pbAlarmBeamSwitchControl);
            this.panel284.Name = "panel284";
            //
            // pbAlarmBeamSwitchControl
            //
            resources.ApplyResources(this.pbAlarmBeamSwitchControl, "pbAlarmBeamSwitchControl");
            this.pbAlarmBeamSwitchControl.Name = "pbAlarmBeamSwitchControl";
            this.pbAlarmBeamSwitchControl.TabStop = false;
            //
            // panel285
            //
            resources.ApplyResources(this.panel285, "panel285");
            this.panel285.BackColor = System.Drawing.SystemColors.Control;
            this.panel285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel285.Controls.Add(this.pbStateBeamSwitchControl);
            this.panel285.Name = "panel285";
            //
            // pbStateBeamSwitchControl
            //
            resources.ApplyResources(this.pbStateBeamSwitchControl, "pbStateBeamSwitchControl");
            this.pbStateBeamSwitchControl.Name = "pbStateBeamSwitchControl";
            this.pbStateBeamSwitchControl.TabStop = false;
            //
            // panel287
            //
            resources.ApplyResources(this.panel287, "panel287");
            this.panel287.BackColor = System.Drawing.SystemColors.Control;
            this.panel287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel287.Controls.Add(this.pbParaBeamSwitchControl);
            this.panel287.Name = "panel287";
            //
            // pbParaBeamSwitchControl
            //
            resources.ApplyResources(this.pbParaBeamSwitchControl, "pbParaBeamSwitchControl");
            this.pbParaBeamSwitchControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaBeamSwitchControl.Name = "pbParaBeamSwitchControl";
            this.pbParaBeamSwitchControl.TabStop = false;
            this.pbParaBeamSwitchControl.Click += new System.EventHandler(this.pbParaBeamSwitchControl_Click);
            //
            // panel288
            //
            resources.ApplyResources(this.panel288, "panel288");
            this.panel288.BackColor = System.Drawing.SystemColors.Control;
            this.panel288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel288.Controls.Add(this.label252);
            this.panel288.Name = "panel288";
            //
            // label252
            //
            resources.ApplyResources(this.label252, "label252");
            this.label252.BackColor = System.Drawing.Color.Transparent;
            this.label252.Name = "label252";
            //
            // pQDMonitor
            //
            resources.ApplyResources(this.pQDMonitor, "pQDMonitor");
            this.pQDMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.pQDMonitor.Controls.Add(this.panel325);
            this.pQDMonitor.Controls.Add(this.panel326);
            this.pQDMonitor.Controls.Add(this.panel327);
            this.pQDMonitor.Controls.Add(this.panel328);
            this.pQDMonitor.Name = "pQDMonitor";
            //
            // panel325
            //
            resources.ApplyResources(this.panel325, "panel325");
            this.panel325.BackColor = System.Drawing.SystemColors.Control;
            this.panel325.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel325.Controls.Add(this.pbAlarmQDMonitor);
            this.panel325.Name = "panel325";
            //
            // pbAlarmQDMonitor
            //
            resources.ApplyResources(this.pbAlarmQDMonitor, "pbAlarmQDMonitor");
            this.pbAlarmQDMonitor.Name = "pbAlarmQDMonitor";
            this.pbAlarmQDMonitor.TabStop = false;
            //
            // panel326
            //
            resources.ApplyResources(this.panel326, "panel326");
            this.panel326.BackColor = System.Drawing.SystemColors.Control;
            this.panel326.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel326.Controls.Add(this.pbStateQDMonitor);
            this.panel326.Name = "panel326";
            //
            // pbStateQDMonitor
            //
            resources.ApplyResources(this.pbStateQDMonitor, "pbStateQDMonitor");
            this.pbStateQDMonitor.Name = "pbStateQDMonitor";
            this.pbStateQDMonitor.TabStop = false;
            //
            // panel327
            //
            resources.ApplyResources(this.panel327, "panel327");
            this.panel327.BackColor = System.Drawing.SystemColors.Control;
            this.panel327.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel327.Controls.Add(this.pbParaQDMonitor);
            this.panel327.Name = "panel327";
            //
            // pbParaQDMonitor
            //
            resources.ApplyResources(this.pbParaQDMonitor, "pbParaQDMonitor");
            this.pbParaQDMonitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaQDMonitor.Name = "pbParaQDMonitor";
            this.pbParaQDMonitor.TabStop = false;
            this.pbParaQDMonitor.Click += new System.EventHandler(this.pbParaQDMonitor_Click);
            //
            // panel328
            //
            resources.ApplyResources(this.panel328, "panel328");
            this.panel328.BackColor = System.Drawing.SystemColors.Control;
            this.panel328.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel328.Controls.Add(this.label267);
            this.panel328.Name = "panel328";
            //
            // label267
            //
            resources.ApplyResources(this.label267, "label267");
            this.label267.BackColor = System.Drawing.Color.Transparent;
            this.label267.Name = "label267";
            //
            // pDehumidityModule
            //
            resources.ApplyResources(this.pDehumidityModule, "pDehumidityModule");
            this.pDehumidityModule.BackColor = System.Drawing.SystemColors.Control;
            this.pDehumidityModule.Controls.Add(this.panel320);
            this.pDehumidityModule.Controls.Add(this.panel321);
            this.pDehumidityModule.Controls.Add(this.panel322);
            this.pDehumidityModule.Controls.Add(this.panel323);
            this.pDehumidityModule.Name = "pDehumidityModule";
            //
            // panel320
            //
            resources.ApplyResources(this.panel320, "panel320");
            this.panel320.BackColor = System.Drawing.SystemColors.Control;
            this.panel320.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel320.Controls.Add(this.pbAlarmDehumidityModule);
            this.panel320.Name = "panel320";
            //
            // pbAlarmDehumidityModule
            //
            resources.ApplyResources(this.pbAlarmDehumidityModule, "pbAlarmDehumidityModule");
            this.pbAlarmDehumidityModule.Name = "pbAlarmDehumidityModule";
            this.pbAlarmDehumidityModule.TabStop = false;
            //
            // panel321
            //
            resources.ApplyResources(this.panel321, "panel321");
            this.panel321.BackColor = System.Drawing.SystemColors.Control;
            this.panel321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel321.Controls.Add(this.pbStateDehumidityModule);
            this.panel321.Name = "panel321";
            //
            // pbStateDehumidityModule
            //
            resources.ApplyResources(this.pbStateDehumidityModule, "pbStateDehumidityModule");
            this.pbStateDehumidityModule.Name = "pbStateDehumidityModule";
            this.pbStateDehumidityModule.TabStop = false;
            //
            // panel322
            //
            resources.ApplyResources(this.panel322, "panel322");
            this.panel322.BackColor = System.Drawing.SystemColors.Control;
            this.panel322.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel322.Controls.Add(this.pbParaDehumidityModule);
            this.panel322.Name = "panel322";
            //
            // pbParaDehumidityModule
            //
            resources.ApplyResources(this.pbParaDehumidityModule, "pbParaDehumidityModule");
            this.pbParaDehumidityModule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaDehumidityModule.Name = "pbParaDehumidityModule";
            this.pbParaDehumidityModule.TabStop = false;
            this.pbParaDehumidityModule.Click += new System.EventHandler(this.pbParaDehumidityModule_Click);
            //
            // panel323
            //
            resources.ApplyResources(this.panel323, "panel323");
            this.panel323.BackColor = System.Drawing.SystemColors.Control;
            this.panel323.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel323.Controls.Add(this.label266);
            this.panel323.Name = "panel323";
            //
            // label266
            //
            resources.ApplyResources(this.label266, "label266");
            this.label266.BackColor = System.Drawing.Color.Transparent;
            this.label266.Name = "label266";
            //
            // pBeamCombination
            //
            resources.ApplyResources(this.pBeamCombination, "pBeamCombination");
            this.pBeamCombination.BackColor = System.Drawing.SystemColors.Control;
            this.pBeamCombination.Controls.Add(this.panel315);
            this.pBeamCombination.Controls.Add(this.panel316);
            this.pBeamCombination.Controls.Add(this.panel317);
            this.pBeamCombination.Controls.Add(this.panel318);
            this.pBeamCombination.Name = "pBeamCombination";
            //
            // panel315
            //
            resources.ApplyResources(this.panel315, "panel315");
            this.panel315.BackColor = System.Drawing.SystemColors.Control;
            this.panel315.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel315.Controls.Add(this.pbAlarmBeamCombination);
            this.panel315.Name = "panel315";
            //
            // pbAlarmBeamCombination
            //
            resources.ApplyResources(this.pbAlarmBeamCombination, "pbAlarmBeamCombination");
            this.pbAlarmBeamCombination.Name = "pbAlarmBeamCombination";
            this.pbAlarmBeamCombination.TabStop = false;
            //
            // panel316
            //
            resources.ApplyResources(this.panel316, "panel316");
            this.panel316.BackColor = System.Drawing.SystemColors.Control;
            this.panel316.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel316.Controls.Add(this.pbStateBeamCombination);
            this.panel316.Name = "panel316";
            //
            // pbStateBeamCombination
            //
            resources.ApplyResources(this.pbStateBeamCombination, "pbStateBeamCombination");
            this.pbStateBeamCombination.Name = "pbStateBeamCombination";
            this.pbStateBeamCombination.TabStop = false;
            //
            // panel317
            //
            resources.ApplyResources(this.panel317, "panel317");
            this.panel317.BackColor = System.Drawing.SystemColors.Control;
            this.panel317.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel317.Controls.Add(this.pbParaBeamCombination);
            this.panel317.Name = "panel317";
            //
            // pbParaBeamCombination
            //
            resources.ApplyResources(this.pbParaBeamCombination, "pbParaBeamCombination");
            this.pbParaBeamCombination.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaBeamCombination.Name = "pbParaBeamCombination";
            this.pbParaBeamCombination.TabStop = false;
            this.pbParaBeamCombination.Click += new System.EventHandler(this.pbParaBeamCombination_Click);
            //
            // panel318
            //
            resources.ApplyResources(this.panel318, "panel318");
            this.panel318.BackColor = System.Drawing.SystemColors.Control;
            this.panel318.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel318.Controls.Add(this.label265);
            this.panel318.Name = "panel318";
            //
            // label265
            //
            resources.ApplyResources(this.label265, "label265");
            this.label265.BackColor = System.Drawing.Color.Transparent;
            this.label265.Name = "label265";
            //
            // pMasterControl
            //
            resources.ApplyResources(this.pMasterControl, "pMasterControl");
            this.pMasterControl.BackColor = System.Drawing.SystemColors.Control;
            this.pMasterControl.Controls.Add(this.panel296);
            this.pMasterControl.Controls.Add(this.panel291);
            this.pMasterControl.Controls.Add(this.panel302);
            this.pMasterControl.Controls.Add(this.panel286);
            this.pMasterControl.Name = "pMasterControl";
            //
            // panel296
            //
            resources.ApplyResources(this.panel296, "panel296");
            this.panel296.BackColor = System.Drawing.SystemColors.Control;
            this.panel296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel296.Controls.Add(this.pbAlarmMasterControl);
            this.panel296.Name = "panel296";
            //
            // pbAlarmMasterControl
            //
            resources.ApplyResources(this.pbAlarmMasterControl, "pbAlarmMasterControl");
            this.pbAlarmMasterControl.Name = "pbAlarmMasterControl";
            this.pbAlarmMasterControl.TabStop = false;
            //
            // panel291
            //
            resources.ApplyResources(this.panel291, "panel291");
            this.panel291.BackColor = System.Drawing.SystemColors.Control;
            this.panel291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel291.Controls.Add(this.pbStateMasterControl);
            this.panel291.Name = "panel291";
            //
            // pbStateMasterControl
            //
            resources.ApplyResources(this.pbStateMasterControl, "pbStateMasterControl");
            this.pbStateMasterControl.Name = "pbStateMasterControl";
            this.pbStateMasterControl.TabStop = false;
            //
            // panel302
            //
            resources.ApplyResources(this.panel302, "panel302");
            this.panel302.BackColor = System.Drawing.SystemColors.Control;
            this.panel302.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel302.Controls.Add(this.pbParaMasterControl);
            this.panel302.Name = "panel302";
            //
            // pbParaMasterControl
            //
            resources.ApplyResources(this.pbParaMasterControl, "pbParaMasterControl");
            this.pbParaMasterControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaMasterControl.Name = "pbParaMasterControl";
            this.pbParaMasterControl.TabStop = false;
            this.pbParaMasterControl.Click += new System.EventHandler(this.pbParaMasterControl_Click);
            //
            // panel286
            //
            resources.ApplyResources(this.panel286, "panel286");
            this.panel286.BackColor = System.Drawing.SystemColors.Control;
            this.panel286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel286.Controls.Add(this.label255);
            this.panel286.Name = "panel286";
            //
            // label255
            //
            resources.ApplyResources(this.label255, "label255");
            this.label255.BackColor = System.Drawing.Color.Transparent;
            this.label255.Name = "label255";
            //
            // panel308
            //
            resources.ApplyResources(this.panel308, "panel308");
            this.panel308.BackColor = System.Drawing.SystemColors.Control;
            this.panel308.Controls.Add(this.panel309);
            this.panel308.Controls.Add(this.panel310);
            this.panel308.Controls.Add(this.panel311);
            this.panel308.Controls.Add(this.panel312);
            this.panel308.Name = "panel308";
            //
            // panel309
            //
            resources.ApplyResources(this.panel309, "panel309");
            this.panel309.BackColor = System.Drawing.SystemColors.Control;
            this.panel309.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel309.Controls.Add(this.label261);
            this.panel309.Name = "panel309";
            //
            // label261
            //
            resources.ApplyResources(this.label261, "label261");
            this.label261.BackColor = System.Drawing.Color.Transparent;
            this.label261.Name = "label261";
            //
            // panel310
            //
            resources.ApplyResources(this.panel310, "panel310");
            this.panel310.BackColor = System.Drawing.SystemColors.Control;
            this.panel310.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel310.Controls.Add(this.label262);
            this.panel310.Name = "panel310";
            //
            // label262
            //
            resources.ApplyResources(this.label262, "label262");
            this.label262.BackColor = System.Drawing.Color.Transparent;
            this.label262.Name = "label262";
            //
            // panel311
            //
            resources.ApplyResources(this.panel311, "panel311");
            this.panel311.BackColor = System.Drawing.SystemColors.Control;
            this.panel311.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel311.Controls.Add(this.label263);
            this.panel311.Name = "panel311";
            //
            // label263
            //
            resources.ApplyResources(this.label263, "label263");
            this.label263.BackColor = System.Drawing.Color.Transparent;
            this.label263.Name = "label263";
            //
            // panel312
            //
            resources.ApplyResources(this.panel312, "panel312");
            this.panel312.BackColor = System.Drawing.SystemColors.Control;
            this.panel312.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel312.Controls.Add(this.label264);
            this.panel312.Name = "panel312";
            //
            // label264
            //
            resources.ApplyResources(this.label264, "label264");
            this.label264.BackColor = System.Drawing.Color.Transparent;
            this.label264.Name = "label264";
            //
            // tabItemModuleState
            //
            this.tabItemModuleState.AttachedControl = this.tabCtrModuleState;
            this.tabItemModuleState.Name = "tabItemModuleState";
            resources.ApplyResources(this.tabItemModuleState, "tabItemModuleState");
            this.tabItemModuleState.Visible = false;
            //
            // tabCtrMain
            //
            resources.ApplyResources(this.tabCtrMain, "tabCtrMain");
            this.tabCtrMain.Controls.Add(this.groupBox4);
            this.tabCtrMain.Controls.Add(this.groupBox1);
            this.tabCtrMain.Controls.Add(this.groupBox2);
            this.tabCtrMain.Controls.Add(this.gbState);
            this.tabCtrMain.Name = "tabCtrMain";
            this.tabCtrMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabCtrMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabCtrMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCtrMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabCtrMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabCtrMain.Style.GradientAngle = 90;
            this.tabCtrMain.TabItem = this.tabItemMain;
            //
            // groupBox4
            //
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.tbControlFrequency);
            this.groupBox4.Controls.Add(this.btnPowerCompen);
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Controls.Add(this.pOnceEmissionTime);
            this.groupBox4.Controls.Add(this.pTitleOnceEmissionTime);
            this.groupBox4.Controls.Add(this.panel13);
            this.groupBox4.Controls.Add(this.pPowerPercent);
            this.groupBox4.Controls.Add(this.panel19);
            this.groupBox4.Controls.Add(this.pPulseWidthTitle);
            this.groupBox4.Controls.Add(this.tbControlPulseWidth);
            this.groupBox4.Controls.Add(this.pEmission);
            this.groupBox4.Controls.Add(this.pDutyTitle);
            this.groupBox4.Controls.Add(this.pFreqTitle);
            this.groupBox4.Controls.Add(this.pPowerTitle);
            this.groupBox4.Controls.Add(this.tbControlDutyCycle);
            this.groupBox4.Controls.Add(this.tbControlPowerValue);
            this.groupBox4.Controls.Add(this.tbControlPowerPercent);
            this.groupBox4.Controls.Add(this.btnEmissionOff);
            this.groupBox4.Controls.Add(this.btnSetPowerPara);
            this.groupBox4.Controls.Add(this.btnEmissionOn);
            this.groupBox4.Controls.Add(this.btnReadPowerPara);
            this.groupBox4.Controls.Add(this.panel24);
            this.groupBox4.Controls.Add(this.panel25);
            this.groupBox4.Controls.Add(this.panel26);
            this.groupBox4.Controls.Add(this.panel28);
            this.groupBox4.Controls.Add(this.panel29);
            this.groupBox4.Controls.Add(this.panel30);
            this.groupBox4.Controls.Add(this.panel39);
            this.groupBox4.Controls.Add(this.panel40);
            this.groupBox4.Controls.Add(this.panel41);
            this.groupBox4.Controls.Add(this.btnSetSlowTime);
            this.groupBox4.Controls.Add(this.btnReadSlowTime);
            this.groupBox4.Controls.Add(this.tbSlowDownTime);
            this.groupBox4.Controls.Add(this.btnSetProgramID);
            this.groupBox4.Controls.Add(this.tbSlowUpTime);
            this.groupBox4.Controls.Add(this.btnReadProgramID);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            //
            // tbControlFrequency
            //
            resources.ApplyResources(this.tbControlFrequency, "tbControlFrequency");
            this.tbControlFrequency.Name = "tbControlFrequency";
            this.tbControlFrequency.TextChanged += new System.EventHandler(this.tbControlFrequency_TextChanged);
            this.tbControlFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDecimal_KeyPress);

            //
            // btnPowerCompen
            //
            resources.ApplyResources(this.btnPowerCompen, "btnPowerCompen");
            this.btnPowerCompen.ForeColor = System.Drawing.Color.Black;
            this.btnPowerCompen.Name = "btnPowerCompen";
            this.btnPowerCompen.UseVisualStyleBackColor = true;
            this.btnPowerCompen.Click += new System.EventHandler(this.btnPowerCompen_Click);
            //
            // panel3
            //
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cbxProgramID);
            this.panel3.Controls.Add(this.btnCloseProgramMode);
            this.panel3.Name = "panel3";
            //
            // cbxProgramID
            //
            resources.ApplyResources(this.cbxProgramID, "cbxProgramID");
            this.cbxProgramID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProgramID.FormattingEnabled = true;
            this.cbxProgramID.Name = "cbxProgramID";
            this.cbxProgramID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxProgramID_MouseDown);
            //
            // btnCloseProgramMode
            //
            resources.ApplyResources(this.btnCloseProgramMode, "btnCloseProgramMode");
            this.btnCloseProgramMode.ForeColor = System.Drawing.Color.Red;
            this.btnCloseProgramMode.Name = "btnCloseProgramMode";
            this.btnCloseProgramMode.UseVisualStyleBackColor = true;
            this.btnCloseProgramMode.Click += new System.EventHandler(this.btnCloseProgramMode_Click);
            //
            // pOnceEmissionTime
            //
            resources.ApplyResources(this.pOnceEmissionTime, "pOnceEmissionTime");
            this.pOnceEmissionTime.BackColor = System.Drawing.Color.Gainsboro;
            this.pOnceEmissionTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pOnceEmissionTime.Controls.Add(this.panel16);
            this.pOnceEmissionTime.Name = "pOnceEmissionTime";
            //
            // panel16
            //
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackColor = System.Drawing.Color.Gainsboro;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.lblEmissionTime);
            this.panel16.Name = "panel16";
            //
            // lblEmissionTime
            //
            resources.ApplyResources(this.lblEmissionTime, "lblEmissionTime");
            this.lblEmissionTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEmissionTime.Name = "lblEmissionTime";
            //
            // pTitleOnceEmissionTime
            //
            resources.ApplyResources(this.pTitleOnceEmissionTime, "pTitleOnceEmissionTime");
            this.pTitleOnceEmissionTime.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitleOnceEmissionTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTitleOnceEmissionTime.Controls.Add(this.panel15);
            this.pTitleOnceEmissionTime.Name = "pTitleOnceEmissionTime";
            //
            // panel15
            //
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.Gainsboro;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label296);
            this.panel15.Name = "panel15";
            //
            // label296
            //
            resources.ApplyResources(this.label296, "label296");
            this.label296.BackColor = System.Drawing.Color.Transparent;
            this.label296.Name = "label296";
            //
            // panel13
            //
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.lblTitleGuideLaser);
            this.panel13.Name = "panel13";
        }
    }
}

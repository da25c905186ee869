namespace Service.Administration
{
    public partial class Frm_Settings
    {
        private void InitializeSmsCategoryPrintAdvancedTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Settings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 4;
            this.lblUsername.Text = "Użytkownik:";
            //
            // lblMailAddress
            //
            this.lblMailAddress.Location = new System.Drawing.Point(20, 63);
            this.lblMailAddress.Name = "lblMailAddress";
            this.lblMailAddress.Size = new System.Drawing.Size(63, 13);
            this.lblMailAddress.TabIndex = 2;
            this.lblMailAddress.Text = "Adres e-mail:";
            //
            // lblMailSignature
            //
            this.lblMailSignature.Location = new System.Drawing.Point(20, 33);
            this.lblMailSignature.Name = "lblMailSignature";
            this.lblMailSignature.Size = new System.Drawing.Size(35, 13);
            this.lblMailSignature.TabIndex = 0;
            this.lblMailSignature.Text = "Podpis:";
            //
            // tabSMS
            //
            this.tabSMS.Controls.Add(this.gpcSMSTemplate);
            this.tabSMS.Controls.Add(this.gpcSMSGateSettings);
            this.tabSMS.Name = "tabSMS";
            this.tabSMS.Size = new System.Drawing.Size(414, 539);
            this.tabSMS.Text = "SMS";
            //
            // gpcSMSTemplate
            //
            this.gpcSMSTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcSMSTemplate.Controls.Add(this.frinfoSMSFinishRepair);
            this.gpcSMSTemplate.Controls.Add(this.frinfoSMSReceiveFromExternalService);
            this.gpcSMSTemplate.Controls.Add(this.frinfoSMSSendToExternalService);
            this.gpcSMSTemplate.Controls.Add(this.frinfoSMSAcceptDeviceForRepair);
            this.gpcSMSTemplate.Controls.Add(this.frinfoSMSAcceptDeviceForService);
            this.gpcSMSTemplate.Controls.Add(this.frbitSendSMSAfterFinishRepair);
            this.gpcSMSTemplate.Controls.Add(this.frbitSendSMSAfterReceiveFromExternalService);
            this.gpcSMSTemplate.Controls.Add(this.frbitSendSMSAfterSendToExternalService);
            this.gpcSMSTemplate.Controls.Add(this.frbitSendSMSAfterAcceptForRepair);
            this.gpcSMSTemplate.Controls.Add(this.frbitSendSMSAfterAcceptDeviceForService);
            this.gpcSMSTemplate.Controls.Add(this.labelControl2);
            this.gpcSMSTemplate.Controls.Add(this.btnSMSTemplateFinishRepair);
            this.gpcSMSTemplate.Controls.Add(this.btnSMSTemplateReceiveFromExternalService);
            this.gpcSMSTemplate.Controls.Add(this.btnSMSTemplateSendToExternalService);
            this.gpcSMSTemplate.Controls.Add(this.btnSMSTemplateAcceptDeviceForService);
            this.gpcSMSTemplate.Controls.Add(this.btnSMSTemplateAcceptForRepair);
            this.gpcSMSTemplate.Controls.Add(this.frbitRemoveSpecialChars);
            this.gpcSMSTemplate.Location = new System.Drawing.Point(4, 220);
            this.gpcSMSTemplate.Name = "gpcSMSTemplate";
            this.gpcSMSTemplate.Size = new System.Drawing.Size(406, 240);
            this.gpcSMSTemplate.TabIndex = 1;
            this.gpcSMSTemplate.Text = "Szablony wiadomości";
            //
            // frinfoSMSFinishRepair
            //
            this.frinfoSMSFinishRepair.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSMSFinishRepair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSMSFinishRepair.BackgroundImage")));
            this.frinfoSMSFinishRepair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSMSFinishRepair.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Zakończ naprawę\"";
            this.frinfoSMSFinishRepair.InfoTitle = null;
            this.frinfoSMSFinishRepair.Location = new System.Drawing.Point(298, 184);
            this.frinfoSMSFinishRepair.Name = "frinfoSMSFinishRepair";
            this.frinfoSMSFinishRepair.Size = new System.Drawing.Size(16, 16);
            this.frinfoSMSFinishRepair.TabIndex = 17;
            this.frinfoSMSFinishRepair.TabStop = false;
            //
            // frinfoSMSReceiveFromExternalService
            //
            this.frinfoSMSReceiveFromExternalService.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSMSReceiveFromExternalService.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSMSReceiveFromExternalService.BackgroundImage")));
            this.frinfoSMSReceiveFromExternalService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSMSReceiveFromExternalService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji\r\n \"Przyjmij z serwisu\"";
            this.frinfoSMSReceiveFromExternalService.InfoTitle = null;
            this.frinfoSMSReceiveFromExternalService.Location = new System.Drawing.Point(298, 154);
            this.frinfoSMSReceiveFromExternalService.Name = "frinfoSMSReceiveFromExternalService";
            this.frinfoSMSReceiveFromExternalService.Size = new System.Drawing.Size(16, 16);
            this.frinfoSMSReceiveFromExternalService.TabIndex = 18;
            this.frinfoSMSReceiveFromExternalService.TabStop = false;
            //
            // frinfoSMSSendToExternalService
            //
            this.frinfoSMSSendToExternalService.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSMSSendToExternalService.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSMSSendToExternalService.BackgroundImage")));
            this.frinfoSMSSendToExternalService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSMSSendToExternalService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Wyślij do serwisu\"\r\n\r\n";
            this.frinfoSMSSendToExternalService.InfoTitle = null;
            this.frinfoSMSSendToExternalService.Location = new System.Drawing.Point(298, 124);
            this.frinfoSMSSendToExternalService.Name = "frinfoSMSSendToExternalService";
            this.frinfoSMSSendToExternalService.Size = new System.Drawing.Size(16, 16);
            this.frinfoSMSSendToExternalService.TabIndex = 19;
            this.frinfoSMSSendToExternalService.TabStop = false;
            //
            // frinfoSMSAcceptDeviceForRepair
            //
            this.frinfoSMSAcceptDeviceForRepair.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSMSAcceptDeviceForRepair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSMSAcceptDeviceForRepair.BackgroundImage")));
            this.frinfoSMSAcceptDeviceForRepair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSMSAcceptDeviceForRepair.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji\r\n\"Przyjmij do naprawy\"";
            this.frinfoSMSAcceptDeviceForRepair.InfoTitle = null;
            this.frinfoSMSAcceptDeviceForRepair.Location = new System.Drawing.Point(298, 94);
            this.frinfoSMSAcceptDeviceForRepair.Name = "frinfoSMSAcceptDeviceForRepair";
            this.frinfoSMSAcceptDeviceForRepair.Size = new System.Drawing.Size(16, 16);
            this.frinfoSMSAcceptDeviceForRepair.TabIndex = 20;
            this.frinfoSMSAcceptDeviceForRepair.TabStop = false;
            //
            // frinfoSMSAcceptDeviceForService
            //
            this.frinfoSMSAcceptDeviceForService.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSMSAcceptDeviceForService.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSMSAcceptDeviceForService.BackgroundImage")));
            this.frinfoSMSAcceptDeviceForService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSMSAcceptDeviceForService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Przyjmij do serwisu\" lub " +
    "\"Dodaj zlecenie\"";
            this.frinfoSMSAcceptDeviceForService.InfoTitle = null;
            this.frinfoSMSAcceptDeviceForService.Location = new System.Drawing.Point(298, 64);
            this.frinfoSMSAcceptDeviceForService.Name = "frinfoSMSAcceptDeviceForService";
            this.frinfoSMSAcceptDeviceForService.Size = new System.Drawing.Size(16, 16);
            this.frinfoSMSAcceptDeviceForService.TabIndex = 21;
            this.frinfoSMSAcceptDeviceForService.TabStop = false;
            //
            // frbitSendSMSAfterFinishRepair
            //
            this.frbitSendSMSAfterFinishRepair.Location = new System.Drawing.Point(47, 181);
            this.frbitSendSMSAfterFinishRepair.Name = "frbitSendSMSAfterFinishRepair";
            this.frbitSendSMSAfterFinishRepair.Properties.Caption = "Zakończeniu naprawy";
            this.frbitSendSMSAfterFinishRepair.Size = new System.Drawing.Size(138, 20);
            this.frbitSendSMSAfterFinishRepair.TabIndex = 12;
            this.frbitSendSMSAfterFinishRepair.CheckedChanged += new System.EventHandler(this.frbitSendSMSAfterFinishRepair_CheckedChanged);
            //
            // frbitSendSMSAfterReceiveFromExternalService
            //
            this.frbitSendSMSAfterReceiveFromExternalService.Location = new System.Drawing.Point(47, 151);
            this.frbitSendSMSAfterReceiveFromExternalService.Name = "frbitSendSMSAfterReceiveFromExternalService";
            this.frbitSendSMSAfterReceiveFromExternalService.Properties.Caption = "Przyjęciu z serwisu zewnętrznego";
            this.frbitSendSMSAfterReceiveFromExternalService.Size = new System.Drawing.Size(187, 20);
            this.frbitSendSMSAfterReceiveFromExternalService.TabIndex = 13;
            this.frbitSendSMSAfterReceiveFromExternalService.CheckedChanged += new System.EventHandler(this.frbitSendSMSAfterReceiveFromExternalService_CheckedChanged);
            //
            // frbitSendSMSAfterSendToExternalService
            //
            this.frbitSendSMSAfterSendToExternalService.Location = new System.Drawing.Point(47, 121);
            this.frbitSendSMSAfterSendToExternalService.Name = "frbitSendSMSAfterSendToExternalService";
            this.frbitSendSMSAfterSendToExternalService.Properties.Caption = "Wysłaniu do serwisu zewnętrnego";
            this.frbitSendSMSAfterSendToExternalService.Size = new System.Drawing.Size(187, 20);
            this.frbitSendSMSAfterSendToExternalService.TabIndex = 14;
            this.frbitSendSMSAfterSendToExternalService.CheckedChanged += new System.EventHandler(this.frbitSendSMSAfterSendToExternalService_CheckedChanged);
            //
            // frbitSendSMSAfterAcceptForRepair
            //
            this.frbitSendSMSAfterAcceptForRepair.Location = new System.Drawing.Point(47, 91);
            this.frbitSendSMSAfterAcceptForRepair.Name = "frbitSendSMSAfterAcceptForRepair";
            this.frbitSendSMSAfterAcceptForRepair.Properties.Caption = "Przyjęciu do naprawy";
            this.frbitSendSMSAfterAcceptForRepair.Size = new System.Drawing.Size(138, 20);
            this.frbitSendSMSAfterAcceptForRepair.TabIndex = 15;
            this.frbitSendSMSAfterAcceptForRepair.CheckedChanged += new System.EventHandler(this.frbitSendSMSAfterAcceptForRepair_CheckedChanged);
            //
            // frbitSendSMSAfterAcceptDeviceForService
            //
            this.frbitSendSMSAfterAcceptDeviceForService.Location = new System.Drawing.Point(47, 61);
            this.frbitSendSMSAfterAcceptDeviceForService.Name = "frbitSendSMSAfterAcceptDeviceForService";
            this.frbitSendSMSAfterAcceptDeviceForService.Properties.Caption = "Przyjęciu urządzenia do serwisu";
            this.frbitSendSMSAfterAcceptDeviceForService.Size = new System.Drawing.Size(178, 20);
            this.frbitSendSMSAfterAcceptDeviceForService.TabIndex = 16;
            this.frbitSendSMSAfterAcceptDeviceForService.CheckedChanged += new System.EventHandler(this.frbitSendSMSAfterAcceptDeviceForService_CheckedChanged);
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(20, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Wysyłaj powiadomienia o:";
            //
            // btnSMSTemplateFinishRepair
            //
            this.btnSMSTemplateFinishRepair.Enabled = false;
            this.btnSMSTemplateFinishRepair.ImageOptions.ImageIndex = 0;
            this.btnSMSTemplateFinishRepair.ImageOptions.ImageList = this.imageList1;
            this.btnSMSTemplateFinishRepair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSMSTemplateFinishRepair.Location = new System.Drawing.Point(240, 179);
            this.btnSMSTemplateFinishRepair.Name = "btnSMSTemplateFinishRepair";
            this.btnSMSTemplateFinishRepair.Size = new System.Drawing.Size(52, 23);
            this.btnSMSTemplateFinishRepair.TabIndex = 7;
            this.btnSMSTemplateFinishRepair.Type = Common.E_TemplateType.FinishRepair;
            this.btnSMSTemplateFinishRepair.Click += new System.EventHandler(this.btnSMSTemplateFinishRepair_Click);
            //
            // btnSMSTemplateReceiveFromExternalService
            //
            this.btnSMSTemplateReceiveFromExternalService.Enabled = false;
            this.btnSMSTemplateReceiveFromExternalService.ImageOptions.ImageIndex = 0;
            this.btnSMSTemplateReceiveFromExternalService.ImageOptions.ImageList = this.imageList1;
            this.btnSMSTemplateReceiveFromExternalService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSMSTemplateReceiveFromExternalService.Location = new System.Drawing.Point(240, 149);
            this.btnSMSTemplateReceiveFromExternalService.Name = "btnSMSTemplateReceiveFromExternalService";
            this.btnSMSTemplateReceiveFromExternalService.Size = new System.Drawing.Size(52, 23);
            this.btnSMSTemplateReceiveFromExternalService.TabIndex = 5;
            this.btnSMSTemplateReceiveFromExternalService.Type = Common.E_TemplateType.ReceiveFromExternalService;
            this.btnSMSTemplateReceiveFromExternalService.Click += new System.EventHandler(this.btnSMSTemplateReceiveFromExternalService_Click);
            //
            // btnSMSTemplateSendToExternalService
            //
            this.btnSMSTemplateSendToExternalService.Enabled = false;
            this.btnSMSTemplateSendToExternalService.ImageOptions.ImageIndex = 0;
            this.btnSMSTemplateSendToExternalService.ImageOptions.ImageList = this.imageList1;
            this.btnSMSTemplateSendToExternalService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSMSTemplateSendToExternalService.Location = new System.Drawing.Point(240, 119);
            this.btnSMSTemplateSendToExternalService.Name = "btnSMSTemplateSendToExternalService";
            this.btnSMSTemplateSendToExternalService.Size = new System.Drawing.Size(52, 23);
            this.btnSMSTemplateSendToExternalService.TabIndex = 3;
            this.btnSMSTemplateSendToExternalService.Type = Common.E_TemplateType.SendToExternalService;
            this.btnSMSTemplateSendToExternalService.Click += new System.EventHandler(this.btnSMSTemplateSendToExternalService_Click);
            //
            // btnSMSTemplateAcceptDeviceForService
            //
            this.btnSMSTemplateAcceptDeviceForService.Enabled = false;
            this.btnSMSTemplateAcceptDeviceForService.ImageOptions.ImageIndex = 0;
            this.btnSMSTemplateAcceptDeviceForService.ImageOptions.ImageList = this.imageList1;
            this.btnSMSTemplateAcceptDeviceForService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSMSTemplateAcceptDeviceForService.Location = new System.Drawing.Point(240, 59);
            this.btnSMSTemplateAcceptDeviceForService.Name = "btnSMSTemplateAcceptDeviceForService";
            this.btnSMSTemplateAcceptDeviceForService.Size = new System.Drawing.Size(52, 23);
            this.btnSMSTemplateAcceptDeviceForService.TabIndex = 1;
            this.btnSMSTemplateAcceptDeviceForService.Type = Common.E_TemplateType.AcceptDeviceForService;
            this.btnSMSTemplateAcceptDeviceForService.Click += new System.EventHandler(this.btnSMSTemplateAcceptDeviceForService_Click);
            //
            // btnSMSTemplateAcceptForRepair
            //
            this.btnSMSTemplateAcceptForRepair.Enabled = false;
            this.btnSMSTemplateAcceptForRepair.ImageOptions.ImageIndex = 0;
            this.btnSMSTemplateAcceptForRepair.ImageOptions.ImageList = this.imageList1;
            this.btnSMSTemplateAcceptForRepair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSMSTemplateAcceptForRepair.Location = new System.Drawing.Point(240, 89);
            this.btnSMSTemplateAcceptForRepair.Name = "btnSMSTemplateAcceptForRepair";
            this.btnSMSTemplateAcceptForRepair.Size = new System.Drawing.Size(52, 23);
            this.btnSMSTemplateAcceptForRepair.TabIndex = 1;
            this.btnSMSTemplateAcceptForRepair.Type = Common.E_TemplateType.AcceptForRepair;
            this.btnSMSTemplateAcceptForRepair.Click += new System.EventHandler(this.btnSMSTemplateAcceptForRepair_Click);
            //
            // frbitRemoveSpecialChars
            //
            this.frbitRemoveSpecialChars.Location = new System.Drawing.Point(17, 211);
            this.frbitRemoveSpecialChars.Name = "frbitRemoveSpecialChars";
            this.frbitRemoveSpecialChars.Properties.Caption = "Usuń znaki specjalne";
            this.frbitRemoveSpecialChars.Size = new System.Drawing.Size(130, 20);
            this.frbitRemoveSpecialChars.TabIndex = 8;
            //
            // gpcSMSGateSettings
            //
            this.gpcSMSGateSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcSMSGateSettings.Controls.Add(this.lblSMSSendingMethod);
            this.gpcSMSGateSettings.Controls.Add(this.frintSMSSendingMethod);
            this.gpcSMSGateSettings.Controls.Add(this.frbitSMSConfirmedName);
            this.gpcSMSGateSettings.Controls.Add(this.frtxtSMSSenderName);
            this.gpcSMSGateSettings.Controls.Add(this.frtxtSMSPassword);
            this.gpcSMSGateSettings.Controls.Add(this.frtxtSMSLogin);
            this.gpcSMSGateSettings.Controls.Add(this.frtxtSMSGate);
            this.gpcSMSGateSettings.Controls.Add(this.lblSMSSenderName);
            this.gpcSMSGateSettings.Controls.Add(this.lblSMSPassword);
            this.gpcSMSGateSettings.Controls.Add(this.lblSMSLogin);
            this.gpcSMSGateSettings.Controls.Add(this.lblSMSGate);
            this.gpcSMSGateSettings.Location = new System.Drawing.Point(4, 4);
            this.gpcSMSGateSettings.Margin = new System.Windows.Forms.Padding(4, 4, 4, 3);
            this.gpcSMSGateSettings.Name = "gpcSMSGateSettings";
            this.gpcSMSGateSettings.Size = new System.Drawing.Size(406, 210);
            this.gpcSMSGateSettings.TabIndex = 0;
            this.gpcSMSGateSettings.Text = "Ustawienia bramki";
            //
            // lblSMSSendingMethod
            //
            this.lblSMSSendingMethod.Location = new System.Drawing.Point(20, 63);
            this.lblSMSSendingMethod.Name = "lblSMSSendingMethod";
            this.lblSMSSendingMethod.Size = new System.Drawing.Size(91, 13);
            this.lblSMSSendingMethod.TabIndex = 2;
            this.lblSMSSendingMethod.Text = "Metoda wysyłania:";
            //
            // frintSMSSendingMethod
            //
            this.frintSMSSendingMethod.Location = new System.Drawing.Point(143, 60);
            this.frintSMSSendingMethod.Name = "frintSMSSendingMethod";
            this.frintSMSSendingMethod.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintSMSSendingMethod.Properties.Appearance.Options.UseBackColor = true;
            this.frintSMSSendingMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintSMSSendingMethod.Properties.Columns = 2;
            this.frintSMSSendingMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Standard"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Express")});
            this.frintSMSSendingMethod.Size = new System.Drawing.Size(237, 20);
            this.frintSMSSendingMethod.TabIndex = 3;
            //
            // frbitSMSConfirmedName
            //
            this.frbitSMSConfirmedName.Location = new System.Drawing.Point(16, 153);
            this.frbitSMSConfirmedName.Name = "frbitSMSConfirmedName";
            this.frbitSMSConfirmedName.Properties.Caption = "Nazwa nadawcy jest zatwierdzona";
            this.frbitSMSConfirmedName.Size = new System.Drawing.Size(196, 20);
            this.frbitSMSConfirmedName.TabIndex = 8;
            this.frbitSMSConfirmedName.CheckedChanged += new System.EventHandler(this.frbitSMSConfirmedName_CheckedChanged);
            //
            // frtxtSMSSenderName
            //
            this.frtxtSMSSenderName.Location = new System.Drawing.Point(143, 180);
            this.frtxtSMSSenderName.Name = "frtxtSMSSenderName";
            this.frtxtSMSSenderName.Properties.MaxLength = 70;
            this.frtxtSMSSenderName.Size = new System.Drawing.Size(237, 20);
            this.frtxtSMSSenderName.TabIndex = 10;
            //
            // frtxtSMSPassword
            //
            this.frtxtSMSPassword.Location = new System.Drawing.Point(143, 120);
            this.frtxtSMSPassword.Name = "frtxtSMSPassword";
            this.frtxtSMSPassword.Properties.MaxLength = 70;
            this.frtxtSMSPassword.Properties.PasswordChar = '*';
            this.frtxtSMSPassword.Size = new System.Drawing.Size(237, 20);
            this.frtxtSMSPassword.TabIndex = 7;
            //
            // frtxtSMSLogin
            //
            this.frtxtSMSLogin.Location = new System.Drawing.Point(143, 90);
            this.frtxtSMSLogin.Name = "frtxtSMSLogin";
            this.frtxtSMSLogin.Properties.MaxLength = 70;
            this.frtxtSMSLogin.Size = new System.Drawing.Size(237, 20);
            this.frtxtSMSLogin.TabIndex = 5;
            //
            // frtxtSMSGate
            //
            this.frtxtSMSGate.Location = new System.Drawing.Point(143, 30);
            this.frtxtSMSGate.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtSMSGate.Name = "frtxtSMSGate";
            this.frtxtSMSGate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtSMSGate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SMSGate", "Bramka SMS", 69, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtSMSGate.Properties.DataSource = this.SMSGateBindingSource;
            this.frtxtSMSGate.Properties.DisplayMember = "SMSGate";
            this.frtxtSMSGate.Properties.NullText = "Wybierz bramke SMS";
            this.frtxtSMSGate.Properties.ValueMember = "SMSGate";
            this.frtxtSMSGate.Size = new System.Drawing.Size(237, 20);
            this.frtxtSMSGate.TabIndex = 1;
            this.frtxtSMSGate.EditValueChanged += new System.EventHandler(this.frtxtSMSGate_EditValueChanged);
            // 
            // SMSGateBindingSource
            // 
            this.SMSGateBindingSource.DataSource = typeof(Serwis.Administration.Utility.SMSGateHelper);
            //
            // lblSMSSenderName
            //
            this.lblSMSSenderName.Location = new System.Drawing.Point(45, 183);
            this.lblSMSSenderName.Name = "lblSMSSenderName";
            this.lblSMSSenderName.Size = new System.Drawing.Size(82, 13);
            this.lblSMSSenderName.TabIndex = 9;
            this.lblSMSSenderName.Text = "Nazwa nadawcy:";
            //
            // lblSMSPassword
            //
            this.lblSMSPassword.Location = new System.Drawing.Point(20, 123);
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(31, 13);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "Hasło:";
            //
            // lblSMSLogin
            //
            this.lblSMSLogin.Location = new System.Drawing.Point(20, 93);
            this.lblSMSLogin.Name = "lblSMSLogin";
            this.lblSMSLogin.Size = new System.Drawing.Size(29, 13);
            this.lblSMSLogin.TabIndex = 4;
            this.lblSMSLogin.Text = "Login:";
            //
            // lblSMSGate
            //
            this.lblSMSGate.Location = new System.Drawing.Point(20, 33);
            this.lblSMSGate.Name = "lblSMSGate";
            this.lblSMSGate.Size = new System.Drawing.Size(62, 13);
            this.lblSMSGate.TabIndex = 0;
            this.lblSMSGate.Text = "Bramka SMS:";
            //
            // tabCategory
            //
            this.tabCategory.Controls.Add(this.gpcSubiekt);
            this.tabCategory.Controls.Add(this.gpcDocumentCategories);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Padding = new System.Windows.Forms.Padding(4);
            this.tabCategory.Size = new System.Drawing.Size(424, 574);
            this.tabCategory.Text = "Dokumenty";
            //
            // gpcSubiekt
            //
            this.gpcSubiekt.Controls.Add(this.radSfera);
            this.gpcSubiekt.Location = new System.Drawing.Point(4, 192);
            this.gpcSubiekt.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcSubiekt.Name = "gpcSubiekt";
            this.gpcSubiekt.Size = new System.Drawing.Size(412, 60);
            this.gpcSubiekt.TabIndex = 1;
            this.gpcSubiekt.Text = "Zainstalowana Sfera dla Subiekt GT";
            //
            // radSfera
            //
            this.radSfera.Location = new System.Drawing.Point(20, 24);
            this.radSfera.Name = "radSfera";
            this.radSfera.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSfera.Properties.Appearance.Options.UseBackColor = true;
            this.radSfera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSfera.Properties.Columns = 2;
            this.radSfera.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nie")});
            this.radSfera.Size = new System.Drawing.Size(107, 31);
            this.radSfera.TabIndex = 0;
            //
            // gpcDocumentCategories
            //
            this.gpcDocumentCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDocumentCategories.Controls.Add(this.frintCategoryForTO);
            this.gpcDocumentCategories.Controls.Add(this.lblCategoryForTO);
            this.gpcDocumentCategories.Controls.Add(this.frintCategoryForPAi);
            this.gpcDocumentCategories.Controls.Add(this.frintCategoryForWZ);
            this.gpcDocumentCategories.Controls.Add(this.frintCategoryForRW);
            this.gpcDocumentCategories.Controls.Add(this.frintCategoryForFS);
            this.gpcDocumentCategories.Controls.Add(this.lblCategoryForPAi);
            this.gpcDocumentCategories.Controls.Add(this.lblCategoryForWZ);
            this.gpcDocumentCategories.Controls.Add(this.lblCategoryForRW);
            this.gpcDocumentCategories.Controls.Add(this.lblCategoryForFS);
            this.gpcDocumentCategories.Location = new System.Drawing.Point(4, 4);
            this.gpcDocumentCategories.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDocumentCategories.Name = "gpcDocumentCategories";
            this.gpcDocumentCategories.Size = new System.Drawing.Size(412, 182);
            this.gpcDocumentCategories.TabIndex = 0;
            this.gpcDocumentCategories.Text = "Kategorie dokumentów";
            //
            // frintCategoryForTO
            //
            this.frintCategoryForTO.EditValue = 0;
            this.frintCategoryForTO.Location = new System.Drawing.Point(201, 150);
            this.frintCategoryForTO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintCategoryForTO.Name = "frintCategoryForTO";
            this.frintCategoryForTO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "Usuń", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintCategoryForTO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Kategoria dokumentu", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCategoryForTO.Properties.DisplayMember = "Name";
            this.frintCategoryForTO.Properties.NullText = "Wybierz kategorię";
            this.frintCategoryForTO.Properties.ValueMember = "Id";
            this.frintCategoryForTO.Size = new System.Drawing.Size(189, 20);
            this.frintCategoryForTO.TabIndex = 9;
            this.frintCategoryForTO.ToolTip = "Kategoria dokumentu";
            //
            // lblCategoryForTO
            //
            this.lblCategoryForTO.Location = new System.Drawing.Point(20, 153);
            this.lblCategoryForTO.Name = "lblCategoryForTO";
            this.lblCategoryForTO.Size = new System.Drawing.Size(162, 13);
            this.lblCategoryForTO.TabIndex = 8;
            this.lblCategoryForTO.Text = "Przysunięcie międzymagazynowe:";
            //
            // frintCategoryForPAi
            //
            this.frintCategoryForPAi.Location = new System.Drawing.Point(201, 120);
            this.frintCategoryForPAi.Name = "frintCategoryForPAi";
            this.frintCategoryForPAi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCategoryForPAi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Kategoria", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCategoryForPAi.Properties.DataSource = this.clCategoryBindingSourcePAi;
            this.frintCategoryForPAi.Properties.DisplayMember = "Name";
            this.frintCategoryForPAi.Properties.NullText = "Wybierz kategorię";
            this.frintCategoryForPAi.Properties.ValueMember = "Id";
            this.frintCategoryForPAi.Size = new System.Drawing.Size(189, 20);
            this.frintCategoryForPAi.TabIndex = 7;
            //
            // frintCategoryForWZ
            //
            this.frintCategoryForWZ.Location = new System.Drawing.Point(201, 90);
            this.frintCategoryForWZ.Name = "frintCategoryForWZ";
            this.frintCategoryForWZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCategoryForWZ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Kategoria", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCategoryForWZ.Properties.DataSource = this.clCategoryBindingSourceWZ;
            this.frintCategoryForWZ.Properties.DisplayMember = "Name";
            this.frintCategoryForWZ.Properties.NullText = "Wybierz kategorię";
            this.frintCategoryForWZ.Properties.ValueMember = "Id";
            this.frintCategoryForWZ.Size = new System.Drawing.Size(189, 20);
            this.frintCategoryForWZ.TabIndex = 5;
            //
            // frintCategoryForRW
            //
            this.frintCategoryForRW.Location = new System.Drawing.Point(201, 60);
            this.frintCategoryForRW.Name = "frintCategoryForRW";
            this.frintCategoryForRW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCategoryForRW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Kategoria", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCategoryForRW.Properties.DataSource = this.clCategoryBindingSourceRW;
            this.frintCategoryForRW.Properties.DisplayMember = "Name";
            this.frintCategoryForRW.Properties.NullText = "Wybierz kategorię";
            this.frintCategoryForRW.Properties.ValueMember = "Id";
            this.frintCategoryForRW.Size = new System.Drawing.Size(189, 20);
            this.frintCategoryForRW.TabIndex = 3;
            //
            // frintCategoryForFS
            //
            this.frintCategoryForFS.Location = new System.Drawing.Point(201, 30);
            this.frintCategoryForFS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintCategoryForFS.Name = "frintCategoryForFS";
            this.frintCategoryForFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCategoryForFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Kategoria", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCategoryForFS.Properties.DataSource = this.clCategoryBindingSourceFS;
            this.frintCategoryForFS.Properties.DisplayMember = "Name";
            this.frintCategoryForFS.Properties.NullText = "Wybierz kategorię";
            this.frintCategoryForFS.Properties.ValueMember = "Id";
            this.frintCategoryForFS.Size = new System.Drawing.Size(189, 20);
            this.frintCategoryForFS.TabIndex = 1;
            //
            // lblCategoryForPAi
            //
            this.lblCategoryForPAi.Location = new System.Drawing.Point(20, 123);
            this.lblCategoryForPAi.Name = "lblCategoryForPAi";
            this.lblCategoryForPAi.Size = new System.Drawing.Size(44, 13);
            this.lblCategoryForPAi.TabIndex = 6;
            this.lblCategoryForPAi.Text = "Paragon:";
            //
            // lblCategoryForWZ
            //
            this.lblCategoryForWZ.Location = new System.Drawing.Point(20, 93);
            this.lblCategoryForWZ.Name = "lblCategoryForWZ";
            this.lblCategoryForWZ.Size = new System.Drawing.Size(105, 13);
            this.lblCategoryForWZ.TabIndex = 4;
            this.lblCategoryForWZ.Text = "Wydanie zewnętrzne:";
            //
            // lblCategoryForRW
            //
            this.lblCategoryForRW.Location = new System.Drawing.Point(20, 63);
            this.lblCategoryForRW.Name = "lblCategoryForRW";
            this.lblCategoryForRW.Size = new System.Drawing.Size(107, 13);
            this.lblCategoryForRW.TabIndex = 2;
            this.lblCategoryForRW.Text = "Rozchód wewnętrzny:";
            //
            // lblCategoryForFS
            //
            this.lblCategoryForFS.Location = new System.Drawing.Point(20, 33);
            this.lblCategoryForFS.Name = "lblCategoryForFS";
            this.lblCategoryForFS.Size = new System.Drawing.Size(93, 13);
            this.lblCategoryForFS.TabIndex = 0;
            this.lblCategoryForFS.Text = "Faktura sprzedaży:";
            //
            // tabPrint
            //
            this.tabPrint.Controls.Add(this.gpcPrintParameters);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Padding = new System.Windows.Forms.Padding(4);
            this.tabPrint.Size = new System.Drawing.Size(424, 574);
            this.tabPrint.Text = "Wydruki";
            //
            // gpcPrintParameters
            //
            this.gpcPrintParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPrintParameters.Controls.Add(this.frbitPrintGrossPriceOnRepairProtocol);
            this.gpcPrintParameters.Controls.Add(this.frbitShowDateTimeOnPrint);
            this.gpcPrintParameters.Controls.Add(this.frbitRepairPrintoutSymbol);
            this.gpcPrintParameters.Controls.Add(this.frbitShowServiceNotesOnRepairRpt);
            this.gpcPrintParameters.Controls.Add(this.frbitShowNotificationNotesOnRepairRpt);
            this.gpcPrintParameters.Controls.Add(this.frbitRepairPrintoutNotes);
            this.gpcPrintParameters.Controls.Add(this.frbitShowNotificationNotesOnServiceRpt);
            this.gpcPrintParameters.Controls.Add(this.frbitServiceAcceptanceNotes);
            this.gpcPrintParameters.Controls.Add(this.frbitNotificationAcceptanceNotes);
            this.gpcPrintParameters.Location = new System.Drawing.Point(4, 4);
            this.gpcPrintParameters.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcPrintParameters.Name = "gpcPrintParameters";
            this.gpcPrintParameters.Size = new System.Drawing.Size(412, 302);
            this.gpcPrintParameters.TabIndex = 0;
            this.gpcPrintParameters.Text = "Parametry wydruku";
            //
            // frbitPrintGrossPriceOnRepairProtocol
            //
            this.frbitPrintGrossPriceOnRepairProtocol.Location = new System.Drawing.Point(20, 270);
            this.frbitPrintGrossPriceOnRepairProtocol.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitPrintGrossPriceOnRepairProtocol.Name = "frbitPrintGrossPriceOnRepairProtocol";
            this.frbitPrintGrossPriceOnRepairProtocol.Properties.Caption = "Wyświetlaj ceny brutto na protokole naprawy";
            this.frbitPrintGrossPriceOnRepairProtocol.Size = new System.Drawing.Size(350, 20);
            this.frbitPrintGrossPriceOnRepairProtocol.TabIndex = 8;
            //
            // frbitShowDateTimeOnPrint
            //
            this.frbitShowDateTimeOnPrint.Location = new System.Drawing.Point(20, 240);
            this.frbitShowDateTimeOnPrint.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitShowDateTimeOnPrint.Name = "frbitShowDateTimeOnPrint";
            this.frbitShowDateTimeOnPrint.Properties.Caption = "Wyświetlaj czas na wydrukach";
            this.frbitShowDateTimeOnPrint.Size = new System.Drawing.Size(350, 20);
            this.frbitShowDateTimeOnPrint.TabIndex = 7;
            //
            // frbitRepairPrintoutSymbol
            //
            this.frbitRepairPrintoutSymbol.EditValue = true;
            this.frbitRepairPrintoutSymbol.Location = new System.Drawing.Point(20, 210);
            this.frbitRepairPrintoutSymbol.Name = "frbitRepairPrintoutSymbol";
            this.frbitRepairPrintoutSymbol.Properties.Caption = "Wyświetlaj symbole wykorzystanych części na protokole naprawy";
            this.frbitRepairPrintoutSymbol.Size = new System.Drawing.Size(350, 20);
            this.frbitRepairPrintoutSymbol.TabIndex = 6;
            //
            // frbitShowServiceNotesOnRepairRpt
            //
            this.frbitShowServiceNotesOnRepairRpt.Location = new System.Drawing.Point(60, 180);
            this.frbitShowServiceNotesOnRepairRpt.Name = "frbitShowServiceNotesOnRepairRpt";
            this.frbitShowServiceNotesOnRepairRpt.Properties.Caption = "Wyświetlaj uwagi ze zlecenia";
            this.frbitShowServiceNotesOnRepairRpt.Size = new System.Drawing.Size(175, 20);
            this.frbitShowServiceNotesOnRepairRpt.TabIndex = 5;
            //
            // frbitShowNotificationNotesOnRepairRpt
            //
            this.frbitShowNotificationNotesOnRepairRpt.Location = new System.Drawing.Point(60, 150);
            this.frbitShowNotificationNotesOnRepairRpt.Name = "frbitShowNotificationNotesOnRepairRpt";
            this.frbitShowNotificationNotesOnRepairRpt.Properties.Caption = "Wyświetlaj uwagi ze zgłoszenia";
            this.frbitShowNotificationNotesOnRepairRpt.Size = new System.Drawing.Size(175, 20);
            this.frbitShowNotificationNotesOnRepairRpt.TabIndex = 4;
            //
            // frbitRepairPrintoutNotes
            //
            this.frbitRepairPrintoutNotes.Location = new System.Drawing.Point(20, 120);
            this.frbitRepairPrintoutNotes.Name = "frbitRepairPrintoutNotes";
            this.frbitRepairPrintoutNotes.Properties.Caption = "Wyświetlaj uwagi na protokole naprawy";
            this.frbitRepairPrintoutNotes.Size = new System.Drawing.Size(350, 20);
            this.frbitRepairPrintoutNotes.TabIndex = 3;
            this.frbitRepairPrintoutNotes.CheckedChanged += new System.EventHandler(this.frbitRepairPrintoutNotes_CheckedChanged);
            //
            // frbitShowNotificationNotesOnServiceRpt
            //
            this.frbitShowNotificationNotesOnServiceRpt.Location = new System.Drawing.Point(60, 90);
            this.frbitShowNotificationNotesOnServiceRpt.Name = "frbitShowNotificationNotesOnServiceRpt";
            this.frbitShowNotificationNotesOnServiceRpt.Properties.Caption = "Wyświetlaj uwagi ze zgłoszenia";
            this.frbitShowNotificationNotesOnServiceRpt.Size = new System.Drawing.Size(175, 20);
            this.frbitShowNotificationNotesOnServiceRpt.TabIndex = 2;
            //
            // frbitServiceAcceptanceNotes
            //
            this.frbitServiceAcceptanceNotes.EditValue = true;
            this.frbitServiceAcceptanceNotes.Location = new System.Drawing.Point(20, 60);
            this.frbitServiceAcceptanceNotes.Name = "frbitServiceAcceptanceNotes";
            this.frbitServiceAcceptanceNotes.Properties.Caption = "Wyświetlaj uwagi na protokole przyjęcia do serwisu";
            this.frbitServiceAcceptanceNotes.Size = new System.Drawing.Size(350, 20);
            this.frbitServiceAcceptanceNotes.TabIndex = 1;
            this.frbitServiceAcceptanceNotes.CheckedChanged += new System.EventHandler(this.frbitServiceAcceptanceNotes_CheckedChanged);
            //
            // frbitNotificationAcceptanceNotes
            //
            this.frbitNotificationAcceptanceNotes.EditValue = true;
            this.frbitNotificationAcceptanceNotes.Location = new System.Drawing.Point(20, 30);
            this.frbitNotificationAcceptanceNotes.Name = "frbitNotificationAcceptanceNotes";
            this.frbitNotificationAcceptanceNotes.Properties.Caption = "Wyświetlaj uwagi na protokole przyjęcia zgłoszenia";
            this.frbitNotificationAcceptanceNotes.Size = new System.Drawing.Size(350, 20);
            this.frbitNotificationAcceptanceNotes.TabIndex = 0;
            //
            // tabAdvanced
            //
            this.tabAdvanced.Controls.Add(this.gpcSessions);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(4);
            this.tabAdvanced.Size = new System.Drawing.Size(424, 574);
            this.tabAdvanced.Text = "Zaawansowane";
            //
            // gpcSessions
            //
            this.gpcSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcSessions.Controls.Add(this.grcSessions);
            this.gpcSessions.Location = new System.Drawing.Point(4, 4);
            this.gpcSessions.Margin = new System.Windows.Forms.Padding(0);
            this.gpcSessions.Name = "gpcSessions";
            this.gpcSessions.Size = new System.Drawing.Size(412, 560);
            this.gpcSessions.TabIndex = 6;
            this.gpcSessions.Text = "Sesje";
            //
            // grcSessions
            //
            this.grcSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcSessions.DataSource = this.sesjeBindingSource;
            this.grcSessions.Location = new System.Drawing.Point(5, 24);
            this.grcSessions.MainView = this.grvSessions;
            this.grcSessions.Name = "grcSessions";
            this.grcSessions.Size = new System.Drawing.Size(402, 531);
            this.grcSessions.TabIndex = 0;
            this.grcSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSessions});
            // 
            // grvSessions
            // 
            this.grvSessions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colse_usname,
            this.colse_machinename,
            this.colse_createddate});
            this.grvSessions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grvSessions.GridControl = this.grcSessions;
            this.grvSessions.Name = "grvSessions";
            this.grvSessions.OptionsBehavior.Editable = false;
            this.grvSessions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSessions.OptionsView.ShowGroupPanel = false;
            this.grvSessions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colse_machinename, DevExpress.Data.ColumnSortOrder.Ascending)});
            //
            // colse_usname
            //
            this.colse_usname.Caption = "Użytkownik";
            this.colse_usname.FieldName = "se_usname";
            this.colse_usname.Name = "colse_usname";
            this.colse_usname.Visible = true;
            this.colse_usname.VisibleIndex = 0;
            //
            // colse_machinename
            //
            this.colse_machinename.Caption = "Komputer";
            this.colse_machinename.FieldName = "se_machinename";
            this.colse_machinename.Name = "colse_machinename";
            this.colse_machinename.Visible = true;
            this.colse_machinename.VisibleIndex = 1;
            //
            // colse_createddate
            //
            this.colse_createddate.AppearanceCell.Options.UseTextOptions = true;
            this.colse_createddate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colse_createddate.Caption = "Data utworzenia";
            this.colse_createddate.DisplayFormat.FormatString = "d";
            this.colse_createddate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colse_createddate.FieldName = "se_createddate";
            this.colse_createddate.Name = "colse_createddate";
            this.colse_createddate.Visible = true;
            this.colse_createddate.VisibleIndex = 2;
            //
            // tabRepairs
            //
            this.tabRepairs.Controls.Add(this.gpcRepairsParts);
            this.tabRepairs.Controls.Add(this.gpcRepairsExternalServices);
            this.tabRepairs.Controls.Add(this.gpcRepairs);
            this.tabRepairs.Name = "tabRepairs";
            this.tabRepairs.Padding = new System.Windows.Forms.Padding(4);
            this.tabRepairs.Size = new System.Drawing.Size(424, 574);
            this.tabRepairs.Text = "Naprawy";
            //
            // gpcRepairsParts
            //
            this.gpcRepairsParts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}

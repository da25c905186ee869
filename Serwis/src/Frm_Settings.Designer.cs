namespace Service.Administration
{
    partial class Frm_Settings
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Settings));
            this.zzsespGrupaKontrahentowListaPobierzBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.serwisDataSet = new Serwis.SerwisDataSet();
            this.zzsespMagazynyPobierzBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespWysylkaZewWyborUslugiListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespGrupaKontrahentowListaPobierzBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespGrupaKontrahentowListaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.poziomyCenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespMagazynyPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespCechyTowarowListaPobierzBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespCechyTowarowListaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmnMagazynSerwMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ustawJakoDomyślnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dodajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magazynSerwisowyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespGwarancjePolaWlasneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clCategoryBindingSourcePAi = new System.Windows.Forms.BindingSource(this.components);
            this.clCategoryBindingSourceWZ = new System.Windows.Forms.BindingSource(this.components);
            this.clCategoryBindingSourceRW = new System.Windows.Forms.BindingSource(this.components);
            this.clCategoryBindingSourceFS = new System.Windows.Forms.BindingSource(this.components);
            this.sesjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnZmienBaze = new DevExpress.XtraEditors.SimpleButton();
            this.serwisanciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespMagazynListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespGrupaTowarowListaPobierzBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespGrupaTowarowListaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzsespMagazynListaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.zzse_sp_GrupaTowarowLista_PobierzTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_GrupaTowarowLista_PobierzTableAdapter();
            this.zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter();
            this.zzse_sp_MagazynyPobierzTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_MagazynyPobierzTableAdapter();
            this.zzse_sp_Magazyn_ListaTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_Magazyn_ListaTableAdapter();
            this.zzse_sp_CechyTowarowLista_PobierzTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_CechyTowarowLista_PobierzTableAdapter();
            this.zzse_sp_Serwisanci_ListaTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_Serwisanci_ListaTableAdapter();
            this.zzsespMagazynyPobierzBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.sesjeTableAdapter = new Serwis.SerwisDataSetTableAdapters.SesjeTableAdapter();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.zzse_sp_GwarancjePolaWlasneTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_GwarancjePolaWlasneTableAdapter();
            this.naprawyDataSet = new Service.Repair.NaprawyDataSet();
            this.zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter();
            this.poziomyCenTableAdapter = new Serwis.SerwisDataSetTableAdapters.poziomyCenTableAdapter();
            this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
            this.gpcFilters = new DevExpress.XtraEditors.GroupControl();
            this.frtxtDaysNumber = new DevExpress.XtraEditors.TextEdit();
            this.frinfoDaysNumber = new Serwis.Controls.Info.Cl_Info();
            this.lblDaysNumber = new DevExpress.XtraEditors.LabelControl();
            this.gpcCustomers = new DevExpress.XtraEditors.GroupControl();
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer = new Serwis.Controls.Info.Cl_Info();
            this.frinfoRewriteSelectedCustomerData = new Serwis.Controls.Info.Cl_Info();
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSuggestPersonAndCompany = new DevExpress.XtraEditors.CheckEdit();
            this.frbitRewriteSelectedCustomerData = new DevExpress.XtraEditors.CheckEdit();
            this.gpcAdditionalAddresses = new DevExpress.XtraEditors.GroupControl();
            this.frbitAdditionalAddress = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoAdditionalAddresses = new Serwis.Controls.Info.Cl_Info();
            this.bsOrderStage = new System.Windows.Forms.BindingSource(this.components);
            this.zleceniaDataSet = new Service.Order.zleceniaDataSet();
            this.bsPriority = new System.Windows.Forms.BindingSource(this.components);
            this.frbitRewriteSelectedServicemanToRepair = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoRewriteSelectedServicemanToRepair = new Serwis.Controls.Info.Cl_Info();
            this.tabWarehouse = new DevExpress.XtraTab.XtraTabPage();
            this.gpcWarehouses = new DevExpress.XtraEditors.GroupControl();
            this.frintPartsWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPartsWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.frintDocumentsWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDocumentsWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.gpcServiceWarehouses = new DevExpress.XtraEditors.GroupControl();
            this.grcServiceWarehouses = new DevExpress.XtraGrid.GridControl();
            this.grvServiceWarehouses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmag_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colms_domyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemoveWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnDefaultWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.tabWarranty = new DevExpress.XtraTab.XtraTabPage();
            this.gpcSerialNumbersCaptions = new DevExpress.XtraEditors.GroupControl();
            this.frtxtSerialNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblSerialNumber2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.gpcWarrantyAdditionalParameters = new DevExpress.XtraEditors.GroupControl();
            this.frinfoSerialNumberField = new Serwis.Controls.Info.Cl_Info();
            this.frinfoGetSerialNumberFromPosition = new Serwis.Controls.Info.Cl_Info();
            this.frinfoFastSerialNumber = new Serwis.Controls.Info.Cl_Info();
            this.frintSerialNumberField = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitFastSerialNumber = new DevExpress.XtraEditors.CheckEdit();
            this.frbitGetSerialNumberFromPosition = new DevExpress.XtraEditors.CheckEdit();
            this.lblSerialNumberOwnField = new DevExpress.XtraEditors.LabelControl();
            this.gpcLogo = new DevExpress.XtraEditors.GroupControl();
            this.vruLogo = new Serwis.Controls.Image.Cl_Image();
            this.tabNotification = new DevExpress.XtraTab.XtraTabPage();
            this.tabNotificationSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabMail = new DevExpress.XtraTab.XtraTabPage();
            this.gpcMailTemplate = new DevExpress.XtraEditors.GroupControl();
            this.frinfoMailFinishRepair = new Serwis.Controls.Info.Cl_Info();
            this.frinfoMailReceiveFromExternalService = new Serwis.Controls.Info.Cl_Info();
            this.frinfoMailSendToExternalService = new Serwis.Controls.Info.Cl_Info();
            this.frinfoMailAcceptDeviceForRepair = new Serwis.Controls.Info.Cl_Info();
            this.frinfoMailAcceptDeviceForService = new Serwis.Controls.Info.Cl_Info();
            this.frbitSendMailAfterFinishRepair = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendMailAfterReceiveFromExternalService = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendMailAfterSendToExternalService = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendMailAfterAcceptForRepair = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendMailAfterAcceptDeviceForService = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnMailTemplateFinishRepair = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnMailTemplateReceiveFromExternalService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnMailTemplateSendToExternalService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnMailTemplateAcceptDeviceForService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnMailTemplateAcceptForRepair = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.gpcMailSettings = new DevExpress.XtraEditors.GroupControl();
            this.frbitEmailSMTPSecureLogin = new DevExpress.XtraEditors.CheckEdit();
            this.btnMailTest = new DevExpress.XtraEditors.SimpleButton();
            this.frtxtMailPortNumber = new DevExpress.XtraEditors.TextEdit();
            this.frtxtMailSMTP = new DevExpress.XtraEditors.TextEdit();
            this.frtxtMailPassword = new DevExpress.XtraEditors.TextEdit();
            this.frtxtMailUser = new DevExpress.XtraEditors.TextEdit();
            this.frtxtMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.frtxtMailSignature = new DevExpress.XtraEditors.TextEdit();
            this.frbitSendCopyToSender = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.lblSMTP = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblUsername = new DevExpress.XtraEditors.LabelControl();
            this.lblMailAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblMailSignature = new DevExpress.XtraEditors.LabelControl();
            this.tabSMS = new DevExpress.XtraTab.XtraTabPage();
            this.gpcSMSTemplate = new DevExpress.XtraEditors.GroupControl();
            this.frinfoSMSFinishRepair = new Serwis.Controls.Info.Cl_Info();
            this.frinfoSMSReceiveFromExternalService = new Serwis.Controls.Info.Cl_Info();
            this.frinfoSMSSendToExternalService = new Serwis.Controls.Info.Cl_Info();
            this.frinfoSMSAcceptDeviceForRepair = new Serwis.Controls.Info.Cl_Info();
            this.frinfoSMSAcceptDeviceForService = new Serwis.Controls.Info.Cl_Info();
            this.frbitSendSMSAfterFinishRepair = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendSMSAfterReceiveFromExternalService = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendSMSAfterSendToExternalService = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendSMSAfterAcceptForRepair = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSendSMSAfterAcceptDeviceForService = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSMSTemplateFinishRepair = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnSMSTemplateReceiveFromExternalService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnSMSTemplateSendToExternalService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnSMSTemplateAcceptDeviceForService = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.btnSMSTemplateAcceptForRepair = new Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType(this.components);
            this.frbitRemoveSpecialChars = new DevExpress.XtraEditors.CheckEdit();
            this.gpcSMSGateSettings = new DevExpress.XtraEditors.GroupControl();
            this.lblSMSSendingMethod = new DevExpress.XtraEditors.LabelControl();
            this.frintSMSSendingMethod = new DevExpress.XtraEditors.RadioGroup();
            this.frbitSMSConfirmedName = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtSMSSenderName = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSMSPassword = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSMSLogin = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSMSGate = new DevExpress.XtraEditors.LookUpEdit();
            this.SMSGateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblSMSSenderName = new DevExpress.XtraEditors.LabelControl();
            this.lblSMSPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblSMSLogin = new DevExpress.XtraEditors.LabelControl();
            this.lblSMSGate = new DevExpress.XtraEditors.LabelControl();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.gpcSubiekt = new DevExpress.XtraEditors.GroupControl();
            this.radSfera = new DevExpress.XtraEditors.RadioGroup();
            this.gpcDocumentCategories = new DevExpress.XtraEditors.GroupControl();
            this.frintCategoryForTO = new elmeTia.Document.Category.View.Cl_DocumentCategoryLookUpEdit();
            this.lblCategoryForTO = new DevExpress.XtraEditors.LabelControl();
            this.frintCategoryForPAi = new DevExpress.XtraEditors.LookUpEdit();
            this.frintCategoryForWZ = new DevExpress.XtraEditors.LookUpEdit();
            this.frintCategoryForRW = new DevExpress.XtraEditors.LookUpEdit();
            this.frintCategoryForFS = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCategoryForPAi = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryForWZ = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryForRW = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryForFS = new DevExpress.XtraEditors.LabelControl();
            this.tabPrint = new DevExpress.XtraTab.XtraTabPage();
            this.gpcPrintParameters = new DevExpress.XtraEditors.GroupControl();
            this.frbitPrintGrossPriceOnRepairProtocol = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowDateTimeOnPrint = new DevExpress.XtraEditors.CheckEdit();
            this.frbitRepairPrintoutSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowServiceNotesOnRepairRpt = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowNotificationNotesOnRepairRpt = new DevExpress.XtraEditors.CheckEdit();
            this.frbitRepairPrintoutNotes = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowNotificationNotesOnServiceRpt = new DevExpress.XtraEditors.CheckEdit();
            this.frbitServiceAcceptanceNotes = new DevExpress.XtraEditors.CheckEdit();
            this.frbitNotificationAcceptanceNotes = new DevExpress.XtraEditors.CheckEdit();
            this.tabAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.gpcSessions = new DevExpress.XtraEditors.GroupControl();
            this.grcSessions = new DevExpress.XtraGrid.GridControl();
            this.grvSessions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colse_usname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colse_machinename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colse_createddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabRepairs = new DevExpress.XtraTab.XtraTabPage();
            this.gpcRepairsParts = new DevExpress.XtraEditors.GroupControl();
            this.frinfoProductsWithoutQuantity = new Serwis.Controls.Info.Cl_Info();
            this.frbitBlockTheUseOfUnassignedDevicePart = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowDevicePartsByDefault = new DevExpress.XtraEditors.CheckEdit();
            this.lblPartsGroup = new DevExpress.XtraEditors.LabelControl();
            this.frintPartsGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblActivityGroup = new DevExpress.XtraEditors.LabelControl();
            this.frbitProductsWithoutQuantity = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoShowDevicePartsByDefault = new Serwis.Controls.Info.Cl_Info();
            this.frintActivityGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.frintPriceLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPriceLevel = new DevExpress.XtraEditors.LabelControl();
            this.gpcRepairsExternalServices = new DevExpress.XtraEditors.GroupControl();
            this.frinfoIsServiceAssignedToInvoice = new Serwis.Controls.Info.Cl_Info();
            this.frbitIsServiceAssignedToInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.frintExternalServiceName = new DevExpress.XtraEditors.LookUpEdit();
            this.frintExternalServicesGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExternalServiceName = new DevExpress.XtraEditors.LabelControl();
            this.lblExternalServicesGroup = new DevExpress.XtraEditors.LabelControl();
            this.gpcRepairs = new DevExpress.XtraEditors.GroupControl();
            this.frinfoWarehouseFromOrder = new Serwis.Controls.Info.Cl_Info();
            this.frbitWarehouseFromOrder = new DevExpress.XtraEditors.CheckEdit();
            this.bsRepairType = new System.Windows.Forms.BindingSource(this.components);
            this.zzse_sp_Priorytet_ListaTableAdapter = new Serwis.SerwisDataSetTableAdapters.zzse_sp_Priorytet_ListaTableAdapter();
            this.zzse_sp_ZlecenieEtapy_ListaTableAdapter = new Service.Order.zleceniaDataSetTableAdapters.zzse_sp_ZlecenieEtapy_ListaTableAdapter();
            this.zzse_sp_NaprawaTypy_ListaTableAdapter = new Service.Repair.NaprawyDataSetTableAdapters.zzse_sp_NaprawaTypy_ListaTableAdapter();
            this.tabOrders = new DevExpress.XtraTab.XtraTabPage();
            this.gpcOrderDefaultValues = new DevExpress.XtraEditors.GroupControl();
            this.lblDefaultOrderState = new DevExpress.XtraEditors.LabelControl();
            this.lblRealizationDaysCount = new DevExpress.XtraEditors.LabelControl();
            this.lblDefaultOrderPriority = new DevExpress.XtraEditors.LabelControl();
            this.frtxtRealizationDaysCount = new DevExpress.XtraEditors.TextEdit();
            this.frintDefaultOrderStage = new DevExpress.XtraEditors.LookUpEdit();
            this.frintDefaultOrderPriority = new DevExpress.XtraEditors.LookUpEdit();
            this.gpcOrders = new DevExpress.XtraEditors.GroupControl();
            this.frbitAllowNotesEdit = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowAttachmentsFromRelatedNotification = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCreateOneDocAtSummaryOperation = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEnableMultiChoiceOnOrderList = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatusReadyToDeliver = new DevExpress.XtraEditors.LabelControl();
            this.frbitIssueWithDocument = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCopyComments = new DevExpress.XtraEditors.CheckEdit();
            this.frbitOneDevice = new DevExpress.XtraEditors.CheckEdit();
            this.frintServiceGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblServiceGroup = new DevExpress.XtraEditors.LabelControl();
            this.frintStatusReadyToDeliverSetType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabDevices = new DevExpress.XtraTab.XtraTabPage();
            this.gpcDevicesSerialNumbers = new DevExpress.XtraEditors.GroupControl();
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms = new Serwis.Controls.Info.Cl_Info();
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowDeviceHistory = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSearchDevicesBySerialNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.gpcDevices = new DevExpress.XtraEditors.GroupControl();
            this.frinfoDefaultRepairInfo = new Serwis.Controls.Info.Cl_Info();
            this.frintDefaultRepairType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultRepairType = new DevExpress.XtraEditors.LabelControl();
            this.frintWarrantyOwnField = new Serwis.Controls.ProductOwnFieldLookUpEdit.View.View.Cl_ProductOwnFieldLookUpEdit();
            this.frbitHideDevicesBindedWithInactiveProducts = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoHideDevicesBindedWithInactiveProducts = new Serwis.Controls.Info.Cl_Info();
            this.frinfoWarrantyOwnField = new Serwis.Controls.Info.Cl_Info();
            this.lblWarrantyOwnField = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynyPobierzBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespWysylkaZewWyborUslugiListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poziomyCenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynyPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespCechyTowarowListaPobierzBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespCechyTowarowListaPobierzBindingSource)).BeginInit();
            this.cmnMagazynSerwMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.magazynSerwisowyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGwarancjePolaWlasneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clCategoryBindingSourcePAi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clCategoryBindingSourceWZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clCategoryBindingSourceRW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clCategoryBindingSourceFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sesjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisanciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaTowarowListaPobierzBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaTowarowListaPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynListaBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynyPobierzBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naprawyDataSet)).BeginInit();
            this.tabBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFilters)).BeginInit();
            this.gpcFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDaysNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCustomers)).BeginInit();
            this.gpcCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSuggestPersonAndCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRewriteSelectedCustomerData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAdditionalAddresses)).BeginInit();
            this.gpcAdditionalAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAdditionalAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderStage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRewriteSelectedServicemanToRepair.Properties)).BeginInit();
            this.tabWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcWarehouses)).BeginInit();
            this.gpcWarehouses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPartsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcServiceWarehouses)).BeginInit();
            this.gpcServiceWarehouses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcServiceWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvServiceWarehouses)).BeginInit();
            this.tabWarranty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSerialNumbersCaptions)).BeginInit();
            this.gpcSerialNumbersCaptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSerialNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcWarrantyAdditionalParameters)).BeginInit();
            this.gpcWarrantyAdditionalParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintSerialNumberField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitFastSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGetSerialNumberFromPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcLogo)).BeginInit();
            this.gpcLogo.SuspendLayout();
            this.tabNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabNotificationSettings)).BeginInit();
            this.tabNotificationSettings.SuspendLayout();
            this.tabMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcMailTemplate)).BeginInit();
            this.gpcMailTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendMailAfterFinishRepair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendMailAfterReceiveFromExternalService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendMailAfterSendToExternalService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendMailAfterAcceptForRepair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendMailAfterAcceptDeviceForService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcMailSettings)).BeginInit();
            this.gpcMailSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailSMTPSecureLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailSMTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMailSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendCopyToSender.Properties)).BeginInit();
            this.tabSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSMSTemplate)).BeginInit();
            this.gpcSMSTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendSMSAfterFinishRepair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendSMSAfterReceiveFromExternalService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendSMSAfterSendToExternalService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendSMSAfterAcceptForRepair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSendSMSAfterAcceptDeviceForService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRemoveSpecialChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSMSGateSettings)).BeginInit();
            this.gpcSMSGateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintSMSSendingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSConfirmedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSMSSenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSMSPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSMSLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSMSGate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SMSGateBindingSource)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSubiekt)).BeginInit();
            this.gpcSubiekt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSfera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDocumentCategories)).BeginInit();
            this.gpcDocumentCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCategoryForTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCategoryForPAi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCategoryForWZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCategoryForRW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCategoryForFS.Properties)).BeginInit();
            this.tabPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrintParameters)).BeginInit();
            this.gpcPrintParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintGrossPriceOnRepairProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDateTimeOnPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRepairPrintoutSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowServiceNotesOnRepairRpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowNotificationNotesOnRepairRpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRepairPrintoutNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowNotificationNotesOnServiceRpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitServiceAcceptanceNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNotificationAcceptanceNotes.Properties)).BeginInit();
            this.tabAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSessions)).BeginInit();
            this.gpcSessions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSessions)).BeginInit();
            this.tabRepairs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRepairsParts)).BeginInit();
            this.gpcRepairsParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitBlockTheUseOfUnassignedDevicePart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDevicePartsByDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPartsGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductsWithoutQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintActivityGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRepairsExternalServices)).BeginInit();
            this.gpcRepairsExternalServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitIsServiceAssignedToInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintExternalServiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintExternalServicesGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRepairs)).BeginInit();
            this.gpcRepairs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWarehouseFromOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairType)).BeginInit();
            this.tabOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOrderDefaultValues)).BeginInit();
            this.gpcOrderDefaultValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRealizationDaysCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDefaultOrderStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDefaultOrderPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOrders)).BeginInit();
            this.gpcOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowNotesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowAttachmentsFromRelatedNotification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCreateOneDocAtSummaryOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEnableMultiChoiceOnOrderList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitIssueWithDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCopyComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOneDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintServiceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintStatusReadyToDeliverSetType.Properties)).BeginInit();
            this.tabDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDevicesSerialNumbers)).BeginInit();
            this.gpcDevicesSerialNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDeviceHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSearchDevicesBySerialNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDevices)).BeginInit();
            this.gpcDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintDefaultRepairType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintWarrantyOwnField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitHideDevicesBindedWithInactiveProducts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.SelectedTabPage = this.tabBasic;
            this.tabSettings.Size = new System.Drawing.Size(426, 599);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasic,
            this.tabOrders,
            this.tabRepairs,
            this.tabDevices,
            this.tabWarehouse,
            this.tabWarranty,
            this.tabNotification,
            this.tabCategory,
            this.tabPrint,
            this.tabAdvanced});
            this.tabSettings.Controls.SetChildIndex(this.tabAdvanced, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabPrint, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabCategory, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabNotification, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabWarranty, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabWarehouse, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabDevices, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabRepairs, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabOrders, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabBasic, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabAdministration, 0);
            // 
            // tabAdministration
            // 
            this.tabAdministration.PageVisible = false;
            this.tabAdministration.Size = new System.Drawing.Size(424, 574);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(271, 611);
            this.btnSave.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(352, 611);
            this.btnCancel.TabIndex = 2;
            // 
            // zzsespGrupaKontrahentowListaPobierzBindingSource2
            // 
            this.zzsespGrupaKontrahentowListaPobierzBindingSource2.DataMember = "zzse_sp_GrupaKontrahentowLista_Pobierz";
            this.zzsespGrupaKontrahentowListaPobierzBindingSource2.DataSource = this.serwisDataSet;
            // 
            // serwisDataSet
            // 
            this.serwisDataSet.DataSetName = "SerwisDataSet";
            this.serwisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // zzsespMagazynyPobierzBindingSource1
            // 
            this.zzsespMagazynyPobierzBindingSource1.DataMember = "zzse_sp_MagazynyPobierz";
            this.zzsespMagazynyPobierzBindingSource1.DataSource = this.serwisDataSet;
            // 
            // zzsespWysylkaZewWyborUslugiListaBindingSource
            // 
            this.zzsespWysylkaZewWyborUslugiListaBindingSource.DataMember = "zzse_sp_WysylkaZewWyborUslugi_Lista";
            this.zzsespWysylkaZewWyborUslugiListaBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespGrupaKontrahentowListaPobierzBindingSource1
            // 
            this.zzsespGrupaKontrahentowListaPobierzBindingSource1.DataMember = "zzse_sp_GrupaKontrahentowLista_Pobierz";
            this.zzsespGrupaKontrahentowListaPobierzBindingSource1.DataSource = this.serwisDataSet;
            // 
            // zzsespGrupaKontrahentowListaPobierzBindingSource
            // 
            this.zzsespGrupaKontrahentowListaPobierzBindingSource.DataMember = "zzse_sp_GrupaKontrahentowLista_Pobierz";
            this.zzsespGrupaKontrahentowListaPobierzBindingSource.DataSource = this.serwisDataSet;
            // 
            // poziomyCenBindingSource
            // 
            this.poziomyCenBindingSource.DataMember = "poziomyCen";
            this.poziomyCenBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespMagazynyPobierzBindingSource
            // 
            this.zzsespMagazynyPobierzBindingSource.DataMember = "zzse_sp_MagazynyPobierz";
            this.zzsespMagazynyPobierzBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespCechyTowarowListaPobierzBindingSource1
            // 
            this.zzsespCechyTowarowListaPobierzBindingSource1.DataMember = "zzse_sp_CechyTowarowLista_Pobierz";
            this.zzsespCechyTowarowListaPobierzBindingSource1.DataSource = this.serwisDataSet;
            // 
            // zzsespCechyTowarowListaPobierzBindingSource
            // 
            this.zzsespCechyTowarowListaPobierzBindingSource.DataMember = "zzse_sp_CechyTowarowLista_Pobierz";
            this.zzsespCechyTowarowListaPobierzBindingSource.DataSource = this.serwisDataSet;
            // 
            // cmnMagazynSerwMenu
            // 
            this.cmnMagazynSerwMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawJakoDomyślnyToolStripMenuItem,
            this.toolStripSeparator1,
            this.dodajToolStripMenuItem,
            this.usuńToolStripMenuItem});
            this.cmnMagazynSerwMenu.Name = "cmnMagazynSerwMenu";
            this.cmnMagazynSerwMenu.Size = new System.Drawing.Size(187, 76);
            // 
            // ustawJakoDomyślnyToolStripMenuItem
            // 
            this.ustawJakoDomyślnyToolStripMenuItem.Name = "ustawJakoDomyślnyToolStripMenuItem";
            this.ustawJakoDomyślnyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ustawJakoDomyślnyToolStripMenuItem.Text = "Ustaw jako domyślny";
            this.ustawJakoDomyślnyToolStripMenuItem.Click += new System.EventHandler(this.ustawJakoDomyślnyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // dodajToolStripMenuItem
            // 
            this.dodajToolStripMenuItem.Name = "dodajToolStripMenuItem";
            this.dodajToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.dodajToolStripMenuItem.Text = "Dodaj";
            this.dodajToolStripMenuItem.Click += new System.EventHandler(this.dodajToolStripMenuItem_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usuńToolStripMenuItem_Click);
            // 
            // magazynSerwisowyBindingSource
            // 
            this.magazynSerwisowyBindingSource.DataMember = "MagazynSerwisowy";
            this.magazynSerwisowyBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespGwarancjePolaWlasneBindingSource
            // 
            this.zzsespGwarancjePolaWlasneBindingSource.DataMember = "zzse_sp_GwarancjePolaWlasne";
            this.zzsespGwarancjePolaWlasneBindingSource.DataSource = this.serwisDataSet;
            // 
            // clCategoryBindingSourcePAi
            // 
            this.clCategoryBindingSourcePAi.DataSource = typeof(elmeTia.Document.Category.Entity.ClE_DocCategory);
            // 
            // clCategoryBindingSourceWZ
            // 
            this.clCategoryBindingSourceWZ.DataSource = typeof(elmeTia.Document.Category.Entity.ClE_DocCategory);
            // 
            // clCategoryBindingSourceRW
            // 
            this.clCategoryBindingSourceRW.DataSource = typeof(elmeTia.Document.Category.Entity.ClE_DocCategory);
            // 
            // clCategoryBindingSourceFS
            // 
            this.clCategoryBindingSourceFS.DataSource = typeof(elmeTia.Document.Category.Entity.ClE_DocCategory);
            // 
            // sesjeBindingSource
            // 
            this.sesjeBindingSource.DataMember = "Sesje";
            this.sesjeBindingSource.DataSource = this.serwisDataSet;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 100);
            this.groupControl1.TabIndex = 0;
            // 
            // btnZmienBaze
            // 
            this.btnZmienBaze.Location = new System.Drawing.Point(0, 0);
            this.btnZmienBaze.Name = "btnZmienBaze";
            this.btnZmienBaze.Size = new System.Drawing.Size(75, 23);
            this.btnZmienBaze.TabIndex = 0;
            // 
            // serwisanciBindingSource
            // 
            this.serwisanciBindingSource.DataMember = "Serwisanci";
            this.serwisanciBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespMagazynListaBindingSource
            // 
            this.zzsespMagazynListaBindingSource.DataMember = "zzse_sp_Magazyn_Lista";
            this.zzsespMagazynListaBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespGrupaTowarowListaPobierzBindingSource1
            // 
            this.zzsespGrupaTowarowListaPobierzBindingSource1.DataMember = "zzse_sp_GrupaTowarowLista_Pobierz";
            this.zzsespGrupaTowarowListaPobierzBindingSource1.DataSource = this.serwisDataSet;
            // 
            // zzsespGrupaTowarowListaPobierzBindingSource
            // 
            this.zzsespGrupaTowarowListaPobierzBindingSource.DataMember = "zzse_sp_GrupaTowarowLista_Pobierz";
            this.zzsespGrupaTowarowListaPobierzBindingSource.DataSource = this.serwisDataSet;
            // 
            // zzsespMagazynListaBindingSource1
            // 
            this.zzsespMagazynListaBindingSource1.DataMember = "zzse_sp_Magazyn_Lista";
            this.zzsespMagazynListaBindingSource1.DataSource = this.serwisDataSet;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "realvista_mailicons_template_mail_16.png");
            this.imageList1.Images.SetKeyName(1, "realvista_mailicons_mail_body_16.png");
            // 
            // zzse_sp_GrupaTowarowLista_PobierzTableAdapter
            // 
            this.zzse_sp_GrupaTowarowLista_PobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter
            // 
            this.zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_MagazynyPobierzTableAdapter
            // 
            this.zzse_sp_MagazynyPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_Magazyn_ListaTableAdapter
            // 
            this.zzse_sp_Magazyn_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_CechyTowarowLista_PobierzTableAdapter
            // 
            this.zzse_sp_CechyTowarowLista_PobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_Serwisanci_ListaTableAdapter
            // 
            this.zzse_sp_Serwisanci_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // zzsespMagazynyPobierzBindingSource2
            // 
            this.zzsespMagazynyPobierzBindingSource2.DataMember = "zzse_sp_MagazynyPobierz";
            this.zzsespMagazynyPobierzBindingSource2.DataSource = this.serwisDataSet;
            // 
            // sesjeTableAdapter
            // 
            this.sesjeTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_GwarancjePolaWlasneTableAdapter
            // 
            this.zzse_sp_GwarancjePolaWlasneTableAdapter.ClearBeforeFill = true;
            // 
            // naprawyDataSet
            // 
            this.naprawyDataSet.DataSetName = "NaprawyDataSet";
            this.naprawyDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter
            // 
            this.zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // poziomyCenTableAdapter
            // 
            this.poziomyCenTableAdapter.ClearBeforeFill = true;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.gpcFilters);
            this.tabBasic.Controls.Add(this.gpcCustomers);
            this.tabBasic.Controls.Add(this.gpcAdditionalAddresses);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(4);
            this.tabBasic.Size = new System.Drawing.Size(424, 574);
            this.tabBasic.Text = "Ogólne";
            // 
            // gpcFilters
            // 
            this.gpcFilters.Controls.Add(this.frtxtDaysNumber);
            this.gpcFilters.Controls.Add(this.frinfoDaysNumber);
            this.gpcFilters.Controls.Add(this.lblDaysNumber);
            this.gpcFilters.Location = new System.Drawing.Point(4, 4);
            this.gpcFilters.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFilters.Name = "gpcFilters";
            this.gpcFilters.Size = new System.Drawing.Size(412, 60);
            this.gpcFilters.TabIndex = 0;
            this.gpcFilters.Text = "Filtry";
            // 
            // frtxtDaysNumber
            // 
            this.frtxtDaysNumber.Location = new System.Drawing.Point(168, 30);
            this.frtxtDaysNumber.Name = "frtxtDaysNumber";
            this.frtxtDaysNumber.Properties.Mask.EditMask = "\\d+";
            this.frtxtDaysNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frtxtDaysNumber.Properties.Mask.ShowPlaceHolders = false;
            this.frtxtDaysNumber.Size = new System.Drawing.Size(200, 20);
            this.frtxtDaysNumber.TabIndex = 0;
            // 
            // frinfoDaysNumber
            // 
            this.frinfoDaysNumber.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDaysNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoDaysNumber.BackgroundImage")));
            this.frinfoDaysNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoDaysNumber.InfoText = "Określa z jakiego okresu dni będą wyświetlane pozycje na listach.";
            this.frinfoDaysNumber.InfoTitle = null;
            this.frinfoDaysNumber.Location = new System.Drawing.Point(374, 33);
            this.frinfoDaysNumber.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frinfoDaysNumber.Name = "frinfoDaysNumber";
            this.frinfoDaysNumber.Size = new System.Drawing.Size(16, 16);
            this.frinfoDaysNumber.TabIndex = 1;
            this.frinfoDaysNumber.TabStop = false;
            // 
            // lblDaysNumber
            // 
            this.lblDaysNumber.Location = new System.Drawing.Point(20, 33);
            this.lblDaysNumber.Name = "lblDaysNumber";
            this.lblDaysNumber.Size = new System.Drawing.Size(123, 13);
            this.lblDaysNumber.TabIndex = 0;
            this.lblDaysNumber.Text = "Liczba wyświetlanych dni:";
            // 
            // gpcCustomers
            // 
            this.gpcCustomers.Controls.Add(this.frinfoAllowCreateComplaintOrOrderWithoutCustomer);
            this.gpcCustomers.Controls.Add(this.frinfoRewriteSelectedCustomerData);
            this.gpcCustomers.Controls.Add(this.frbitAllowCreateComplaintOrOrderWithoutCustomer);
            this.gpcCustomers.Controls.Add(this.frbitSuggestPersonAndCompany);
            this.gpcCustomers.Controls.Add(this.frbitRewriteSelectedCustomerData);
            this.gpcCustomers.Location = new System.Drawing.Point(4, 70);
            this.gpcCustomers.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcCustomers.Name = "gpcCustomers";
            this.gpcCustomers.Size = new System.Drawing.Size(412, 120);
            this.gpcCustomers.TabIndex = 1;
            this.gpcCustomers.Text = "Kontrahenci";
            // 
            // frinfoAllowCreateComplaintOrOrderWithoutCustomer
            // 
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.BackColor = System.Drawing.Color.Transparent;
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoAllowCreateComplaintOrOrderWithoutCustomer.BackgroundImage")));
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.InfoText = "Określa czy możliwe jest tworzenie zgłoszeń lub zleceń bez podania kontrahenta. " +
    "Dokumenty tworzone na podstawie zgłoszenia lub zlecenia będą wystawiane na kontr" +
    "ahenta jednorazowego.\r\n";
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.InfoTitle = null;
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.Location = new System.Drawing.Point(389, 92);
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.Name = "frinfoAllowCreateComplaintOrOrderWithoutCustomer";
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.Size = new System.Drawing.Size(16, 16);
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.TabIndex = 4;
            this.frinfoAllowCreateComplaintOrOrderWithoutCustomer.TabStop = false;
            // 
            // frinfoRewriteSelectedCustomerData
            // 
            this.frinfoRewriteSelectedCustomerData.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteSelectedCustomerData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoRewriteSelectedCustomerData.BackgroundImage")));
            this.frinfoRewriteSelectedCustomerData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteSelectedCustomerData.InfoText = "Określa czy po wybraniu kontrahenta na zleceniu lub zgłoszeniu, dane z kartoteki k" +
    "ontrahenta zostaną przepisane do danych zlecającego lub zgłaszającego";
            this.frinfoRewriteSelectedCustomerData.InfoTitle = null;
            this.frinfoRewriteSelectedCustomerData.Location = new System.Drawing.Point(303, 32);
            this.frinfoRewriteSelectedCustomerData.Name = "frinfoRewriteSelectedCustomerData";
            this.frinfoRewriteSelectedCustomerData.Size = new System.Drawing.Size(16, 16);
            this.frinfoRewriteSelectedCustomerData.TabIndex = 1;
            this.frinfoRewriteSelectedCustomerData.TabStop = false;
            // 
            // frbitAllowCreateComplaintOrOrderWithoutCustomer
            // 
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Location = new System.Drawing.Point(17, 91);
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Name = "frbitAllowCreateComplaintOrOrderWithoutCustomer";
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Properties.Caption = "Pozwalaj na utworzenie zgłoszenia/zlecenia bez wskazania kontrahenta";
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Size = new System.Drawing.Size(365, 20);
            this.frbitAllowCreateComplaintOrOrderWithoutCustomer.TabIndex = 2;
            // 
            // frbitSuggestPersonAndCompany
            // 
            this.frbitSuggestPersonAndCompany.Location = new System.Drawing.Point(17, 61);
            this.frbitSuggestPersonAndCompany.Name = "frbitSuggestPersonAndCompany";
            this.frbitSuggestPersonAndCompany.Properties.Caption = "Podpowiadaj listę osób zlecających i firm";
            this.frbitSuggestPersonAndCompany.Size = new System.Drawing.Size(230, 20);
            this.frbitSuggestPersonAndCompany.TabIndex = 1;
            // 
            // frbitRewriteSelectedCustomerData
            // 
            this.frbitRewriteSelectedCustomerData.Location = new System.Drawing.Point(17, 31);
            this.frbitRewriteSelectedCustomerData.Name = "frbitRewriteSelectedCustomerData";
            this.frbitRewriteSelectedCustomerData.Properties.Caption = "Automatycznie przepisz dane wybranego kontrahenta";
            this.frbitRewriteSelectedCustomerData.Size = new System.Drawing.Size(280, 20);
            this.frbitRewriteSelectedCustomerData.TabIndex = 0;
            // 
            // gpcAdditionalAddresses
            // 
            this.gpcAdditionalAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcAdditionalAddresses.Controls.Add(this.frbitAdditionalAddress);
            this.gpcAdditionalAddresses.Controls.Add(this.frinfoAdditionalAddresses);
            this.gpcAdditionalAddresses.Location = new System.Drawing.Point(4, 196);
            this.gpcAdditionalAddresses.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcAdditionalAddresses.Name = "gpcAdditionalAddresses";
            this.gpcAdditionalAddresses.Size = new System.Drawing.Size(412, 60);
            this.gpcAdditionalAddresses.TabIndex = 2;
            this.gpcAdditionalAddresses.Text = "Dodatkowe adresy";
            // 
            // frbitAdditionalAddress
            // 
            this.frbitAdditionalAddress.Location = new System.Drawing.Point(17, 31);
            this.frbitAdditionalAddress.Name = "frbitAdditionalAddress";
            this.frbitAdditionalAddress.Properties.Caption = "Obsługa dodatkowych adresów";
            this.frbitAdditionalAddress.Size = new System.Drawing.Size(173, 20);
            this.frbitAdditionalAddress.TabIndex = 0;
            // 
            // frinfoAdditionalAddresses
            // 
            this.frinfoAdditionalAddresses.BackColor = System.Drawing.Color.Transparent;
            this.frinfoAdditionalAddresses.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoAdditionalAddresses.BackgroundImage")));
            this.InitializeWarehouseWarrantyNotificationTabs();
            this.InitializeSmsCategoryPrintAdvancedTabs();
            this.InitializeRepairOrderDeviceTabs();
            this.EndInitializeComponent();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.BindingSource zzsespGrupaKontrahentowListaPobierzBindingSource2;
        private Serwis.SerwisDataSet serwisDataSet;
        private System.Windows.Forms.BindingSource zzsespMagazynyPobierzBindingSource1;
        private System.Windows.Forms.BindingSource zzsespWysylkaZewWyborUslugiListaBindingSource;
        private System.Windows.Forms.BindingSource zzsespGrupaKontrahentowListaPobierzBindingSource1;
        private System.Windows.Forms.BindingSource zzsespGrupaKontrahentowListaPobierzBindingSource;
        private System.Windows.Forms.BindingSource poziomyCenBindingSource;
        private System.Windows.Forms.BindingSource zzsespMagazynyPobierzBindingSource;
        private System.Windows.Forms.BindingSource zzsespCechyTowarowListaPobierzBindingSource1;
        private System.Windows.Forms.BindingSource zzsespCechyTowarowListaPobierzBindingSource;
        private System.Windows.Forms.ContextMenuStrip cmnMagazynSerwMenu;
        private System.Windows.Forms.ToolStripMenuItem ustawJakoDomyślnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem dodajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
        private System.Windows.Forms.BindingSource magazynSerwisowyBindingSource;
        private System.Windows.Forms.BindingSource zzsespGwarancjePolaWlasneBindingSource;
        private System.Windows.Forms.BindingSource clCategoryBindingSourcePAi;
        private System.Windows.Forms.BindingSource clCategoryBindingSourceWZ;
        private System.Windows.Forms.BindingSource clCategoryBindingSourceRW;
        private System.Windows.Forms.BindingSource clCategoryBindingSourceFS;
        private System.Windows.Forms.BindingSource sesjeBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnZmienBaze;
        private System.Windows.Forms.BindingSource serwisanciBindingSource;
        private System.Windows.Forms.BindingSource zzsespMagazynListaBindingSource;
        private System.Windows.Forms.BindingSource zzsespGrupaTowarowListaPobierzBindingSource1;
        private System.Windows.Forms.BindingSource zzsespGrupaTowarowListaPobierzBindingSource;
        private System.Windows.Forms.BindingSource zzsespMagazynListaBindingSource1;
        private System.Windows.Forms.ImageList imageList1;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_GrupaTowarowLista_PobierzTableAdapter zzse_sp_GrupaTowarowLista_PobierzTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_MagazynyPobierzTableAdapter zzse_sp_MagazynyPobierzTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_Magazyn_ListaTableAdapter zzse_sp_Magazyn_ListaTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_CechyTowarowLista_PobierzTableAdapter zzse_sp_CechyTowarowLista_PobierzTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_Serwisanci_ListaTableAdapter zzse_sp_Serwisanci_ListaTableAdapter;
        private System.Windows.Forms.BindingSource zzsespMagazynyPobierzBindingSource2;
        private Serwis.SerwisDataSetTableAdapters.SesjeTableAdapter sesjeTableAdapter;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_GwarancjePolaWlasneTableAdapter zzse_sp_GwarancjePolaWlasneTableAdapter;
        private Service.Repair.NaprawyDataSet naprawyDataSet;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter;
        private Serwis.SerwisDataSetTableAdapters.poziomyCenTableAdapter poziomyCenTableAdapter;
        private DevExpress.XtraTab.XtraTabPage tabBasic;
        private DevExpress.XtraEditors.GroupControl gpcFilters;
        private DevExpress.XtraEditors.TextEdit frtxtDaysNumber;
        private Serwis.Controls.Info.Cl_Info frinfoDaysNumber;
        private DevExpress.XtraEditors.LabelControl lblDaysNumber;
        private DevExpress.XtraEditors.GroupControl gpcCustomers;
        private Serwis.Controls.Info.Cl_Info frinfoAllowCreateComplaintOrOrderWithoutCustomer;
        private Serwis.Controls.Info.Cl_Info frinfoRewriteSelectedCustomerData;
        private DevExpress.XtraEditors.CheckEdit frbitAllowCreateComplaintOrOrderWithoutCustomer;
        private DevExpress.XtraEditors.CheckEdit frbitSuggestPersonAndCompany;
        private DevExpress.XtraEditors.CheckEdit frbitRewriteSelectedCustomerData;
        private DevExpress.XtraEditors.GroupControl gpcAdditionalAddresses;
        private DevExpress.XtraEditors.CheckEdit frbitAdditionalAddress;
        private Serwis.Controls.Info.Cl_Info frinfoAdditionalAddresses;
        private System.Windows.Forms.BindingSource bsOrderStage;
        private Service.Order.zleceniaDataSet zleceniaDataSet;
        private System.Windows.Forms.BindingSource bsPriority;
        private DevExpress.XtraEditors.CheckEdit frbitRewriteSelectedServicemanToRepair;
        private Serwis.Controls.Info.Cl_Info frinfoRewriteSelectedServicemanToRepair;
        private DevExpress.XtraTab.XtraTabPage tabWarehouse;
        private DevExpress.XtraEditors.GroupControl gpcWarehouses;
        private DevExpress.XtraEditors.LookUpEdit frintPartsWarehouse;
        private DevExpress.XtraEditors.LabelControl lblPartsWarehouse;
        private DevExpress.XtraEditors.LookUpEdit frintDocumentsWarehouse;
        private DevExpress.XtraEditors.LabelControl lblDocumentsWarehouse;
        private DevExpress.XtraEditors.GroupControl gpcServiceWarehouses;
        private DevExpress.XtraGrid.GridControl grcServiceWarehouses;
        private DevExpress.XtraGrid.Views.Grid.GridView grvServiceWarehouses;
        private DevExpress.XtraGrid.Columns.GridColumn colmag_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colms_domyslny;
        private DevExpress.XtraEditors.SimpleButton btnRemoveWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnAddWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnDefaultWarehouse;
        private DevExpress.XtraTab.XtraTabPage tabWarranty;
        private DevExpress.XtraEditors.GroupControl gpcSerialNumbersCaptions;
        private DevExpress.XtraEditors.TextEdit frtxtSerialNumber2;
        private DevExpress.XtraEditors.TextEdit frtxtSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber2;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.GroupControl gpcWarrantyAdditionalParameters;
        private Serwis.Controls.Info.Cl_Info frinfoSerialNumberField;
        private Serwis.Controls.Info.Cl_Info frinfoGetSerialNumberFromPosition;
        private Serwis.Controls.Info.Cl_Info frinfoFastSerialNumber;
        private DevExpress.XtraEditors.LookUpEdit frintSerialNumberField;
        private DevExpress.XtraEditors.CheckEdit frbitFastSerialNumber;
        private DevExpress.XtraEditors.CheckEdit frbitGetSerialNumberFromPosition;
        private DevExpress.XtraEditors.LabelControl lblSerialNumberOwnField;
        private DevExpress.XtraEditors.GroupControl gpcLogo;
        private Serwis.Controls.Image.Cl_Image vruLogo;
        private DevExpress.XtraTab.XtraTabPage tabNotification;
        private DevExpress.XtraTab.XtraTabControl tabNotificationSettings;
        private DevExpress.XtraTab.XtraTabPage tabMail;
        private DevExpress.XtraEditors.GroupControl gpcMailTemplate;
        private Serwis.Controls.Info.Cl_Info frinfoMailFinishRepair;
        private Serwis.Controls.Info.Cl_Info frinfoMailReceiveFromExternalService;
        private Serwis.Controls.Info.Cl_Info frinfoMailSendToExternalService;
        private Serwis.Controls.Info.Cl_Info frinfoMailAcceptDeviceForRepair;
        private Serwis.Controls.Info.Cl_Info frinfoMailAcceptDeviceForService;
        private DevExpress.XtraEditors.CheckEdit frbitSendMailAfterFinishRepair;
        private DevExpress.XtraEditors.CheckEdit frbitSendMailAfterReceiveFromExternalService;
        private DevExpress.XtraEditors.CheckEdit frbitSendMailAfterSendToExternalService;
        private DevExpress.XtraEditors.CheckEdit frbitSendMailAfterAcceptForRepair;
        private DevExpress.XtraEditors.CheckEdit frbitSendMailAfterAcceptDeviceForService;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnMailTemplateFinishRepair;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnMailTemplateReceiveFromExternalService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnMailTemplateSendToExternalService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnMailTemplateAcceptDeviceForService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnMailTemplateAcceptForRepair;
        private DevExpress.XtraEditors.GroupControl gpcMailSettings;
        private DevExpress.XtraEditors.CheckEdit frbitEmailSMTPSecureLogin;
        private DevExpress.XtraEditors.SimpleButton btnMailTest;
        private DevExpress.XtraEditors.TextEdit frtxtMailPortNumber;
        private DevExpress.XtraEditors.TextEdit frtxtMailSMTP;
        private DevExpress.XtraEditors.TextEdit frtxtMailPassword;
        private DevExpress.XtraEditors.TextEdit frtxtMailUser;
        private DevExpress.XtraEditors.TextEdit frtxtMailAddress;
        private DevExpress.XtraEditors.TextEdit frtxtMailSignature;
        private DevExpress.XtraEditors.CheckEdit frbitSendCopyToSender;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lblSMTP;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUsername;
        private DevExpress.XtraEditors.LabelControl lblMailAddress;
        private DevExpress.XtraEditors.LabelControl lblMailSignature;
        private DevExpress.XtraTab.XtraTabPage tabSMS;
        private DevExpress.XtraEditors.GroupControl gpcSMSTemplate;
        private Serwis.Controls.Info.Cl_Info frinfoSMSFinishRepair;
        private Serwis.Controls.Info.Cl_Info frinfoSMSReceiveFromExternalService;
        private Serwis.Controls.Info.Cl_Info frinfoSMSSendToExternalService;
        private Serwis.Controls.Info.Cl_Info frinfoSMSAcceptDeviceForRepair;
        private Serwis.Controls.Info.Cl_Info frinfoSMSAcceptDeviceForService;
        private DevExpress.XtraEditors.CheckEdit frbitSendSMSAfterFinishRepair;
        private DevExpress.XtraEditors.CheckEdit frbitSendSMSAfterReceiveFromExternalService;
        private DevExpress.XtraEditors.CheckEdit frbitSendSMSAfterSendToExternalService;
        private DevExpress.XtraEditors.CheckEdit frbitSendSMSAfterAcceptForRepair;
        private DevExpress.XtraEditors.CheckEdit frbitSendSMSAfterAcceptDeviceForService;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnSMSTemplateFinishRepair;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnSMSTemplateReceiveFromExternalService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnSMSTemplateSendToExternalService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnSMSTemplateAcceptDeviceForService;
        private Serwis.Controls.ExtensionsButtons.Cl_SimpleButtonType btnSMSTemplateAcceptForRepair;
        private DevExpress.XtraEditors.CheckEdit frbitRemoveSpecialChars;
        private DevExpress.XtraEditors.GroupControl gpcSMSGateSettings;
        private DevExpress.XtraEditors.LabelControl lblSMSSendingMethod;
        private DevExpress.XtraEditors.RadioGroup frintSMSSendingMethod;
        private DevExpress.XtraEditors.CheckEdit frbitSMSConfirmedName;
        private DevExpress.XtraEditors.TextEdit frtxtSMSSenderName;
        private DevExpress.XtraEditors.TextEdit frtxtSMSPassword;
        private DevExpress.XtraEditors.TextEdit frtxtSMSLogin;
        private DevExpress.XtraEditors.LookUpEdit frtxtSMSGate;
        private System.Windows.Forms.BindingSource SMSGateBindingSource;
        private DevExpress.XtraEditors.LabelControl lblSMSSenderName;
        private DevExpress.XtraEditors.LabelControl lblSMSPassword;
        private DevExpress.XtraEditors.LabelControl lblSMSLogin;
        private DevExpress.XtraEditors.LabelControl lblSMSGate;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraEditors.GroupControl gpcSubiekt;
        private DevExpress.XtraEditors.RadioGroup radSfera;
        private DevExpress.XtraEditors.GroupControl gpcDocumentCategories;
        private elmeTia.Document.Category.View.Cl_DocumentCategoryLookUpEdit frintCategoryForTO;
        private DevExpress.XtraEditors.LabelControl lblCategoryForTO;
        private DevExpress.XtraEditors.LookUpEdit frintCategoryForPAi;
        private DevExpress.XtraEditors.LookUpEdit frintCategoryForWZ;
        private DevExpress.XtraEditors.LookUpEdit frintCategoryForRW;
        private DevExpress.XtraEditors.LookUpEdit frintCategoryForFS;
        private DevExpress.XtraEditors.LabelControl lblCategoryForPAi;
        private DevExpress.XtraEditors.LabelControl lblCategoryForWZ;
        private DevExpress.XtraEditors.LabelControl lblCategoryForRW;
        private DevExpress.XtraEditors.LabelControl lblCategoryForFS;
        private DevExpress.XtraTab.XtraTabPage tabPrint;
        private DevExpress.XtraEditors.GroupControl gpcPrintParameters;
        private DevExpress.XtraEditors.CheckEdit frbitPrintGrossPriceOnRepairProtocol;
        private DevExpress.XtraEditors.CheckEdit frbitShowDateTimeOnPrint;
        private DevExpress.XtraEditors.CheckEdit frbitRepairPrintoutSymbol;
        private DevExpress.XtraEditors.CheckEdit frbitShowServiceNotesOnRepairRpt;
        private DevExpress.XtraEditors.CheckEdit frbitShowNotificationNotesOnRepairRpt;
        private DevExpress.XtraEditors.CheckEdit frbitRepairPrintoutNotes;
        private DevExpress.XtraEditors.CheckEdit frbitShowNotificationNotesOnServiceRpt;
        private DevExpress.XtraEditors.CheckEdit frbitServiceAcceptanceNotes;
        private DevExpress.XtraEditors.CheckEdit frbitNotificationAcceptanceNotes;
        private DevExpress.XtraTab.XtraTabPage tabAdvanced;
        private DevExpress.XtraEditors.GroupControl gpcSessions;
        private DevExpress.XtraGrid.GridControl grcSessions;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSessions;
        private DevExpress.XtraGrid.Columns.GridColumn colse_usname;
        private DevExpress.XtraGrid.Columns.GridColumn colse_machinename;
        private DevExpress.XtraGrid.Columns.GridColumn colse_createddate;
        private DevExpress.XtraTab.XtraTabPage tabRepairs;
        private DevExpress.XtraEditors.GroupControl gpcRepairsParts;
        private Serwis.Controls.Info.Cl_Info frinfoProductsWithoutQuantity;
        private DevExpress.XtraEditors.CheckEdit frbitBlockTheUseOfUnassignedDevicePart;
        private DevExpress.XtraEditors.CheckEdit frbitShowDevicePartsByDefault;
        private DevExpress.XtraEditors.LabelControl lblPartsGroup;
        private DevExpress.XtraEditors.LookUpEdit frintPartsGroup;
        private DevExpress.XtraEditors.LabelControl lblActivityGroup;
        private DevExpress.XtraEditors.CheckEdit frbitProductsWithoutQuantity;
        private Serwis.Controls.Info.Cl_Info frinfoShowDevicePartsByDefault;
        private DevExpress.XtraEditors.LookUpEdit frintActivityGroup;
        private DevExpress.XtraEditors.LookUpEdit frintPriceLevel;
        private DevExpress.XtraEditors.LabelControl lblPriceLevel;
        private DevExpress.XtraEditors.GroupControl gpcRepairsExternalServices;
        private Serwis.Controls.Info.Cl_Info frinfoIsServiceAssignedToInvoice;
        private DevExpress.XtraEditors.CheckEdit frbitIsServiceAssignedToInvoice;
        private DevExpress.XtraEditors.LookUpEdit frintExternalServiceName;
        private DevExpress.XtraEditors.LookUpEdit frintExternalServicesGroup;
        private DevExpress.XtraEditors.LabelControl lblExternalServiceName;
        private DevExpress.XtraEditors.LabelControl lblExternalServicesGroup;
        private DevExpress.XtraEditors.GroupControl gpcRepairs;
        private Serwis.Controls.Info.Cl_Info frinfoWarehouseFromOrder;
        private DevExpress.XtraEditors.CheckEdit frbitWarehouseFromOrder;
        private System.Windows.Forms.BindingSource bsRepairType;
        private Serwis.SerwisDataSetTableAdapters.zzse_sp_Priorytet_ListaTableAdapter zzse_sp_Priorytet_ListaTableAdapter;
        private Service.Order.zleceniaDataSetTableAdapters.zzse_sp_ZlecenieEtapy_ListaTableAdapter zzse_sp_ZlecenieEtapy_ListaTableAdapter;
        private Service.Repair.NaprawyDataSetTableAdapters.zzse_sp_NaprawaTypy_ListaTableAdapter zzse_sp_NaprawaTypy_ListaTableAdapter;
        private DevExpress.XtraTab.XtraTabPage tabOrders;
        private DevExpress.XtraEditors.GroupControl gpcOrderDefaultValues;
        private DevExpress.XtraEditors.LabelControl lblDefaultOrderState;
        private DevExpress.XtraEditors.LabelControl lblRealizationDaysCount;
        private DevExpress.XtraEditors.LabelControl lblDefaultOrderPriority;
        private DevExpress.XtraEditors.TextEdit frtxtRealizationDaysCount;
        private DevExpress.XtraEditors.LookUpEdit frintDefaultOrderStage;
        private DevExpress.XtraEditors.LookUpEdit frintDefaultOrderPriority;
        private DevExpress.XtraEditors.GroupControl gpcOrders;
        private DevExpress.XtraEditors.CheckEdit frbitAllowNotesEdit;
        private DevExpress.XtraEditors.CheckEdit frbitShowAttachmentsFromRelatedNotification;
        private DevExpress.XtraEditors.CheckEdit frbitCreateOneDocAtSummaryOperation;
        private DevExpress.XtraEditors.CheckEdit frbitEnableMultiChoiceOnOrderList;
        private DevExpress.XtraEditors.LabelControl lblStatusReadyToDeliver;
        private DevExpress.XtraEditors.CheckEdit frbitIssueWithDocument;
        private DevExpress.XtraEditors.CheckEdit frbitCopyComments;
        private DevExpress.XtraEditors.CheckEdit frbitOneDevice;
        private DevExpress.XtraEditors.LookUpEdit frintServiceGroup;
        private DevExpress.XtraEditors.LabelControl lblServiceGroup;
        private DevExpress.XtraEditors.ComboBoxEdit frintStatusReadyToDeliverSetType;
        private DevExpress.XtraTab.XtraTabPage tabDevices;
        private DevExpress.XtraEditors.GroupControl gpcDevicesSerialNumbers;
        private Serwis.Controls.Info.Cl_Info frinfoSearchDevicesBySerialNumbersInOtherPrograms;
        private DevExpress.XtraEditors.CheckEdit frbitSearchDevicesBySerialNumbersInOtherPrograms;
        private DevExpress.XtraEditors.CheckEdit frbitShowDeviceHistory;
        private DevExpress.XtraEditors.CheckEdit frbitSearchDevicesBySerialNumbers;
        private DevExpress.XtraEditors.GroupControl gpcDevices;
        private Serwis.Controls.Info.Cl_Info frinfoDefaultRepairInfo;
        private DevExpress.XtraEditors.LookUpEdit frintDefaultRepairType;
        private DevExpress.XtraEditors.LabelControl lblDefaultRepairType;
        private Serwis.Controls.ProductOwnFieldLookUpEdit.View.View.Cl_ProductOwnFieldLookUpEdit frintWarrantyOwnField;
        private DevExpress.XtraEditors.CheckEdit frbitHideDevicesBindedWithInactiveProducts;
        private Serwis.Controls.Info.Cl_Info frinfoHideDevicesBindedWithInactiveProducts;
        private Serwis.Controls.Info.Cl_Info frinfoWarrantyOwnField;
        private DevExpress.XtraEditors.LabelControl lblWarrantyOwnField;
    }
}

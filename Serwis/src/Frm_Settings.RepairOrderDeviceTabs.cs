/*
 * Places and configures the controls of the repairs, orders and devices settings pages, and the
 * window that holds them; all of these are fields of Frm_Settings. Each group box first receives
 * its children, and then each child gets its position, size, tab order and caption. Lookup editors
 * also get a binding source, the column shown in their popup, a display field and a value field,
 * so the user sees a name while EditValue carries the matching id. Info icons take their images,
 * and two of them their hover text, from one ComponentResourceManager. Handlers are wired for two
 * check boxes and the form's Load event, and batch initialization of the tab control, a data set
 * and the binding sources ends only after every property is set.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.Administration.View;
using elmeTia.Dictionary;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Document;
using elmeTia.Product;
using Serwis.Administration.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Service.Administration
{
    /// <summary>
    /// Widok formatki ustawień (Serwis)
    /// </summary>
    public partial class Frm_Settings : Frm_BaseAdministration, I_Administration
    {
        /// <summary>
        /// Sets the rest of the repairs tab, the orders and devices tabs and the window itself, then
        /// ends the initialisation of the tab control, the data set and the first binding sources.
        /// The SetChildIndex sequence leaves tabSettings topmost, above btnSave and btnCancel.
        /// </summary>
        private void InitializeRepairOrderDeviceTabs()
        {
            // Looks up resources stored for the Frm_Settings type, keyed as control name plus
            // property, such as "frinfoWarehouseFromOrder.InfoText". The one local instance serves
            // every icon image and both long hover texts below, so it has to exist before the
            // first GetObject call.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Settings));
            // Add order fixes the z-order inside the group, with controls added earlier drawn in
            // front. Keyboard order comes from each child's TabIndex, not from this order.
            this.gpcRepairsParts.Controls.Add(this.frinfoProductsWithoutQuantity);
            this.gpcRepairsParts.Controls.Add(this.frbitBlockTheUseOfUnassignedDevicePart);
            this.gpcRepairsParts.Controls.Add(this.frbitShowDevicePartsByDefault);
            this.gpcRepairsParts.Controls.Add(this.lblPartsGroup);
            this.gpcRepairsParts.Controls.Add(this.frintPartsGroup);
            this.gpcRepairsParts.Controls.Add(this.lblActivityGroup);
            this.gpcRepairsParts.Controls.Add(this.frbitProductsWithoutQuantity);
            this.gpcRepairsParts.Controls.Add(this.frinfoShowDevicePartsByDefault);
            this.gpcRepairsParts.Controls.Add(this.frintActivityGroup);
            this.gpcRepairsParts.Controls.Add(this.frintPriceLevel);
            this.gpcRepairsParts.Controls.Add(this.lblPriceLevel);
            // Groups on the repairs page stack with a 6 px gap. gpcRepairs starts at Y 4 and is 90
            // high, so it ends at 94, and 94 plus its bottom margin of 3 plus this group's top
            // margin of 3 gives 100. The next group then starts at 100 + 210 + 6 = 316.
            this.gpcRepairsParts.Location = new System.Drawing.Point(4, 100);
            this.gpcRepairsParts.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcRepairsParts.Name = "gpcRepairsParts";
            this.gpcRepairsParts.Size = new System.Drawing.Size(412, 210);
            this.gpcRepairsParts.TabIndex = 1;
            // The caption reads "Repairs - Parts/activities". It is the middle of the three groups
            // on this page.
            this.gpcRepairsParts.Text = "Naprawy - Części/czynności";
            // 
            // frinfoProductsWithoutQuantity
            // 
            this.frinfoProductsWithoutQuantity.BackColor = System.Drawing.Color.Transparent;
            // The icon image is cast from the resource object. ImageLayout.Center keeps it
            // unscaled in the middle of the 16 by 16 box.
            this.frinfoProductsWithoutQuantity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoProductsWithoutQuantity.BackgroundImage")));
            this.frinfoProductsWithoutQuantity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text explaining the check box beside the icon: whether a part with zero
            // warehouse stock may be added to a repair.
            this.frinfoProductsWithoutQuantity.InfoText = "Określa czy będzie możliwe dodanie na naprawę części o zerowym stanie magazynowym";
            this.frinfoProductsWithoutQuantity.InfoTitle = null;
            // Placed flush against its check box. X 230 is the box's X of 17 plus its width of
            // 213, and Y 123 is the box's Y of 121 plus (20 - 16) / 2, which centres a 16 px icon
            // on a 20 px row.
            this.frinfoProductsWithoutQuantity.Location = new System.Drawing.Point(230, 123);
            this.frinfoProductsWithoutQuantity.Name = "frinfoProductsWithoutQuantity";
            this.frinfoProductsWithoutQuantity.Size = new System.Drawing.Size(16, 16);
            this.frinfoProductsWithoutQuantity.TabIndex = 11;
            // With TabStop false the icon never takes keyboard focus, so its TabIndex of 11 does
            // not affect the Tab sequence. The same pair of settings recurs on every info icon
            // below.
            this.frinfoProductsWithoutQuantity.TabStop = false;
            // 
            // frbitBlockTheUseOfUnassignedDevicePart
            // 
            this.frbitBlockTheUseOfUnassignedDevicePart.Location = new System.Drawing.Point(17, 181);
            this.frbitBlockTheUseOfUnassignedDevicePart.Name = "frbitBlockTheUseOfUnassignedDevicePart";
            // The caption means "Block use of an unassigned part". The box is the last stop in
            // this group's Tab order (index 5), matching its lowest position at Y 181.
            this.frbitBlockTheUseOfUnassignedDevicePart.Properties.Caption = "Blokuj użycie nieprzypisanej części";
            this.frbitBlockTheUseOfUnassignedDevicePart.Size = new System.Drawing.Size(196, 20);
            this.frbitBlockTheUseOfUnassignedDevicePart.TabIndex = 5;
            // 
            // frbitShowDevicePartsByDefault
            // 
            this.frbitShowDevicePartsByDefault.Location = new System.Drawing.Point(17, 151);
            this.frbitShowDevicePartsByDefault.Name = "frbitShowDevicePartsByDefault";
            // The caption means "By default show parts assigned to the device". Its info icon sits
            // at X 286, which is 17 + 265 plus a 4 px gap.
            this.frbitShowDevicePartsByDefault.Properties.Caption = "Domyślnie pokazuj części przypisane do urządzenia";
            this.frbitShowDevicePartsByDefault.Size = new System.Drawing.Size(265, 20);
            this.frbitShowDevicePartsByDefault.TabIndex = 4;
            // 
            // lblPartsGroup
            // 
            this.lblPartsGroup.Location = new System.Drawing.Point(20, 33);
            this.lblPartsGroup.Name = "lblPartsGroup";
            this.lblPartsGroup.Size = new System.Drawing.Size(65, 13);
            this.lblPartsGroup.TabIndex = 0;
            this.lblPartsGroup.Text = "Cecha części:";
            // 
            // frintPartsGroup
            // 
            this.frintPartsGroup.Location = new System.Drawing.Point(186, 30);
            // Editors in this group run from X 186 with width 204, so their right edges line up at
            // 390. That leaves 22 px inside the 412 px group.
            this.frintPartsGroup.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintPartsGroup.Name = "frintPartsGroup";
            // The Combo predefined button draws the drop-down arrow that opens the lookup popup.
            this.frintPartsGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The arguments are field grt_Nazwa, header "Cecha części", width 62, no format type,
            // empty format string, visible, near-aligned, no sort order and default sort
            // permission. The popup therefore shows a single name column, and the id used as the
            // value is not displayed.
            this.frintPartsGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Cecha części", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Rows for the popup come from this binding source. The editor shows the row's
            // grt_Nazwa and stores its grt_Id as EditValue, so the saved setting is the id, not
            // the name.
            this.frintPartsGroup.Properties.DataSource = this.zzsespCechyTowarowListaPobierzBindingSource;
            this.frintPartsGroup.Properties.DisplayMember = "grt_Nazwa";
            // NullText is shown while EditValue is null, prompting the user to choose a feature.
            this.frintPartsGroup.Properties.NullText = "Wybierz cechę";
            this.frintPartsGroup.Properties.ValueMember = "grt_Id";
            this.frintPartsGroup.Size = new System.Drawing.Size(204, 20);
            this.frintPartsGroup.TabIndex = 0;
            // 
            // lblActivityGroup
            // 
            this.lblActivityGroup.Location = new System.Drawing.Point(20, 63);
            this.lblActivityGroup.Name = "lblActivityGroup";
            this.lblActivityGroup.Size = new System.Drawing.Size(83, 13);
            this.lblActivityGroup.TabIndex = 2;
            this.lblActivityGroup.Text = "Cecha czynności:";
            // 
            // frbitProductsWithoutQuantity
            // 
            this.frbitProductsWithoutQuantity.Location = new System.Drawing.Point(17, 121);
            this.frbitProductsWithoutQuantity.Name = "frbitProductsWithoutQuantity";
            this.frbitProductsWithoutQuantity.Properties.Caption = "Pozwalaj na dodanie części bez stanów";
            this.frbitProductsWithoutQuantity.Size = new System.Drawing.Size(213, 20);
            this.frbitProductsWithoutQuantity.TabIndex = 3;
            // 
            // frinfoShowDevicePartsByDefault
            // 
            this.frinfoShowDevicePartsByDefault.BackColor = System.Drawing.Color.Transparent;
            // Loaded the same way as the other icon images, by the key "<control
            // name>.BackgroundImage".
            this.frinfoShowDevicePartsByDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoShowDevicePartsByDefault.BackgroundImage")));
            this.frinfoShowDevicePartsByDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text: whether choosing parts on a repair shows only parts assigned to the
            // device by default, or all parts.
            this.frinfoShowDevicePartsByDefault.InfoText = "Określa czy przy wyborze części na naprawie domyślnie będą się pokazywać tylko czę" +
    "ści przypisane do urządzenia, czy wszystkie.";
            this.frinfoShowDevicePartsByDefault.InfoTitle = null;
            this.frinfoShowDevicePartsByDefault.Location = new System.Drawing.Point(286, 153);
            this.frinfoShowDevicePartsByDefault.Name = "frinfoShowDevicePartsByDefault";
            this.frinfoShowDevicePartsByDefault.Size = new System.Drawing.Size(16, 16);
            this.frinfoShowDevicePartsByDefault.TabIndex = 11;
            this.frinfoShowDevicePartsByDefault.TabStop = false;
            // 
            // frintActivityGroup
            // 
            this.frintActivityGroup.Location = new System.Drawing.Point(186, 60);
            this.frintActivityGroup.Name = "frintActivityGroup";
            this.frintActivityGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintActivityGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Cecha czynności", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Bound to a separate BindingSource instance,
            // zzsespCechyTowarowListaPobierzBindingSource1, while using the same grt_Nazwa and
            // grt_Id field names as the parts lookup.
            this.frintActivityGroup.Properties.DataSource = this.zzsespCechyTowarowListaPobierzBindingSource1;
            this.frintActivityGroup.Properties.DisplayMember = "grt_Nazwa";
            this.frintActivityGroup.Properties.NullText = "Wybierz cechę";
            this.frintActivityGroup.Properties.ValueMember = "grt_Id";
            this.frintActivityGroup.Size = new System.Drawing.Size(204, 20);
            this.frintActivityGroup.TabIndex = 1;
            // 
            // frintPriceLevel
            // 
            this.frintPriceLevel.Location = new System.Drawing.Point(186, 90);
            this.frintPriceLevel.Name = "frintPriceLevel";
            this.frintPriceLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The price level source uses lower-case field names, nazwa for display and id for the
            // value, and a narrower popup column of 41.
            this.frintPriceLevel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Poziom cen", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // poziomyCenBindingSource supplies the rows. Its EndInit is among those at the end of
            // this method.
            this.frintPriceLevel.Properties.DataSource = this.poziomyCenBindingSource;
            this.frintPriceLevel.Properties.DisplayMember = "nazwa";
            // The prompt means "Choose price level" and shows while no value is set.
            this.frintPriceLevel.Properties.NullText = "Wybierz poziom cen";
            this.frintPriceLevel.Properties.ValueMember = "id";
            this.frintPriceLevel.Size = new System.Drawing.Size(204, 20);
            this.frintPriceLevel.TabIndex = 2;
            // 
            // lblPriceLevel
            // 
            this.lblPriceLevel.Location = new System.Drawing.Point(20, 93);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Size = new System.Drawing.Size(106, 13);
            this.lblPriceLevel.TabIndex = 6;
            this.lblPriceLevel.Text = "Domyślny poziom cen:";
            // 
            // gpcRepairsExternalServices
            // 
            this.gpcRepairsExternalServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // This group holds one check box with its icon and two lookups with their labels.
            this.gpcRepairsExternalServices.Controls.Add(this.frinfoIsServiceAssignedToInvoice);
            this.gpcRepairsExternalServices.Controls.Add(this.frbitIsServiceAssignedToInvoice);
            this.gpcRepairsExternalServices.Controls.Add(this.frintExternalServiceName);
            this.gpcRepairsExternalServices.Controls.Add(this.frintExternalServicesGroup);
            this.gpcRepairsExternalServices.Controls.Add(this.lblExternalServiceName);
            this.gpcRepairsExternalServices.Controls.Add(this.lblExternalServicesGroup);
            // Y 316 is 100 + 210 + 6, the end of gpcRepairsParts plus the two 3 px margins.
            this.gpcRepairsExternalServices.Location = new System.Drawing.Point(4, 316);
            this.gpcRepairsExternalServices.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcRepairsExternalServices.Name = "gpcRepairsExternalServices";
            this.gpcRepairsExternalServices.Size = new System.Drawing.Size(412, 120);
            this.gpcRepairsExternalServices.TabIndex = 2;
            this.gpcRepairsExternalServices.Text = "Naprawy - Serwisy zewnętrzne";
            // 
            // frinfoIsServiceAssignedToInvoice
            // 
            this.frinfoIsServiceAssignedToInvoice.BackColor = System.Drawing.Color.Transparent;
            this.frinfoIsServiceAssignedToInvoice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoIsServiceAssignedToInvoice.BackgroundImage")));
            this.frinfoIsServiceAssignedToInvoice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text: when checked, the receipt or invoice issued to the customer gets a line
            // matching the amount of the external service.
            this.frinfoIsServiceAssignedToInvoice.InfoText = "Zaznaczenie opcji powoduje, że na wystawianym paragonie/fakturze dla klienta poja" +
    "wi się pozycja zgodna z kwotą usługi serwisu zewnętrznego.";
            this.frinfoIsServiceAssignedToInvoice.InfoTitle = null;
            // Y 93 is the check box's Y of 91 plus 2, which centres the 16 px icon on the 20 px
            // box.
            this.frinfoIsServiceAssignedToInvoice.Location = new System.Drawing.Point(187, 93);
            this.frinfoIsServiceAssignedToInvoice.Name = "frinfoIsServiceAssignedToInvoice";
            this.frinfoIsServiceAssignedToInvoice.Size = new System.Drawing.Size(16, 16);
            this.frinfoIsServiceAssignedToInvoice.TabIndex = 11;
            this.frinfoIsServiceAssignedToInvoice.TabStop = false;
            // 
            // frbitIsServiceAssignedToInvoice
            // 
            this.frbitIsServiceAssignedToInvoice.Location = new System.Drawing.Point(17, 91);
            this.frbitIsServiceAssignedToInvoice.Name = "frbitIsServiceAssignedToInvoice";
            this.frbitIsServiceAssignedToInvoice.Properties.Caption = "Uwzględnij usługę na fakturze";
            this.frbitIsServiceAssignedToInvoice.Size = new System.Drawing.Size(173, 20);
            this.frbitIsServiceAssignedToInvoice.TabIndex = 2;
            // 
            // frintExternalServiceName
            // 
            this.frintExternalServiceName.Location = new System.Drawing.Point(190, 60);
            this.frintExternalServiceName.Name = "frintExternalServiceName";
            this.frintExternalServiceName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // A single visible column, tw_Nazwa, headed "External service".
            this.frintExternalServiceName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", "Usługa serwisu zewnętrznego", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // The editor shows tw_Nazwa and stores tw_Id, so the setting saved is the id of the
            // chosen service row.
            this.frintExternalServiceName.Properties.DataSource = this.zzsespWysylkaZewWyborUslugiListaBindingSource;
            this.frintExternalServiceName.Properties.DisplayMember = "tw_Nazwa";
            this.frintExternalServiceName.Properties.NullText = "Wybierz usługę";
            this.frintExternalServiceName.Properties.ValueMember = "tw_Id";
            this.frintExternalServiceName.Size = new System.Drawing.Size(200, 20);
            this.frintExternalServiceName.TabIndex = 1;
            // 
            // frintExternalServicesGroup
            // 
            this.frintExternalServicesGroup.Location = new System.Drawing.Point(190, 30);
            // Right margin of 20, as on the first lookup of the parts group.
            this.frintExternalServicesGroup.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintExternalServicesGroup.Name = "frintExternalServicesGroup";
            this.frintExternalServicesGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Lists groups by grk_Nazwa under the header "External services group".
            this.frintExternalServicesGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grk_Nazwa", "Grupa serwisów zewnętrznych", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Uses zzsespGrupaKontrahentowListaPobierzBindingSource with grk_Nazwa displayed and
            // grk_Id stored. frintServiceGroup on the orders page reads the same field names
            // through a different binding source instance.
            this.frintExternalServicesGroup.Properties.DataSource = this.zzsespGrupaKontrahentowListaPobierzBindingSource;
            this.frintExternalServicesGroup.Properties.DisplayMember = "grk_Nazwa";
            // The prompt means "Choose contractor group".
            this.frintExternalServicesGroup.Properties.NullText = "Wybierz grupę kontrahenta";
            this.frintExternalServicesGroup.Properties.ValueMember = "grk_Id";
            this.frintExternalServicesGroup.Size = new System.Drawing.Size(200, 20);
            this.frintExternalServicesGroup.TabIndex = 0;
            // 
            // lblExternalServiceName
            // 
            this.lblExternalServiceName.Location = new System.Drawing.Point(20, 63);
            this.lblExternalServiceName.Name = "lblExternalServiceName";
            this.lblExternalServiceName.Size = new System.Drawing.Size(147, 13);
            this.lblExternalServiceName.TabIndex = 2;
            this.lblExternalServiceName.Text = "Usługa serwisu zewnętrznego:";
            // 
            // lblExternalServicesGroup
            // 
            this.lblExternalServicesGroup.Location = new System.Drawing.Point(20, 33);
            this.lblExternalServicesGroup.Name = "lblExternalServicesGroup";
            this.lblExternalServicesGroup.Size = new System.Drawing.Size(150, 13);
            this.lblExternalServicesGroup.TabIndex = 0;
            this.lblExternalServicesGroup.Text = "Grupa serwisów zewnętrznych:";
            // 
            // gpcRepairs
            // 
            this.gpcRepairs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The first group on the repairs page: two check boxes, each with an info icon.
            this.gpcRepairs.Controls.Add(this.frinfoWarehouseFromOrder);
            this.gpcRepairs.Controls.Add(this.frbitWarehouseFromOrder);
            this.gpcRepairs.Controls.Add(this.frinfoRewriteSelectedServicemanToRepair);
            this.gpcRepairs.Controls.Add(this.frbitRewriteSelectedServicemanToRepair);
            // At Y 4 with a top margin of 0, the group starts right at the tab page's 4 px
            // padding. Its height of 90 is what puts gpcRepairsParts at Y 100.
            this.gpcRepairs.Location = new System.Drawing.Point(4, 4);
            this.gpcRepairs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcRepairs.Name = "gpcRepairs";
            this.gpcRepairs.Size = new System.Drawing.Size(412, 90);
            this.gpcRepairs.TabIndex = 0;
            this.gpcRepairs.Text = "Naprawy";
            // 
            // frinfoWarehouseFromOrder
            // 
            this.frinfoWarehouseFromOrder.BackColor = System.Drawing.Color.Transparent;
            // Icon image for the warehouse option, loaded from resources like the others.
            this.frinfoWarehouseFromOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoWarehouseFromOrder.BackgroundImage")));
            this.frinfoWarehouseFromOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // This hover text comes from resources through GetString, not as a literal.
            this.frinfoWarehouseFromOrder.InfoText = resources.GetString("frinfoWarehouseFromOrder.InfoText");
            this.frinfoWarehouseFromOrder.InfoTitle = null;
            // X 186, Y 33 puts the icon 2 px below the check box's Y of 31, beside its caption.
            this.frinfoWarehouseFromOrder.Location = new System.Drawing.Point(186, 33);
            this.frinfoWarehouseFromOrder.Name = "frinfoWarehouseFromOrder";
            this.frinfoWarehouseFromOrder.Size = new System.Drawing.Size(16, 16);
            this.frinfoWarehouseFromOrder.TabIndex = 11;
            this.frinfoWarehouseFromOrder.TabStop = false;
            // 
            // frbitWarehouseFromOrder
            // 
            this.frbitWarehouseFromOrder.Location = new System.Drawing.Point(17, 31);
            this.frbitWarehouseFromOrder.Name = "frbitWarehouseFromOrder";
            this.frbitWarehouseFromOrder.Properties.Caption = "Przepisuj magazyn ze zlecenia";
            this.frbitWarehouseFromOrder.Size = new System.Drawing.Size(173, 20);
            this.frbitWarehouseFromOrder.TabIndex = 0;
            // 
            // bsRepairType
            // 
            this.bsRepairType.DataMember = "zzse_sp_NaprawaTypy_Lista";
            this.bsRepairType.DataSource = this.naprawyDataSet;
            // 
            // zzse_sp_Priorytet_ListaTableAdapter
            // 
            this.zzse_sp_Priorytet_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_ZlecenieEtapy_ListaTableAdapter
            // 
            this.zzse_sp_ZlecenieEtapy_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // zzse_sp_NaprawaTypy_ListaTableAdapter
            // 
            this.zzse_sp_NaprawaTypy_ListaTableAdapter.ClearBeforeFill = true;
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.gpcOrderDefaultValues);
            // gpcOrderDefaultValues is added before gpcOrders, which only affects z-order, since
            // the two groups do not overlap (Y 307 against 4 to 301).
            this.tabOrders.Controls.Add(this.gpcOrders);
            this.tabOrders.Name = "tabOrders";
            // Padding of 4 on a 424 px wide page leaves room for the 412 px groups at X 4.
            this.tabOrders.Padding = new System.Windows.Forms.Padding(4);
            this.tabOrders.Size = new System.Drawing.Size(424, 574);
            this.tabOrders.Text = "Zlecenia";
            // 
            // gpcOrderDefaultValues
            // 
            this.gpcOrderDefaultValues.Controls.Add(this.lblDefaultOrderState);
            this.gpcOrderDefaultValues.Controls.Add(this.lblRealizationDaysCount);
            this.gpcOrderDefaultValues.Controls.Add(this.lblDefaultOrderPriority);
            this.gpcOrderDefaultValues.Controls.Add(this.frtxtRealizationDaysCount);
            this.gpcOrderDefaultValues.Controls.Add(this.frintDefaultOrderStage);
            this.gpcOrderDefaultValues.Controls.Add(this.frintDefaultOrderPriority);
            // Y 307 is gpcOrders' Y of 4 plus its height of 297 plus the two 3 px margins.
            this.gpcOrderDefaultValues.Location = new System.Drawing.Point(4, 307);
            this.gpcOrderDefaultValues.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcOrderDefaultValues.Name = "gpcOrderDefaultValues";
            this.gpcOrderDefaultValues.Size = new System.Drawing.Size(412, 120);
            this.gpcOrderDefaultValues.TabIndex = 1;
            this.gpcOrderDefaultValues.Text = "Zlecenia - Domyślne wartości";
            // 
            // lblDefaultOrderState
            // 
            this.lblDefaultOrderState.Location = new System.Drawing.Point(20, 93);
            this.lblDefaultOrderState.Name = "lblDefaultOrderState";
            this.lblDefaultOrderState.Size = new System.Drawing.Size(112, 13);
            this.lblDefaultOrderState.TabIndex = 6;
            this.lblDefaultOrderState.Text = "Domyślny etap zlecenia";
            // 
            // lblRealizationDaysCount
            // 
            this.lblRealizationDaysCount.Location = new System.Drawing.Point(20, 33);
            this.lblRealizationDaysCount.Name = "lblRealizationDaysCount";
            this.lblRealizationDaysCount.Size = new System.Drawing.Size(143, 13);
            this.lblRealizationDaysCount.TabIndex = 0;
            this.lblRealizationDaysCount.Text = "Domyślny czas realizacji (dni):";
            // 
            // lblDefaultOrderPriority
            // 
            this.lblDefaultOrderPriority.Location = new System.Drawing.Point(20, 63);
            this.lblDefaultOrderPriority.Name = "lblDefaultOrderPriority";
            this.lblDefaultOrderPriority.Size = new System.Drawing.Size(95, 13);
            this.lblDefaultOrderPriority.TabIndex = 6;
            this.lblDefaultOrderPriority.Text = "Domyślny priorytet:";
            // 
            // frtxtRealizationDaysCount
            // 
            this.frtxtRealizationDaysCount.Location = new System.Drawing.Point(175, 30);
            this.frtxtRealizationDaysCount.Name = "frtxtRealizationDaysCount";
            // The RegEx mask \d+ accepts only decimal digits: "14" can be typed, while "-1" or
            // "1.5" cannot. There is no sign or separator, so negative and fractional day counts
            // never enter through this field.
            this.frtxtRealizationDaysCount.Properties.Mask.EditMask = "\\d+";
            this.frtxtRealizationDaysCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // With placeholders off, the mask shows no filler characters for positions not yet
            // typed.
            this.frtxtRealizationDaysCount.Properties.Mask.ShowPlaceHolders = false;
            this.frtxtRealizationDaysCount.Size = new System.Drawing.Size(215, 20);
            this.frtxtRealizationDaysCount.TabIndex = 0;
            // 
            // frintDefaultOrderStage
            // 
            this.frintDefaultOrderStage.Location = new System.Drawing.Point(175, 90);
            this.frintDefaultOrderStage.Name = "frintDefaultOrderStage";
            this.frintDefaultOrderStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The single popup column is ez_nazwa, headed "Order stage".
            this.frintDefaultOrderStage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ez_nazwa", "Etap zlecenia", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Rows come from bsOrderStage. The editor shows ez_nazwa and stores ez_id as
            // EditValue.
            this.frintDefaultOrderStage.Properties.DataSource = this.bsOrderStage;
            this.frintDefaultOrderStage.Properties.DisplayMember = "ez_nazwa";
            this.frintDefaultOrderStage.Properties.NullText = "Wybierz etap";
            this.frintDefaultOrderStage.Properties.ValueMember = "ez_id";
            this.frintDefaultOrderStage.Size = new System.Drawing.Size(215, 20);
            this.frintDefaultOrderStage.TabIndex = 2;
            // 
            // frintDefaultOrderPriority
            // 
            this.frintDefaultOrderPriority.Location = new System.Drawing.Point(175, 60);
            this.frintDefaultOrderPriority.Name = "frintDefaultOrderPriority";
            this.frintDefaultOrderPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDefaultOrderPriority.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pr_nazwa", "Priorytet", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Rows come from bsPriority, shown by pr_nazwa and stored as pr_id.
            this.frintDefaultOrderPriority.Properties.DataSource = this.bsPriority;
            this.frintDefaultOrderPriority.Properties.DisplayMember = "pr_nazwa";
            this.frintDefaultOrderPriority.Properties.NullText = "Wybierz priorytet";
            this.frintDefaultOrderPriority.Properties.ValueMember = "pr_id";
            this.frintDefaultOrderPriority.Size = new System.Drawing.Size(215, 20);
            this.frintDefaultOrderPriority.TabIndex = 1;
            // 
            // gpcOrders
            // 
            this.gpcOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored like the other first groups so it widens with the page. It is 297 px high
            // so the last check box, at Y 270 and 20 high, ends 7 px above the group's bottom.
            this.gpcOrders.Controls.Add(this.frbitAllowNotesEdit);
            this.gpcOrders.Controls.Add(this.frbitShowAttachmentsFromRelatedNotification);
            this.gpcOrders.Controls.Add(this.frbitCreateOneDocAtSummaryOperation);
            this.gpcOrders.Controls.Add(this.frbitEnableMultiChoiceOnOrderList);
            this.gpcOrders.Controls.Add(this.lblStatusReadyToDeliver);
            this.gpcOrders.Controls.Add(this.frbitIssueWithDocument);
            this.gpcOrders.Controls.Add(this.frbitCopyComments);
            this.gpcOrders.Controls.Add(this.frbitOneDevice);
            this.gpcOrders.Controls.Add(this.frintServiceGroup);
            this.gpcOrders.Controls.Add(this.lblServiceGroup);
            this.gpcOrders.Controls.Add(this.frintStatusReadyToDeliverSetType);
            this.gpcOrders.Location = new System.Drawing.Point(4, 4);
            this.gpcOrders.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcOrders.Name = "gpcOrders";
            this.gpcOrders.Size = new System.Drawing.Size(412, 297);
            this.gpcOrders.TabIndex = 0;
            this.gpcOrders.Text = "Zlecenia";
            // 
            // frbitAllowNotesEdit
            // 
            this.frbitAllowNotesEdit.Location = new System.Drawing.Point(17, 270);
            this.frbitAllowNotesEdit.Name = "frbitAllowNotesEdit";
            // The caption means "Allow editing notes for orders with status "Finished""; the inner
            // quotes are escaped in the literal.
            this.frbitAllowNotesEdit.Properties.Caption = "Zezwól na edycję uwag dla zleceń o statusie \"Zakończone\"";
            this.frbitAllowNotesEdit.Size = new System.Drawing.Size(320, 20);
            this.frbitAllowNotesEdit.TabIndex = 10;
            // 
            // frbitShowAttachmentsFromRelatedNotification
            // 
            this.frbitShowAttachmentsFromRelatedNotification.Location = new System.Drawing.Point(18, 60);
            this.frbitShowAttachmentsFromRelatedNotification.Name = "frbitShowAttachmentsFromRelatedNotification";
            this.frbitShowAttachmentsFromRelatedNotification.Properties.Caption = "Pokazuj załączniki z powiązanych zgłoszeń";
            this.frbitShowAttachmentsFromRelatedNotification.Size = new System.Drawing.Size(236, 20);
            this.frbitShowAttachmentsFromRelatedNotification.TabIndex = 9;
            // 
            // frbitCreateOneDocAtSummaryOperation
            // 
            this.frbitCreateOneDocAtSummaryOperation.Location = new System.Drawing.Point(34, 240);
            this.frbitCreateOneDocAtSummaryOperation.Name = "frbitCreateOneDocAtSummaryOperation";
            this.frbitCreateOneDocAtSummaryOperation.Properties.Caption = "Generuj jeden dokument RW przy zbiorczym zakańczaniu zleceń";
            this.frbitCreateOneDocAtSummaryOperation.Size = new System.Drawing.Size(356, 20);
            this.frbitCreateOneDocAtSummaryOperation.TabIndex = 8;
            // 
            // frbitEnableMultiChoiceOnOrderList
            // 
            this.frbitEnableMultiChoiceOnOrderList.Location = new System.Drawing.Point(17, 210);
            this.frbitEnableMultiChoiceOnOrderList.Name = "frbitEnableMultiChoiceOnOrderList";
            this.frbitEnableMultiChoiceOnOrderList.Properties.Caption = "Włącz multiwybór na liście zleceń";
            this.frbitEnableMultiChoiceOnOrderList.Size = new System.Drawing.Size(237, 20);
            this.frbitEnableMultiChoiceOnOrderList.TabIndex = 7;
            // The handler runs each time the box's checked state changes, including changes made
            // in code as well as clicks. It is the only event wired in this group.
            this.frbitEnableMultiChoiceOnOrderList.CheckedChanged += new System.EventHandler(this.frbitEnableMultiChoiceOnOrderList_CheckedChanged);
            // 
            // lblStatusReadyToDeliver
            // 
            this.lblStatusReadyToDeliver.Location = new System.Drawing.Point(20, 150);
            this.lblStatusReadyToDeliver.Name = "lblStatusReadyToDeliver";
            this.lblStatusReadyToDeliver.Size = new System.Drawing.Size(141, 13);
            this.lblStatusReadyToDeliver.TabIndex = 6;
            this.lblStatusReadyToDeliver.Text = "Status \"Gotowe do wydania\":";
            // 
            // frbitIssueWithDocument
            // 
            this.frbitIssueWithDocument.Location = new System.Drawing.Point(17, 180);
            this.frbitIssueWithDocument.Name = "frbitIssueWithDocument";
            // The caption means "Generate documents when the order is released".
            this.frbitIssueWithDocument.Properties.Caption = "Generuj dokumenty przy wydaniu zlecenia";
            this.frbitIssueWithDocument.Size = new System.Drawing.Size(237, 20);
            this.frbitIssueWithDocument.TabIndex = 4;
            // 
            // frbitCopyComments
            // 
            this.frbitCopyComments.Location = new System.Drawing.Point(18, 30);
            this.frbitCopyComments.Name = "frbitCopyComments";
            // The first row of the group. The caption means "Carry notes over from the
            // notification".
            this.frbitCopyComments.Properties.Caption = "Przenoś uwagi ze zgłoszenia";
            this.frbitCopyComments.Size = new System.Drawing.Size(162, 20);
            this.frbitCopyComments.TabIndex = 0;
            // 
            // frbitOneDevice
            // 
            this.frbitOneDevice.Location = new System.Drawing.Point(17, 120);
            this.frbitOneDevice.Name = "frbitOneDevice";
            // The caption means "One device per order".
            this.frbitOneDevice.Properties.Caption = "Jedno urządzenie na zleceniu";
            this.frbitOneDevice.Size = new System.Drawing.Size(167, 20);
            this.frbitOneDevice.TabIndex = 2;
            // 
            // frintServiceGroup
            // 
            this.frintServiceGroup.Location = new System.Drawing.Point(175, 90);
            this.frintServiceGroup.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintServiceGroup.Name = "frintServiceGroup";
            this.frintServiceGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintServiceGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grk_Nazwa", "Grupa serwisów", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // Bound to a third instance, zzsespGrupaKontrahentowListaPobierzBindingSource2, using
            // the same grk_Nazwa and grk_Id fields as the external services group lookup.
            this.frintServiceGroup.Properties.DataSource = this.zzsespGrupaKontrahentowListaPobierzBindingSource2;
            this.frintServiceGroup.Properties.DisplayMember = "grk_Nazwa";
            this.frintServiceGroup.Properties.NullText = "Wybierz grupę";
            this.frintServiceGroup.Properties.ValueMember = "grk_Id";
            this.frintServiceGroup.Size = new System.Drawing.Size(215, 20);
            this.frintServiceGroup.TabIndex = 1;
            // 
            // lblServiceGroup
            // 
            this.lblServiceGroup.Location = new System.Drawing.Point(20, 90);
            this.lblServiceGroup.Name = "lblServiceGroup";
            this.lblServiceGroup.Size = new System.Drawing.Size(80, 13);
            this.lblServiceGroup.TabIndex = 4;
            this.lblServiceGroup.Text = "Grupa serwisów:";
            // 
            // frintStatusReadyToDeliverSetType
            // 
            this.frintStatusReadyToDeliverSetType.EditValue = "Ustaw automatycznie po zakończeniu ostatniej naprawy";
            this.frintStatusReadyToDeliverSetType.Location = new System.Drawing.Point(175, 150);
            // Bottom margin of 10 instead of the usual 3.
            this.frintStatusReadyToDeliverSetType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintStatusReadyToDeliverSetType.Name = "frintStatusReadyToDeliverSetType";
            this.frintStatusReadyToDeliverSetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The three choices mean "Set automatically after the last repair ends", "Ask after
            // the last repair ends" and "Do not set".
            this.frintStatusReadyToDeliverSetType.Properties.Items.AddRange(new object[] {
            "Ustaw automatycznie po zakończeniu ostatniej naprawy",
            "Pytaj po zakończeniu ostatniej naprawy",
            "Nie ustawiaj"});
            // The prompt means "Choose when to set the status". It shows only if EditValue becomes
            // null.
            this.frintStatusReadyToDeliverSetType.Properties.NullText = "Wybierz moment ustawienia statusu";
            this.frintStatusReadyToDeliverSetType.Properties.PopupSizeable = true;
            // DisableTextEditor blocks typing, so the value can only be one of the three items.
            // PopupSizeable lets the user resize the drop-down.
            this.frintStatusReadyToDeliverSetType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintStatusReadyToDeliverSetType.Size = new System.Drawing.Size(215, 20);
            this.frintStatusReadyToDeliverSetType.TabIndex = 3;
            // 
            // tabDevices
            // 
            this.tabDevices.Controls.Add(this.gpcDevicesSerialNumbers);
            this.tabDevices.Controls.Add(this.gpcDevices);
            this.tabDevices.Name = "tabDevices";
            this.tabDevices.Padding = new System.Windows.Forms.Padding(4);
            this.tabDevices.Size = new System.Drawing.Size(424, 574);
            this.tabDevices.Text = "Urządzenia";
            // 
            // gpcDevicesSerialNumbers
            // 
            this.gpcDevicesSerialNumbers.Controls.Add(this.frinfoSearchDevicesBySerialNumbersInOtherPrograms);
            this.gpcDevicesSerialNumbers.Controls.Add(this.frbitSearchDevicesBySerialNumbersInOtherPrograms);
            this.gpcDevicesSerialNumbers.Controls.Add(this.frbitShowDeviceHistory);
            this.gpcDevicesSerialNumbers.Controls.Add(this.frbitSearchDevicesBySerialNumbers);
            // Y 130 is gpcDevices' Y of 4 plus its height of 120 plus two 3 px margins.
            this.gpcDevicesSerialNumbers.Location = new System.Drawing.Point(4, 130);
            this.gpcDevicesSerialNumbers.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDevicesSerialNumbers.Name = "gpcDevicesSerialNumbers";
            this.gpcDevicesSerialNumbers.Size = new System.Drawing.Size(412, 122);
            this.gpcDevicesSerialNumbers.TabIndex = 1;
            this.gpcDevicesSerialNumbers.Text = "Urządzenia - Numery seryjne";
            // 
            // frinfoSearchDevicesBySerialNumbersInOtherPrograms
            // 
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSearchDevicesBySerialNumbersInOtherPrograms.BackgroundImage")));
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text: "Functionality available individually".
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.InfoText = "Funkcjonalność dostępna indywidualnie";
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.InfoTitle = null;
            // X 364 is 1 px past the check box's right edge (17 + 346 = 363). Y 93 is the box's Y
            // of 91 plus 2.
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.Location = new System.Drawing.Point(364, 93);
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.Name = "frinfoSearchDevicesBySerialNumbersInOtherPrograms";
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.Size = new System.Drawing.Size(16, 16);
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.TabIndex = 3;
            this.frinfoSearchDevicesBySerialNumbersInOtherPrograms.TabStop = false;
            // 
            // frbitSearchDevicesBySerialNumbersInOtherPrograms
            // 
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Location = new System.Drawing.Point(17, 91);
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Name = "frbitSearchDevicesBySerialNumbersInOtherPrograms";
            // The caption means "Search devices by serial numbers in other programs".
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Properties.Caption = "Wyszukaj urządzenia po numerach seryjnych w innych programach";
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Size = new System.Drawing.Size(346, 20);
            this.frbitSearchDevicesBySerialNumbersInOtherPrograms.TabIndex = 2;
            // 
            // frbitShowDeviceHistory
            // 
            this.frbitShowDeviceHistory.Enabled = false;
            this.frbitShowDeviceHistory.Location = new System.Drawing.Point(47, 61);
            this.frbitShowDeviceHistory.Name = "frbitShowDeviceHistory";
            // The caption means "Show device history in the Serwis program".
            this.frbitShowDeviceHistory.Properties.Caption = "Pokazuj historię urządzenia w programie Serwis";
            this.frbitShowDeviceHistory.Size = new System.Drawing.Size(258, 20);
            this.frbitShowDeviceHistory.TabIndex = 1;
            // 
            // frbitSearchDevicesBySerialNumbers
            // 
            this.frbitSearchDevicesBySerialNumbers.Location = new System.Drawing.Point(17, 31);
            this.frbitSearchDevicesBySerialNumbers.Name = "frbitSearchDevicesBySerialNumbers";
            // The caption means "Search devices by serial numbers in the Serwis program".
            this.frbitSearchDevicesBySerialNumbers.Properties.Caption = "Wyszukaj urządzenia po numerach seryjnych w programie Serwis";
            this.frbitSearchDevicesBySerialNumbers.Size = new System.Drawing.Size(338, 20);
            this.frbitSearchDevicesBySerialNumbers.TabIndex = 0;
            // The handler runs on every checked-state change of this box, whether from a click or
            // from code.
            this.frbitSearchDevicesBySerialNumbers.CheckedChanged += new System.EventHandler(this.frbitSearchDevicesBySerialNumbers_CheckedChanged);
            // 
            // gpcDevices
            // 
            this.gpcDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The first group on the devices page: a warranty lookup, a check box and a
            // repair-type lookup, with two labels and three info icons.
            this.gpcDevices.Controls.Add(this.frinfoDefaultRepairInfo);
            this.gpcDevices.Controls.Add(this.frintDefaultRepairType);
            this.gpcDevices.Controls.Add(this.lblDefaultRepairType);
            this.gpcDevices.Controls.Add(this.frintWarrantyOwnField);
            this.gpcDevices.Controls.Add(this.frbitHideDevicesBindedWithInactiveProducts);
            this.gpcDevices.Controls.Add(this.frinfoHideDevicesBindedWithInactiveProducts);
            this.gpcDevices.Controls.Add(this.frinfoWarrantyOwnField);
            this.gpcDevices.Controls.Add(this.lblWarrantyOwnField);
            // Anchored to widen with the page. It is 120 high, which fixes the serial-number group
            // below at Y 130.
            this.gpcDevices.Location = new System.Drawing.Point(4, 4);
            this.gpcDevices.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDevices.Name = "gpcDevices";
            this.gpcDevices.Size = new System.Drawing.Size(412, 120);
            this.gpcDevices.TabIndex = 0;
            this.gpcDevices.Text = "Urządzenia";
            // 
            // frinfoDefaultRepairInfo
            // 
            this.frinfoDefaultRepairInfo.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDefaultRepairInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoDefaultRepairInfo.BackgroundImage")));
            this.frinfoDefaultRepairInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Long hover text read through GetString from resources, like the warehouse icon's
            // text.
            this.frinfoDefaultRepairInfo.InfoText = resources.GetString("frinfoDefaultRepairInfo.InfoText");
            this.frinfoDefaultRepairInfo.InfoTitle = null;
            // X 374 leaves 6 px after the repair-type lookup, which ends at 170 + 198 = 368.
            this.frinfoDefaultRepairInfo.Location = new System.Drawing.Point(374, 93);
            this.frinfoDefaultRepairInfo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frinfoDefaultRepairInfo.Name = "frinfoDefaultRepairInfo";
            this.frinfoDefaultRepairInfo.Size = new System.Drawing.Size(16, 16);
            this.frinfoDefaultRepairInfo.TabIndex = 12;
            this.frinfoDefaultRepairInfo.TabStop = false;
            // 
            // frintDefaultRepairType
            // 
            this.frintDefaultRepairType.Location = new System.Drawing.Point(170, 90);
            this.frintDefaultRepairType.Name = "frintDefaultRepairType";
            this.frintDefaultRepairType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // A single nt_nazwa column headed "Repair type", with width 41.
            this.frintDefaultRepairType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nt_nazwa", "Rodzaj naprawy", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            // bsRepairType, configured above over table zzse_sp_NaprawaTypy_Lista, supplies the
            // rows. The editor shows nt_nazwa and stores nt_id.
            this.frintDefaultRepairType.Properties.DataSource = this.bsRepairType;
            this.frintDefaultRepairType.Properties.DisplayMember = "nt_nazwa";
            // The prompt means "Choose repair type".
            this.frintDefaultRepairType.Properties.NullText = "Wybierz rodzaj naprawy";
            this.frintDefaultRepairType.Properties.ValueMember = "nt_id";
            this.frintDefaultRepairType.Size = new System.Drawing.Size(198, 20);
            this.frintDefaultRepairType.TabIndex = 2;
            // 
            // lblDefaultRepairType
            // 
            this.lblDefaultRepairType.Location = new System.Drawing.Point(20, 93);
            this.lblDefaultRepairType.Name = "lblDefaultRepairType";
            this.lblDefaultRepairType.Size = new System.Drawing.Size(128, 13);
            this.lblDefaultRepairType.TabIndex = 11;
            this.lblDefaultRepairType.Text = "Domyślny rodzaj naprawy:";
            // 
            // frintWarrantyOwnField
            // 
            this.frintWarrantyOwnField.Location = new System.Drawing.Point(170, 30);
            this.frintWarrantyOwnField.Name = "frintWarrantyOwnField";
            // ObjectType Product selects product own fields as the kind of field this editor
            // offers.
            this.frintWarrantyOwnField.ObjectType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.Product;
            this.frintWarrantyOwnField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The single column shows Name, headed "Field name". DisplayMember and ValueMember
            // below make the editor show the field's Name and store its Id.
            this.frintWarrantyOwnField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintWarrantyOwnField.Properties.DisplayMember = "Name";
            // The prompt means "Choose warranty period". The ToolTip repeats the column header
            // text.
            this.frintWarrantyOwnField.Properties.NullText = "Wybierz okres gwarancji";
            this.frintWarrantyOwnField.Properties.ValueMember = "Id";
            this.frintWarrantyOwnField.Size = new System.Drawing.Size(198, 20);
            this.frintWarrantyOwnField.TabIndex = 0;
            this.frintWarrantyOwnField.ToolTip = "Nazwa pola";
            // 
            // frbitHideDevicesBindedWithInactiveProducts
            // 
            this.frbitHideDevicesBindedWithInactiveProducts.Location = new System.Drawing.Point(17, 61);
            this.frbitHideDevicesBindedWithInactiveProducts.Name = "frbitHideDevicesBindedWithInactiveProducts";
            // The caption means "Hide devices linked to an inactive product".
            this.frbitHideDevicesBindedWithInactiveProducts.Properties.Caption = "Ukryj urządzenia powiązanie z nieaktywnym towarem";
            this.frbitHideDevicesBindedWithInactiveProducts.Size = new System.Drawing.Size(276, 20);
            this.frbitHideDevicesBindedWithInactiveProducts.TabIndex = 1;
            // 
            // frinfoHideDevicesBindedWithInactiveProducts
            // 
            this.frinfoHideDevicesBindedWithInactiveProducts.BackColor = System.Drawing.Color.Transparent;
            this.frinfoHideDevicesBindedWithInactiveProducts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoHideDevicesBindedWithInactiveProducts.BackgroundImage")));
            this.frinfoHideDevicesBindedWithInactiveProducts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text: devices linked to inactive products are hidden in the selection list.
            this.frinfoHideDevicesBindedWithInactiveProducts.InfoText = "Ukrywa na liście wyboru urządzenia, które są powiązane z nieaktywnymi towarami";
            this.frinfoHideDevicesBindedWithInactiveProducts.InfoTitle = null;
            // X 299 leaves 6 px after the check box's right edge (17 + 276 = 293).
            this.frinfoHideDevicesBindedWithInactiveProducts.Location = new System.Drawing.Point(299, 63);
            this.frinfoHideDevicesBindedWithInactiveProducts.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frinfoHideDevicesBindedWithInactiveProducts.Name = "frinfoHideDevicesBindedWithInactiveProducts";
            this.frinfoHideDevicesBindedWithInactiveProducts.Size = new System.Drawing.Size(16, 16);
            this.frinfoHideDevicesBindedWithInactiveProducts.TabIndex = 2;
            this.frinfoHideDevicesBindedWithInactiveProducts.TabStop = false;
            // 
            // frinfoWarrantyOwnField
            // 
            this.frinfoWarrantyOwnField.BackColor = System.Drawing.Color.Transparent;
            this.frinfoWarrantyOwnField.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoWarrantyOwnField.BackgroundImage")));
            this.frinfoWarrantyOwnField.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Hover text: points to the product own field that holds the product's warranty period
            // in months.
            this.frinfoWarrantyOwnField.InfoText = "Wskazuje pole własne towaru, w którym określony jest jego okres grawancji podawany" +
    " w miesiącach";
            this.frinfoWarrantyOwnField.InfoTitle = null;
            // At X 374, Y 32: the same column as the repair-type icon, 2 px below the warranty
            // lookup at Y 30.
            this.frinfoWarrantyOwnField.Location = new System.Drawing.Point(374, 32);
            this.frinfoWarrantyOwnField.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frinfoWarrantyOwnField.Name = "frinfoWarrantyOwnField";
            this.frinfoWarrantyOwnField.Size = new System.Drawing.Size(16, 16);
            this.frinfoWarrantyOwnField.TabIndex = 2;
            this.frinfoWarrantyOwnField.TabStop = false;
            // 
            // lblWarrantyOwnField
            // 
            this.lblWarrantyOwnField.Location = new System.Drawing.Point(20, 33);
            this.lblWarrantyOwnField.Name = "lblWarrantyOwnField";
            this.lblWarrantyOwnField.Size = new System.Drawing.Size(81, 13);
            this.lblWarrantyOwnField.TabIndex = 0;
            // The label text means "Warranty period".
            this.lblWarrantyOwnField.Text = "Okres gwarancji:";
            // 
            // Frm_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The client width of 434 fits the 424 px tab pages plus a 10 px margin.
            this.ClientSize = new System.Drawing.Size(434, 641);
            this.IconOptions.ShowIcon = false;
            // The minimum size lets the window shrink below the page size.
            this.MinimumSize = new System.Drawing.Size(275, 254);
            this.Name = "Frm_Settings";
            // Opens centred on the screen; the title means "Administration".
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administracja";
            // Frm_Settings_Load runs when the form first loads, after every property set in this
            // method is in place.
            this.Load += new System.EventHandler(this.Frm_Settings_Load);
            // Each SetChildIndex(…, 0) moves a control to the front, so the last call wins. After
            // btnCancel and then btnSave are moved, the order is btnSave 0 and btnCancel 1; moving
            // tabSettings then gives tabSettings 0, btnSave 1, btnCancel 2.
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.tabSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            // ResumeLayout(false) turns layout back on for the tab control without running a
            // layout pass now. The EndInit calls around it close the ISupportInitialize batch for
            // the tab control, serwisDataSet and the binding sources, so their settings take
            // effect together rather than one property at a time.
            this.tabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynyPobierzBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespWysylkaZewWyborUslugiListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespGrupaKontrahentowListaPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poziomyCenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespMagazynyPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespCechyTowarowListaPobierzBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsespCechyTowarowListaPobierzBindingSource)).EndInit();
            // Resumes layout of the cmnMagazynSerwMenu context menu without an immediate pass. The
            // last EndInit closes the batch for magazynSerwisowyBindingSource.
            this.cmnMagazynSerwMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.magazynSerwisowyBindingSource)).EndInit();
        }
    }
}

/*
 * Builds and runs a settings window: one method lays out the warehouse, warranty and notification
 * tabs, and the rest loads, edits and saves settings. Setting controls are found by name prefix.
 * Each one maps to a stored name by dropping its lowercase prefix, and its value is turned into
 * text and back. Frm_Settings_Load fills the lookup lists, then LoadSettings shows the stored
 * values and keeps a snapshot of them in vrcLoadedSettings. SaveSettings later writes the logo,
 * then the service warehouse list if it changed, then only the settings whose text differs from
 * that snapshot.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Serwis.Administration.Interface;
using Serwis.Administration.Model;
using Serwis.Properties;
using Service.Common;
using elmeTia.Controls;
using elmeTia.Controls.Administration.View;
using elmeTia.Controls.BaseForms;
using elmeTia.FilesLibrary.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using Serwis.Administration.Entity;
using Serwis.Administration.Utility;
using Serwis.Controls.ExtensionsButtons;
using elmeTia.Document.Category.Business;
using elmeTia.Document.Utilities;

namespace Service.Administration
{
	/// <summary>
	/// Klasa obsługi okna Frm_Settings.
	/// </summary>
	public partial class Frm_Settings : Frm_BaseAdministration, I_Administration
	{
		/// <summary>
		/// Metoda odpowiedzialna za inicjalizację komponentów graficznych okna i rejestrację zdarzeń. 
		/// </summary>
		private void InitializeWarehouseWarrantyNotificationTabs()
		{
			// The resource manager supplies the background images of the info icons set up below;
			// it is used only inside this method.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Settings));
			((Control)frinfoAdditionalAddresses).BackgroundImageLayout = ImageLayout.Center;
			// Each info icon carries its help text in InfoText; the icon is 16x16 with TabStop
			// off, so keyboard focus passes over it.
			frinfoAdditionalAddresses.InfoText = "Umożliwia wybór adresu z dodatku: \"inDodatki NAV - Dodatkowe adresy\" podczas operacji przepisania danych kontrahenta dla zgłoszeń oraz zleceń";
			frinfoAdditionalAddresses.InfoTitle = null;
			((Control)frinfoAdditionalAddresses).Location = new Point(193, 33);
			((Control)frinfoAdditionalAddresses).Name = "frinfoAdditionalAddresses";
			((Control)frinfoAdditionalAddresses).Size = new Size(16, 16);
			((Control)frinfoAdditionalAddresses).TabIndex = 1;
			((Control)frinfoAdditionalAddresses).TabStop = false;
			// Order stages come from the zleceniaDataSet table of this name, which
			// Frm_Settings_Load fills; the binding source finds the table through DataMember, so
			// this string must match the data set's table name exactly.
			bsOrderStage.DataMember = "zzse_sp_ZlecenieEtapy_Lista";
			bsOrderStage.DataSource = zleceniaDataSet;
			zleceniaDataSet.DataSetName = "zleceniaDataSet";
			zleceniaDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// Priorities are read from serwisDataSet, whose table Frm_Settings_Load fills before
			// LoadSettings runs.
			bsPriority.DataMember = "zzse_sp_Priorytet_Lista";
			bsPriority.DataSource = serwisDataSet;
			((Control)frbitRewriteSelectedServicemanToRepair).Location = new Point(17, 61);
			((Control)frbitRewriteSelectedServicemanToRepair).Name = "frbitRewriteSelectedServicemanToRepair";
			((RepositoryItemCheckEdit)frbitRewriteSelectedServicemanToRepair.Properties).Caption = "Przepisuj wybranego serwisanta";
			((Control)frbitRewriteSelectedServicemanToRepair).Size = new Size(179, 20);
			((Control)frbitRewriteSelectedServicemanToRepair).TabIndex = 1;
			((Control)frinfoRewriteSelectedServicemanToRepair).BackColor = Color.Transparent;
			((Control)frinfoRewriteSelectedServicemanToRepair).BackgroundImage = (Image)resources.GetObject("frinfoRewriteSelectedServicemanToRepair.BackgroundImage");
			((Control)frinfoRewriteSelectedServicemanToRepair).BackgroundImageLayout = ImageLayout.Center;
			// Help text for the checkbox just above it, which is stored under the setting name
			// RewriteSelectedServicemanToRepair because SettingName strips the frbit prefix.
			frinfoRewriteSelectedServicemanToRepair.InfoText = "Serwisant wybrany podczas dodawania urządzenia na zgłoszenie lub zlecenie zostanie przepisany na naprawę";
			frinfoRewriteSelectedServicemanToRepair.InfoTitle = null;
			((Control)frinfoRewriteSelectedServicemanToRepair).Location = new Point(197, 63);
			((Control)frinfoRewriteSelectedServicemanToRepair).Name = "frinfoRewriteSelectedServicemanToRepair";
			((Control)frinfoRewriteSelectedServicemanToRepair).Size = new Size(16, 16);
			((Control)frinfoRewriteSelectedServicemanToRepair).TabIndex = 11;
			((Control)frinfoRewriteSelectedServicemanToRepair).TabStop = false;
			((Control)tabWarehouse).Controls.Add(gpcWarehouses);
			((Control)tabWarehouse).Controls.Add(gpcServiceWarehouses);
			((Control)tabWarehouse).Name = "tabWarehouse";
			((Control)tabWarehouse).Padding = new Padding(4);
			// The three tab pages built in this method all get the same 424x574 size.
			tabWarehouse.Size = new Size(424, 574);
			((Control)tabWarehouse).Text = "Magazyny";
			((Control)gpcWarehouses).Controls.Add(frintPartsWarehouse);
			((Control)gpcWarehouses).Controls.Add(lblPartsWarehouse);
			((Control)gpcWarehouses).Controls.Add(frintDocumentsWarehouse);
			((Control)gpcWarehouses).Controls.Add(lblDocumentsWarehouse);
			((Control)gpcWarehouses).Location = new Point(4, 4);
			((Control)gpcWarehouses).Margin = new Padding(0, 0, 0, 3);
			((Control)gpcWarehouses).Name = "gpcWarehouses";
			((Control)gpcWarehouses).Size = new Size(412, 90);
			((Control)gpcWarehouses).TabIndex = 0;
			((Control)gpcWarehouses).Text = "Magazyny";
			((Control)frintPartsWarehouse).Location = new Point(172, 60);
			((Control)frintPartsWarehouse).Margin = new Padding(3, 3, 20, 3);
			((Control)frintPartsWarehouse).Name = "frintPartsWarehouse";
			((RepositoryItemButtonEdit)frintPartsWarehouse.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			// The lookup lists warehouse names (mag_Nazwa), but its value is mag_Id. The stored
			// PartsWarehouse setting is therefore the warehouse ID as text, and SetSettingValue
			// turns it back into an int because the control name starts with frint.
			frintPartsWarehouse.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("mag_Nazwa", "Magazyn części", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((RepositoryItemLookUpEditBase)frintPartsWarehouse.Properties).DataSource = zzsespMagazynyPobierzBindingSource;
			((RepositoryItemLookUpEditBase)frintPartsWarehouse.Properties).DisplayMember = "mag_Nazwa";
			((RepositoryItem)frintPartsWarehouse.Properties).NullText = "Wybierz magazyn części";
			((RepositoryItemLookUpEditBase)frintPartsWarehouse.Properties).ValueMember = "mag_Id";
			((Control)frintPartsWarehouse).Size = new Size(218, 20);
			((Control)frintPartsWarehouse).TabIndex = 1;
			((Control)lblPartsWarehouse).Location = new Point(20, 63);
			((Control)lblPartsWarehouse).Name = "lblPartsWarehouse";
			((Control)lblPartsWarehouse).Size = new Size(78, 13);
			((Control)lblPartsWarehouse).TabIndex = 6;
			((Control)lblPartsWarehouse).Text = "Magazyn części:";
			((Control)frintDocumentsWarehouse).Location = new Point(172, 30);
			((Control)frintDocumentsWarehouse).Margin = new Padding(3, 3, 20, 3);
			((Control)frintDocumentsWarehouse).Name = "frintDocumentsWarehouse";
			((RepositoryItemButtonEdit)frintDocumentsWarehouse.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			// Same layout as the parts warehouse, but bound to a second binding source; the value
			// is again mag_Id, and the setting is stored as DocumentsWarehouse.
			frintDocumentsWarehouse.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("mag_Nazwa", "Magazyn dokumentów", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((RepositoryItemLookUpEditBase)frintDocumentsWarehouse.Properties).DataSource = zzsespMagazynyPobierzBindingSource1;
			((RepositoryItemLookUpEditBase)frintDocumentsWarehouse.Properties).DisplayMember = "mag_Nazwa";
			((RepositoryItem)frintDocumentsWarehouse.Properties).NullText = "Wybierz magazyn dokumentów";
			((RepositoryItemLookUpEditBase)frintDocumentsWarehouse.Properties).ValueMember = "mag_Id";
			((Control)frintDocumentsWarehouse).Size = new Size(218, 20);
			((Control)frintDocumentsWarehouse).TabIndex = 0;
			((Control)lblDocumentsWarehouse).Location = new Point(20, 33);
			((Control)lblDocumentsWarehouse).Name = "lblDocumentsWarehouse";
			((Control)lblDocumentsWarehouse).Size = new Size(111, 13);
			((Control)lblDocumentsWarehouse).TabIndex = 4;
			((Control)lblDocumentsWarehouse).Text = "Magazyn dokumentów:";
			((Control)gpcServiceWarehouses).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcServiceWarehouses).Controls.Add(grcServiceWarehouses);
			((Control)gpcServiceWarehouses).Controls.Add(btnRemoveWarehouse);
			((Control)gpcServiceWarehouses).Controls.Add(btnAddWarehouse);
			((Control)gpcServiceWarehouses).Controls.Add(btnDefaultWarehouse);
			((Control)gpcServiceWarehouses).Location = new Point(4, 100);
			((Control)gpcServiceWarehouses).Margin = new Padding(0, 3, 0, 0);
			((Control)gpcServiceWarehouses).Name = "gpcServiceWarehouses";
			((Control)gpcServiceWarehouses).Size = new Size(412, 461);
			((Control)gpcServiceWarehouses).TabIndex = 1;
			((Control)gpcServiceWarehouses).Text = "Magazyny serwisowe";
			((Control)grcServiceWarehouses).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((Control)grcServiceWarehouses).ContextMenuStrip = cmnMagazynSerwMenu;
			// The grid shows the service warehouse rows. btnRemoveWarehouse_Click and
			// btnDefaultWarehouse_Click read the focused row back through GetFocusedDataRow, so
			// each grid row must be backed by a DataRow.
			grcServiceWarehouses.DataSource = magazynSerwisowyBindingSource;
			((Control)grcServiceWarehouses).Location = new Point(4, 24);
			// The grid has a single view, set both as MainView and in ViewCollection; every
			// handler below goes through grvServiceWarehouses.
			grcServiceWarehouses.MainView = grvServiceWarehouses;
			((Control)grcServiceWarehouses).Margin = new Padding(0, 0, 3, 0);
			((Control)grcServiceWarehouses).Name = "grcServiceWarehouses";
			((Control)grcServiceWarehouses).Size = new Size(359, 433);
			((Control)grcServiceWarehouses).TabIndex = 3;
			grcServiceWarehouses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				grvServiceWarehouses
			});
			((Control)grcServiceWarehouses).MouseDown += grcServiceWarehouses_MouseDown;
			((ColumnView)grvServiceWarehouses).Columns.AddRange(new GridColumn[2]
			{
				colmag_nazwa,
				colms_domyslny
			});
			// With no focus rectangle and no focused-cell appearance, the focused row is
			// highlighted as a whole. That fits the row-level actions (remove, set default), since
			// the view is also read-only.
			grvServiceWarehouses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			((DevExpress.XtraGrid.Views.Base.BaseView)grvServiceWarehouses).GridControl = grcServiceWarehouses;
			((DevExpress.XtraGrid.Views.Base.BaseView)grvServiceWarehouses).Name = "grvServiceWarehouses";
			((ColumnViewOptionsBehavior)grvServiceWarehouses.OptionsBehavior).Editable = false;
			grvServiceWarehouses.OptionsSelection.EnableAppearanceFocusedCell = false;
			grvServiceWarehouses.OptionsView.ShowGroupPanel = false;
			// colmag_nazwa and colms_domyslny bind to mag_nazwa and ms_domyslny, the column names
			// AddServiceWarehouse writes into MagazynSerwisowy; renaming either side leaves the
			// column empty.
			colmag_nazwa.Caption = "Magazyn";
			colmag_nazwa.FieldName = "mag_nazwa";
			colmag_nazwa.Name = "colmag_nazwa";
			colmag_nazwa.Visible = true;
			colmag_nazwa.VisibleIndex = 0;
			colmag_nazwa.Width = 300;
			colms_domyslny.Caption = "Domyślny";
			colms_domyslny.FieldName = "ms_domyslny";
			colms_domyslny.Name = "colms_domyslny";
			colms_domyslny.Visible = true;
			colms_domyslny.VisibleIndex = 1;
			colms_domyslny.Width = 60;
			((Control)btnRemoveWarehouse).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)btnRemoveWarehouse).Cursor = Cursors.Hand;
			((DevExpress.Utils.ImageOptions)btnRemoveWarehouse.ImageOptions).Image = Resources.vista_general_delete_24;
			// The three service warehouse buttons are icon-only 38x38 squares with centered
			// images; the action text lives only in their tooltips.
			btnRemoveWarehouse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnRemoveWarehouse).Location = new Point(369, 68);
			((Control)btnRemoveWarehouse).Name = "btnRemoveWarehouse";
			((Control)btnRemoveWarehouse).Size = new Size(38, 38);
			((Control)btnRemoveWarehouse).TabIndex = 1;
			((BaseControl)btnRemoveWarehouse).ToolTip = "Usuń magazyn serwisowy";
			((Control)btnRemoveWarehouse).Click += btnRemoveWarehouse_Click;
			((Control)btnAddWarehouse).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)btnAddWarehouse).Cursor = Cursors.Hand;
			((DevExpress.Utils.ImageOptions)btnAddWarehouse.ImageOptions).Image = Resources.vista_general_add_24;
			// Click runs btnAddWarehouse_Click, which the grid's context menu item also calls.
			btnAddWarehouse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnAddWarehouse).Location = new Point(369, 24);
			((Control)btnAddWarehouse).Name = "btnAddWarehouse";
			((Control)btnAddWarehouse).Size = new Size(38, 38);
			((Control)btnAddWarehouse).TabIndex = 0;
			((BaseControl)btnAddWarehouse).ToolTip = "Dodaj magazyn serwisowy";
			((Control)btnAddWarehouse).Click += btnAddWarehouse_Click;
			((Control)btnDefaultWarehouse).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)btnDefaultWarehouse).Cursor = Cursors.Hand;
			((DevExpress.Utils.ImageOptions)btnDefaultWarehouse.ImageOptions).Image = Resources.vista_general_check_mark_24;
			// Click runs btnDefaultWarehouse_Click, which makes the focused row the only default.
			btnDefaultWarehouse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnDefaultWarehouse).Location = new Point(369, 142);
			((Control)btnDefaultWarehouse).Name = "btnDefaultWarehouse";
			((Control)btnDefaultWarehouse).Size = new Size(38, 38);
			((Control)btnDefaultWarehouse).TabIndex = 2;
			((BaseControl)btnDefaultWarehouse).ToolTip = "Ustaw jako domyślny magazyn";
			((Control)btnDefaultWarehouse).Click += btnDefaultWarehouse_Click;
			((Control)tabWarranty).Controls.Add(gpcSerialNumbersCaptions);
			((Control)tabWarranty).Controls.Add(gpcWarrantyAdditionalParameters);
			((Control)tabWarranty).Controls.Add(gpcLogo);
			((Control)tabWarranty).Name = "tabWarranty";
			((Control)tabWarranty).Padding = new Padding(4);
			// Warranty tab: logo at the top, serial number options in the middle and serial number
			// captions at the bottom, stacked at fixed Y positions 4, 345 and 471.
			tabWarranty.Size = new Size(424, 574);
			((Control)tabWarranty).Text = "Gwarancje";
			((Control)gpcSerialNumbersCaptions).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcSerialNumbersCaptions).Controls.Add(frtxtSerialNumber2);
			((Control)gpcSerialNumbersCaptions).Controls.Add(frtxtSerialNumber);
			((Control)gpcSerialNumbersCaptions).Controls.Add(lblSerialNumber2);
			((Control)gpcSerialNumbersCaptions).Controls.Add(lblSerialNumber);
			((Control)gpcSerialNumbersCaptions).Location = new Point(4, 471);
			((Control)gpcSerialNumbersCaptions).Margin = new Padding(0, 3, 0, 0);
			((Control)gpcSerialNumbersCaptions).Name = "gpcSerialNumbersCaptions";
			((Control)gpcSerialNumbersCaptions).Size = new Size(412, 90);
			((Control)gpcSerialNumbersCaptions).TabIndex = 2;
			((Control)gpcSerialNumbersCaptions).Text = "Nazwy pól z numerami seryjnymi na karcie gwarancyjnej";
			((Control)frtxtSerialNumber2).Location = new Point(109, 60);
			((Control)frtxtSerialNumber2).Name = "frtxtSerialNumber2";
			// Captions are limited to 25 characters; as frtxt controls, their text is stored as it
			// stands under SerialNumber2 and SerialNumber.
			frtxtSerialNumber2.Properties.MaxLength = 25;
			((Control)frtxtSerialNumber2).Size = new Size(282, 20);
			((Control)frtxtSerialNumber2).TabIndex = 1;
			((Control)frtxtSerialNumber).Location = new Point(109, 30);
			((Control)frtxtSerialNumber).Name = "frtxtSerialNumber";
			frtxtSerialNumber.Properties.MaxLength = 25;
			((Control)frtxtSerialNumber).Size = new Size(281, 20);
			((Control)frtxtSerialNumber).TabIndex = 0;
			((Control)lblSerialNumber2).Location = new Point(20, 63);
			((Control)lblSerialNumber2).Name = "lblSerialNumber2";
			((Control)lblSerialNumber2).Size = new Size(83, 13);
			((Control)lblSerialNumber2).TabIndex = 2;
			((Control)lblSerialNumber2).Text = "Numer seryjny 2:";
			((Control)lblSerialNumber).Location = new Point(20, 33);
			((Control)lblSerialNumber).Name = "lblSerialNumber";
			((Control)lblSerialNumber).Size = new Size(74, 13);
			((Control)lblSerialNumber).TabIndex = 0;
			((Control)lblSerialNumber).Text = "Numer seryjny:";
			((Control)gpcWarrantyAdditionalParameters).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frinfoSerialNumberField);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frinfoGetSerialNumberFromPosition);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frinfoFastSerialNumber);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frintSerialNumberField);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frbitFastSerialNumber);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(frbitGetSerialNumberFromPosition);
			((Control)gpcWarrantyAdditionalParameters).Controls.Add(lblSerialNumberOwnField);
			((Control)gpcWarrantyAdditionalParameters).Location = new Point(4, 345);
			((Control)gpcWarrantyAdditionalParameters).Margin = new Padding(0, 3, 0, 3);
			((Control)gpcWarrantyAdditionalParameters).Name = "gpcWarrantyAdditionalParameters";
			((Control)gpcWarrantyAdditionalParameters).Size = new Size(412, 120);
			((Control)gpcWarrantyAdditionalParameters).TabIndex = 1;
			((Control)gpcWarrantyAdditionalParameters).Text = "Dodatkowe";
			((Control)frinfoSerialNumberField).BackColor = Color.Transparent;
			((Control)frinfoSerialNumberField).BackgroundImage = (Image)resources.GetObject("frinfoSerialNumberField.BackgroundImage");
			((Control)frinfoSerialNumberField).BackgroundImageLayout = ImageLayout.Center;
			// Help text for frintSerialNumberField, the document position field that supplies the
			// serial number.
			frinfoSerialNumberField.InfoText = "Określa pole własne rozszerzone pozycji na dokumencie, z którego będzie pobierany numer seryjny\r";
			frinfoSerialNumberField.InfoTitle = null;
			((Control)frinfoSerialNumberField).Location = new Point(391, 62);
			((Control)frinfoSerialNumberField).Name = "frinfoSerialNumberField";
			((Control)frinfoSerialNumberField).Size = new Size(16, 16);
			((Control)frinfoSerialNumberField).TabIndex = 8;
			((Control)frinfoSerialNumberField).TabStop = false;
			((Control)frinfoGetSerialNumberFromPosition).BackColor = Color.Transparent;
			((Control)frinfoGetSerialNumberFromPosition).BackgroundImage = (Image)resources.GetObject("frinfoGetSerialNumberFromPosition.BackgroundImage");
			((Control)frinfoGetSerialNumberFromPosition).BackgroundImageLayout = ImageLayout.Center;
			frinfoGetSerialNumberFromPosition.InfoText = "Określa czy numer seryjny będzie pobierany z pola własnego pozycji na dokumencie";
			frinfoGetSerialNumberFromPosition.InfoTitle = null;
			((Control)frinfoGetSerialNumberFromPosition).Location = new Point(218, 33);
			((Control)frinfoGetSerialNumberFromPosition).Name = "frinfoGetSerialNumberFromPosition";
			((Control)frinfoGetSerialNumberFromPosition).Size = new Size(16, 16);
			((Control)frinfoGetSerialNumberFromPosition).TabIndex = 8;
			((Control)frinfoGetSerialNumberFromPosition).TabStop = false;
			((Control)frinfoFastSerialNumber).BackColor = Color.Transparent;
			((Control)frinfoFastSerialNumber).BackgroundImage = (Image)resources.GetObject("frinfoFastSerialNumber.BackgroundImage");
			((Control)frinfoFastSerialNumber).BackgroundImageLayout = ImageLayout.Center;
			frinfoFastSerialNumber.InfoText = "Umożliwia za pomocą skanowania wprowadzanie numerów seryjnych produktów do karty gwarancji";
			frinfoFastSerialNumber.InfoTitle = null;
			((Control)frinfoFastSerialNumber).Location = new Point(225, 92);
			((Control)frinfoFastSerialNumber).Name = "frinfoFastSerialNumber";
			((Control)frinfoFastSerialNumber).Size = new Size(16, 16);
			((Control)frinfoFastSerialNumber).TabIndex = 8;
			((Control)frinfoFastSerialNumber).TabStop = false;
			((Control)frintSerialNumberField).Enabled = false;
			((Control)frintSerialNumberField).Location = new Point(214, 60);
			((Control)frintSerialNumberField).Margin = new Padding(3, 3, 20, 3);
			((Control)frintSerialNumberField).Name = "frintSerialNumberField";
			((RepositoryItemButtonEdit)frintSerialNumberField.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItem)frintSerialNumberField.Properties).NullText = "Wybierz pole pozycji";
			((Control)frintSerialNumberField).Size = new Size(171, 20);
			((Control)frintSerialNumberField).TabIndex = 2;
			((Control)frbitFastSerialNumber).Location = new Point(17, 90);
			((Control)frbitFastSerialNumber).Name = "frbitFastSerialNumber";
			((RepositoryItemCheckEdit)frbitFastSerialNumber.Properties).Caption = "Szybkie wstawianie numeru seryjnego";
			((Control)frbitFastSerialNumber).Size = new Size(204, 20);
			((Control)frbitFastSerialNumber).TabIndex = 3;
			((Control)frbitGetSerialNumberFromPosition).Location = new Point(17, 31);
			((Control)frbitGetSerialNumberFromPosition).Name = "frbitGetSerialNumberFromPosition";
			((RepositoryItemCheckEdit)frbitGetSerialNumberFromPosition.Properties).Caption = "Pobieraj numer seryjny z dokumentu";
			((Control)frbitGetSerialNumberFromPosition).Size = new Size(197, 20);
			((Control)frbitGetSerialNumberFromPosition).TabIndex = 0;
			// Toggling this checkbox enables or disables frintSerialNumberField, which this method
			// sets up disabled. LoadSettings also calls the handler directly, so the state matches
			// the loaded value.
			frbitGetSerialNumberFromPosition.CheckedChanged += frbitGetSerialNumberFromPosition_CheckedChanged;
			((Control)lblSerialNumberOwnField).Location = new Point(40, 63);
			((Control)lblSerialNumberOwnField).Name = "lblSerialNumberOwnField";
			((Control)lblSerialNumberOwnField).Size = new Size(162, 13);
			((Control)lblSerialNumberOwnField).TabIndex = 1;
			((Control)lblSerialNumberOwnField).Text = "Pole pozycji z numerem seryjnym:";
			((Control)gpcLogo).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcLogo).Controls.Add(vruLogo);
			((Control)gpcLogo).Location = new Point(4, 4);
			((Control)gpcLogo).Margin = new Padding(0, 0, 0, 3);
			((Control)gpcLogo).Name = "gpcLogo";
			((Control)gpcLogo).Size = new Size(412, 335);
			((Control)gpcLogo).TabIndex = 0;
			((Control)gpcLogo).Text = "Logo";
			((Control)vruLogo).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// The logo control starts empty. Frm_Settings_Load gives it the file dialog and calls
			// LoadImage, and SaveSettings calls SaveImage before anything else is written.
			vruLogo.File = null;
			vruLogo.FileTypeDictionary = null;
			((Control)vruLogo).Location = new Point(5, 24);
			((Control)vruLogo).Name = "vruLogo";
			vruLogo.ObjectFileDataSource = null;
			vruLogo.ProgramId = 0;
			vruLogo.SelectedObjectFile = null;
			((Control)vruLogo).Size = new Size(402, 306);
			((Control)vruLogo).TabIndex = 0;
			((Control)tabNotification).Controls.Add(tabNotificationSettings);
			((Control)tabNotification).Name = "tabNotification";
			// The notification tab holds only a nested tab control with the e-mail and SMS pages.
			tabNotification.Size = new Size(424, 574);
			((Control)tabNotification).Text = "Powiadomienia";
			((Control)tabNotificationSettings).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((Control)tabNotificationSettings).Location = new Point(4, 4);
			((Control)tabNotificationSettings).Margin = new Padding(3, 3, 0, 3);
			((Control)tabNotificationSettings).Name = "tabNotificationSettings";
			// The e-mail page is the one shown when the window opens.
			tabNotificationSettings.SelectedTabPage = tabMail;
			((Control)tabNotificationSettings).Size = new Size(416, 564);
			((Control)tabNotificationSettings).TabIndex = 0;
			tabNotificationSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
			{
				tabMail,
				tabSMS
			});
			((Control)tabMail).Controls.Add(gpcMailTemplate);
			((Control)tabMail).Controls.Add(gpcMailSettings);
			((Control)tabMail).Name = "tabMail";
			((Control)tabMail).Padding = new Padding(4);
			tabMail.Size = new Size(414, 539);
			((Control)tabMail).Text = "E-mail";
			((Control)gpcMailTemplate).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcMailTemplate).Controls.Add(frinfoMailFinishRepair);
			((Control)gpcMailTemplate).Controls.Add(frinfoMailReceiveFromExternalService);
			((Control)gpcMailTemplate).Controls.Add(frinfoMailSendToExternalService);
			((Control)gpcMailTemplate).Controls.Add(frinfoMailAcceptDeviceForRepair);
			((Control)gpcMailTemplate).Controls.Add(frinfoMailAcceptDeviceForService);
			((Control)gpcMailTemplate).Controls.Add(frbitSendMailAfterFinishRepair);
			((Control)gpcMailTemplate).Controls.Add(frbitSendMailAfterReceiveFromExternalService);
			((Control)gpcMailTemplate).Controls.Add(frbitSendMailAfterSendToExternalService);
			((Control)gpcMailTemplate).Controls.Add(frbitSendMailAfterAcceptForRepair);
			((Control)gpcMailTemplate).Controls.Add(frbitSendMailAfterAcceptDeviceForService);
			((Control)gpcMailTemplate).Controls.Add(labelControl1);
			((Control)gpcMailTemplate).Controls.Add(btnMailTemplateFinishRepair);
			((Control)gpcMailTemplate).Controls.Add(btnMailTemplateReceiveFromExternalService);
			((Control)gpcMailTemplate).Controls.Add(btnMailTemplateSendToExternalService);
			((Control)gpcMailTemplate).Controls.Add(btnMailTemplateAcceptDeviceForService);
			((Control)gpcMailTemplate).Controls.Add(btnMailTemplateAcceptForRepair);
			((Control)gpcMailTemplate).Location = new Point(4, 280);
			((Control)gpcMailTemplate).Margin = new Padding(0, 3, 0, 0);
			((Control)gpcMailTemplate).Name = "gpcMailTemplate";
			((Control)gpcMailTemplate).Size = new Size(406, 210);
			((Control)gpcMailTemplate).TabIndex = 2;
			((Control)gpcMailTemplate).Text = "Powiadomienia";
			((Control)frinfoMailFinishRepair).BackColor = Color.Transparent;
			((Control)frinfoMailFinishRepair).BackgroundImage = (Image)resources.GetObject("frinfoMailFinishRepair.BackgroundImage");
			((Control)frinfoMailFinishRepair).BackgroundImageLayout = ImageLayout.Center;
			// Each notification option has its checkbox at X 47, template button at X 240 and info
			// icon at X 298 on one row, with rows 30 pixels apart.
			frinfoMailFinishRepair.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Zakończ naprawę\"";
			frinfoMailFinishRepair.InfoTitle = null;
			((Control)frinfoMailFinishRepair).Location = new Point(298, 184);
			((Control)frinfoMailFinishRepair).Name = "frinfoMailFinishRepair";
			((Control)frinfoMailFinishRepair).Size = new Size(16, 16);
			((Control)frinfoMailFinishRepair).TabIndex = 10;
			((Control)frinfoMailFinishRepair).TabStop = false;
			((Control)frinfoMailReceiveFromExternalService).BackColor = Color.Transparent;
			((Control)frinfoMailReceiveFromExternalService).BackgroundImage = (Image)resources.GetObject("frinfoMailReceiveFromExternalService.BackgroundImage");
			((Control)frinfoMailReceiveFromExternalService).BackgroundImageLayout = ImageLayout.Center;
			frinfoMailReceiveFromExternalService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji\r\n \"Przyjmij z serwisu\"";
			frinfoMailReceiveFromExternalService.InfoTitle = null;
			((Control)frinfoMailReceiveFromExternalService).Location = new Point(298, 154);
			((Control)frinfoMailReceiveFromExternalService).Name = "frinfoMailReceiveFromExternalService";
			((Control)frinfoMailReceiveFromExternalService).Size = new Size(16, 16);
			((Control)frinfoMailReceiveFromExternalService).TabIndex = 10;
			((Control)frinfoMailReceiveFromExternalService).TabStop = false;
			((Control)frinfoMailSendToExternalService).BackColor = Color.Transparent;
			((Control)frinfoMailSendToExternalService).BackgroundImage = (Image)resources.GetObject("frinfoMailSendToExternalService.BackgroundImage");
			((Control)frinfoMailSendToExternalService).BackgroundImageLayout = ImageLayout.Center;
			frinfoMailSendToExternalService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Wyślij do serwisu\"\r\n\r\n";
			frinfoMailSendToExternalService.InfoTitle = null;
			((Control)frinfoMailSendToExternalService).Location = new Point(298, 124);
			((Control)frinfoMailSendToExternalService).Name = "frinfoMailSendToExternalService";
			((Control)frinfoMailSendToExternalService).Size = new Size(16, 16);
			((Control)frinfoMailSendToExternalService).TabIndex = 10;
			((Control)frinfoMailSendToExternalService).TabStop = false;
			((Control)frinfoMailAcceptDeviceForRepair).BackColor = Color.Transparent;
			((Control)frinfoMailAcceptDeviceForRepair).BackgroundImage = (Image)resources.GetObject("frinfoMailAcceptDeviceForRepair.BackgroundImage");
			((Control)frinfoMailAcceptDeviceForRepair).BackgroundImageLayout = ImageLayout.Center;
			frinfoMailAcceptDeviceForRepair.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji\r\n\"Przyjmij do naprawy\"";
			frinfoMailAcceptDeviceForRepair.InfoTitle = null;
			((Control)frinfoMailAcceptDeviceForRepair).Location = new Point(298, 94);
			((Control)frinfoMailAcceptDeviceForRepair).Name = "frinfoMailAcceptDeviceForRepair";
			((Control)frinfoMailAcceptDeviceForRepair).Size = new Size(16, 16);
			((Control)frinfoMailAcceptDeviceForRepair).TabIndex = 10;
			((Control)frinfoMailAcceptDeviceForRepair).TabStop = false;
			((Control)frinfoMailAcceptDeviceForService).BackColor = Color.Transparent;
			((Control)frinfoMailAcceptDeviceForService).BackgroundImage = (Image)resources.GetObject("frinfoMailAcceptDeviceForService.BackgroundImage");
			((Control)frinfoMailAcceptDeviceForService).BackgroundImageLayout = ImageLayout.Center;
			frinfoMailAcceptDeviceForService.InfoText = "Powiadomienie zostanie wysłane po wykonaniu operacji \"Przyjmij do serwisu\" lub \"Dodaj zlecenie\"";
			frinfoMailAcceptDeviceForService.InfoTitle = null;
			((Control)frinfoMailAcceptDeviceForService).Location = new Point(298, 64);
			((Control)frinfoMailAcceptDeviceForService).Name = "frinfoMailAcceptDeviceForService";
			((Control)frinfoMailAcceptDeviceForService).Size = new Size(16, 16);
			((Control)frinfoMailAcceptDeviceForService).TabIndex = 10;
			((Control)frinfoMailAcceptDeviceForService).TabStop = false;
			((Control)frbitSendMailAfterFinishRepair).Location = new Point(47, 181);
			((Control)frbitSendMailAfterFinishRepair).Name = "frbitSendMailAfterFinishRepair";
			((RepositoryItemCheckEdit)frbitSendMailAfterFinishRepair.Properties).Caption = "Zakończeniu naprawy";
			((Control)frbitSendMailAfterFinishRepair).Size = new Size(138, 20);
			((Control)frbitSendMailAfterFinishRepair).TabIndex = 9;
			// Checking this box enables its template button, which this method creates disabled.
			// LoadSettings does not call the mail handlers directly, so the button is enabled on
			// load only through the CheckedChanged raised when SetSettingValue changes Checked; a
			// stored unchecked value leaves it disabled.
			frbitSendMailAfterFinishRepair.CheckedChanged += frbitSendMailAfterFinishRepair_CheckedChanged;
			((Control)frbitSendMailAfterReceiveFromExternalService).Location = new Point(47, 151);
			((Control)frbitSendMailAfterReceiveFromExternalService).Name = "frbitSendMailAfterReceiveFromExternalService";
			((RepositoryItemCheckEdit)frbitSendMailAfterReceiveFromExternalService.Properties).Caption = "Przyjęciu z serwisu zewnętrznego";
			((Control)frbitSendMailAfterReceiveFromExternalService).Size = new Size(187, 20);
			((Control)frbitSendMailAfterReceiveFromExternalService).TabIndex = 9;
			// Same pattern for receiving from an external service.
			frbitSendMailAfterReceiveFromExternalService.CheckedChanged += frbitSendMailAfterReceiveFromExternalService_CheckedChanged;
			((Control)frbitSendMailAfterSendToExternalService).Location = new Point(47, 121);
			((Control)frbitSendMailAfterSendToExternalService).Name = "frbitSendMailAfterSendToExternalService";
			((RepositoryItemCheckEdit)frbitSendMailAfterSendToExternalService.Properties).Caption = "Wysłaniu do serwisu zewnętrnego";
			((Control)frbitSendMailAfterSendToExternalService).Size = new Size(187, 20);
			((Control)frbitSendMailAfterSendToExternalService).TabIndex = 9;
			frbitSendMailAfterSendToExternalService.CheckedChanged += frbitSendMailAfterSendToExternalService_CheckedChanged;
			((Control)frbitSendMailAfterAcceptForRepair).Location = new Point(47, 91);
			((Control)frbitSendMailAfterAcceptForRepair).Name = "frbitSendMailAfterAcceptForRepair";
			((RepositoryItemCheckEdit)frbitSendMailAfterAcceptForRepair.Properties).Caption = "Przyjęciu do naprawy";
			((Control)frbitSendMailAfterAcceptForRepair).Size = new Size(138, 20);
			((Control)frbitSendMailAfterAcceptForRepair).TabIndex = 9;
			frbitSendMailAfterAcceptForRepair.CheckedChanged += frbitSendMailAfterAcceptForRepair_CheckedChanged;
			((Control)frbitSendMailAfterAcceptDeviceForService).Location = new Point(47, 61);
			((Control)frbitSendMailAfterAcceptDeviceForService).Name = "frbitSendMailAfterAcceptDeviceForService";
			((RepositoryItemCheckEdit)frbitSendMailAfterAcceptDeviceForService.Properties).Caption = "Przyjęciu urządzenia do serwisu";
			((Control)frbitSendMailAfterAcceptDeviceForService).Size = new Size(178, 20);
			((Control)frbitSendMailAfterAcceptDeviceForService).TabIndex = 9;
			// Same pattern for accepting a device for service.
			frbitSendMailAfterAcceptDeviceForService.CheckedChanged += frbitSendMailAfterAcceptDeviceForService_CheckedChanged;
			((Control)labelControl1).Location = new Point(20, 33);
			((Control)labelControl1).Name = "labelControl1";
			((Control)labelControl1).Size = new Size(125, 13);
			((Control)labelControl1).TabIndex = 8;
			((Control)labelControl1).Text = "Wysyłaj powiadomienia o:";
			((Control)btnMailTemplateFinishRepair).Enabled = false;
			((DevExpress.Utils.ImageCollectionImageOptions)btnMailTemplateFinishRepair.ImageOptions).ImageIndex = 0;
			// Every template button shows image 0 of imageList1, centered and without a caption.
			btnMailTemplateFinishRepair.ImageOptions.ImageList = imageList1;
			btnMailTemplateFinishRepair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnMailTemplateFinishRepair).Location = new Point(240, 179);
			((Control)btnMailTemplateFinishRepair).Name = "btnMailTemplateFinishRepair";
			((Control)btnMailTemplateFinishRepair).Size = new Size(52, 23);
			((Control)btnMailTemplateFinishRepair).TabIndex = 7;
			// Type selects the template: ShowTemplate passes it to Frm_Template together with the
			// channel, so each button opens the template of its own event.
			btnMailTemplateFinishRepair.Type = E_TemplateType.FinishRepair;
			((Control)btnMailTemplateFinishRepair).Click += btnMailTemplateFinishRepair_Click;
			((Control)btnMailTemplateReceiveFromExternalService).Enabled = false;
			((DevExpress.Utils.ImageCollectionImageOptions)btnMailTemplateReceiveFromExternalService.ImageOptions).ImageIndex = 0;
			btnMailTemplateReceiveFromExternalService.ImageOptions.ImageList = imageList1;
			btnMailTemplateReceiveFromExternalService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnMailTemplateReceiveFromExternalService).Location = new Point(240, 149);
			((Control)btnMailTemplateReceiveFromExternalService).Name = "btnMailTemplateReceiveFromExternalService";
			((Control)btnMailTemplateReceiveFromExternalService).Size = new Size(52, 23);
			((Control)btnMailTemplateReceiveFromExternalService).TabIndex = 5;
			btnMailTemplateReceiveFromExternalService.Type = E_TemplateType.ReceiveFromExternalService;
			((Control)btnMailTemplateReceiveFromExternalService).Click += btnMailTemplateReceiveFromExternalService_Click;
			((Control)btnMailTemplateSendToExternalService).Enabled = false;
			((DevExpress.Utils.ImageCollectionImageOptions)btnMailTemplateSendToExternalService.ImageOptions).ImageIndex = 0;
			btnMailTemplateSendToExternalService.ImageOptions.ImageList = imageList1;
			btnMailTemplateSendToExternalService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnMailTemplateSendToExternalService).Location = new Point(240, 119);
			((Control)btnMailTemplateSendToExternalService).Name = "btnMailTemplateSendToExternalService";
			((Control)btnMailTemplateSendToExternalService).Size = new Size(52, 23);
			((Control)btnMailTemplateSendToExternalService).TabIndex = 3;
			btnMailTemplateSendToExternalService.Type = E_TemplateType.SendToExternalService;
			((Control)btnMailTemplateSendToExternalService).Click += btnMailTemplateSendToExternalService_Click;
			((Control)btnMailTemplateAcceptDeviceForService).Enabled = false;
			((DevExpress.Utils.ImageCollectionImageOptions)btnMailTemplateAcceptDeviceForService.ImageOptions).ImageIndex = 0;
			btnMailTemplateAcceptDeviceForService.ImageOptions.ImageList = imageList1;
			btnMailTemplateAcceptDeviceForService.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnMailTemplateAcceptDeviceForService).Location = new Point(240, 59);
			((Control)btnMailTemplateAcceptDeviceForService).Name = "btnMailTemplateAcceptDeviceForService";
			((Control)btnMailTemplateAcceptDeviceForService).Size = new Size(52, 23);
			((Control)btnMailTemplateAcceptDeviceForService).TabIndex = 1;
			btnMailTemplateAcceptDeviceForService.Type = E_TemplateType.AcceptDeviceForService;
			((Control)btnMailTemplateAcceptDeviceForService).Click += btnMailTemplateAcceptDeviceForService_Click;
			((Control)btnMailTemplateAcceptForRepair).Enabled = false;
			((DevExpress.Utils.ImageCollectionImageOptions)btnMailTemplateAcceptForRepair.ImageOptions).ImageIndex = 0;
			btnMailTemplateAcceptForRepair.ImageOptions.ImageList = imageList1;
			btnMailTemplateAcceptForRepair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			((Control)btnMailTemplateAcceptForRepair).Location = new Point(240, 89);
			((Control)btnMailTemplateAcceptForRepair).Name = "btnMailTemplateAcceptForRepair";
			((Control)btnMailTemplateAcceptForRepair).Size = new Size(52, 23);
			((Control)btnMailTemplateAcceptForRepair).TabIndex = 1;
			((BaseControl)btnMailTemplateAcceptForRepair).ToolTip = "Przyjęcie urządzenia donaprawy: definiowanie szablonu wiadomości mail";
			btnMailTemplateAcceptForRepair.Type = E_TemplateType.AcceptForRepair;
			((Control)btnMailTemplateAcceptForRepair).Click += btnMailTemplateAcceptForRepair_Click;
			((Control)gpcMailSettings).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)gpcMailSettings).Controls.Add(frbitEmailSMTPSecureLogin);
			((Control)gpcMailSettings).Controls.Add(btnMailTest);
			((Control)gpcMailSettings).Controls.Add(frtxtMailPortNumber);
			((Control)gpcMailSettings).Controls.Add(frtxtMailSMTP);
			((Control)gpcMailSettings).Controls.Add(frtxtMailPassword);
			((Control)gpcMailSettings).Controls.Add(frtxtMailUser);
			((Control)gpcMailSettings).Controls.Add(frtxtMailAddress);
			((Control)gpcMailSettings).Controls.Add(frtxtMailSignature);
			((Control)gpcMailSettings).Controls.Add(frbitSendCopyToSender);
			((Control)gpcMailSettings).Controls.Add(labelControl31);
			((Control)gpcMailSettings).Controls.Add(lblSMTP);
			((Control)gpcMailSettings).Controls.Add(lblPassword);
			((Control)gpcMailSettings).Controls.Add(lblUsername);
			((Control)gpcMailSettings).Controls.Add(lblMailAddress);
			((Control)gpcMailSettings).Controls.Add(lblMailSignature);
			((Control)gpcMailSettings).Location = new Point(4, 4);
			((Control)gpcMailSettings).Margin = new Padding(0, 0, 0, 3);
			((Control)gpcMailSettings).Name = "gpcMailSettings";
			((Control)gpcMailSettings).Size = new Size(406, 270);
			((Control)gpcMailSettings).TabIndex = 0;
			((Control)gpcMailSettings).Text = "Opcje wysyłania e-maili";
			((Control)frbitEmailSMTPSecureLogin).Location = new Point(17, 211);
			((Control)frbitEmailSMTPSecureLogin).Name = "frbitEmailSMTPSecureLogin";
			((RepositoryItemCheckEdit)frbitEmailSMTPSecureLogin.Properties).Caption = "Serwer wymaga bezpiecznego logowania";
			((Control)frbitEmailSMTPSecureLogin).Size = new Size(234, 20);
			((Control)frbitEmailSMTPSecureLogin).TabIndex = 6;
			((Control)btnMailTest).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)btnMailTest).Cursor = Cursors.Hand;
			((Control)btnMailTest).Location = new Point(323, 240);
			((Control)btnMailTest).Name = "btnMailTest";
			((Control)btnMailTest).Size = new Size(75, 23);
			((Control)btnMailTest).TabIndex = 8;
			((Control)btnMailTest).Text = "Test";
			((BaseControl)btnMailTest).ToolTip = "Wyślij wiadomość testową";
			((Control)btnMailTest).Click += btnMailTest_Click;
			((Control)frtxtMailPortNumber).Location = new Point(93, 180);
			((Control)frtxtMailPortNumber).Name = "frtxtMailPortNumber";
			// The port is free text limited to 70 characters. It is parsed only by
			// btnMailTest_Click, where a non-numeric value ends in the warning message, and it is
			// saved as text like the other frtxt fields.
			frtxtMailPortNumber.Properties.MaxLength = 70;
			((Control)frtxtMailPortNumber).Size = new Size(71, 20);
			((Control)frtxtMailPortNumber).TabIndex = 5;
			((Control)frtxtMailSMTP).Location = new Point(93, 150);
			((Control)frtxtMailSMTP).Name = "frtxtMailSMTP";
			frtxtMailSMTP.Properties.MaxLength = 70;
			((Control)frtxtMailSMTP).Size = new Size(287, 20);
			((Control)frtxtMailSMTP).TabIndex = 4;
			((Control)frtxtMailPassword).Location = new Point(93, 120);
			((Control)frtxtMailPassword).Name = "frtxtMailPassword";
			frtxtMailPassword.Properties.MaxLength = 70;
			// The asterisk only masks what is displayed; GetSettingValue still reads the plain
			// text, so the password is saved as a text setting like the others.
			frtxtMailPassword.Properties.PasswordChar = '*';
			((Control)frtxtMailPassword).Size = new Size(287, 20);
			((Control)frtxtMailPassword).TabIndex = 3;
			((Control)frtxtMailUser).Location = new Point(93, 90);
			((Control)frtxtMailUser).Name = "frtxtMailUser";
			frtxtMailUser.Properties.MaxLength = 70;
			((Control)frtxtMailUser).Size = new Size(287, 20);
			((Control)frtxtMailUser).TabIndex = 2;
			((Control)frtxtMailAddress).Location = new Point(93, 60);
			((Control)frtxtMailAddress).Name = "frtxtMailAddress";
			frtxtMailAddress.Properties.MaxLength = 70;
			((Control)frtxtMailAddress).Size = new Size(287, 20);
			((Control)frtxtMailAddress).TabIndex = 1;
			((Control)frtxtMailSignature).Location = new Point(93, 30);
			((Control)frtxtMailSignature).Margin = new Padding(3, 3, 20, 3);
			((Control)frtxtMailSignature).Name = "frtxtMailSignature";
			frtxtMailSignature.Properties.MaxLength = 70;
			((Control)frtxtMailSignature).Size = new Size(287, 20);
			((Control)frtxtMailSignature).TabIndex = 0;
			((Control)frbitSendCopyToSender).Location = new Point(18, 241);
			((Control)frbitSendCopyToSender).Name = "frbitSendCopyToSender";
			((RepositoryItemCheckEdit)frbitSendCopyToSender.Properties).Caption = "Wysyłaj kopię do nadawcy";
			((Control)frbitSendCopyToSender).Size = new Size(155, 20);
			((Control)frbitSendCopyToSender).TabIndex = 7;
			((Control)labelControl31).Location = new Point(20, 183);
			((Control)labelControl31).Name = "labelControl31";
			((Control)labelControl31).Size = new Size(53, 13);
			((Control)labelControl31).TabIndex = 10;
			((Control)labelControl31).Text = "Port SMTP:";
			((Control)lblSMTP).Location = new Point(20, 153);
			((Control)lblSMTP).Name = "lblSMTP";
			((Control)lblSMTP).Size = new Size(67, 13);
			((Control)lblSMTP).TabIndex = 8;
			((Control)lblSMTP).Text = "Serwer SMTP:";
			((Control)lblPassword).Location = new Point(20, 123);
			((Control)lblPassword).Name = "lblPassword";
			((Control)lblPassword).Size = new Size(31, 13);
			((Control)lblPassword).TabIndex = 6;
			((Control)lblPassword).Text = "Hasło:";
			((Control)lblUsername).Location = new Point(20, 93);
			((Control)lblUsername).Name = "lblUsername";
		}

		/// <summary>
		/// Wartości ustawień pokazane po otwarciu okna (nazwa kontrolki, wartość); zapisywane są tylko zmienione.
		/// </summary>
		private Dictionary<string, string> vrcLoadedSettings = new Dictionary<string, string>();

		/// <summary>
		/// Konstruktor okna ustawień.
		/// </summary>
		public Frm_Settings()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wypełnia listy okna z bazy danych i pokazuje zapisane ustawienia.
		/// </summary>
		private void Frm_Settings_Load(object sender, EventArgs e)
		{
			// All lookup tables are filled before LoadSettings runs at the end of this handler, so
			// the ID-valued settings assigned there find their rows in the bound lists.
			zzse_sp_MagazynyPobierzTableAdapter.Fill(serwisDataSet.zzse_sp_MagazynyPobierz);
			zzse_sp_Magazyn_ListaTableAdapter.Fill(serwisDataSet.zzse_sp_Magazyn_Lista);
			zzse_sp_CechyTowarowLista_PobierzTableAdapter.Fill(serwisDataSet.zzse_sp_CechyTowarowLista_Pobierz);
			zzse_sp_GrupaTowarowLista_PobierzTableAdapter.Fill(serwisDataSet.zzse_sp_GrupaTowarowLista_Pobierz);
			zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter.Fill(serwisDataSet.zzse_sp_GrupaKontrahentowLista_Pobierz);
			zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter.Fill(serwisDataSet.zzse_sp_WysylkaZewWyborUslugi_Lista);
			poziomyCenTableAdapter.Fill(serwisDataSet.poziomyCen);
			zzse_sp_Priorytet_ListaTableAdapter.Fill(serwisDataSet.zzse_sp_Priorytet_Lista);
			zzse_sp_GwarancjePolaWlasneTableAdapter.Fill(serwisDataSet.zzse_sp_GwarancjePolaWlasne);
			// Servicemen are loaded into the Serwisanci table of serwisDataSet, not into a table
			// named after the procedure.
			zzse_sp_Serwisanci_ListaTableAdapter.Fill(serwisDataSet.Serwisanci);
			sesjeTableAdapter.Fill(serwisDataSet.Sesje);
			// Order stages and repair types go into their own data sets, zleceniaDataSet and
			// naprawyDataSet.
			zzse_sp_ZlecenieEtapy_ListaTableAdapter.Fill(zleceniaDataSet.zzse_sp_ZlecenieEtapy_Lista);
			zzse_sp_NaprawaTypy_ListaTableAdapter.Fill(naprawyDataSet.zzse_sp_NaprawaTypy_Lista);

			// Document categories are fetched separately for the FS, RW, WZ and PA types, each
			// through DocumentCategoryList with the E_Type value cast to int. ToList turns each
			// result into a concrete list that the binding source can hold.
			ClM_DocumentCategory vrlDocumentCategory = new ClM_DocumentCategory();
			clCategoryBindingSourceFS.DataSource = vrlDocumentCategory.DocumentCategoryList((int)E_Type.FS).ToList();
			clCategoryBindingSourceRW.DataSource = vrlDocumentCategory.DocumentCategoryList((int)E_Type.RW).ToList();
			clCategoryBindingSourceWZ.DataSource = vrlDocumentCategory.DocumentCategoryList((int)E_Type.WZ).ToList();
			clCategoryBindingSourcePAi.DataSource = vrlDocumentCategory.DocumentCategoryList((int)E_Type.PA).ToList();

			// The SMS gate list is fetched here for the gate picker; frtxtSMSGate_EditValueChanged
			// fetches it again and matches the chosen gate by its SMSGate text.
			SMSGateBindingSource.DataSource = SMSGateHelper.GateList();

			// The serial number field lookup is bound here, after its table was filled above. It
			// lists custom fields by pw_Nazwa and stores pw_Id.
			frintSerialNumberField.Properties.DataSource = zzsespGwarancjePolaWlasneBindingSource;
			frintSerialNumberField.Properties.DisplayMember = "pw_Nazwa";
			frintSerialNumberField.Properties.ValueMember = "pw_Id";

			// LoadSettings has to run after the lists are bound. It also takes the snapshot that
			// SaveSettings compares against, so a later save depends on this call.
			LoadSettings();
			// Service warehouses are kept in MagazynSerwisowy and tracked by row state, separately
			// from the settings snapshot.
			LoadServiceWarehouses();
			// The file dialog is handed to the logo control before LoadImage is called.
			vruLogo.FileDialog = openFileDialog1;
			vruLogo.LoadImage();
		}

		/// <summary>
		/// Kontrolki ustawień: frbit… (tak/nie), frint… (liczba lub wybrany identyfikator), frtxt… (tekst) oraz radSfera.
		/// </summary>
		private IEnumerable<BaseEdit> SettingControls(Control vrpParent)
		{
			// Walks the control tree depth first: a matching control is yielded before its own
			// children. As an iterator, each call walks the live tree again, so LoadSettings and
			// SaveSettings see the same set only if no setting control is added or removed in
			// between.
			foreach (Control vrlControl in vrpParent.Controls)
			{
				BaseEdit vrlEdit = vrlControl as BaseEdit;
				// Only BaseEdit controls with a frbit, frint or frtxt prefix, or the exact name
				// radSfera, count as settings. A new setting needs only a control named this way;
				// it is then loaded, snapshotted and saved with no further code.
				if (vrlEdit != null && (vrlEdit.Name.StartsWith("frbit") || vrlEdit.Name.StartsWith("frint") || vrlEdit.Name.StartsWith("frtxt") || vrlEdit.Name == "radSfera"))
					yield return vrlEdit;
				// The recursion runs for every control, matching or not, so settings nested in
				// group controls and tab pages are found at any depth.
				foreach (BaseEdit vrlChild in SettingControls(vrlControl))
					yield return vrlChild;
			}
		}

		/// <summary>
		/// Nazwa ustawienia: nazwa kontrolki bez przedrostka (frbitOneDevice - OneDevice, radSfera - Sfera).
		/// </summary>
		private static string SettingName(Control vrpControl)
		{
			// SkipWhile drops characters only while they are lowercase, so the name is cut at its
			// first uppercase letter: frintPartsWarehouse gives PartsWarehouse. Two controls that
			// differ only in prefix, such as frbitX and frtxtX, map to the same stored name X. A
			// name with no uppercase letter gives an empty string.
			return new string(vrpControl.Name.SkipWhile(char.IsLower).ToArray());
		}

		/// <summary>
		/// Wartość kontrolki zapisywana w bazie: "1"/"0" dla pola wyboru, numer pozycji dla grupy opcji i listy
		/// rozwijanej, wartość (identyfikator lub tekst) dla pozostałych; brak wartości to pusty tekst.
		/// </summary>
		private static string GetSettingValue(BaseEdit vrpEdit)
		{
			// Each editor kind is tested before the generic EditValue fallback. A checkbox gives
			// "1" or "0". A radio group or combo box gives its SelectedIndex, so the stored value
			// is a position, and reordering the items changes what a stored number means. With
			// nothing selected, the index -1 is stored as "-1".
			if (vrpEdit is CheckEdit)
				return ((CheckEdit)vrpEdit).Checked ? "1" : "0";
			if (vrpEdit is RadioGroup)
				return ((RadioGroup)vrpEdit).SelectedIndex.ToString();
			if (vrpEdit is ComboBoxEdit)
				return ((ComboBoxEdit)vrpEdit).SelectedIndex.ToString();
			// Lookups and text boxes fall back to EditValue. Convert.ToString turns null into an
			// empty string, so an empty lookup is stored as "" and an int ID 12 as "12".
			return Convert.ToString(vrpEdit.EditValue);
		}

		/// <summary>
		/// Pokazuje w kontrolce wartość zapisaną przez GetSettingValue.
		/// </summary>
		private static void SetSettingValue(BaseEdit vrpEdit, string vrpValue)
		{
			// Mirrors GetSettingValue case by case. Only exactly "1" checks a checkbox; any other
			// text clears it. Indexes are parsed with Convert.ToInt32, so a non-numeric stored
			// value throws FormatException. For frint editors, "" becomes null, which shows the
			// NullText, and "12" becomes the boxed int 12 so it can match an int ValueMember.
			// Other editors get the text as it stands.
			if (vrpEdit is CheckEdit)
				((CheckEdit)vrpEdit).Checked = vrpValue == "1";
			else if (vrpEdit is RadioGroup)
				((RadioGroup)vrpEdit).SelectedIndex = Convert.ToInt32(vrpValue);
			else if (vrpEdit is ComboBoxEdit)
				((ComboBoxEdit)vrpEdit).SelectedIndex = Convert.ToInt32(vrpValue);
			else if (vrpEdit.Name.StartsWith("frint"))
				vrpEdit.EditValue = string.IsNullOrEmpty(vrpValue) ? null : (object)Convert.ToInt32(vrpValue);
			else
				vrpEdit.EditValue = vrpValue;
		}

		/// <summary>
		/// Pokazuje ustawienia zapisane w bazie; ustawienie nigdy nie zapisane zachowuje wartość domyślną okna.
		/// </summary>
		public void LoadSettings()
		{
			// Stored settings are keyed by name, and ToDictionary throws if the list holds the
			// same name twice. A control whose setting name has no stored entry keeps the value
			// this form gave it at creation.
			Dictionary<string, string> vrlStoredSettings = new ClM_Settings().GetSettingList().ToDictionary(s => s.Name, s => s.Value);
			string vrlValue;
			foreach (BaseEdit vrlEdit in SettingControls(tabSettings))
				if (vrlStoredSettings.TryGetValue(SettingName(vrlEdit), out vrlValue))
					SetSettingValue(vrlEdit, vrlValue);
			// The snapshot is taken after the stored values are applied, so it holds what the user
			// sees on opening, keyed by control name. Setting control names must therefore be
			// unique. Values are read back through GetSettingValue, so for example a stored "12"
			// shown as int 12 snapshots as "12" again.
			vrcLoadedSettings = SettingControls(tabSettings).ToDictionary(c => c.Name, GetSettingValue);

			// The dependency handlers are called directly because setting Checked raises
			// CheckedChanged only when the value actually changes; calling them makes the enabled
			// states match the loaded values either way. They change only Enabled, so the snapshot
			// above stays valid.
			frbitGetSerialNumberFromPosition_CheckedChanged(frbitGetSerialNumberFromPosition, EventArgs.Empty);
			frbitRepairPrintoutNotes_CheckedChanged(frbitRepairPrintoutNotes, EventArgs.Empty);
			frbitServiceAcceptanceNotes_CheckedChanged(frbitServiceAcceptanceNotes, EventArgs.Empty);
			frbitEnableMultiChoiceOnOrderList_CheckedChanged(frbitEnableMultiChoiceOnOrderList, EventArgs.Empty);
			frbitSearchDevicesBySerialNumbers_CheckedChanged(frbitSearchDevicesBySerialNumbers, EventArgs.Empty);
			// The SMS gate handler runs last; it in turn updates the sender name field through
			// frbitSMSConfirmedName_CheckedChanged.
			frtxtSMSGate_EditValueChanged(frtxtSMSGate, EventArgs.Empty);
		}

		/// <summary>
		/// Zapisuje ustawienia zmienione od otwarcia okna; gdy zapis się nie powiedzie, okno pozostaje otwarte.
		/// </summary>
		public override bool SaveSettings()
		{
			// The logo is written first and stays written even if a later step below returns
			// false.
			vruLogo.SaveImage();
			// Warehouses are written before settings; if their save fails, no setting is written
			// and false is returned.
			if (!SaveServiceWarehouses())
				return false;
			// A control counts as changed when its current text differs from the snapshot. For
			// example, frbitFastSerialNumber loaded as "0" and now checked gives "1" and is sent
			// as FastSerialNumber = "1"; toggling a box and toggling it back sends nothing. The
			// indexer throws KeyNotFoundException for a control missing from the snapshot, so
			// LoadSettings must have run first.
			List<ClE_Setting> vrlChangedSettings = SettingControls(tabSettings)
				.Where(c => GetSettingValue(c) != vrcLoadedSettings[c.Name])
				.Select(c => new ClE_Setting { Name = SettingName(c), Value = GetSettingValue(c) })
				.ToList();
			// With nothing changed, no database call is made and the method reports success.
			if (vrlChangedSettings.Count == 0)
				return true;
			try
			{
				// Only SqlException is caught here; any other exception leaves this method.
				new ClM_Settings().SaveSettings(vrlChangedSettings);
			}
			catch (SqlException vrlException)
			{
				MessageBox.Show(this, "Nie udało się zapisać ustawień: " + vrlException.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Pole pozycji z numerem seryjnym jest dostępne tylko przy pobieraniu numeru seryjnego z dokumentu.
		/// </summary>
		private void frbitGetSerialNumberFromPosition_CheckedChanged(object sender, EventArgs e)
		{
			// The field is editable only while the checkbox is on. Disabling it does not clear its
			// value, and SettingControls does not check Enabled, so the value is still saved.
			frintSerialNumberField.Enabled = frbitGetSerialNumberFromPosition.Checked;
		}

		/// <summary>
		/// Uwagi ze zgłoszenia i ze zlecenia na protokole naprawy zależą od wyświetlania uwag na tym protokole.
		/// </summary>
		private void frbitRepairPrintoutNotes_CheckedChanged(object sender, EventArgs e)
		{
			// Both notes options follow the same checkbox; when disabled they keep their value,
			// and it is still saved.
			frbitShowNotificationNotesOnRepairRpt.Enabled = frbitRepairPrintoutNotes.Checked;
			frbitShowServiceNotesOnRepairRpt.Enabled = frbitRepairPrintoutNotes.Checked;
		}

		/// <summary>
		/// Uwagi ze zgłoszenia na protokole przyjęcia do serwisu zależą od wyświetlania uwag na tym protokole.
		/// </summary>
		private void frbitServiceAcceptanceNotes_CheckedChanged(object sender, EventArgs e)
		{
			// Same rule for the single notes option on the service acceptance printout.
			frbitShowNotificationNotesOnServiceRpt.Enabled = frbitServiceAcceptanceNotes.Checked;
		}

		/// <summary>
		/// Jeden dokument RW przy zbiorczym zakańczaniu zleceń wymaga multiwyboru na liście zleceń.
		/// </summary>
		private void frbitEnableMultiChoiceOnOrderList_CheckedChanged(object sender, EventArgs e)
		{
			// The one-document option can be changed only while multi-choice on the order list is
			// on; its value is kept either way.
			frbitCreateOneDocAtSummaryOperation.Enabled = frbitEnableMultiChoiceOnOrderList.Checked;
		}

		/// <summary>
		/// Historia urządzenia jest pokazywana tylko przy wyszukiwaniu urządzeń po numerach seryjnych.
		/// </summary>
		private void frbitSearchDevicesBySerialNumbers_CheckedChanged(object sender, EventArgs e)
		{
			// The device history option can be changed only while search by serial numbers is on.
			frbitShowDeviceHistory.Enabled = frbitSearchDevicesBySerialNumbers.Checked;
		}

		#region Magazyny serwisowe, powiadomienia

		/// <summary>
		/// Dodaje do listy magazynów serwisowych magazyn wybrany spośród tych, których na niej nie ma; gdy takich nie ma, nic nie robi.
		/// </summary>
		private void btnAddWarehouse_Click(object sender, EventArgs e)
		{
			// DataTable.Select() with no arguments returns current rows only, so warehouses
			// removed in this session drop out of the exclusion list and can be added again.
			DataRow[] vrlServiceWarehouses = serwisDataSet.MagazynSerwisowy.Select();
			// The filter hides warehouses already on the list: IDs 3 and 7 give "mag_Id NOT IN
			// (3,7)". With an empty list the filter is null and every warehouse is offered. The
			// filter stays set after the dialog closes and is rebuilt on the next click.
			zzsespMagazynListaBindingSource.Filter = vrlServiceWarehouses.Length == 0 ? null
				: "mag_Id NOT IN (" + string.Join(",", vrlServiceWarehouses.Select(r => r["mag_Id"])) + ")";
			// When every warehouse is already on the list, the click does nothing and shows no
			// message.
			if (zzsespMagazynListaBindingSource.Count == 0)
				return;
			using (Frm_SelectWarehouse vrlDialog = new Frm_SelectWarehouse(zzsespMagazynListaBindingSource))
			{
				// Cancelling the picker leaves the list unchanged.
				if (vrlDialog.ShowDialog(this) != DialogResult.OK)
					return;
				// The picked ID is looked up in the full warehouse table to get its name; [0]
				// needs that row to exist, and an ID missing from the table throws
				// IndexOutOfRangeException.
				DataRow vrlWarehouse = serwisDataSet.zzse_sp_Magazyn_Lista.Select("mag_Id = " + vrlDialog.WarehouseId)[0];
				// A newly added warehouse is never the default; the user sets that with
				// btnDefaultWarehouse_Click.
				AddServiceWarehouse(vrlWarehouse["mag_Id"], vrlWarehouse["mag_Nazwa"], false);
			}
		}

		/// <summary>
		/// Usuwa z listy magazynów serwisowych zaznaczony magazyn.
		/// </summary>
		private void btnRemoveWarehouse_Click(object sender, EventArgs e)
		{
			// With no focused row, nothing happens.
			DataRow vrlRow = grvServiceWarehouses.GetFocusedDataRow();
			// Delete marks a row loaded from the database as Deleted, so GetChanges sees it and
			// Select() hides it; a row added in this session is removed outright. Removing the
			// default warehouse does not make another one default.
			if (vrlRow != null)
				vrlRow.Delete();
		}

		/// <summary>
		/// Zaznaczony magazyn serwisowy staje się jedynym domyślnym.
		/// </summary>
		private void btnDefaultWarehouse_Click(object sender, EventArgs e)
		{
			DataRow vrlDefault = grvServiceWarehouses.GetFocusedDataRow();
			if (vrlDefault == null)
				return;
			// Every current row is rewritten: true for the focused row and false for all others,
			// so at most one row is default afterwards. The comparison is by reference, so exactly
			// the focused DataRow is chosen.
			foreach (DataRow vrlRow in serwisDataSet.MagazynSerwisowy.Select())
				vrlRow["ms_domyslny"] = vrlRow == vrlDefault;
		}

		/// <summary>
		/// Context menu item; it forwards to btnAddWarehouse_Click, which ignores sender and e.
		/// </summary>
		private void dodajToolStripMenuItem_Click(object sender, EventArgs e)
		{
			btnAddWarehouse_Click(sender, e);
		}

		/// <summary>
		/// Forwards to btnRemoveWarehouse_Click, which acts on the focused row; on a right click,
		/// grcServiceWarehouses_MouseDown first moves focus to the row under the cursor.
		/// </summary>
		private void usuńToolStripMenuItem_Click(object sender, EventArgs e)
		{
			btnRemoveWarehouse_Click(sender, e);
		}

		/// <summary>
		/// Forwards to btnDefaultWarehouse_Click, which uses the focused row in the same way.
		/// </summary>
		private void ustawJakoDomyślnyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			btnDefaultWarehouse_Click(sender, e);
		}

		/// <summary>
		/// Prawy przycisk myszy zaznacza wiersz pod kursorem, zanim otworzy się menu kontekstowe.
		/// </summary>
		private void grcServiceWarehouses_MouseDown(object sender, MouseEventArgs e)
		{
			// Left and middle clicks are left to the grid's own handling.
			if (e.Button != MouseButtons.Right)
				return;
			// CalcHitInfo maps the mouse point to a grid element. Only a hit inside a data row
			// moves focus, so right-clicking empty space keeps the previous row focused, and the
			// menu then acts on that row.
			var vrlHitInfo = grvServiceWarehouses.CalcHitInfo(e.Location);
			if (vrlHitInfo.InRow)
				grvServiceWarehouses.FocusedRowHandle = vrlHitInfo.RowHandle;
		}

		/// <summary>
		/// Dodaje wiersz do listy magazynów serwisowych okna.
		/// </summary>
		private void AddServiceWarehouse(object vrpWarehouseId, object vrpName, bool vrpDefault)
		{
			// The new row is in the Added state. Rows loaded by LoadServiceWarehouses become
			// Unchanged through AcceptChanges, while rows the user adds later stay Added and make
			// GetChanges non-null.
			DataRow vrlRow = serwisDataSet.MagazynSerwisowy.NewRow();
			vrlRow["mag_Id"] = vrpWarehouseId;
			// The column is spelled mag_nazwa here to match the grid column's field name.
			vrlRow["mag_nazwa"] = vrpName;
			vrlRow["ms_domyslny"] = vrpDefault;
			serwisDataSet.MagazynSerwisowy.Rows.Add(vrlRow);
		}

		/// <summary>
		/// Pokazuje magazyny serwisowe zapisane w bazie.
		/// </summary>
		private void LoadServiceWarehouses()
		{
			// Each stored warehouse becomes a row with its ID, name and default flag.
			foreach (ClE_ServiceWarehouse vrlWarehouse in new ClM_ServiceWarehouse().ServiceWarehouseList())
				AddServiceWarehouse(vrlWarehouse.WarehouseId, vrlWarehouse.Name, vrlWarehouse.IsDefault);
			// AcceptChanges marks the loaded rows as unchanged, so GetChanges returns null until
			// the user adds, removes or changes a default; without it every save would rewrite the
			// list.
			serwisDataSet.MagazynSerwisowy.AcceptChanges();
		}

		/// <summary>
		/// Zapisuje listę magazynów serwisowych, gdy zmieniła się od otwarcia okna; zwraca false, gdy zapis się nie powiódł.
		/// </summary>
		private bool SaveServiceWarehouses()
		{
			// GetChanges returns null when no row was added, deleted or modified, and then nothing
			// is written.
			if (serwisDataSet.MagazynSerwisowy.GetChanges() == null)
				return true;
			try
			{
				// The whole current list is sent, not just the changes: Select() skips deleted
				// rows, and each row contributes only its ID and default flag. The casts need
				// mag_Id to hold an int and ms_domyslny a bool; a DBNull there throws
				// InvalidCastException, which this catch does not handle.
				new ClM_ServiceWarehouse().SaveServiceWarehouses(serwisDataSet.MagazynSerwisowy.Select()
					.Select(r => new ClE_ServiceWarehouse { WarehouseId = (int)r["mag_Id"], IsDefault = (bool)r["ms_domyslny"] }));
			}
			catch (SqlException vrlException)
			{
				MessageBox.Show(this, "Nie udało się zapisać magazynów serwisowych: " + vrlException.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		private void frbitSendMailAfterAcceptDeviceForService_CheckedChanged(object sender, EventArgs e)
		{
			// The template button can be used only while its mail notification is on; the next
			// four mail handlers work the same way for their own buttons.
			btnMailTemplateAcceptDeviceForService.Enabled = frbitSendMailAfterAcceptDeviceForService.Checked;
		}

		private void frbitSendMailAfterAcceptForRepair_CheckedChanged(object sender, EventArgs e)
		{
			btnMailTemplateAcceptForRepair.Enabled = frbitSendMailAfterAcceptForRepair.Checked;
		}

		private void frbitSendMailAfterSendToExternalService_CheckedChanged(object sender, EventArgs e)
		{
			btnMailTemplateSendToExternalService.Enabled = frbitSendMailAfterSendToExternalService.Checked;
		}

		private void frbitSendMailAfterReceiveFromExternalService_CheckedChanged(object sender, EventArgs e)
		{
			btnMailTemplateReceiveFromExternalService.Enabled = frbitSendMailAfterReceiveFromExternalService.Checked;
		}

		private void frbitSendMailAfterFinishRepair_CheckedChanged(object sender, EventArgs e)
		{
			btnMailTemplateFinishRepair.Enabled = frbitSendMailAfterFinishRepair.Checked;
		}

		private void btnMailTemplateAcceptDeviceForService_Click(object sender, EventArgs e)
		{
			// Each template button passes itself, and ShowTemplate reads the template type from
			// the button, not from the handler.
			ShowTemplate(E_TemplateChannel.Mail, btnMailTemplateAcceptDeviceForService);
		}

		private void btnMailTemplateAcceptForRepair_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.Mail, btnMailTemplateAcceptForRepair);
		}

		private void btnMailTemplateSendToExternalService_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.Mail, btnMailTemplateSendToExternalService);
		}

		private void btnMailTemplateReceiveFromExternalService_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.Mail, btnMailTemplateReceiveFromExternalService);
		}

		private void btnMailTemplateFinishRepair_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.Mail, btnMailTemplateFinishRepair);
		}

		private void btnMailTest_Click(object sender, EventArgs e)
		{
			try
			{
				// The test uses the values currently typed in, whether saved or not, and sends
				// from and to the same address. An empty or malformed address throws here, and an
				// empty or non-numeric port throws in Convert.ToInt32 on the next line; both end
				// in the warning message.
				using (System.Net.Mail.MailMessage vrlMessage = new System.Net.Mail.MailMessage(frtxtMailAddress.Text, frtxtMailAddress.Text))
				using (System.Net.Mail.SmtpClient vrlClient = new System.Net.Mail.SmtpClient(frtxtMailSMTP.Text, Convert.ToInt32(frtxtMailPortNumber.Text)))
				{
					vrlMessage.Subject = "Wiadomość testowa programu Serwis";
					vrlMessage.Body = "Wiadomość testowa wysłana z ustawień programu Serwis." + Environment.NewLine + Environment.NewLine + frtxtMailSignature.Text;
					// With copying to the sender on, the same address is also added as CC.
					if (frbitSendCopyToSender.Checked)
						vrlMessage.CC.Add(frtxtMailAddress.Text);
					// The secure login option turns on SSL for the SMTP connection.
					vrlClient.EnableSsl = frbitEmailSMTPSecureLogin.Checked;
					// Credentials are set only when a user name is given; otherwise the client
					// sends without credentials.
					if (frtxtMailUser.Text.Length > 0)
						vrlClient.Credentials = new System.Net.NetworkCredential(frtxtMailUser.Text, frtxtMailPassword.Text);
					vrlClient.Send(vrlMessage);
				}
			}
			catch (Exception vrlException)
			{
				// GetBaseException shows the innermost error, such as the network failure behind a
				// general send error.
				MessageBox.Show(this, "Nie udało się wysłać wiadomości testowej: " + vrlException.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Reached only when Send returned without throwing.
			MessageBox.Show(this, "Wiadomość testowa została wysłana na adres " + frtxtMailAddress.Text + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void frbitSendSMSAfterAcceptDeviceForService_CheckedChanged(object sender, EventArgs e)
		{
			// Same rule as the mail options: the SMS template button is enabled only while its
			// notification checkbox is on; the next four SMS handlers follow it.
			btnSMSTemplateAcceptDeviceForService.Enabled = frbitSendSMSAfterAcceptDeviceForService.Checked;
		}

		private void frbitSendSMSAfterAcceptForRepair_CheckedChanged(object sender, EventArgs e)
		{
			btnSMSTemplateAcceptForRepair.Enabled = frbitSendSMSAfterAcceptForRepair.Checked;
		}

		private void frbitSendSMSAfterSendToExternalService_CheckedChanged(object sender, EventArgs e)
		{
			btnSMSTemplateSendToExternalService.Enabled = frbitSendSMSAfterSendToExternalService.Checked;
		}

		private void frbitSendSMSAfterReceiveFromExternalService_CheckedChanged(object sender, EventArgs e)
		{
			btnSMSTemplateReceiveFromExternalService.Enabled = frbitSendSMSAfterReceiveFromExternalService.Checked;
		}

		private void frbitSendSMSAfterFinishRepair_CheckedChanged(object sender, EventArgs e)
		{
			btnSMSTemplateFinishRepair.Enabled = frbitSendSMSAfterFinishRepair.Checked;
		}

		private void btnSMSTemplateAcceptDeviceForService_Click(object sender, EventArgs e)
		{
			// The same template types as the mail buttons, opened for the SMS channel.
			ShowTemplate(E_TemplateChannel.SMS, btnSMSTemplateAcceptDeviceForService);
		}

		private void btnSMSTemplateAcceptForRepair_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.SMS, btnSMSTemplateAcceptForRepair);
		}

		private void btnSMSTemplateSendToExternalService_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.SMS, btnSMSTemplateSendToExternalService);
		}

		private void btnSMSTemplateReceiveFromExternalService_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.SMS, btnSMSTemplateReceiveFromExternalService);
		}

		private void btnSMSTemplateFinishRepair_Click(object sender, EventArgs e)
		{
			ShowTemplate(E_TemplateChannel.SMS, btnSMSTemplateFinishRepair);
		}

		/// <summary>
		/// Otwiera do edycji szablon kanału o typie przycisku.
		/// </summary>
		private void ShowTemplate(E_TemplateChannel vrpChannel, Cl_SimpleButtonType vrpButton)
		{
			// The template editor is modal and disposed when it closes; its DialogResult is
			// ignored, and nothing in this form changes as a result.
			using (Frm_Template vrlTemplate = new Frm_Template(vrpChannel, vrpButton.Type))
				vrlTemplate.ShowDialog(this);
		}

		private void frtxtSMSGate_EditValueChanged(object sender, EventArgs e)
		{
			// The gate is matched by comparing its SMSGate text with the editor value. Null
			// becomes an empty string, so with no gate chosen nothing matches and login, password,
			// sending method and sender name are all disabled.
			SMSGateHelper vrlGate = SMSGateHelper.GateList().FirstOrDefault(g => g.SMSGate == Convert.ToString(frtxtSMSGate.EditValue));
			frtxtSMSLogin.Enabled = vrlGate != null;
			frtxtSMSPassword.Enabled = vrlGate != null;
			// Sending method and the confirmed sender name option are enabled only for gates that
			// report using them.
			frintSMSSendingMethod.Enabled = vrlGate != null && vrlGate.UsesSendingMethod;
			frbitSMSConfirmedName.Enabled = vrlGate != null && vrlGate.UsesSenderName;
			// Changing Enabled does not raise CheckedChanged, so the sender name field is updated
			// by a direct call.
			frbitSMSConfirmedName_CheckedChanged(frbitSMSConfirmedName, EventArgs.Empty);
		}

		private void frbitSMSConfirmedName_CheckedChanged(object sender, EventArgs e)
		{
			// The sender name can be typed only when the confirmed name option is both available
			// and checked; a gate without sender names disables the field even if the box stays
			// checked.
			frtxtSMSSenderName.Enabled = frbitSMSConfirmedName.Enabled && frbitSMSConfirmedName.Checked;
		}

		#endregion
	}
}

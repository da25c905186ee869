#region -=INFO=-
/// <summary>
/// Formularz ustawień programu
/// </summary>
#endregion


using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Serwis.Administration.Interface;
using elmeTia.Controls;
using elmeTia.Controls.Administration.View;
using elmeTia.Utilities;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using Serwis.Administration;



namespace Service.Administration
{
    public partial class Frm_Settings : Frm_BaseAdministration, I_Administration
    {
        /// <summary>
        /// Finishes the designer's batch setup by calling EndInit on binding sources, datasets and
        /// editor properties and resuming layout on each tab and group, forcing layout for some
        /// groups, then resuming the form last.
        /// </summary>
        private void EndInitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.zzsespGwarancjePolaWlasneBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.clCategoryBindingSourcePAi).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.clCategoryBindingSourceWZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.clCategoryBindingSourceRW).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.clCategoryBindingSourceFS).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.sesjeBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.serwisanciBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zzsespMagazynListaBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zzsespGrupaTowarowListaPobierzBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zzsespGrupaTowarowListaPobierzBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zzsespMagazynListaBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zzsespMagazynyPobierzBindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.naprawyDataSet).EndInit();
            tabBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcFilters).EndInit();
            this.gpcFilters.ResumeLayout(false);
            this.gpcFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frtxtDaysNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcCustomers).EndInit();
            this.gpcCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.frbitAllowCreateComplaintOrOrderWithoutCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSuggestPersonAndCompany.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitRewriteSelectedCustomerData.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcAdditionalAddresses).EndInit();
            this.gpcAdditionalAddresses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.frbitAdditionalAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderStage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitRewriteSelectedServicemanToRepair.Properties).EndInit();
            tabWarehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcWarehouses).EndInit();
            this.gpcWarehouses.ResumeLayout(false);
            this.gpcWarehouses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frintPartsWarehouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintDocumentsWarehouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcServiceWarehouses).EndInit();
            this.gpcServiceWarehouses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grcServiceWarehouses).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grvServiceWarehouses).EndInit();
            tabWarranty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcSerialNumbersCaptions).EndInit();
            this.gpcSerialNumbersCaptions.ResumeLayout(false);
            this.gpcSerialNumbersCaptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSerialNumber2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSerialNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcWarrantyAdditionalParameters).EndInit();
            this.gpcWarrantyAdditionalParameters.ResumeLayout(false);
            this.gpcWarrantyAdditionalParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frintSerialNumberField.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitFastSerialNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitGetSerialNumberFromPosition.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcLogo).EndInit();
            this.gpcLogo.ResumeLayout(false);
            tabNotification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tabNotificationSettings).EndInit();
            this.tabNotificationSettings.ResumeLayout(false);

            tabMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcMailTemplate).EndInit();
            this.gpcMailTemplate.ResumeLayout(false);
            this.gpcMailTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendMailAfterFinishRepair.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendMailAfterReceiveFromExternalService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendMailAfterSendToExternalService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendMailAfterAcceptForRepair.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendMailAfterAcceptDeviceForService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcMailSettings).EndInit();
            this.gpcMailSettings.ResumeLayout(false);
            this.gpcMailSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitEmailSMTPSecureLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailPortNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailSMTP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtMailSignature.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendCopyToSender.Properties).EndInit();
            tabSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcSMSTemplate).EndInit();
            this.gpcSMSTemplate.ResumeLayout(false);
            this.gpcSMSTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendSMSAfterFinishRepair.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendSMSAfterReceiveFromExternalService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendSMSAfterSendToExternalService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendSMSAfterAcceptForRepair.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSendSMSAfterAcceptDeviceForService.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitRemoveSpecialChars.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcSMSGateSettings).EndInit();
            this.gpcSMSGateSettings.ResumeLayout(false);
            this.gpcSMSGateSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frintSMSSendingMethod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSMSConfirmedName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSMSSenderName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSMSPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSMSLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frtxtSMSGate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SMSGateBindingSource).EndInit();
            tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcSubiekt).EndInit();
            this.gpcSubiekt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.radSfera.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcDocumentCategories).EndInit();
            this.gpcDocumentCategories.ResumeLayout(false);
            this.gpcDocumentCategories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frintCategoryForTO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintCategoryForPAi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintCategoryForWZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintCategoryForRW.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintCategoryForFS.Properties).EndInit();
            tabPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcPrintParameters).EndInit();
            this.gpcPrintParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.frbitPrintGrossPriceOnRepairProtocol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowDateTimeOnPrint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitRepairPrintoutSymbol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowServiceNotesOnRepairRpt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowNotificationNotesOnRepairRpt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitRepairPrintoutNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowNotificationNotesOnServiceRpt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitServiceAcceptanceNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitNotificationAcceptanceNotes.Properties).EndInit();
            tabAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcSessions).EndInit();
            this.gpcSessions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grcSessions).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grvSessions).EndInit();
            tabRepairs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcRepairsParts).EndInit();
            this.gpcRepairsParts.ResumeLayout(false);
            this.gpcRepairsParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitBlockTheUseOfUnassignedDevicePart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowDevicePartsByDefault.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintPartsGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitProductsWithoutQuantity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintActivityGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintPriceLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcRepairsExternalServices).EndInit();
            this.gpcRepairsExternalServices.ResumeLayout(false);
            this.gpcRepairsExternalServices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitIsServiceAssignedToInvoice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintExternalServiceName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintExternalServicesGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcRepairs).EndInit();
            this.gpcRepairs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.frbitWarehouseFromOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairType)).EndInit();
            tabOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcOrderDefaultValues).EndInit();
            this.gpcOrderDefaultValues.ResumeLayout(false);
            this.gpcOrderDefaultValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frtxtRealizationDaysCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintDefaultOrderStage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintDefaultOrderPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcOrders).EndInit();
            this.gpcOrders.ResumeLayout(false);
            this.gpcOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frbitAllowNotesEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowAttachmentsFromRelatedNotification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitCreateOneDocAtSummaryOperation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitEnableMultiChoiceOnOrderList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitIssueWithDocument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitCopyComments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitOneDevice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintServiceGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintStatusReadyToDeliverSetType.Properties).EndInit();
            tabDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gpcDevicesSerialNumbers).EndInit();
            this.gpcDevicesSerialNumbers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.frbitSearchDevicesBySerialNumbersInOtherPrograms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitShowDeviceHistory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitSearchDevicesBySerialNumbers.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gpcDevices).EndInit();
            this.gpcDevices.ResumeLayout(false);
            this.gpcDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.frintDefaultRepairType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frintWarrantyOwnField.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frbitHideDevicesBindedWithInactiveProducts.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}

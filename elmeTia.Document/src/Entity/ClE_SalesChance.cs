/*
 * Holds one sales chance as plain settable properties with no logic or checks. It carries ids of
 * linked records, scenario and stage, dates with the users who made each change, money values with
 * currency and rate, and free-text terms. ClP_SalesChanceLookUp lists these by Name and uses Id as
 * the selected value.
 */
using System;

namespace elmeTia.Document.Entity
{
    public class ClE_SalesChance
    {

        public Int32 Id { get; set; }
        public Int32 TransactionId { get; set; }
        public String Name { get; set; }
        public Int32 CustomerId { get; set; }
        public Int32 State { get; set; }
        public Int32 Status { get; set; }
        public String StatusDescription { get; set; }
        public Int32 Scenario { get; set; }
        public Int32 Stage { get; set; }
        public Int32 Acquired { get; set; }
        /// <summary>
        /// Like every DateTime here, this cannot be null; a date never assigned reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime OpenData { get; set; }
        public DateTime PlannedCloseDate { get; set; }
        public DateTime CreateDate { get; set; }
        public Int32 CreateUserId { get; set; }
        public DateTime ModificationDate { get; set; }
        public Int32 ModificationUserId { get; set; }
        public DateTime CloseDate { get; set; }
        public Int32 CloseUserId { get; set; }
        public Int32 Attendant { get; set; }
        public Int32 CustomerSideAttendant { get; set; }
        public Int32 OfferId { get; set; }
        public Decimal NetValue { get; set; }
        public Decimal GrossValue { get; set; }
        public Decimal VATValue { get; set; }
        public String Currency { get; set; }
        public Int32 OrderType { get; set; }
        public Int32 EndDocument { get; set; }
        public Int32 OrderId { get; set; }
        public Int32 EndDocumentId { get; set; }
        public String OrderSymbol { get; set; }
        public String EndDocumentSymbol { get; set; }
        public Int32 GroupId { get; set; }
        public Int32 TransactionFailedId { get; set; }
        public Boolean CustomValue { get; set; }
        public Decimal CurrencyExchange { get; set; }
        public String DeliveryConditions { get; set; }
        public String PaymentConditions { get; set; }
        public String DocumentNotes { get; set; }
        /// <summary>
        /// A string, unlike the DateTime dates, so no date format is enforced here.
        /// </summary>
        public String RealisationDate { get; set; }
        public Boolean ShowInCalendar { get; set; }
        public String Color { get; set; }
        /// <summary>
        /// An int kept apart from PlannedCloseDate; this class does not combine the two.
        /// </summary>
        public int PlannedCloseTime { get; set; }
    }
}

/*
 * Holds one document header: raw integer Type, Subtype and Status, numbering, linked parties and
 * warehouse, and money totals. The enum properties cast those integers without checking. TypeName
 * and SubTypeName turn the enums into short display codes and throw when a value has no case.
 * Related objects such as Warehouse, Payer and Recipient sit beside their Id fields, and this
 * class does not keep the two in step.
 */
using System;
using elmeTia.Document.Utilities;
using elmeTia.Customer.Entity;
using elmeTia.Document.Interface;
using elmeTia.Warehouse.Entity;

namespace elmeTia.Document.Entity
{
    public class ClE_Document : I_EntityDocument
    {
        public String TypeName
        {
            get
            {
                // NoType shows as "Brak", and every other listed member shows its own name; for
                // example, E_Type.WZ gives "WZ".
                switch(TypeEnum)
                {
                    case E_Type.NoType: return "Brak";
                    case E_Type.FZ: return "FZ";
                    case E_Type.FS: return "FS";
                    case E_Type.KFZ: return "KFZ";
                    case E_Type.KFS: return "KFS";
                    case E_Type.MM: return "MM";
                    case E_Type.PZ: return "PZ";
                    case E_Type.WZ: return "WZ";
                    case E_Type.PW: return "PW";
                    case E_Type.RW: return "RW";
                    case E_Type.ZW: return "ZW";
                    case E_Type.ZD: return "ZD";
                    case E_Type.ZK: return "ZK";
                    case E_Type.PA: return "PA";
                    case E_Type.IW: return "IW";
                }
                // Reached by any Type value with no case above, including integers that match no
                // E_Type member, since TypeEnum casts without checking.
                throw new ArgumentOutOfRangeException("Brak obsłużonego typu doumentu.");
            }
        }
        public String SubTypeName
        {
            get
            {
                switch (SubtypeEnum)
                {
                    case E_SubType.No: return "Brak";
                    case E_SubType.A: return "A";
                    case E_SubType.V: return "V";
                    case E_SubType.K: return "K";
                }
                // Same rule as TypeName: any Subtype value without a case above lands here.
                throw new ArgumentOutOfRangeException("Brak obsłużonego podtypu doumentu.");
            }
        }
        /// <summary>
        /// A plain cast of Type, so an out-of-range integer passes through unchanged and is
        /// rejected only when TypeName is read.
        /// </summary>
        public E_Type TypeEnum
        {
            get { return (E_Type) Type; }
        }
        public E_SubType SubtypeEnum
        {
            get { return (E_SubType)Subtype; }
        }
        public Int32 Id { get; set; }
        public Int32 Type { get; set; }
        public Int32 Subtype { get; set; }
        public Int32 WarehouseId { get; set; }
        public Int32 Number { get; set; }
        public String FullNumber { get; set; }
        public Int32 RelatedDocumentId { get; set; }
        public String RelatedDocumentFullNumber { get; set; }
        public Int32 PayerId { get; set; }
        public Int32 RecipientId { get; set; }
        public Int32 AddressHistoryId { get; set; }
        public String Issued { get; set; }
        public String Received { get; set; }
        public Decimal WarehouseValue { get; set; }
        public Decimal NetValue { get; set; }
        public Decimal VATValue { get; set; }
        public Decimal GrossValue { get; set; }
        public String Currency { get; set; }
        public String Notes { get; set; }
        public String Title { get; set; }
        public Int32 Status { get; set; }
        public String City { get; set; }
        public DateTime Date { get; set; }
        public ClE_Warehouse Warehouse { get; set; }
        public ClE_Customer Payer { get; set; }
        public ClE_Customer Recipient { get; set; }
        public ClE_AddresHistory Client { get; set; }
        /// <summary>
        /// Cast without checking, like TypeEnum, but nothing here rejects an undefined value.
        /// </summary>
        public E_Status StatusEnum { get { return (E_Status)Status; } }
    }
}

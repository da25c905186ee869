/*
 * Carries one line item of a document as plain settable values: links to sales and warehouse
 * documents, quantities, prices, VAT and totals. None of the numbers are computed or checked
 * against each other here, so callers keep them consistent. Only Product differs: it wraps a
 * private field and refuses to return it until a product has been assigned.
 */
using System;
using elmeTia.Product.Entity;

namespace elmeTia.Document.Entity
{
    /// <summary>
    /// Line item of a document. Product has to be assigned before it is read.
    /// </summary>
    public class ClE_Position
    {
        /// <summary>
        /// Starts null and is filled only through the Product setter.
        /// </summary>
        private ClE_Product vrcProduct;

        public int Id { get; set; }
        public int DocumentPositionId { get; set; }
        public short Mark { get; set; }
        public Int32 Status { get; set; }
        public Int32 SalesDocumentId { get; set; }
        public Int32 WarehouseDocumentId { get; set; }
        public Int32 ProductId { get; set; }
        public Int32 ProductKindId { get; set; }
        public String Description { get; set; }
        public Int32 SalesDocumentNo { get; set; }
        public Int32 WarehouseDocumentNo { get; set; }
        public Decimal Quantity { get; set; }
        public Decimal WarehouseQuantity { get; set; }
        public String UoM { get; set; }
        public Decimal WarehousePrice { get; set; }
        public Decimal CurrencyPrice { get; set; }
        public Decimal NetPrice { get; set; }
        public Decimal GrossPrice { get; set; }
        public Decimal Discount { get; set; }
        public Decimal WarehouseValue { get; set; }
        public Decimal NetValue { get; set; }
        public Decimal VatValue { get; set; }
        public Decimal GrossValue { get; set; }
        public Int32 VatId { get; set; }
        public Decimal VatPercent { get; set; }
        public DateTime Term { get; set; }
        public Int32 WarehouseId { get; set; }
        public String SerialNumber { get; set; }
        public Int32 CategoryId { get; set; }

        /// <summary>
        /// Reading Product before it is set throws ArgumentException, not a null result.
        /// </summary>
        public ClE_Product Product
        {
            get 
            {
                // Assigning null through the setter makes this check fail again, so a position
                // given a null product throws on every later read instead of returning null.
                if (vrcProduct != null)
                    return vrcProduct;
                throw new ArgumentException("Należy najpierw wykonać metodę elmeTia.Product.Business.GetProduct");
            }
            set
            {
                vrcProduct = value;
            }
        }
    }
}

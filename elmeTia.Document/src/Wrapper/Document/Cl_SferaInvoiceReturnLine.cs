/*
 * Wraps an InsERT.SuPozycjaKorekty object behind I_DocumentPosition, mapping each property onto
 * one of its fields. Reads go through Convert calls, and writes pass values straight through,
 * except for Price, which is rounded first. Quantity and MeasureQuantity share the IloscJm field.
 * PositionField is built lazily over the same wrapped object, and Dispose releases that object
 * through Cl_ComObjectManager.
 */
#region

using System;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.Document;
using elmeTia.SystemInterfaces.OwnField;
using elmeTia.Utilities;

#endregion

namespace elmeTia.Document.Wrapper.Document
{
    #region

    using InsERT;

    #endregion

    internal class Cl_SferaInvoiceReturnLine : I_DocumentPosition, IDisposable
    {
        /// <summary>
        /// There is no local copy, so every setter changes this object at once.
        /// </summary>
        private InsERT.SuPozycjaKorekty vrcInsertLine;

        public Cl_SferaInvoiceReturnLine(InsERT.SuPozycjaKorekty vrpInsertLine)
        {
            this.vrcInsertLine = vrpInsertLine;
        }

        internal InsERT.SuPozycjaKorekty InsertLine => this.vrcInsertLine;

        public int Id
        {
            get
            {
                var vrlReturn = 0;

                // Any failure in reading or converting Id is swallowed, and the getter returns 0
                // instead of throwing.
                try
                {
                    vrlReturn = Convert.ToInt32(this.vrcInsertLine.Id);
                }
                catch (Exception)
                {
                }

                return vrlReturn;
            }
        }

        /// <summary>
        /// Unlike Id and NetId, this has no catch, so a failed conversion throws to the caller.
        /// </summary>
        public int SystemProductId => Convert.ToInt32(this.vrcInsertLine.TowarId);

        public string UoM
        {
            get => Convert.ToString(this.vrcInsertLine.Jm);

            set => this.vrcInsertLine.Jm = value;
        }

        public decimal Quantity
        {
            get => Convert.ToDecimal(this.vrcInsertLine.IloscJm);

            set => this.vrcInsertLine.IloscJm = value;
        }

        public decimal Price
        {
            get => Convert.ToDecimal(this.vrcInsertLine.CenaNettoPrzedRabatem);

            // The value is rounded to three decimals with decimal.Round's default banker's
            // rounding, so 12.34567 is stored as 12.346. The getter then returns the rounded
            // value.
            set => this.vrcInsertLine.CenaNettoPrzedRabatem = decimal.Round(value, 3);
        }

        public string Description
        {
            get => Convert.ToString(this.vrcInsertLine.Opis);

            set => this.vrcInsertLine.Opis = value;
        }

        public bool IsDisposableService => this.vrcInsertLine.UslugaJednorazowa;

        public string DisposableServiceName => Convert.ToString(this.vrcInsertLine.UslJednNazwa);

        public int No => Convert.ToInt32(this.vrcInsertLine.Lp);

        public decimal Discount
        {
            get => Convert.ToDecimal(this.vrcInsertLine.RabatProcent);

            set => this.vrcInsertLine.RabatProcent = value;
        }

        public int NetId
        {
            get
            {
                var vrlReturn = 0;

                // As with Id, a failed read or conversion yields 0.
                try
                {
                    vrlReturn = Convert.ToInt32(this.vrcInsertLine.VatId);
                }
                catch (Exception)
                {
                }

                return vrlReturn;
            }

            set => this.vrcInsertLine.VatId = value;
        }

        public DateTime Term
        {
            get => Convert.ToDateTime(this.vrcInsertLine.Termin);

            set => this.vrcInsertLine.Termin = value;
        }

        public decimal MeasureQuantity
        {
            // This reads and writes the same IloscJm field as Quantity, so setting either one
            // changes both.
            get => Convert.ToDecimal(this.vrcInsertLine.IloscJm);

            set => this.vrcInsertLine.IloscJm = value;
        }

        /// <summary>
        /// Nothing in this class assigns this property, so it stays null until code in the assembly
        /// sets it.
        /// </summary>
        public Cl_BaseCollection<I_OwnField> OwnFields { get; internal set; }

        private elmeTia.SystemInterfaces.ObjectField.I_ObjectField vrcObjectField;

        public elmeTia.SystemInterfaces.ObjectField.I_ObjectField PositionField
        {
            get
            {
                // The wrapper is created on first access, and later calls return that same cached
                // instance.
                if (this.vrcObjectField == null)
                {
                    this.vrcObjectField =
                        new elmeTia.SystemInterfaces.ObjectField.Cl_ObjectFields<InsERT.SuPozycjaKorekty>(
                            this.vrcInsertLine);
                }

                return this.vrcObjectField;
            }
        }


        public bool LineOwnFieldsWasSet { get; set; }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool vrpDisposing)
        {
            // vrpDisposing is not consulted, so the wrapped object is released on every call.
            Cl_ComObjectManager.ReleaseObject(this.vrcInsertLine);
        }
    }
}

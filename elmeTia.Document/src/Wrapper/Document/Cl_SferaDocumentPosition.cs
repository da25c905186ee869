/*
 * Wraps a COM document position (InsERT.SuPozycja) behind I_DocumentPosition by passing each
 * property straight through to the matching property of that object, converting values with
 * Convert on the way out. Only the Id and NetId getters swallow exceptions, returning 0 instead;
 * every other member lets errors from the COM object or from conversion propagate. Price is
 * rounded to three decimals before it is stored. The wrapped object is released through
 * Cl_ComObjectManager, either by Dispose or by the finalizer, and PositionField builds its field
 * wrapper once and reuses it.
 */
using System;
using elmeTia.Utilities;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.Document;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;

namespace elmeTia.Document.Wrapper.Document
{
    internal class Cl_SferaDocumentPosition : I_DocumentPosition, IDisposable
    {
        #region Zmienne wewnętrzne
        /// <summary>
        /// The wrapped position; no value is cached locally, so every read reflects the COM
        /// object's current state.
        /// </summary>
        InsERT.SuPozycja vrcInsertPosition;
        I_ObjectField    vrcObjectField;

        public Cl_SferaDocumentPosition(InsERT.SuPozycja vrpInsertPosition)
        {
            vrcInsertPosition = vrpInsertPosition;
        }

        internal InsERT.SuPozycja InsertPosition
        {
            get { return vrcInsertPosition; }
        }

        #endregion

        #region I_DocumentPosition Members

        public Int32 Id
        {
            get
            {
                // Any exception raised while reading or converting the id is caught and 0 is kept,
                // so a failed read looks the same as an id of 0.
                Int32 tempId = 0;

                try
                {
                    tempId = Convert.ToInt32(vrcInsertPosition.Id);
                }
                catch (Exception)
                {
                }

                return tempId;
            }
        }

        public Int32 SystemProductId
        {
            get
            {
                return Convert.ToInt32(vrcInsertPosition.TowarId);
            }
        }

        public string UoM
        {
            get
            {
                return Convert.ToString(vrcInsertPosition.Jm);
            }
            set
            {
                vrcInsertPosition.Jm = value;
            }
        }

        public decimal Quantity
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.IloscJm);
            }
            set
            {
                // Quantity and MeasureQuantity both map to IloscJm, so setting either one changes
                // what the other returns.
                vrcInsertPosition.IloscJm = value;
            }
        }

        public decimal Price
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.CenaNettoPrzedRabatem);
            }
            set
            {
                // Decimal.Round uses banker's rounding here: 12.34567 is stored as 12.346, but
                // 1.2345 is stored as 1.234.
                vrcInsertPosition.CenaNettoPrzedRabatem = Decimal.Round(value, 3);
            }
        }

        public string Description
        {
            get
            {
                return Convert.ToString(vrcInsertPosition.Opis);
            }
            set
            {
                vrcInsertPosition.Opis = value;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from
            // releasing the COM object a second time.
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool vrpDisposing)
        {
            // The flag is ignored, so the COM object is released the same way whether this runs
            // from Dispose or from the finalizer.
            Cl_ComObjectManager.ReleaseObject(vrcInsertPosition);
        }

        ~Cl_SferaDocumentPosition()
        {
            Dispose(false);
        }

        public bool IsDisposableService
        {
            get
            {
                return vrcInsertPosition.UslugaJednorazowa;
            }
        }

        public string DisposableServiceName
        {
            get
            {
                return Convert.ToString(vrcInsertPosition.UslJednNazwa);
            }
        }

        public Int32 No
        {
            get
            {
                return Convert.ToInt32(vrcInsertPosition.Lp);
            }
        }

        #endregion

        #region I_DocumentPosition2 Members
        /// <summary>
        /// This class never assigns OwnFields, so it stays null until internal code sets it.
        /// </summary>
        public Cl_BaseCollection<I_OwnField> OwnFields { get; internal set; }

        public decimal Discount
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.RabatProcent);
            }

            set
            {
                vrcInsertPosition.RabatProcent = value;
            }
        }
        #endregion

        #region I_DocumentPosition4 Members
        public Int32 NetId
        {
            get
            {
                // Same rule as Id: a failed read or conversion of VatId yields 0.
                Int32 tempId = 0;

                try
                {
                    tempId = Convert.ToInt32(vrcInsertPosition.VatId);
                }
                catch (Exception)
                {
                }

                return tempId;
            }
            set
            {
                vrcInsertPosition.VatId = value;
            }
        }

        public decimal MeasureQuantity
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.IloscJm);
            }
            set
            {
                vrcInsertPosition.IloscJm = value;
            }
        }

        public DateTime Term
        {
            get
            {
                // Reads through the InsertPosition property, which returns the same object as
                // vrcInsertPosition.
                return Convert.ToDateTime(InsertPosition.Termin);
            }
            set
            {
                InsertPosition.Termin = value;
            }
        }
        #endregion

        #region I_DocumentPosition5 Members
        public I_ObjectField PositionField
        {
            get
            {
                // The wrapper is created on first access and cached, so later calls return the
                // same instance; there is no locking around this check.
                if (vrcObjectField == null)
                {
                    vrcObjectField = new Cl_ObjectFields<InsERT.SuPozycja>(InsertPosition);
                }

                return vrcObjectField;
            }
        }
        #endregion

        #region I_DocumentPosition2
        /// <summary>
        /// Określa czy w zarejestrowaniu linii uczestniczyły pola własne.
        /// </summary>
        public Boolean LineOwnFieldsWasSet { get; set; }
        #endregion
    }
}

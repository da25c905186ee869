/*
 * Wraps a fresh InsERT SuPozycja, or its SuPozycjaKorekty subclass, in the matching wrapper and
 * checks both against the same expectations. Each wrapper property writes to and reads from the
 * line's own fields. The price is kept to three decimals. Ids that do not parse read as 0, except
 * the product id, which throws. Disposing the wrapper releases the underlying COM object.
 */
using System;
using System.Runtime.InteropServices;
using elmeTia.Document.Wrapper.Document;
using elmeTia.SystemInterfaces.Document;
using InsERT;
using Xunit;

namespace elmeTia.Tests.Document
{
    /// <summary>
    /// The wrappers over the ERP's document line and corrective invoice line.
    /// </summary>
    public class LineWrapperTests
    {
        private static SuPozycja NewLine(bool vrpCorrection) => vrpCorrection ? new SuPozycjaKorekty() : new SuPozycja();

        /// <summary>
        /// Tests for the subclass first: a SuPozycjaKorekty is also a SuPozycja and would otherwise
        /// get the plain wrapper.
        /// </summary>
        private static I_DocumentPosition Wrap(SuPozycja vrpLine) => vrpLine is SuPozycjaKorekty vrlCorrection
            ? (I_DocumentPosition)new Cl_SferaInvoiceReturnLine(vrlCorrection)
            : new Cl_SferaDocumentPosition(vrpLine);

        [Theory, InlineData(false), InlineData(true)]
        public void Wrapper_ReadsAndWritesEveryField_RoundingThePrice(bool vrpCorrection)
        {
            SuPozycja vrlLine = NewLine(vrpCorrection);
            vrlLine.Id = 41; vrlLine.TowarId = "17"; vrlLine.Lp = 3; vrlLine.UslugaJednorazowa = true; vrlLine.UslJednNazwa = "Dojazd";
            I_DocumentPosition vrlPosition = Wrap(vrlLine);

            vrlPosition.UoM = "szt.";
            vrlPosition.Quantity = 2.5m;
            // 12.34567 is expected back as 12.346, both on the line and through the wrapper. The
            // later 1.2345 giving 1.234 shows that a midpoint rounds to the even digit.
            vrlPosition.Price = 12.34567m;
            vrlPosition.Description = "Naprawa";
            vrlPosition.Discount = 5m;
            vrlPosition.NetId = 100001;
            vrlPosition.Term = new DateTime(2024, 7, 1);

            // Each wrapper setter must land in one specific line field, which these pairs check
            // field by field.
            Assert.Equal(new object[] { "szt.", 2.5m, 12.346m, "Naprawa", 5m, 100001, new DateTime(2024, 7, 1) },
                new[] { vrlLine.Jm, vrlLine.IloscJm, vrlLine.CenaNettoPrzedRabatem, vrlLine.Opis, vrlLine.RabatProcent, vrlLine.VatId, vrlLine.Termin });
            Assert.Equal(new object[] { 41, 17, 3, true, "Dojazd", 12.346m, 2.5m, 100001 },
                new object[] { vrlPosition.Id, vrlPosition.SystemProductId, vrlPosition.No, vrlPosition.IsDisposableService, vrlPosition.DisposableServiceName,
                    vrlPosition.Price, vrlPosition.MeasureQuantity, vrlPosition.NetId });

            // MeasureQuantity and Quantity are expected to share the line's quantity, so setting
            // one changes what the other reads.
            vrlPosition.MeasureQuantity = 4m;
            Assert.Equal(4m, vrlPosition.Quantity);
            vrlPosition.Price = 1.2345m;
            Assert.Equal(1.234m, vrlPosition.Price);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Wrapper_UnreadableIdsGiveZero_ButAProductIdThrows(bool vrpCorrection)
        {
            SuPozycja vrlLine = NewLine(vrpCorrection);
            // The line's fields accept strings here, and "brak" parses as no number at all.
            vrlLine.Id = "brak"; vrlLine.VatId = "brak"; vrlLine.TowarId = "brak";
            I_DocumentPosition vrlPosition = Wrap(vrlLine);

            // Id and NetId turn an unparsable value into 0, while SystemProductId lets the
            // FormatException through.
            Assert.Equal(0, vrlPosition.Id);
            Assert.Equal(0, vrlPosition.NetId);
            Assert.Throws<FormatException>(() => vrlPosition.SystemProductId);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Dispose_ReleasesTheLine(bool vrpCorrection)
        {
            SuPozycja vrlLine = NewLine(vrpCorrection);
            vrlLine.Opis = "Przegląd";
            I_DocumentPosition vrlPosition = Wrap(vrlLine);
            Assert.Equal("Przegląd", vrlPosition.Description);

            ((IDisposable)vrlPosition).Dispose();

            // After Dispose the line's COM object is released, so any later access to it throws
            // InvalidComObjectException.
            Assert.Throws<InvalidComObjectException>(() => vrlLine.Opis);
        }
    }
}

// Stand-in for the COM line objects of the InsERT host ERP (Subiekt's Sfera): a document line
// (SuPozycja) and a line of a corrective invoice (SuPozycjaKorekty). Plain classes holding the
// fields that the document line wrappers read and write; values are COM variants (object) where the
// wrappers convert them. Once released (Dispose, which Cl_ComObjectManager.ReleaseObject calls for
// an object that is not a COM object) a line refuses every use, as a released COM object does.
using System;
using System.Runtime.InteropServices;

namespace InsERT
{
    /// <summary>
    /// A line of a document of the host ERP.
    /// </summary>
    public class SuPozycja : IDisposable
    {
        private bool vrcReleased;
        private object vrcId, vrcTowarId, vrcJm, vrcIloscJm, vrcCenaNettoPrzedRabatem, vrcOpis;
        private object vrcUslJednNazwa, vrcLp, vrcRabatProcent, vrcVatId, vrcTermin;
        private bool vrcUslugaJednorazowa;

        public object Id { get => Use(vrcId); set => vrcId = Use(value); }
        public object TowarId { get => Use(vrcTowarId); set => vrcTowarId = Use(value); }
        public object Jm { get => Use(vrcJm); set => vrcJm = Use(value); }
        public object IloscJm { get => Use(vrcIloscJm); set => vrcIloscJm = Use(value); }
        public object CenaNettoPrzedRabatem { get => Use(vrcCenaNettoPrzedRabatem); set => vrcCenaNettoPrzedRabatem = Use(value); }
        public object Opis { get => Use(vrcOpis); set => vrcOpis = Use(value); }
        public bool UslugaJednorazowa { get => Use(vrcUslugaJednorazowa); set => vrcUslugaJednorazowa = Use(value); }
        public object UslJednNazwa { get => Use(vrcUslJednNazwa); set => vrcUslJednNazwa = Use(value); }
        public object Lp { get => Use(vrcLp); set => vrcLp = Use(value); }
        public object RabatProcent { get => Use(vrcRabatProcent); set => vrcRabatProcent = Use(value); }
        public object VatId { get => Use(vrcVatId); set => vrcVatId = Use(value); }
        public object Termin { get => Use(vrcTermin); set => vrcTermin = Use(value); }

        /// <summary>
        /// Releases the line; any later use throws.
        /// </summary>
        public void Dispose()
        {
            vrcReleased = true;
        }

        private T Use<T>(T vrpValue)
        {
            if (vrcReleased)
                throw new InvalidComObjectException("Obiekt pozycji został zwolniony.");
            return vrpValue;
        }
    }

    /// <summary>
    /// A line of a corrective invoice of the host ERP; it has the same fields as a document line.
    /// </summary>
    public class SuPozycjaKorekty : SuPozycja
    {
    }
}

// Stands in for the accounting system's COM automation (Sfera): a warehouse document with its positions.
using System;
using System.Collections.Generic;

namespace InsERT
{
    public class SuDokument
    {
        readonly string Typ;
        readonly int MagazynId;
        public object KontrahentId;
        public DateTime DataWystawienia;
        public string Wystawil, Podtytul;
        public Pozycje Pozycje { get; } = new Pozycje();

        internal SuDokument(string typ, int magazynId)
        {
            Typ = typ;
            MagazynId = magazynId;
        }

        /// <summary>Saves the document after the accounting system's checks; the stand-in holds no document store, so it only checks.</summary>
        public void Zapisz()
        {
            if (MagazynId <= 0) throw new InvalidOperationException("Nie wybrano magazynu");
            if (Typ == "WZ" && KontrahentId == null) throw new InvalidOperationException("Dokument WZ wymaga kontrahenta");
            if (Pozycje.Liczba == 0) throw new InvalidOperationException("Dokument nie ma pozycji");
            foreach (SuPozycja p in Pozycje.Lista)
                if (p.IloscJm <= 0) throw new InvalidOperationException("Ilość pozycji musi być większa od 0");
        }

        /// <summary>Printing needs the accounting system's print engine and a printer, neither of which exists here: does nothing.</summary>
        public void Drukuj(bool dialog) { }
    }

    public class Pozycje
    {
        internal readonly List<SuPozycja> Lista = new List<SuPozycja>();

        public int Liczba { get { return Lista.Count; } }

        /// <summary>Adds a position for the goods item (tw_Id) with quantity 1; returns the SuPozycja.</summary>
        public object Dodaj(object towarId)
        {
            SuPozycja p = new SuPozycja { IloscJm = 1 };
            Lista.Add(p);
            return p;
        }
    }

    public class SuPozycja
    {
        public decimal IloscJm;
    }
}

// Stands in for the accounting system's COM automation (Sfera): the Subiekt object and its document manager.
namespace InsERT
{
    public class Subiekt
    {
        public int MagazynId;
        public SuDokumentyManager SuDokumentyManager { get; private set; }

        public Subiekt()
        {
            SuDokumentyManager = new SuDokumentyManager(this);
        }
    }

    public class SuDokumentyManager
    {
        private readonly Subiekt subiekt;

        internal SuDokumentyManager(Subiekt subiekt)
        {
            this.subiekt = subiekt;
        }

        /// <summary>New goods-issue document (wydanie zewnętrzne) in the current warehouse.</summary>
        public SuDokument DodajWZ() { return new SuDokument("WZ", subiekt.MagazynId); }

        /// <summary>New internal-issue document (rozchód wewnętrzny) in the current warehouse.</summary>
        public SuDokument DodajRW() { return new SuDokument("RW", subiekt.MagazynId); }
    }
}

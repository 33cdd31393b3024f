/*
 * Writes import batch rows to szrlaru and reads them back filtered, ordered by dat_zmena.
 */
using Telvovio.General;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// The log of the import batches.
    /// </summary>
    public class GSzrlaru : IGSzrlaru
    {
        public void Uloz(GString davka, GString soubor, GString verze_algoritmu, GString verze_db_txt, GInt16 vysl_zprac)
        {
            // Null Values are stored as DBNull; dat_zmena takes the current time, which orders the
            // list.
            SzrDb.Uloz("szrlaru", "davka, soubor, verze_algoritmu, verze_db_txt, vysl_zprac, dat_zmena",
                davka.Value, soubor.Value, verze_algoritmu.Value, verze_db_txt.Value, vysl_zprac.Value, DateTime.Now);
        }

        public GSzrlaruDataset.SeznamDataTable NactiSeznam(params GFilter<ColSzrlaru>[] filters)
        {
            var hodnoty = new List<object>();
            // Filtruj appends one @p placeholder per filter to this same hodnoty list, so the
            // indices match the bound values.
            return SzrDb.Nacti(new GSzrlaruDataset.SeznamDataTable(),
                SzrDb.Filtruj("SELECT * FROM szrlaru WHERE 1 = 1", hodnoty, filters) + " ORDER BY dat_zmena", hodnoty.ToArray());
        }
    }
}

/*
 * Declares a server contract that stores a row built from five values and reads rows back as a
 * typed table.
 */
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GSzrlaru")]
    public interface IGSzrlaru : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        void Uloz(GString davka,
                  GString soubor,
                  GString verze_algoritmu,
                  GString verze_db_txt,
                  GInt16 vysl_zprac);

        /// <summary>
        /// Filters are keyed by ColSzrlaru columns, and params lets a caller pass none.
        /// </summary>
        GSzrlaruDataset.SeznamDataTable NactiSeznam(params GFilter<ColSzrlaru>[] filters);
    }
}

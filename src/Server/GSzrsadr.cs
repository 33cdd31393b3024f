using System.Data;
using Telvovio.General;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// Reads and updates the stored address points.
    /// </summary>
    public class GSzrsadr : IGSzrsadr
    {
        /// <summary>
        /// The address points of the code, all when its Value is null, that pass every filter.
        /// </summary>
        public GSzrsadrDsDataSet SeznamAdres(GInt32 adresaKod, params GFilter<ColSzrsadr>[] filters)
        {
            var hodnoty = new List<object> { adresaKod.Value };
            string sql = SzrDb.Filtruj("SELECT * FROM szrsadr WHERE (@p0 IS NULL OR adresni_misto_kod = @p0)", hodnoty, filters);
            var dataSet = new GSzrsadrDsDataSet();
            dataSet.Tables.Add(SzrDb.Nacti(new DataTable("szrsadr"), sql, hodnoty.ToArray()));
            return dataSet;
        }

        public GInt32 PocetAdres(params GFilter<ColSzrsadr>[] filters)
        {
            var hodnoty = new List<object>();
            string sql = SzrDb.Filtruj("SELECT COUNT(*) FROM szrsadr WHERE 1 = 1", hodnoty, filters);
            return new GInt32 { Value = Convert.ToInt32(SzrDb.Proved(sql, hodnoty.ToArray())) };
        }

        public void ZmenAktivitu(GInt32 adresaKod, GInt16 aktivita)
        {
            SzrDb.Proved("UPDATE szrsadr SET aktivita = @p0, dat_zmena = @p1 WHERE adresni_misto_kod = @p2", aktivita.Value, DateTime.Now, adresaKod.Value);
        }
    }
}

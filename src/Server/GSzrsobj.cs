/*
 * Writes one building object row into szrsobj, stamping both cas_odpovedi and dat_zmena with the
 * current time.
 */
using Telvovio.General;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// Stores the building objects.
    /// </summary>
    public class GSzrsobj : IGSzrsobj
    {
        public void Uloz(GInt32 sobj_kod, GInt32 mom_kod, GInt32 cast_obce_kod, GInt16 aktivita, GDecimal id_bodovy_iskn)
        {
            // A null Value in any wrapper is stored as DBNull.
            SzrDb.Uloz("szrsobj", "sobj_kod, mom_kod, cast_obce_kod, aktivita, id_bodovy_iskn, cas_odpovedi, dat_zmena",
                sobj_kod.Value, mom_kod.Value, cast_obce_kod.Value, aktivita.Value, id_bodovy_iskn.Value, DateTime.Now, DateTime.Now);
        }
    }
}

/*
 * Declares server calls that list and count address records filtered by ColSzrsadr columns, and
 * that set the aktivita of one record by its code.
 */
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GSzrsadr")]
    public interface IGSzrsadr : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        GSzrsadrDsDataSet SeznamAdres(GInt32 adresaKod, params GFilter<ColSzrsadr>[] filters);
        GInt32 PocetAdres(params GFilter<ColSzrsadr>[] filters);
        void ZmenAktivitu(GInt32 adresaKod, GInt16 aktivita);
    }
}

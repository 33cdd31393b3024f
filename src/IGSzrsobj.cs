/*
 * Declares one server call that stores a row whose parameters match the ColSzrsobj columns except
 * cas_odpovedi, dat_zmena and zmenu_prov.
 */
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GSzrsobj")]
    public interface IGSzrsobj : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        void Uloz(GInt32 sobj_kod,
                  GInt32 mom_kod,
                  GInt32 cast_obce_kod,
                  GInt16 aktivita,
                  GDecimal id_bodovy_iskn);
    }
}

/*
 * Declares two parameterless server calls, CtiOkresy and CtiObce, and each returns its result as
 * one string.
 */
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GRuianPrvky")]
    public interface IGRuianPrvky : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        string CtiOkresy();
        string CtiObce();
    }
}

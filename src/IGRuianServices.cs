/*
 * Declares server calls for address search, for RuianVyzvednoutZmeny over a file and a request id,
 * and for downloading a URL.
 */
using Telvovio.General;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GRuianServices")]
    public interface IGRuianServices : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        string GetErrInfoTxt();
        RuianVyhledejAdresuResponseType VyhledejAdresu(RuianVyhledejAdresuType parametry);
        string[] RuianVyzvednoutZmeny(string soubor, string zadostId);
        /// <summary>
        /// tempSoubor is an out parameter, so every normal return sets it, whatever the bool
        /// result.
        /// </summary>
        bool StahniSoubor(string url, out string tempSoubor);
    }
}

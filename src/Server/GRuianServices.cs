using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// Searches RÚIAN, picks up its changes and downloads its files, through ISZR with the configuration
    /// that IGRuianCommon.SetConfig took.
    /// </summary>
    public class GRuianServices : IGRuianServices
    {
        static readonly HttpClient http = new HttpClient();

        string errInfo = "";

        public string GetErrInfoTxt()
        {
            return errInfo;
        }

        /// <summary>
        /// Runs the call; when it fails, keeps the error's message and returns the default.
        /// </summary>
        T Zkus<T>(Func<T> volani)
        {
            try
            {
                return volani();
            }
            catch (Exception e)
            {
                errInfo = e.Message;
                return default;
            }
        }

        public RuianVyhledejAdresuResponseType VyhledejAdresu(RuianVyhledejAdresuType parametry)
        {
            return Zkus(() => new IszrService(GRuianCommon.Config).RuianVyhledejAdresu(parametry));
        }

        /// <summary>
        /// Writes the request's changes into the file soubor, as RuianNactiZOfflineSouboru reads it.
        /// </summary>
        public string[] RuianVyzvednoutZmeny(string soubor, string zadostId)
        {
            return Zkus(() =>
            {
                string[] zmeny = new IszrService(GRuianCommon.Config).RuianVyzvednoutZmeny(zadostId);
                File.WriteAllLines(soubor, zmeny, GRuianCommon.Win1250);
                return zmeny;
            });
        }

        public bool StahniSoubor(string url, out string tempSoubor)
        {
            tempSoubor = Zkus(() =>
            {
                byte[] data = http.GetByteArrayAsync(url).GetAwaiter().GetResult();
                string soubor = Path.GetTempFileName();
                File.WriteAllBytes(soubor, data);
                return soubor;
            });
            return tempSoubor != null;
        }
    }
}

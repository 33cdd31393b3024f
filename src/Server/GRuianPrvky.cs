using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// Reads the districts and municipalities of RÚIAN through ISZR, one "code;name" a line.
    /// </summary>
    public class GRuianPrvky : IGRuianPrvky
    {
        public string CtiOkresy()
        {
            return string.Join("\n", new IszrService(GRuianCommon.Config).CtiOkresy());
        }

        public string CtiObce()
        {
            return string.Join("\n", new IszrService(GRuianCommon.Config).CtiObce());
        }
    }
}

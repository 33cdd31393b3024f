// Stand-in for Telvovio.Iszr.Interface, the maker's library for ISZR, the gateway of the base registers,
// which no registry serves. IszrService stands in for the ISZR service, which this machine can never reach:
// it answers from what its caller puts into its static lists.
namespace Telvovio.Iszr.Interface
{
    public class AdresaPolozkovaType
    {
        public int? AdresniMistoKod, OkresKod, ObecKod, CastObceKod, UliceKod, Psc, StavebniObjektKod, CisloDomovni, CisloOrientacni;
        public short? TypCisDomKod;
        public string OkresNazev, ObecNazev, CastObceNazev, UliceNazev, CisloOrientacniPismeno;
    }

    public class AdresaPolozkovaType1 : AdresaPolozkovaType
    {
    }

    public class AdresaType4
    {
        public int? AdresniMistoKod;
        public string AdresaTextem;
    }

    public interface ISZRConfiguration
    {
        string Url { get; }
    }

    public class ISZRConfig : ISZRConfiguration
    {
        public string Url { get; set; }
    }

    public class RuianVyhledejAdresuType
    {
        public int? AdresniMistoKod, CisloDomovni;
        public string ObecNazev, UliceNazev;
    }

    public class RuianVyhledejAdresuResponseType
    {
        public AdresaPolozkovaType[] Adresa;
    }

    public class IszrService
    {
        /// <summary>
        /// The addresses that the register holds.
        /// </summary>
        public static List<AdresaPolozkovaType> Adresy = new List<AdresaPolozkovaType>();

        /// <summary>
        /// The lines of the change file, in the address point CSV format, that each request has ready.
        /// </summary>
        public static Dictionary<string, string[]> Zmeny = new Dictionary<string, string[]>();

        public IszrService(ISZRConfiguration config)
        {
            if (string.IsNullOrEmpty(config?.Url))
            {
                throw new InvalidOperationException("Není nastavena adresa služby ISZR.");
            }
        }

        /// <summary>
        /// The addresses matching every item that the query gives.
        /// </summary>
        public RuianVyhledejAdresuResponseType RuianVyhledejAdresu(RuianVyhledejAdresuType q)
        {
            return new RuianVyhledejAdresuResponseType
            {
                Adresa = Adresy.Where(a => (q.AdresniMistoKod ?? a.AdresniMistoKod) == a.AdresniMistoKod && (q.ObecNazev ?? a.ObecNazev) == a.ObecNazev
                    && (q.UliceNazev ?? a.UliceNazev) == a.UliceNazev && (q.CisloDomovni ?? a.CisloDomovni) == a.CisloDomovni).ToArray()
            };
        }

        public string[] RuianVyzvednoutZmeny(string zadostId)
        {
            return Zmeny.TryGetValue(zadostId, out string[] radky) ? radky : throw new KeyNotFoundException($"Žádost {zadostId} není známa.");
        }

        public string[] CtiOkresy()
        {
            return Adresy.Select(a => a.OkresKod + ";" + a.OkresNazev).Distinct().Order().ToArray();
        }

        public string[] CtiObce()
        {
            return Adresy.Select(a => a.ObecKod + ";" + a.ObecNazev).Distinct().Order().ToArray();
        }
    }
}

/*
 * Keeps RÚIAN address points in the szrsadr table and asks ISZR about them. Points are saved one
 * at a time, or read from a semicolon-separated Windows-1250 file whose lines go through the same
 * save. Config is static and shared with GRuianPrvky and GRuianServices, so SetConfig must come
 * before any ISZR call.
 */
using System.Data;
using System.Text;
using Telvovio.General;
using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// The local copy of the RÚIAN address points.
    /// </summary>
    public class GRuianCommon : IGRuianCommon
    {
        /// <summary>
        /// The configuration of every call that reaches ISZR.
        /// </summary>
        internal static ISZRConfiguration Config;

        /// <summary>
        /// The encoding of the files that RÚIAN publishes.
        /// </summary>
        internal static readonly Encoding Win1250 = CodePagesEncodingProvider.Instance.GetEncoding(1250);

        public bool RuianUlozAdresu(AdresaPolozkovaType a)
        {
            // Without a code nothing is written and false is returned.
            if (a.AdresniMistoKod == null)
            {
                return false;
            }
            // Values bind by position to the listed columns, so both lists must change together;
            // INSERT OR REPLACE lets a row that clashes on a key overwrite the old one.
            SzrDb.Uloz("szrsadr", "adresni_misto_kod, okres_kod, obec_kod, cast_obce_kod, ulice_kod, posta_kod, staveb_objekt_kod, typ_cis_dom_kod, cislo_domovni, "
                + "cislo_orientacni, cislo_or_pismeno, obec_nazev, ulice_nazev, cast_obce_nazev, aktivita, cas_odpovedi, dat_zmena",
                a.AdresniMistoKod, a.OkresKod, a.ObecKod, a.CastObceKod, a.UliceKod, a.Psc, a.StavebniObjektKod, a.TypCisDomKod, a.CisloDomovni,
                a.CisloOrientacni, a.CisloOrientacniPismeno, a.ObecNazev, a.UliceNazev, a.CastObceNazev, 1, DateTime.Now, DateTime.Now);
            return true;
        }

        public bool RuianUlozAdresu1(AdresaPolozkovaType1 adresa)
        {
            return RuianUlozAdresu(adresa);
        }

        public bool ExistujeAdresniMisto(int adresaKod)
        {
            // ExecuteScalar gives null when no row matches.
            return SzrDb.Proved("SELECT 1 FROM szrsadr WHERE adresni_misto_kod = @p0", adresaKod) != null;
        }

        public DataTable SeznamVsechAdresX()
        {
            return SzrDb.Nacti(new DataTable(), "SELECT * FROM szrsadr");
        }

        /// <summary>
        /// Loads the address point CSV that RÚIAN publishes, skipping the lines without a code.
        /// </summary>
        public int RuianNactiZOfflineSouboru(string soubor, bool aktDatAkt)
        {
            int pocet = 0;
            foreach (string radek in File.ReadLines(soubor, Win1250))
            {
                string[] p = radek.Split(';');
                // A first field that is not a number, as in the header or an empty code, skips the
                // line before its other fields are read; a line that parses needs 16 fields. For
                // example, "4906624;538531;Brandýs;;;;;37991;Popovice;;;č.ev.;125;;;25001" saves
                // type 2, house number 125 and no orientation number.
                if (int.TryParse(p[0], out int kod) && RuianUlozAdresu(new AdresaPolozkovaType
                {
                    AdresniMistoKod = kod, ObecKod = Cislo(p[1]), ObecNazev = p[2], CastObceKod = Cislo(p[7]), CastObceNazev = p[8],
                    UliceKod = Cislo(p[9]), UliceNazev = p[10], TypCisDomKod = (short)(p[11] == "č.ev." ? 2 : 1), CisloDomovni = Cislo(p[12]),
                    CisloOrientacni = Cislo(p[13]), CisloOrientacniPismeno = p[14], Psc = Cislo(p[15])
                }))
                {
                    pocet++;
                }
            }
            if (aktDatAkt)
            {
                // Stamped once after the whole file, under id 1.
                SzrDb.Uloz("szrdatakt", "id, dat_akt", 1, DateTime.Now);
            }
            return pocet;
        }

        static int? Cislo(string text)
        {
            // Empty text becomes null, which is stored as DBNull.
            return int.TryParse(text, out int cislo) ? cislo : null;
        }

        public GInt32 GetPocetAdres()
        {
            return new GInt32 { Value = Convert.ToInt32(SzrDb.Proved("SELECT COUNT(*) FROM szrsadr")) };
        }

        public GDateTime GetDatAkt()
        {
            // Microsoft.Data.Sqlite stores DateTime as text, so a stamped date comes back as a
            // string; with no row the scalar is null and Value stays null.
            return new GDateTime { Value = SzrDb.Proved("SELECT dat_akt FROM szrdatakt") is string datum ? DateTime.Parse(datum) : null };
        }

        /// <summary>
        /// Asks ISZR for the address point's itemised address; null when it has none.
        /// </summary>
        public AdresaPolozkovaType GetAdresaPolozkovaType(AdresaType4 adresa)
        {
            // The IszrService constructor throws when Config has no Url; FirstOrDefault yields
            // null when nothing matches.
            return new IszrService(Config).RuianVyhledejAdresu(new RuianVyhledejAdresuType { AdresniMistoKod = adresa.AdresniMistoKod }).Adresa.FirstOrDefault();
        }

        /// <summary>
        /// Writes the address on one line, as "Dlouhá 12/3a, 11000 Praha".
        /// </summary>
        public AdresaType4 GetAdresaType2(AdresaPolozkovaType a)
        {
            // The street name is used when present, else the part of the municipality; type 2 adds
            // "č.ev.", and "/" with the orientation number and its letter appears only when set.
            string text = (string.IsNullOrEmpty(a.UliceNazev) ? a.CastObceNazev : a.UliceNazev) + (a.TypCisDomKod == 2 ? " č.ev. " : " ") + a.CisloDomovni
                + (a.CisloOrientacni == null ? "" : "/" + a.CisloOrientacni + a.CisloOrientacniPismeno);
            return new AdresaType4 { AdresniMistoKod = a.AdresniMistoKod, AdresaTextem = $"{text}, {a.Psc} {a.ObecNazev}" };
        }

        public void SetConfig(ISZRConfiguration iszrConfig)
        {
            Config = iszrConfig;
        }

        public string GetTypCisDomKodTxt(GInt16 kod)
        {
            // Reverses the CSV mapping; any other value, null included, gives an empty string.
            return kod.Value == 1 ? "č.p." : kod.Value == 2 ? "č.ev." : "";
        }
    }
}

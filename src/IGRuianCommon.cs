/*
 * Declares the server contract for address records: saving an address in two item shapes, checking
 * and listing address points, counting them, loading from an offline file, and converting between
 * AdresaType4 and AdresaPolozkovaType.
 */
using Telvovio.General;
using Telvovio.Iszr.Interface;
using System.Data;

namespace Telvovio.SzrRuian.Interface
{
    [ActivatedObject("Telvovio.SzrRuian.Server.GRuianCommon")]
    public interface IGRuianCommon : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        bool RuianUlozAdresu(AdresaPolozkovaType adresa);
        bool RuianUlozAdresu1(AdresaPolozkovaType1 adresa);
        bool ExistujeAdresniMisto(int adresaKod);
        DataTable SeznamVsechAdresX();
        int RuianNactiZOfflineSouboru(string soubor, bool aktDatAkt);
        GInt32 GetPocetAdres();
        GDateTime GetDatAkt();
        AdresaPolozkovaType GetAdresaPolozkovaType(AdresaType4 adresa);
        /// <summary>
        /// Maps in the opposite direction to GetAdresaPolozkovaType, and returns AdresaType4
        /// despite its name.
        /// </summary>
        AdresaType4 GetAdresaType2(AdresaPolozkovaType adresa);
        void SetConfig(ISZRConfiguration iszrConfig);
        string GetTypCisDomKodTxt(GInt16 kod);
    }
}

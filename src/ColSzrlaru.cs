namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for import batch log rows, used as the key type of GFilter in
	/// IGSzrlaru.NactiSeznam; only davka has an explicit value.
	/// </summary>
	public enum ColSzrlaru
	{
		/// <summary>Dávka, ve které se zpracovávala obsahová část</summary>
		davka = 0,

		/// <summary>Verze algoritmu ruční opravy zpracování</summary>
		verze_algoritmu,

		/// <summary>Verze databáze (text)</summary>
		verze_db_txt,

		/// <summary>Výsledek zpracování</summary>
		vysl_zprac,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev ulice</summary>
		cs_ulice_nazev
	}

}

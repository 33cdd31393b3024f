namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for streets; members are numbered by position from ulice_kod at zero, so
	/// reordering shifts filter indices.
	/// </summary>
	public enum ColSzrsuli
	{
		/// <summary>Jedinečný kód ulice (primarni klic)</summary>
		ulice_kod = 0,

		/// <summary>Nazev ulice</summary>
		ulice_nazev,

		/// <summary>Identifikační kód obce</summary>
		obec_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev ulice</summary>
		cs_ulice_nazev
	}
}

namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for states; stat_kod is zero and the remaining members follow in order, so add
	/// new ones last.
	/// </summary>
	public enum ColSzrssta
	{
		/// <summary>Jedinečný kód státu (primarni klic)</summary>
		stat_kod = 0,

		/// <summary>Oficiální název státu</summary>
		stat_nazev,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev statu</summary>
		cs_stat_nazev
	}
}

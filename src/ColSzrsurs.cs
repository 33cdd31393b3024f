namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for cohesion regions; region_kod is zero and each later member is one higher
	/// than the previous.
	/// </summary>
	public enum ColSzrsurs
	{
		/// <summary>Jedinečný kód regionu soudržnosti (primarni klic)</summary>
		region_kod = 0,

		/// <summary>Nazev regionu</summary>
		region_nazev,

		/// <summary>Kód státu</summary>
		stat_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev regionu</summary>
		cs_region_nazev
	}
}

namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for building objects; the numeric value of each member is its position, starting
	/// from sobj_kod at zero.
	/// </summary>
	public enum ColSzrsobj
	{
		/// <summary>Kód stavebního objektu (primarni klic)</summary>
		sobj_kod = 0,

		/// <summary>Kód přiřazeného adresního místa</summary>
		mom_kod,

		/// <summary>Kód městské části / obvodu</summary>
		cast_obce_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Aktivita: 1 aktivní/0 neaktivní</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Verze změny v referenčním období</summary>
		zmenu_prov,

		/// <summary>Identifikátor z bodového pole</summary>
		id_bodovy_iskn
	}

}

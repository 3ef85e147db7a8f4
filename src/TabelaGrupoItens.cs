using UnityEngine;

/// <summary>
/// The ten slots of the horde's magic item list.
/// </summary>
public partial class TabelaGrupo : MonoBehaviour {

	public string ItemMagicoUm;
	public string ItemMagicoDois;
	public string ItemMagicoTres;
	public string ItemMagicoQuatro;
	public string ItemMagicoCinco;
	public string ItemMagicoSeis;
	public string ItemMagicoSete;
	public string ItemMagicoOito;
	public string ItemMagicoNove;
	public string ItemMagicoDez;
}

/*
 * Shifts ten item-name slots up one place when the first slot is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TabelaGrupo : MonoBehaviour {

	public void AjusteDePularLinhas(){
		// Shifts only once per call, so several leading gaps need repeated calls. A null first
		// slot does not equal string.Empty and is left alone.
		if(ItemMagicoUm == string.Empty){
			ItemMagicoUm = ItemMagicoDois;
			ItemMagicoDois = ItemMagicoTres;
			ItemMagicoTres = ItemMagicoQuatro;
			ItemMagicoQuatro = ItemMagicoCinco;
			ItemMagicoCinco = ItemMagicoSeis;
			ItemMagicoSeis = ItemMagicoSete;
			ItemMagicoSete = ItemMagicoOito;
			ItemMagicoOito = ItemMagicoNove;
			ItemMagicoNove = ItemMagicoDez;
			ItemMagicoDez = string.Empty;
		}
	}
	
	// Update is called once per frame
    void Update()
    {
    }
}

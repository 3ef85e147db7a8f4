/*
 * Magic item table E: ItensMagicosE makes one d100 roll and selects among seven item names. It
 * writes the choice to LootText and copies it to itemE.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosE : MonoBehaviour {
	public Text LootText;
	public int D100;
	int roll;
	public int totalroll;
    public string itemE;

	// Use this for initialization
	void Start () {
		
	}

	public void ItensMagicosE(){
		// Drawn fresh on each call, so repeated calls are independent rolls.
		D100 = Random.Range(1, 101);
		// Widths as odds: 30%, 25%, 15%, 15%, 8%, 5%, then 2% for 99 to 100.
		if(D100 <= 30){
			totalroll =0;
			LootText.text = "Spell scroll (8th level).";
            itemE = LootText.text;
		}
		if(D100 >= 31 && D100 <= 55){
			totalroll =0;
			LootText.text = "Potion of storm giant strength.";
            itemE = LootText.text;
		}
		if(D100 >= 56 && D100 <= 70){
			totalroll =0;
			LootText.text = "Potion of supreme healing.";
            itemE = LootText.text;
		}
		if(D100 >= 71 && D100 <= 85){
			totalroll =0;
			LootText.text = "Spell scroll (9th level).";
            itemE = LootText.text;
		}
		if(D100 >= 86 && D100 <= 93){
			totalroll =0;
			LootText.text = "Universal solvent.";
            itemE = LootText.text;
		}
		if(D100 >= 94 && D100 <= 98){
			totalroll =0;
			LootText.text = "Arrow of slaying.";
            itemE = LootText.text;
		}
		// The upper check of 100 matches the highest value Random.Range(1, 101) returns.
		if(D100 >= 99 && D100 <= 100){
			totalroll =0;
			LootText.text = "Sovereign glue.";
            itemE = LootText.text;
		}
	}

	// Update is called once per frame
	void Update () {
	}
}

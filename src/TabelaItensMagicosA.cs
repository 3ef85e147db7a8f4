/*
 * Rolls a d100 against an eight-entry magic item table. The matching item name is shown in the
 * LootText UI element and copied into itemA. All the work happens in ItensMagicosA; Start and
 * Update are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosA : MonoBehaviour {
	public Text LootText;
	public int D100;
	int roll;
	public int totalroll;
    public string itemA;

	// Use this for initialization
	void Start () {
		
	}
	public void ItensMagicosA(){
		// Random.Range(int, int) excludes its upper bound, so D100 runs from 1 to 100 and exactly
		// one branch below matches.
		D100 = Random.Range(1, 101);
		// Range width is the chance of each item: 1 to 50 gives 50 in 100.
		if(D100 <= 50){
			totalroll =0;
			LootText.text = "Potion of healing.";
            itemA = LootText.text;
		}
		if(D100 >= 51 && D100 <= 60){
			totalroll =0;
			LootText.text = "Spell scroll (cantrip).";
            itemA = LootText.text;
		}
		if(D100 >= 61 && D100 <= 70){
			totalroll =0;
			LootText.text = "Potion of climbing.";
            itemA = LootText.text;
		}
		if(D100 >= 71 && D100 <= 90){
			totalroll =0;
			LootText.text = "Spell scroll (1st level).";
            itemA = LootText.text;
		}
		if(D100 >= 91 && D100 <= 94){
			totalroll =0;
			LootText.text = "Spell scroll (2nd level).";
            itemA = LootText.text;
		}
		if(D100 >= 95 && D100 <= 98){
			totalroll =0;
			LootText.text = "Potion of greater healing.";
            itemA = LootText.text;
		}
		if(D100 == 99){
			totalroll =0;
			LootText.text = "Bag of holding.";
            itemA = LootText.text;
		}
		if(D100 == 100){
			totalroll =0;
			LootText.text = "Driftglobe.";
            itemA = LootText.text;
		}
	}

	// Update is called once per frame
	void Update () {
	}
}

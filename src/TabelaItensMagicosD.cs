/*
 * Magic item table D: ItensMagicosD rolls a d100 once and selects one of 16 item names from
 * contiguous ranges covering 1 to 100. It shows the name in LootText and stores it in itemD.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosD : MonoBehaviour {
	/// <summary>
	/// Needs an Inspector reference, because every branch writes to it.
	/// </summary>
	public Text LootText;
	public int D100;
	int roll;
	/// <summary>
	/// Zeroed by whichever branch matches.
	/// </summary>
	public int totalroll;
    public string itemD;

	// Use this for initialization
	void Start () {
		
	}

	public void ItensMagicosD(){
		// The upper bound 101 is exclusive for integer Random.Range, giving 1 to 100.
		D100 = Random.Range(1, 101);
		// Odds by width: 1 to 20 is 20%, 21 to 50 splits into three 10% entries, and 51 to 57 is
		// 7%.
		if(D100 <= 20){
			totalroll =0;
			LootText.text = "Potion of supreme healing.";
            itemD = LootText.text;
		}
		if(D100 >= 21 && D100 <= 30){
			totalroll =0;
			LootText.text = "Potion of invisibility.";
            itemD = LootText.text;
		}
		if(D100 >= 31 && D100 <= 40){
			totalroll =0;
			LootText.text = "Potion of speed.";
            itemD = LootText.text;
		}
		if(D100 >= 41 && D100 <= 50){
			totalroll =0;
			LootText.text = "Spell scroll (6th level).";
            itemD = LootText.text;
		}
		if(D100 >= 51 && D100 <= 57){
			totalroll =0;
			LootText.text = "Spell scroll (7th level).";
            itemD = LootText.text;
		}
		// 58 to 92 are five-number ranges at 5% each; for example, 75 gives Potion of cloud giant
		// strength.
		if(D100 >= 58 && D100 <= 62){
			totalroll =0;
			LootText.text = "Ammunition, +3.";
            itemD = LootText.text;
		}
		if(D100 >= 63 && D100 <= 67){
			totalroll =0;
			LootText.text = "Oil of sharpness.";
            itemD = LootText.text;
		}
		if(D100 >= 68 && D100 <= 72){
			totalroll =0;
			LootText.text = "Potion of flying.";
            itemD = LootText.text;
		}
		if(D100 >= 73 && D100 <= 77){
			totalroll =0;
			LootText.text = "Potion of cloud giant strength.";
            itemD = LootText.text;
		}
		if(D100 >= 78 && D100 <= 82){
			totalroll =0;
			LootText.text = "Potion of longevity.";
            itemD = LootText.text;
		}
		if(D100 >= 83 && D100 <= 87){
			totalroll =0;
			LootText.text = "Potion of vitality.";
            itemD = LootText.text;
		}
		if(D100 >= 88 && D100 <= 92){
			totalroll =0;
			LootText.text = "Spell scroll (8th level).";
            itemD = LootText.text;
		}
		// 93 to 98 are two 3% ranges, and 99 and 100 are 1% each.
		if(D100 >= 93 && D100 <= 95){
			totalroll =0;
			LootText.text = "Horseshoes of a zephyr.";
            itemD = LootText.text;
		}
		if(D100 >= 96 && D100 <= 98){
			totalroll =0;
			LootText.text = "Nolzur's marvelous pigments.";
            itemD = LootText.text;
		}
		if(D100 == 99){
			totalroll =0;
			LootText.text = "Bag of devouring.";
            itemD = LootText.text;
		}
		if(D100 == 100){
			totalroll =0;
			LootText.text = "Portable hole.";
            itemD = LootText.text;
		}
	}

	// Update is called once per frame
	void Update () {
	}
}

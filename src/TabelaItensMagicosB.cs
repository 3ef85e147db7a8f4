/*
 * Magic item table B: ItensMagicosB makes one d100 roll and picks one of 35 item names. It writes
 * the name to the LootText UI Text and stores the same string in itemB. The branches are
 * independent if statements rather than else-if, but their ranges cover 1 to 100 without overlap,
 * so one assignment happens per call. After the call, D100 holds the last roll and totalroll holds
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosB : MonoBehaviour {
	/// <summary>
	/// Must be assigned in the Inspector; each branch writes its .text, so a missing reference
	/// throws on the first roll.
	/// </summary>
	public Text LootText;
	/// <summary>
	/// Last d100 result, left public so the roll behind the current item can be inspected.
	/// </summary>
	public int D100;
	int roll;
	/// <summary>
	/// Reset to 0 by every branch and not otherwise changed in this class.
	/// </summary>
	public int totalroll;
    /// <summary>
    /// Holds the same string as LootText.text after each roll, until the next call replaces it.
    /// </summary>
    public string itemB;

	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// Public and parameterless, so it can be bound to a UnityEvent such as a button's OnClick in
	/// the Inspector.
	/// </summary>
	public void ItensMagicosB(){
		D100 = Random.Range(1, 101);
		// Chance equals range width over 100: 1 to 15 gives 15%, and 16 to 22 gives 7%.
		if(D100 <= 15){
			totalroll =0;
			LootText.text = "Potion of greater healing.";
            itemB = LootText.text;
		}
		if(D100 >= 16 && D100 <= 22){
			totalroll =0;
			LootText.text = "Potion of fire breath.";
            itemB = LootText.text;
		}
		if(D100 >= 23 && D100 <= 29){
			totalroll =0;
			LootText.text = "Potion of resistance.";
            itemB = LootText.text;
		}
		if(D100 >= 30 && D100 <= 34){
			totalroll =0;
			LootText.text = "Ammunition, +1.";
            itemB = LootText.text;
		}
		if(D100 >= 35 && D100 <= 39){
			totalroll =0;
			LootText.text = "Potion of animal friendship.";
            itemB = LootText.text;
		}
		if(D100 >= 40 && D100 <= 44){
			totalroll =0;
			LootText.text = "Potion of hill giant strength.";
            itemB = LootText.text;
		}
		if(D100 >= 45 && D100 <= 49){
			totalroll =0;
			LootText.text = "Potion of growth.";
            itemB = LootText.text;
		}
		if(D100 >= 50 && D100 <= 54){
			totalroll =0;
			LootText.text = "Potion of water breathing.";
            itemB = LootText.text;
		}
		if(D100 >= 55 && D100 <= 59){
			totalroll =0;
			LootText.text = "Spell scroll (2nd level).";
            itemB = LootText.text;
		}
		if(D100 >= 60 && D100 <= 64){
			totalroll =0;
			LootText.text = "Spell scroll (3rd level).";
            itemB = LootText.text;
		}
		// From here the widths shrink: three-number ranges are 3% each, then two-number ranges are
		// 2% each from 74 to 83.
		if(D100 >= 65 && D100 <= 67){
			totalroll =0;
			LootText.text = "Bag of holding.";
            itemB = LootText.text;
		}
		if(D100 >= 68 && D100 <= 70){
			totalroll =0;
			LootText.text = "Keoghtom's ointment.";
            itemB = LootText.text;
		}
		if(D100 >= 71 && D100 <= 73){
			totalroll =0;
			LootText.text = "Oil of slipperiness.";
            itemB = LootText.text;
		}
		if(D100 >= 74 && D100 <= 75){
			totalroll =0;
			LootText.text = "Dust of disappearance.";
            itemB = LootText.text;
		}
		if(D100 >= 76 && D100 <= 77){
			totalroll =0;
			LootText.text = "Dust of dryness.";
            itemB = LootText.text;
		}
		if(D100 >= 78 && D100 <= 79){
			totalroll =0;
			LootText.text = "Dust of sneezing and choking.";
            itemB = LootText.text;
		}
		if(D100 >= 80 && D100 <= 81){
			totalroll =0;
			LootText.text = "Elemental gem.";
            itemB = LootText.text;
		}
		if(D100 >= 82 && D100 <= 83){
			totalroll =0;
			LootText.text = "Philter of love.";
            itemB = LootText.text;
		}
		// Rolls 84 through 100 each map to a single item at 1% apiece; for example, a roll of 90
		// gives Immovable rod.
		if(D100 == 84){
			totalroll =0;
			LootText.text = "Alchemy jug.";
            itemB = LootText.text;
		}
		if(D100 == 85){
			totalroll =0;
			LootText.text = "Cap of water breathing.";
            itemB = LootText.text;
		}
		if(D100 == 86){
			totalroll =0;
			LootText.text = "Cloak of the manta ray.";
            itemB = LootText.text;
		}
		if(D100 == 87){
			totalroll =0;
			LootText.text = "Driftglobe.";
            itemB = LootText.text;
		}
		if(D100 == 88){
			totalroll =0;
			LootText.text = "Goggles of night.";
            itemB = LootText.text;
		}
		if(D100 == 89){
			totalroll =0;
			LootText.text = "Helm of comprehending languages.";
            itemB = LootText.text;
		}
		if(D100 == 90){
			totalroll =0;
			LootText.text = "Immovable rod.";
            itemB = LootText.text;
		}
		if(D100 == 91){
			totalroll =0;
			LootText.text = "Lantern of revealing.";
            itemB = LootText.text;
		}
		if(D100 == 92){
			totalroll =0;
			LootText.text = "Mariner's armor.";
            itemB = LootText.text;
		}
		if(D100 == 93){
			totalroll =0;
			LootText.text = "Mithral armor.";
            itemB = LootText.text;
		}
		if(D100 == 94){
			totalroll =0;
			LootText.text = "Potion of poison.";
            itemB = LootText.text;
		}
		if(D100 == 95){
			totalroll =0;
			LootText.text = "Ring of swimming.";
            itemB = LootText.text;
		}
		if(D100 == 96){
			totalroll =0;
			LootText.text = "Robe of useful items.";
            itemB = LootText.text;
		}
		if(D100 == 97){
			totalroll =0;
			LootText.text = "Rope of climbing.";
            itemB = LootText.text;
		}
		if(D100 == 98){
			totalroll =0;
			LootText.text = "Saddle of the cavalier.";
            itemB = LootText.text;
		}
		if(D100 == 99){
			totalroll =0;
			LootText.text = "Wand of magic detection.";
            itemB = LootText.text;
		}
		// 100 is the top value Random.Range can return here, which closes the table.
		if(D100 == 100){
			totalroll =0;
			LootText.text = "Wand of secrets.";
            itemB = LootText.text;
		}
	}

	// Update is called once per frame
	void Update () {
	}
}

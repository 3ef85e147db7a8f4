/*
 * Magic item table C: ItensMagicosC rolls a d100, picks one of 28 entries, writes the name to
 * LootText and copies it into itemC. One entry, rolls 82 to 84, triggers a second d100 that picks
 * a feather token variant and builds the displayed name from it. The ranges do not overlap and
 * cover 1 to 100, so exactly one name is written per call.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosC : MonoBehaviour {
	public Text LootText;
	public int D100;
	int roll;
	public int totalroll;
    /// <summary>
    /// Holds the final display string, including the token variant when one is rolled.
    /// </summary>
    public string itemC;
    /// <summary>
    /// Variant chosen by the nested roll; it is only updated on rolls 82 to 84 and otherwise keeps
    /// its earlier value.
    /// </summary>
    public string QualQuaal;
    /// <summary>
    /// Second d100, from 1 to 100, used only inside the feather token branch.
    /// </summary>
    public int DadosQuaal;

	// Use this for initialization
	void Start () {
		
	}

	public void ItensMagicosC(){
		D100 = Random.Range(1, 101);
		// Odds by width: 1 to 15 is 15%, 16 to 22 is 7%, then five-number ranges give 5% each from
		// 23 to 72.
		if(D100 <= 15){
			totalroll =0;
			LootText.text = "Potion of superior healing."; 
            itemC = LootText.text;
		}
		if(D100 >= 16 && D100 <= 22){
			totalroll =0;
			LootText.text = "Spell scroll (4th level)."; 
             itemC = LootText.text;
		}
		if(D100 >= 23 && D100 <= 27){
			totalroll =0;
			LootText.text = "Ammunition, +2."; 
            itemC = LootText.text;
		}
		if(D100 >= 28 && D100 <= 32){
			totalroll =0;
			LootText.text = "Potion of clairvoyance."; 
            itemC = LootText.text;
		}
		if(D100 >= 33 && D100 <= 37){
			totalroll =0;
			LootText.text = "Potion of diminution."; 
            itemC = LootText.text;
		}
		if(D100 >= 38 && D100 <= 42){
			totalroll =0;
			LootText.text = "Potion of gaseous form."; 
            itemC = LootText.text;
		}
		if(D100 >= 43 && D100 <= 47){
			totalroll =0;
			LootText.text = "Potion of frost giant strength."; 
            itemC = LootText.text;
		}
		if(D100 >= 48 && D100 <= 52){
			totalroll =0;
			LootText.text = "Potion of stone giant strength."; 
            itemC = LootText.text;
		}
		if(D100 >= 53 && D100 <= 57){
			totalroll =0;
			LootText.text = "Potion of heroism."; 
            itemC = LootText.text;
		}
		if(D100 >= 58 && D100 <= 62){
			totalroll =0;
			LootText.text = "Potion of invulnerability."; 
            itemC = LootText.text;
		}
		if(D100 >= 63 && D100 <= 67){
			totalroll =0;
			LootText.text = "Potion of mind reading."; 
            itemC = LootText.text;
		}
		if(D100 >= 68 && D100 <= 72){
			totalroll =0;
			LootText.text = "Spell scroll (5th level)."; 
            itemC = LootText.text;
		}
		if(D100 >= 73 && D100 <= 75){
			totalroll =0;
			LootText.text = "Elixir of health."; 
            itemC = LootText.text;
		}
		if(D100 >= 76 && D100 <= 78){
			totalroll =0;
			LootText.text = "Oil of etherealness."; 
            itemC = LootText.text;
		}
		if(D100 >= 79 && D100 <= 81){
			totalroll =0;
			LootText.text = "Potion of fire giant strength."; 
            itemC = LootText.text;
		}
		if(D100 >= 82 && D100 <= 84){
			// This roll also covers 1 to 100, so every value lands in one of the six sub-ranges
			// below and QualQuaal is always set before the concatenation.
			DadosQuaal = Random.Range(1, 101);
			// Sub-range widths are Anchor 20, Bird 15, Fan 15, Swan boat 15, Tree 25 and Whip 10,
			// which sum to 100.
			if(DadosQuaal <= 20){QualQuaal = "Anchor";};
			if(DadosQuaal >= 21 && DadosQuaal <=35){QualQuaal = "Bird";};
			if(DadosQuaal >= 36 && DadosQuaal <=50){QualQuaal = "Fan";};
			if(DadosQuaal >= 51 && DadosQuaal <=65){QualQuaal = "Swan boat";};
			if(DadosQuaal >= 66 && DadosQuaal <=90){QualQuaal = "Tree";};
			if(DadosQuaal >= 91 && DadosQuaal <=100){QualQuaal = "Whip";};
			totalroll =0;
			// Example: D100 83 and DadosQuaal 40 yield "Quaal's feather token (Fan)."
			LootText.text = "Quaal's feather token (" + QualQuaal + ").";
            itemC = LootText.text;
		}
		if(D100 >= 85 && D100 <= 87){
			totalroll =0;
			LootText.text = "Scroll of protection."; 
            itemC = LootText.text;
		}
		// 88 to 91 are two-number ranges at 2% each.
		if(D100 >= 88 && D100 <= 89){
			totalroll =0;
			LootText.text = "Bag of beans."; 
            itemC = LootText.text;
		}
		if(D100 >= 90 && D100 <= 91){
			totalroll =0;
			LootText.text = "Bead of force."; 
            itemC = LootText.text;
		}
		// 92 to 100 are single-number entries at 1% each.
		if(D100 == 92){
			totalroll =0;
			LootText.text = "Chime of opening."; 
            itemC = LootText.text;
		}
		if(D100 == 93){
			totalroll =0;
			LootText.text = "Decanter of endless water."; 
            itemC = LootText.text;
		}
		if(D100 == 94){
			totalroll =0;
			LootText.text = "Eyes of minute seeing."; 
            itemC = LootText.text;
		}
		if(D100 == 95){
			totalroll =0;
			LootText.text = "Folding boat."; 
            itemC = LootText.text;
		}
		if(D100 == 96){
			totalroll =0;
			LootText.text = "Heward's handy haversack."; 
            itemC = LootText.text;
		}
		if(D100 == 97){
			totalroll =0;
			LootText.text = "Horseshoes of speed."; 
            itemC = LootText.text;
		}
		if(D100 == 98){
			totalroll =0;
			LootText.text = "Necklace of fireballs."; 
            itemC = LootText.text;
		}
		if(D100 == 99){
			totalroll =0;
			LootText.text = "Periapt of health."; 
            itemC = LootText.text;
		}
		if(D100 == 100){
			totalroll =0;
			LootText.text = "Sending stones."; 
            itemC = LootText.text;
		}
	}

	// Update is called once per frame
	void Update () {
	}
}

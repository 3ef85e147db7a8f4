/*
 * Magic item table F: ItensMagicosF rolls a d100 and maps it to one of 60 item names. The odds run
 * from a 15% entry at the bottom, through two- and three-number ranges, to single-value entries at
 * the top. The chosen name goes into LootText.text and is copied into itemF. The branches are
 * separate if statements, but D100 does not change between them and the ranges neither overlap nor
 * leave gaps, so one branch runs per call.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fields are per instance, so every component of this type keeps its own last roll and item.
/// </summary>
public class TabelaItensMagicosF : MonoBehaviour {
	/// <summary>
	/// Required scene reference; a null LootText makes the first matching branch throw.
	/// </summary>
	public Text LootText;
	/// <summary>
	/// Holds the most recent roll after each call.
	/// </summary>
	public int D100;
	int roll;
	/// <summary>
	/// Set to 0 by every branch; nothing else in this class changes it.
	/// </summary>
	public int totalroll;
    /// <summary>
    /// Holds the same string as LootText.text once a roll has run.
    /// </summary>
    public string itemF;

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Public and parameterless, so it can be called from other scripts or bound to a UnityEvent.
	/// It returns nothing and leaves its results only in fields and the UI.
	/// </summary>
	public void ItensMagicosF(){
		// Integer Random.Range excludes 101, so values run from 1 to 100 inclusive.
		D100 = Random.Range(1, 101);
		// 1 to 15 is the widest entry, at 15%.
		if(D100 <= 15){
			totalroll =0;
			LootText.text = "Weapon, +1.";
            itemF = LootText.text;
		}
		// 16 to 21 are two 3% ranges.
		if(D100 >= 16 && D100 <= 18){
			totalroll =0;
			LootText.text = "Shield, +1.";
            itemF = LootText.text;
		}
		if(D100 >= 19 && D100 <= 21){
			totalroll =0;
			LootText.text = "Sentinel shield.";
            itemF = LootText.text;
		}
		// 22 to 65 are 22 two-number ranges at 2% each; a roll of 44 falls here and gives Pearl of
		// power.
		if(D100 >= 22 && D100 <= 23){
			totalroll =0;
			LootText.text = "Amulet of proof against detection and location."; 
            itemF = LootText.text;
		}
		if(D100 >= 24 && D100 <= 25){
			totalroll =0;
			LootText.text = "Boots of elvenkind.";
            itemF = LootText.text;
		}
		if(D100 >= 26 && D100 <= 27){
			totalroll =0;
			LootText.text = "Boots of striding and springing.";
            itemF = LootText.text;
		}
		if(D100 >= 28 && D100 <= 29){
			totalroll =0;
			LootText.text = "Bracers of archery.";
            itemF = LootText.text;
		}
		if(D100 >= 30 && D100 <= 31){
			totalroll =0;
			LootText.text = "Brooch of shielding.";
            itemF = LootText.text;
		}
		if(D100 >= 32 && D100 <= 33){
			totalroll =0;
			LootText.text = "Broom of flying.";
            itemF = LootText.text;
		}
		if(D100 >= 34 && D100 <= 35){
			totalroll =0;
			LootText.text = "Cloak of elvenkind.";
            itemF = LootText.text;
		}
		if(D100 >= 36 && D100 <= 37){
			totalroll =0;
			LootText.text = "Cloak of protection.";
            itemF = LootText.text;
		}
		if(D100 >= 38 && D100 <= 39){
			totalroll =0;
			LootText.text = "Gauntlets of ogre power.";
            itemF = LootText.text;
		}
		if(D100 >= 40 && D100 <= 41){
			totalroll =0;
			LootText.text = "Hat of disguise.";
            itemF = LootText.text;
		}
		if(D100 >= 42 && D100 <= 43){
			totalroll =0;
			LootText.text = "Javelin of lightning.";
            itemF = LootText.text;
		}
		if(D100 >= 44 && D100 <= 45){
			totalroll =0;
			LootText.text = "Pearl of power.";
            itemF = LootText.text;
		}
		// Each pair starts on an even number and ends on the odd one after it, so 46 and 47 both
		// give the rod.
		if(D100 >= 46 && D100 <= 47){
			totalroll =0;
			LootText.text = "Rod of the pact keeper, +1.";
			itemF = LootText.text;
		}
		if(D100 >= 48 && D100 <= 49){
			totalroll =0;
			LootText.text = "Slippers of spider climbing.";
			itemF = LootText.text;
		}
		if(D100 >= 50 && D100 <= 51){
			totalroll =0;
			LootText.text = "Staff of the adder.";
			itemF = LootText.text;
		}
		if(D100 >= 52 && D100 <= 53){
			totalroll =0;
			LootText.text = "Staff of the python.";
			itemF = LootText.text;
		}
		if(D100 >= 54 && D100 <= 55){
			totalroll =0;
			LootText.text = "Sword of vengeance.";
			itemF = LootText.text;
		}
		if(D100 >= 56 && D100 <= 57){
			totalroll =0;
			LootText.text = "Trident of fish command.";
			itemF = LootText.text;
		}
		if(D100 >= 58 && D100 <= 59){
			totalroll =0;
			LootText.text = "Wand of magic missiles.";
			itemF = LootText.text;
		}
		if(D100 >= 60 && D100 <= 61){
			totalroll =0;
			LootText.text = "Wand of the war mage, +1.";
			itemF = LootText.text;
		}
		if(D100 >= 62 && D100 <= 63){
			totalroll =0;
			LootText.text = "Wand of web.";
			itemF = LootText.text;
		}
		if(D100 >= 64 && D100 <= 65){
			totalroll =0;
			LootText.text = "Weapon of warning.";
			itemF = LootText.text;
		}
		// From 66 to 100 each number is its own entry, 35 items at 1% apiece.
		if(D100 == 66){
			totalroll =0;
			// Three adjacent numbers give the adamantine armor variants; the variant is fixed by
			// the roll, not by a separate sub-roll.
			LootText.text = "Adamantine armor (chain mail).";
			itemF = LootText.text;
		}
		if(D100 == 67){
			totalroll =0;
			LootText.text = "Adamantine armor (chain shirt).";
			itemF = LootText.text;
		}
		if(D100 == 68){
			totalroll =0;
			LootText.text = "Adamantine armor (scale mail).";
			itemF = LootText.text;
		}
		if(D100 == 69){
			totalroll =0;
			// The bag of tricks variants likewise occupy 69, 70 and 71 individually.
			LootText.text = "Bag of tricks (gray).";
            itemF = LootText.text;
		}
		if(D100 == 70){
			totalroll =0;
			LootText.text = "Bag of tricks (rust).";
            itemF = LootText.text;
		}
		if(D100 == 71){
			totalroll =0;
			LootText.text = "Bag of tricks (tan).";
            itemF = LootText.text;
		}
		if(D100 == 72){
			totalroll =0;
			LootText.text = "Boots of the winterlands.";
            itemF = LootText.text;
		}
		if(D100 == 73){
			totalroll =0;
			LootText.text = "Circlet of blasting.";
            itemF = LootText.text;
		}
		if(D100 == 74){
			totalroll =0;
			LootText.text = "Deck of illusions.";
            itemF = LootText.text;
		}
		if(D100 == 75){
			totalroll =0;
			LootText.text = "Eversmoking bottle.";
            itemF = LootText.text;
		}
		if(D100 == 76){
			totalroll =0;
			LootText.text = "Eyes of charming.";
            itemF = LootText.text;
		}
		if(D100 == 77){
			totalroll =0;
			LootText.text = "Eyes of the eagle.";
            itemF = LootText.text;
		}
		// 78 is the only figurine result, and the variant is part of the fixed string.
		if(D100 == 78){
			totalroll =0;
			LootText.text = "Figurine of wondrous power (silver raven).";
            itemF = LootText.text;
		}
		if(D100 == 79){
			totalroll =0;
			LootText.text = "Gem of brightness.";
            itemF = LootText.text;
		}
		if(D100 == 80){
			totalroll =0;
			LootText.text = "Gloves of missile snaring.";
            itemF = LootText.text;
		}
		if(D100 == 81){
			totalroll =0;
			LootText.text = "Gloves of swimming and climbing.";
            itemF = LootText.text;
		}
		if(D100 == 82){
			totalroll =0;
			LootText.text = "Gloves of thievery.";
            itemF = LootText.text;
		}
		if(D100 == 83){
			totalroll =0;
			LootText.text = "Headband of intellect.";
            itemF = LootText.text;
		}
		if(D100 == 84){
			totalroll =0;
			LootText.text = "Helm of telepathy.";
            itemF = LootText.text;
		}
		if(D100 == 85){
			totalroll =0;
			// 85 to 87 are the three instrument entries, each a single roll value.
			LootText.text = "Instrument of the bards (Doss lute)."; 
            itemF = LootText.text;
		}
		if(D100 == 86){
			totalroll =0;
			LootText.text = "Instrument of the bards (Fochlucan bandore).";
            itemF = LootText.text;
		}
		if(D100 == 87){
			totalroll =0;
			LootText.text = "Instrument of the bards (Mac-Fuimidh cittern).";
            itemF = LootText.text;
		}
		if(D100 == 88){
			totalroll =0;
			LootText.text = "Medallion of thoughts.";
            itemF = LootText.text;
		}
		if(D100 == 89){
			totalroll =0;
			LootText.text = "Necklace of adaptation.";
            itemF = LootText.text;
		}
		if(D100 == 90){
			totalroll =0;
			LootText.text = "Periapt of wound closure.";
            itemF = LootText.text;
		}
		if(D100 == 91){
			totalroll =0;
			LootText.text = "Pipes of haunting.";
            itemF = LootText.text;
		}
		if(D100 == 92){
			totalroll =0;
			LootText.text = "Pipes of the sewers.";
            itemF = LootText.text;
		}
		// 93 to 96 are four ring entries, one number each.
		if(D100 == 93){
			totalroll =0;
			LootText.text = "Ring of jumping.";
            itemF = LootText.text;
		}
		if(D100 == 94){
			totalroll =0;
			LootText.text = "Ring of mind shielding.";
            itemF = LootText.text;
		}
		if(D100 == 95){
			totalroll =0;
			LootText.text = "Ring of warmth.";
            itemF = LootText.text;
		}
		if(D100 == 96){
			totalroll =0;
			LootText.text = "Ring of water walkin.";
            itemF = LootText.text;
		}
		if(D100 == 97){
			totalroll =0;
			LootText.text = "Quiver of Ehlonna.";
            itemF = LootText.text;
		}
		if(D100 == 98){
			totalroll =0;
			LootText.text = "Stone of good luck.";
            itemF = LootText.text;
		}
		if(D100 == 99){
			totalroll =0;
			LootText.text = "Wind fan.";
            itemF = LootText.text;
		}
		// 100 is the last reachable value; no branch handles anything outside 1 to 100 because
		// Random.Range cannot produce it here.
		if(D100 == 100){
			totalroll =0;
			LootText.text = "Winged boots.";
            itemF = LootText.text;
		}
	}

	/// <summary>
	/// Unity calls this every frame, but it is empty, so item rolls happen only when ItensMagicosF
	/// is called.
	/// </summary>
	void Update () {
	}
}

/*
 * Picks one magic item at random from a fixed hundred-entry table and shows its name in a UI Text.
 * Calling ItensMagicosG rolls a number from 1 to 100 and runs the one branch whose range contains
 * it. That branch writes the item name to LootText and copies the same string into the public
 * itemG field, so other code can read the last result. The figurine entry makes a second roll of 1
 * to 8 to choose the statue variant before its name is built. The roll, the variant and the result
 * stay in public fields until the next call overwrites them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no behaviour per frame; its public fields change only when ItensMagicosG runs, and they keep
/// the last call's values in between.
/// </summary>
public class TabelaItensMagicosG : MonoBehaviour
{
    /// <summary>
    /// Label that receives the rolled item; it must refer to a Text component before ItensMagicosG
    /// is called, because every branch writes its text property.
    /// </summary>
    public Text LootText;

    /// <summary>
    /// Last percentile roll, 1 to 100 inclusive; public so it can be inspected after a call, and it
    /// keeps that value until the next call.
    /// </summary>
    public int D100;

    /// <summary>
    /// Last sub-roll for the figurine entry, 1 to 8; it is only updated when D100 lands on 12 to
    /// 14, so after any other roll it still holds an older value.
    /// </summary>
    public int Estatua;
    /// <summary>
    /// Name of the figurine variant chosen from Estatua; like Estatua it is only rewritten on a
    /// roll of 12 to 14 and otherwise keeps its previous text.
    /// </summary>
    public string EstatuaTxT;

    int roll;
    /// <summary>
    /// Every branch sets this to 0, so after any call to ItensMagicosG it reads 0.
    /// </summary>
    public int totalroll;
    /// <summary>
    /// Copy of the string last written to LootText, so code that needs the result can read it
    /// without going through the UI component.
    /// </summary>
    public string itemG;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Rolls once and sets LootText and itemG. The conditions are separate ifs rather than
    /// else-ifs, but their ranges do not overlap and together cover 1 through 100 exactly, so each
    /// call runs exactly one branch: 1-11 (11 values), 12-14 (3 values), then one value each for 15
    /// to 100. Widening or adding an entry means shrinking another so the ranges still neither
    /// overlap nor leave gaps; an overlap would let a later branch overwrite the earlier text, and
    /// a gap would leave the previous result on screen.
    /// </summary>
    public void ItensMagicosG()
    {
        // Unity's integer Random.Range excludes its upper bound, so 101 yields values 1 to 100;
        // with 100 instead, the last entry could never be reached.
        D100 = Random.Range(1, 101);

        // The lower bound is implicit: D100 is never below 1, so this covers 1 through 11, giving
        // this entry an 11 in 100 chance against 1 in 100 for each single-value entry.
        if (D100 <= 11)
        {
            // The reset sits inside each branch rather than once before the ifs; because the
            // ranges cover every possible roll, it still happens on every call.
            totalroll = 0;

            LootText.text = "Weapon, +2.";
            // Read back from LootText after the write, so the label and itemG end up holding the
            // same string; the same two-step pattern repeats in every branch below.
            itemG = LootText.text;
        }
        // Three values, 12, 13 and 14, so this entry comes up 3 times in 100.
        if (D100 >= 12 && D100 <= 14)
        {

            // A second, independent roll; the upper bound 9 is exclusive, giving 1 to 8, one value
            // per switch case.
            Estatua = Random.Range(1, 9);

            // Every value Random.Range can return here has a case, so EstatuaTxT is always set
            // before the name is built below and no default branch is needed.
            switch (Estatua)
            {
                case 1:
                    EstatuaTxT = ("Bronze griffon");
                    break;
                case 2:
                    EstatuaTxT = ("Ebony fly");
                    break;
                case 3:
                    EstatuaTxT = ("Golden lions");
                    break;
                case 4:
                    EstatuaTxT = ("Ivory goats");
                    break;
                case 5:
                    EstatuaTxT = ("Marble elephant");
                    break;
                // Cases 6 and 7 give the same text, so that variant has 2 chances in 8 while each
                // other variant has 1 in 8; for example, Estatua = 7 still yields "Onyx dog".
                case 6:
                    EstatuaTxT = ("Onyx dog");
                    break;
                case 7:
                    EstatuaTxT = ("Onyx dog");
                    break;
                case 8:
                    EstatuaTxT = ("Serpentine owl");
                    break;
            }

            totalroll = 0;

            // The variant rolled just above is wrapped in parentheses inside the fixed text; for
            // example, Estatua = 1 gives "Figurine of wondrous power (Bronze griffon).".
            LootText.text = "Figurine of wondrous power (" + EstatuaTxT + ").";
            itemG = LootText.text;
        }
        // From here to 100 each entry matches a single value, a 1 in 100 chance each; these 86
        // values plus the 11 and 3 above add up to 100.
        if (D100 == 15)
        {
            totalroll = 0;

            LootText.text = "Adamantine armor (breastplate).";
            itemG = LootText.text;
        }
        if (D100 == 16)
        {
            totalroll = 0;

            LootText.text = "Adamantine armor (splint).";
            itemG = LootText.text;
        }
        if (D100 == 17)
        {
            totalroll = 0;
            LootText.text = "Amulet of health.";
            itemG = LootText.text;
        }
        if (D100 == 18)
        {
            totalroll = 0;
            LootText.text = "Armor of vulnerability.";
            itemG = LootText.text;
        }
        if (D100 == 19)
        {
            totalroll = 0;
            LootText.text = "Arrow-catching shield.";
            itemG = LootText.text;
        }
        if (D100 == 20)
        {
            totalroll = 0;
            LootText.text = "Belt of dwarvenkind.";
            itemG = LootText.text;
        }
        if (D100 == 21)
        {
            totalroll = 0;
            LootText.text = "Belt of hill giant st rength.";
            itemG = LootText.text;
        }
        if (D100 == 22)
        {
            totalroll = 0;
            LootText.text = "Berserker axe.";
            itemG = LootText.text;
        }
        if (D100 == 23)
        {
            totalroll = 0;
            LootText.text = "Boots of levitation.";
            itemG = LootText.text;
        }
        if (D100 == 24)
        {
            totalroll = 0;
            LootText.text = "Boots of speed.";
            itemG = LootText.text;
        }
        if (D100 == 25)
        {
            totalroll = 0;
            LootText.text = "Bowl of commanding water elementals.";
            itemG = LootText.text;
        }
        if (D100 == 26)
        {
            totalroll = 0;
            LootText.text = "Bracers of defense.";
            itemG = LootText.text;
        }
        if (D100 == 27)
        {
            totalroll = 0;
            LootText.text = "Brazier of commanding fire elementals.";
            itemG = LootText.text;
        }
        if (D100 == 28)
        {
            totalroll = 0;
            LootText.text = "Cape of the mountebank.";
            itemG = LootText.text;
        }
        if (D100 == 29)
        {
            totalroll = 0;
            LootText.text = "Censer of controlling air elementals.";
            itemG = LootText.text;
        }
        // Armor entries are spread among the others rather than grouped; the order of the ifs does
        // not change any odds, since at most one range can match a roll.
        if (D100 == 30)
        {
            totalroll = 0;
            LootText.text = "Armor, +1 chain mail.";
            itemG = LootText.text;
        }
        if (D100 == 31)
        {
            totalroll = 0;
            LootText.text = "Armor of resistance (chain mail).";
            itemG = LootText.text;
        }
        if (D100 == 32)
        {
            totalroll = 0;
            LootText.text = "Armor, +1 chain shirt.";
            itemG = LootText.text;
        }
        if (D100 == 33)
        {
            totalroll = 0;
            LootText.text = "Armor of resistance (chain shirt).";
            itemG = LootText.text;
        }
        if (D100 == 34)
        {
            totalroll = 0;
            LootText.text = "Cloak of displacement.";
            itemG = LootText.text;
        }
        if (D100 == 35)
        {
            totalroll = 0;
            LootText.text = "Cloak of the bat.";
            itemG = LootText.text;
        }
        if (D100 == 36)
        {
            totalroll = 0;
            LootText.text = "Cube afforce.";
            itemG = LootText.text;
        }
        if (D100 == 37)
        {
            totalroll = 0;
            LootText.text = "Daern's instant fortress.";
            itemG = LootText.text;
        }
        if (D100 == 38)
        {
            totalroll = 0;
            LootText.text = "Dagger of venom.";
            itemG = LootText.text;
        }
        if (D100 == 39)
        {
            totalroll = 0;
            LootText.text = "Dimensional shackles.";
            itemG = LootText.text;
        }
        if (D100 == 40)
        {
            totalroll = 0;
            LootText.text = "Dragon slayer.";
            itemG = LootText.text;
        }
        if (D100 == 41)
        {
            totalroll = 0;
            LootText.text = "Elven chain.";
            itemG = LootText.text;
        }
        if (D100 == 42)
        {
            totalroll = 0;
            LootText.text = "Flame tongue.";
            itemG = LootText.text;
        }
        if (D100 == 43)
        {
            totalroll = 0;
            LootText.text = "Gem of seeing.";
            itemG = LootText.text;
        }
        if (D100 == 44)
        {
            totalroll = 0;
            LootText.text = "Giant slayer.";
            itemG = LootText.text;
        }
        if (D100 == 45)
        {
            totalroll = 0;
            LootText.text = "Clamoured studded leather.";
            itemG = LootText.text;
        }
        if (D100 == 46)
        {
            totalroll = 0;
            LootText.text = "Helm of teleportation.";
            itemG = LootText.text;
        }
        if (D100 == 47)
        {
            totalroll = 0;
            LootText.text = "Horn of blasting.";
            itemG = LootText.text;
        }
        if (D100 == 48)
        {
            totalroll = 0;
            LootText.text = "Horn of Valhalla (silver or brass).";
            itemG = LootText.text;
        }
        if (D100 == 49)
        {
            totalroll = 0;
            LootText.text = "Instrument of the bards (Canaith mandolin).";
            itemG = LootText.text;
        }
        if (D100 == 50)
        {
            totalroll = 0;
            LootText.text = "Instrument ofthe bards (Cii lyre).";
            itemG = LootText.text;
        }
        if (D100 == 51)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (awareness).";
            itemG = LootText.text;
        }
        if (D100 == 52)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (protection).";
            itemG = LootText.text;
        }
        if (D100 == 53)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (reserve).";
            itemG = LootText.text;
        }
        if (D100 == 54)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (sustenance).";
            itemG = LootText.text;
        }
        if (D100 == 55)
        {
            totalroll = 0;
            LootText.text = "Iron bands of Bilarro.";
            itemG = LootText.text;
        }
        if (D100 == 56)
        {
            totalroll = 0;
            LootText.text = "Armor, +1 leather.";
            itemG = LootText.text;
        }
        if (D100 == 57)
        {
            totalroll = 0;
            LootText.text = "Armor of resistance (leather).";
            itemG = LootText.text;
        }
        if (D100 == 58)
        {
            totalroll = 0;
            LootText.text = "Mace of disruption.";
            itemG = LootText.text;
        }
        if (D100 == 59)
        {
            totalroll = 0;
            LootText.text = "Mace of smiting.";
            itemG = LootText.text;
        }
        if (D100 == 60)
        {
            totalroll = 0;
            LootText.text = "Mace of terror.";
            itemG = LootText.text;
        }
        if (D100 == 61)
        {
            totalroll = 0;
            LootText.text = "Mantle of spell resistance.";
            itemG = LootText.text;
        }
        if (D100 == 62)
        {
            totalroll = 0;
            LootText.text = "Necklace of prayer beads.";
            itemG = LootText.text;
        }
        if (D100 == 63)
        {
            totalroll = 0;
            LootText.text = "Periapt of proof against poison.";
            itemG = LootText.text;
        }
        if (D100 == 64)
        {
            totalroll = 0;
            LootText.text = "Ring of animal influence.";
            itemG = LootText.text;
        }
        if (D100 == 65)
        {
            totalroll = 0;
            LootText.text = "Ring of evasion.";
            itemG = LootText.text;
        }
        if (D100 == 66)
        {
            totalroll = 0;
            LootText.text = "Ring of feather falling.";
            itemG = LootText.text;
        }
        if (D100 == 67)
        {
            totalroll = 0;
            LootText.text = "Ring of free action.";
            itemG = LootText.text;
        }
        if (D100 == 68)
        {
            totalroll = 0;
            LootText.text = "Ring of protection.";
            itemG = LootText.text;
        }
        if (D100 == 69)
        {
            totalroll = 0;
            LootText.text = "Ring of resistance.";
            itemG = LootText.text;
        }
        if (D100 == 70)
        {
            totalroll = 0;
            LootText.text = "Ring of spell storing.";
            itemG = LootText.text;
        }
        if (D100 == 71)
        {
            totalroll = 0;
            LootText.text = "Ring of the ram.";
            itemG = LootText.text;
        }
        if (D100 == 72)
        {
            totalroll = 0;
            LootText.text = "Ring of X-ray vision.";
            itemG = LootText.text;
        }
        if (D100 == 73)
        {
            totalroll = 0;
            LootText.text = "Robe of eyes.";
            itemG = LootText.text;
        }
        if (D100 == 74)
        {
            totalroll = 0;
            LootText.text = "Rod of rulership.";
            itemG = LootText.text;
        }
        if (D100 == 75)
        {
            totalroll = 0;
            LootText.text = "Rod of the pact keeper, +2.";
            itemG = LootText.text;
        }
        if (D100 == 76)
        {
            totalroll = 0;
            LootText.text = "Rope of entanglement.";
            itemG = LootText.text;
        }
        if (D100 == 77)
        {
            totalroll = 0;
            LootText.text = "Armor, +1 scale mail.";
            itemG = LootText.text;
        }
        if (D100 == 78)
        {
            totalroll = 0;
            LootText.text = "Armor of resistance (scale mail).";
            itemG = LootText.text;
        }
        if (D100 == 79)
        {
            totalroll = 0;
            LootText.text = "Shield, +2.";
            itemG = LootText.text;
        }
        if (D100 == 80)
        {
            totalroll = 0;
            LootText.text = "Shield of missile attraction.";
            itemG = LootText.text;
        }
        if (D100 == 81)
        {
            totalroll = 0;
            LootText.text = "Staff of charming.";
            itemG = LootText.text;
        }
        if (D100 == 82)
        {
            totalroll = 0;
            LootText.text = "Staff of healing.";
            itemG = LootText.text;
        }
        if (D100 == 83)
        {
            totalroll = 0;
            LootText.text = "Staff of swarming insects.";
            itemG = LootText.text;
        }
        if (D100 == 84)
        {
            totalroll = 0;
            LootText.text = "Staff of the woodlands.";
            itemG = LootText.text;
        }
        if (D100 == 85)
        {
            totalroll = 0;
            LootText.text = "Staff of withering.";
            itemG = LootText.text;
        }
        if (D100 == 86)
        {
            totalroll = 0;
            LootText.text = "Stone of controlling earth elementals.";
            itemG = LootText.text;
        }
        if (D100 == 87)
        {
            totalroll = 0;
            LootText.text = "Sun blade.";
            itemG = LootText.text;
        }
        if (D100 == 88)
        {
            totalroll = 0;
            LootText.text = "Sword of life stealing.";
            itemG = LootText.text;
        }
        if (D100 == 89)
        {
            totalroll = 0;
            LootText.text = "Sword of wounding.";
            itemG = LootText.text;
        }
        if (D100 == 90)
        {
            totalroll = 0;
            LootText.text = "Tentacle rod.";
            itemG = LootText.text;
        }
        if (D100 == 91)
        {
            totalroll = 0;
            LootText.text = "Vicious weapon.";
            itemG = LootText.text;
        }
        if (D100 == 92)
        {
            totalroll = 0;
            LootText.text = "Wand of binding.";
            itemG = LootText.text;
        }
        if (D100 == 93)
        {
            totalroll = 0;
            LootText.text = "Wand of enemy detection.";
            itemG = LootText.text;
        }
        if (D100 == 94)
        {
            totalroll = 0;
            LootText.text = "Wand of fear.";
            itemG = LootText.text;
        }
        if (D100 == 95)
        {
            totalroll = 0;
            LootText.text = "Wand of fireballs.";
            itemG = LootText.text;
        }
        if (D100 == 96)
        {
            totalroll = 0;
            LootText.text = "Wand of lightning bolts.";
            itemG = LootText.text;
        }
        if (D100 == 97)
        {
            totalroll = 0;
            LootText.text = "Wand of paralysis.";
            itemG = LootText.text;
        }
        if (D100 == 98)
        {
            totalroll = 0;
            LootText.text = "Wand of the war mage, +2.";
            itemG = LootText.text;
        }
        if (D100 == 99)
        {
            totalroll = 0;
            LootText.text = "Wand of wonder.";
            itemG = LootText.text;
        }
        // With 100 matched here, every value the roll can produce has been handled, and the method
        // returns having set LootText exactly once.
        if (D100 == 100)
        {
            totalroll = 0;
            LootText.text = "Wings of flying.";
            itemG = LootText.text;
        }
    }
    /// <summary>
    /// Empty: the table never rolls per frame, only when ItensMagicosG is called.
    /// </summary>
    void Update()
    {
    }
}

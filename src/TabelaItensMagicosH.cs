/*
 * Picks one item at random from a second hundred-entry magic item table and shows it in a UI Text,
 * following the same pattern as TabelaItensMagicosG. ItensMagicosH rolls 1 to 100, runs the one
 * branch whose range holds that value, writes the name to LootText and mirrors it into itemH.
 * Unlike the G table, entries are weighted in three tiers: one entry of ten values, twenty-two
 * entries of two values each, and forty-six single-value entries. No sub-roll is made; every name
 * is fixed text.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no behaviour per frame; its public fields change only when ItensMagicosH is called and keep
/// their values between calls.
/// </summary>
public class TabelaItensMagicosH : MonoBehaviour
{
    /// <summary>
    /// Must refer to a Text component before ItensMagicosH runs, since every branch sets its text.
    /// </summary>
    public Text LootText;

    /// <summary>
    /// Last roll, 1 to 100; it is kept until the next call replaces it.
    /// </summary>
    public int D100;

    int roll;
    /// <summary>
    /// Every branch sets this to 0, so it reads 0 after any call.
    /// </summary>
    public int totalroll;

    /// <summary>
    /// Holds the same string as LootText after each call, readable without touching the UI
    /// component.
    /// </summary>
    public string itemH;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Exactly one branch runs per call: the ifs are independent, but their ranges are disjoint and
    /// cover 1 to 100 with no gap. Any edit to a range must keep that property; an overlap lets a
    /// later branch overwrite an earlier text, and a gap leaves the previous call's text and itemH
    /// in place.
    /// </summary>
    public void ItensMagicosH()
    {
        // The upper bound of the integer Random.Range is exclusive, so this gives 1 through 100.
        D100 = Random.Range(1, 101);

        // D100 is at least 1, so this covers 1 to 10: a 10 in 100 chance.
        if (D100 <= 10 )
        {
            // The reset and the text update happen together in each branch, so any roll both
            // zeroes totalroll and changes the label.
            totalroll = 0;

            LootText.text = "Weapon, +3.";
            // Read back from LootText after the write, so itemH and the label always agree.
            itemH = LootText.text;
        }

        // From here through the 53-54 entry, each entry spans two consecutive values, a 2 in 100
        // chance each; the pairs start at 11, right after the first entry, and end at 54.
        if (D100 >= 11 && D100 <= 12)
        {
            totalroll = 0;

            LootText.text = "Amulet of the planes.";
            itemH = LootText.text;
        }

        if (D100 >= 13 && D100 <= 14)
        {
            totalroll = 0;

            LootText.text = "Carpet of flying.";
            itemH = LootText.text;
        }

        if (D100 >= 15 && D100 <= 16)
        {
            totalroll = 0;

            LootText.text = "Crystal ball (very rare version).";
            itemH = LootText.text;
        }
        // Example: a roll of 18 fails the 15-16 test above and matches here, giving "Ring of
        // regeneration.".
        if (D100 >= 17 && D100 <= 18)
        {
            totalroll = 0;

            LootText.text = "Ring of regeneration.";
            itemH = LootText.text;
        }
        if (D100 >= 19 && D100 <= 20)
        {
            totalroll = 0;

            LootText.text = "Ring of shooting stars.";
            itemH = LootText.text;
        }
        if (D100 >= 21 && D100 <= 22)
        {
            totalroll = 0;

            LootText.text = "Ring of telekinesis.";
            itemH = LootText.text;
        }
        if (D100 >= 23 && D100 <= 24)
        {
            totalroll = 0;

            LootText.text = "Robe of scintillating colors.";
            itemH = LootText.text;
        }
        if (D100 >= 25 && D100 <= 26)
        {
            totalroll = 0;

            LootText.text = "Robe of stars.";
            itemH = LootText.text;
        }
        if (D100 >= 27 && D100 <= 28)
        {
            totalroll = 0;

            LootText.text = "Rod of absorption.";
            itemH = LootText.text;
        }
        if (D100 >= 29 && D100 <= 30)
        {
            totalroll = 0;

            LootText.text = "Rod of alertness.";
            itemH = LootText.text;
        }
        if (D100 >= 31 && D100 <= 32)
        {
            totalroll = 0;

            LootText.text = "Rod of security.";
            itemH = LootText.text;
        }
        if (D100 >= 33 && D100 <= 34)
        {
            totalroll = 0;

            LootText.text = "Rod of the pact keeper, +3.";
            itemH = LootText.text;
        }
        if (D100 >= 35 && D100 <= 36)
        {
            totalroll = 0;

            LootText.text = "Scimitar of speed.";
            itemH = LootText.text;
        }
        // The order of the ifs does not affect which entry wins, since at most one range contains
        // any roll; entries can be reordered without changing their odds.
        if (D100 >= 37 && D100 <= 38)
        {
            totalroll = 0;

            LootText.text = "Shield, +3.";
            itemH = LootText.text;
        }
        if (D100 >= 39 && D100 <= 40)
        {
            totalroll = 0;

            LootText.text = "Staff of fire.";
            itemH = LootText.text;
        }
        if (D100 >= 41 && D100 <= 42)
        {
            totalroll = 0;

            LootText.text = "Staff of frost.";
            itemH = LootText.text;
        }
        if (D100 >= 43 && D100 <= 44)
        {
            totalroll = 0;

            LootText.text = "Staff of power.";
            itemH = LootText.text;
        }
        if (D100 >= 45 && D100 <= 46)
        {
            totalroll = 0;

            LootText.text = "Staff of striking.";
            itemH = LootText.text;
        }
        if (D100 >= 47 && D100 <= 48)
        {
            totalroll = 0;

            LootText.text = "Staff of thunder and lightning.";
            itemH = LootText.text;
        }
        if (D100 >= 49 && D100 <= 50)
        {
            totalroll = 0;

            LootText.text = "Sword of sharpness.";
            itemH = LootText.text;
        }
        if (D100 >= 51 && D100 <= 52)
        {
            totalroll = 0;

            LootText.text = "Wand of polymorph.";
            itemH = LootText.text;
        }
        // Last two-value entry, ending at 54; the single-value entries below rely on 55 being the
        // next value not yet covered.
        if (D100 >= 53 && D100 <= 54)
        {
            totalroll = 0;

            LootText.text = "Wand of the war mage, +3.";
            itemH = LootText.text;
        }
        // Single-value entries start at 55, immediately after the last pair, and run one per value
        // up to 100, each a 1 in 100 chance.
        if (D100 == 55)
        {
            totalroll = 0;

            LootText.text = "Adamantine armor (half plate).";
            itemH = LootText.text;
        }
        if (D100 == 56)
        {
            totalroll = 0;

            LootText.text = "Adamantine armor (plate).";
            itemH = LootText.text;
        }
        if (D100 == 57)
        {
            totalroll = 0;

            LootText.text = "Animated shield.";
            itemH = LootText.text;
        }
        if (D100 == 58)
        {
            totalroll = 0;

            LootText.text = "Belt of fire giant strength.";
            itemH = LootText.text;
        }
        if (D100 == 59)
        {
            totalroll = 0;

            LootText.text = "Belt of frost (or stone) giant strength.";
            itemH = LootText.text;
        }
        // Example: D100 = 60 fails every range test except this one, so the label reads "Armor, +1
        // breastplate.".
        if (D100 == 60)
        {
            totalroll = 0;

            LootText.text = "Armor, +1 breastplate.";
            itemH = LootText.text;
        }
        if (D100 == 61)
        {
            totalroll = 0;

            LootText.text = "Armor of resistance (breastplate).";
            itemH = LootText.text;
        }
        if (D100 == 62)
        {
            totalroll = 0;

            LootText.text = "Candle of invocation.";
            itemH = LootText.text;
        }
        if (D100 == 63)
        {
            totalroll = 0;

            LootText.text = "Armor, +2 chain mail.";
            itemH = LootText.text;
        }
        if (D100 == 64)
        {
            totalroll = 0;

            LootText.text = "Armor, +2 chain shirt.";
            itemH = LootText.text;
        }
        if (D100 == 65)
        {
            totalroll = 0;

            LootText.text = "Cloak of arachnida.";
            itemH = LootText.text;
        }
        if (D100 == 66)
        {
            totalroll = 0;

            LootText.text = "Dancing sword.";
            itemH = LootText.text;
        }
        if (D100 == 67)
        {
            totalroll = 0;

            LootText.text = "Demon armor.";
            itemH = LootText.text;
        }
        if (D100 == 68)
        {
            totalroll = 0;

            LootText.text = "Dragon scale mail.";
            itemH = LootText.text;
        }
        if (D100 == 69)
        {
            totalroll = 0;

            LootText.text = "Dwarven plate.";
            itemH = LootText.text;
        }
        if (D100 == 70)
        {
            totalroll = 0;

            LootText.text = "Dwarven thrower.";
            itemH = LootText.text;
        }
        if (D100 == 71)
        {
            totalroll = 0;

            LootText.text = "Efreeti bottle.";
            itemH = LootText.text;
        }
        if (D100 == 72)
        {
            totalroll = 0;

            // Unlike the G table, the figurine variant here is part of the fixed text, with no
            // second roll to choose it.
            LootText.text = "Figurine of wondrous power (obsidian steed).";
            itemH = LootText.text;
        }
        if (D100 == 73)
        {
            totalroll = 0;

            LootText.text = "Frost brand.";
            itemH = LootText.text;
        }
        if (D100 == 74)
        {
            totalroll = 0;

            LootText.text = "Helm of brilliance.";
            itemH = LootText.text;
        }
        if (D100 == 75)
        {
            totalroll = 0;

            LootText.text = "Horn of Valhalla (bronze).";
            itemH = LootText.text;
        }
        if (D100 == 76)
        {
            totalroll = 0;

            LootText.text = "Instrument of the bards (Anstruth harp).";
            itemH = LootText.text;
        }
        if (D100 == 77)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (absorption).";
            itemH = LootText.text;
        }
        if (D100 == 78)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (agility).";
            itemH = LootText.text;
        }
        if (D100 == 79)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (fortitude).";
            itemH = LootText.text;
        }
        if (D100 == 80)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (insight).";
            itemH = LootText.text;
        }
        if (D100 == 81)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (intellect).";
            itemH = LootText.text;
        }
        if (D100 == 82)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (leadership).";
            itemH = LootText.text;
        }
        if (D100 == 83)
        {
            totalroll = 0;

            LootText.text = "Ioun stone (strength).";
            itemH = LootText.text;
        }
        if (D100 == 84)
        {
            totalroll = 0;

            LootText.text = "Armor, +2 leather.";
            itemH = LootText.text;
        }
        if (D100 == 85)
        {
            totalroll = 0;

            LootText.text = "Manual of bodily health.";
            itemH = LootText.text;
        }
        if (D100 == 86)
        {
            totalroll = 0;

            LootText.text = "Manual of gainful exercise.";
            itemH = LootText.text;
        }
        if (D100 == 87)
        {
            totalroll = 0;

            LootText.text = "Manual of golems.";
            itemH = LootText.text;
        }
        if (D100 == 88)
        {
            totalroll = 0;

            LootText.text = "Manual of quickness of action.";
            itemH = LootText.text;
        }
        if (D100 == 89)
        {
            totalroll = 0;

            LootText.text = "Mirror of life trapping.";
            itemH = LootText.text;
        }
        if (D100 == 90)
        {
            totalroll = 0;

            LootText.text = "Nine lives stealer.";
            itemH = LootText.text;
        }
        if (D100 == 91)
        {
            totalroll = 0;

            LootText.text = "Oathbow.";
            itemH = LootText.text;
        }
        if (D100 == 92)
        {
            totalroll = 0;

            LootText.text = "Armor, +2 scale mail.";
            itemH = LootText.text;
        }
        if (D100 == 93)
        {
            totalroll = 0;

            LootText.text = "Spellguard shield.";
            itemH = LootText.text;
        }
        if (D100 == 94)
        {
            totalroll = 0;

            LootText.text = "Armor, +1 splint.";
            itemH = LootText.text;
        }
        if (D100 == 95)
        {
            totalroll = 0;

            LootText.text = "Armor of resistance (splint).";
            itemH = LootText.text;
        }
        if (D100 == 96)
        {
            totalroll = 0;

            LootText.text = "Armor, +1 studded leather.";
            itemH = LootText.text;
        }
        if (D100 == 97)
        {
            totalroll = 0;

            LootText.text = "Armor of resistance (studded leather).";
            itemH = LootText.text;
        }
        if (D100 == 98)
        {
            totalroll = 0;

            LootText.text = "Tome of clear thought.";
            itemH = LootText.text;
        }
        if (D100 == 99)
        {
            totalroll = 0;

            LootText.text = "Tome of leadership and influence.";
            itemH = LootText.text;
        }
        // Final branch; 100 is the highest value the roll returns, so no roll falls past it.
        if (D100 == 100)
        {
            totalroll = 0;

            LootText.text = "Tome of understanding.";
            itemH = LootText.text;
        }

    }
    /// <summary>
    /// Empty: nothing is rolled per frame, only when ItensMagicosH is called.
    /// </summary>
    void Update()
    {
       
    }
}

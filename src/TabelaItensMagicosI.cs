/*
 * Picks one magic item at random for display. Each call rolls a percentile die and a twelve-sided
 * die, maps the percentile result through a chain of range checks to one item name, writes it to
 * the LootText label and copies that text into itemI. Only the percentile value 76 reads the d12,
 * which picks the armor variant stored in ArmaduraTxT before the label is built. The bands cover 1
 * through 100 with no gaps or overlaps, so exactly one branch runs per call. LootText must be
 * assigned before the method runs, since every branch writes to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaItensMagicosI : MonoBehaviour
{

    /// <summary>
    /// Label that receives the chosen item name; each branch writes here and then reads the text
    /// back into itemI, so it must be set in the Inspector before any roll.
    /// </summary>
    public UnityEngine.UI.Text LootText;

    //Rola Dados.
    public int D100;
    /// <summary>
    /// Twelve-sided result, 1 to 12, rolled on every call but only read when D100 is 76.
    /// </summary>
    public int D12;

    /// <summary>
    /// Armor variant chosen by D12 inside the D100 == 76 branch; on any other result it keeps
    /// whatever value it had before, since nothing clears it.
    /// </summary>
    public string ArmaduraTxT;

    //valor dos rolls ex: 1d3.
    private int roll;
    /// <summary>
    /// Set to 0 in every branch and never increased here, so after any call it reads 0.
    /// </summary>
    public int totalroll;
    
    //Valor para registro.
    public string itemI;

    /// <summary>
    /// Nothing is rolled at startup; a result exists only after ItensMagicosI has been called once.
    /// </summary>
    void Start () {

    }
    /// <summary>
    /// Rolls both dice fresh, then tests every if in sequence rather than an else chain; because
    /// the bands are disjoint only one matches and the rest are evaluated and skipped. Example:
    /// D100 = 37 fails every test except 36–38 and shows "Staff of the magi.".
    /// </summary>
    public void ItensMagicosI()
    {

        // Random.Range with int arguments excludes the upper bound, so 101 yields 1 to 100 and 13
        // yields 1 to 12.
        D100 = Random.Range(1, 101);
        D12 = Random.Range(1, 13);

        // First band, 1 to 5, is a 5 in 100 chance; from 21 the bands narrow to three values each.
        if (5 >= D100) //1 - 5
        {
            totalroll = 0;
            LootText.text = "Defender.";
            itemI = LootText.text;

        }

        if (10 >= D100 && D100 >= 6) //6 - 10
        {
            totalroll = 0;
            LootText.text = "Hammer of thunderbolts.";
            itemI = LootText.text;

        }

        if (15 >= D100 && D100 >= 11) //11 - 15
        {
            totalroll = 0;
            LootText.text = "Luck blade.";
            itemI = LootText.text;
        }

        if (20 >= D100 && D100 >= 16) //16 - 20
        {
            totalroll = 0;
            LootText.text = "Sword of answering.";
            itemI = LootText.text;
        }

        if (23 >= D100 && D100 >= 21) //21 - 23
        {
            totalroll = 0;
            LootText.text = "Holy avenger.";
            itemI = LootText.text;
        }

        if (26 >= D100 && D100 >= 24) //24 - 26
        {
            totalroll = 0;
            LootText.text = "Ring of djinni summoning.";
            itemI = LootText.text;
        }

        if (29 >= D100 && D100 >= 27) //27 - 29
        {
            totalroll = 0;
            LootText.text = "Ring of invisibility.";
            itemI = LootText.text;
        }

        if (32 >= D100 && D100 >= 30) //30 - 32
        {
            totalroll = 0;
            LootText.text = "Ring of spell turning.";
            itemI = LootText.text;
        }

        if (35 >= D100 && D100 >= 33) //33 - 35 
        {
            totalroll = 0;
            LootText.text = "Rod of lordly might.";
            itemI = LootText.text;
        }

        if (38 >= D100 && D100 >= 36) //36 - 38
        {
            totalroll = 0;
            LootText.text = "Staff of the magi.";
            itemI = LootText.text;
        }

        if (41 >= D100 && D100 >= 39) //39 - 41
        {
            totalroll = 0;
            LootText.text = "Vorpal sword.";
            itemI = LootText.text;
        }

        // Two-value bands start here at 42–43 and continue through 74–75.
        if (43 >= D100 && D100 >= 42) //42 - 43
        {
            totalroll = 0;
            LootText.text = "Belt of cloud giant strength.";
            itemI = LootText.text;
        }

        if (45 >= D100 && D100 >= 44) //44 - 45
        {
            totalroll = 0;
            LootText.text = "Armor, +2 breastplate.";
            itemI = LootText.text;
        }

        if (47 >= D100 && D100 >= 46) //46 - 47
        {
            totalroll = 0;
            LootText.text = "Armor, +3 chain mail.";
            itemI = LootText.text;
        }

        if (49 >= D100 && D100 >= 48) //48 - 49
        {
            totalroll = 0;
            LootText.text = "Armor, +3 chain shirt.";
            itemI = LootText.text;
        }

        if (51 >= D100 && D100 >= 50) //50 - 51
        {
            totalroll = 0;
            LootText.text = "Cloak of invisibility.";
            itemI = LootText.text;
        }

        if (53 >= D100 && D100 >= 52) //52 - 53
        {
            totalroll = 0;
            LootText.text = "Crystal ball (legendary version).";
            itemI = LootText.text;
        }
        
        if (55 >= D100 && D100 >= 54) //54 - 55
        {
            totalroll = 0;
            LootText.text = "Armor, +1 half plate.";
            itemI = LootText.text;
        }

        if (57 >= D100 && D100 >= 56) //56 - 57
        {
            totalroll = 0;
            LootText.text = "Iron flask.";
            itemI = LootText.text;
        }

        if (59 >= D100 && D100 >= 58) //58 - 59
        {
            totalroll = 0;
            LootText.text = "Armor, +3 leather.";
            itemI = LootText.text;
        }

        if (61 >= D100 && D100 >= 60) //60 - 61
        {
            totalroll = 0;
            LootText.text = "Armor, +1 plate.";
            itemI = LootText.text;
        }

        if (63 >= D100 && D100 >= 62) //62 - 63
        {
            totalroll = 0;
            LootText.text = "Robe of the archmagi.";
            itemI = LootText.text;
        }

        if (65 >= D100 && D100 >= 64) //64 - 65
        {
            totalroll = 0;
            LootText.text = "Rod of resurrection.";
            itemI = LootText.text;
        }

        if (67 >= D100 && D100 >= 66) //66 - 67
        {
            totalroll = 0;
            LootText.text = "Armor, +1 scale mail.";
            itemI = LootText.text;
        }

        if (69 >= D100 && D100 >= 68) //68 - 69
        {
            totalroll = 0;
            LootText.text = "Scarab of protection.";
            itemI = LootText.text;
        }
        
        if (71 >= D100 && D100 >= 70) //70 - 71
        {
            totalroll = 0;
            LootText.text = "Armor, +2 splint.";
            itemI = LootText.text;
        }
        
        if (73 >= D100 && D100 >= 72) //72 - 73
        {
            totalroll = 0;
            LootText.text = "Armor, +2 studded leather.";
            itemI = LootText.text;
        }
        
        if (75 >= D100 && D100 >= 74) //74 - 75
        {
            totalroll = 0;
            LootText.text = "Well of many worlds.";
            itemI = LootText.text;
        }

        // The single value 76 selects magic armor; the D12 sub-table runs before the label is
        // written, so ArmaduraTxT is current when it is concatenated.
        if (D100 == 76)
        {
            totalroll = 0;

            // D12 bands 1–2, 3–4, 5–6, 7–8, 9–10, 11 and 12 cover all twelve faces, so ArmaduraTxT
            // is always set in this branch.
            if (2 >= D12)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +2 half plate.";
            }
            if (4 >= D12 && D12 >= 3)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +2 plate.";
            }
            if (6 >= D12 && D12 >= 5)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +3 studded leather.";
            }
            if (8 >= D12 && D12 >= 7)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +3 breastplate.";
            }
            if (10 >= D12 && D12 >= 9)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +3 splint.";
            }
            if (11 == D12)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +3 half plate.";
            }
            if (12 == D12)
            {
                totalroll = 0;
                ArmaduraTxT = "Armor, +3 plate.";
            }

            // Wraps the variant, which already ends in a period. Example: D12 = 7 gives "Magic
            // armor (Armor, +3 breastplate.).".
            LootText.text = "Magic armor (" + ArmaduraTxT + ").";
            itemI = LootText.text;


        } // magic armor

        // From 77 up, each single percentile value names its own item, through 100.
        if (D100 == 77)
        {
            totalroll = 0;
            LootText.text = "Apparatus of Kwalish.";
            itemI = LootText.text;
        }
        
        if (D100 == 78)
        {
            totalroll = 0;
            LootText.text = "Armor of invulnerability.";
            itemI = LootText.text;
        }

        if (D100 == 79)
        {
            totalroll = 0;
            LootText.text = "Belt of storm giant strength.";
            itemI = LootText.text;
        }

        if (D100 == 80)
        {
            totalroll = 0;
            LootText.text = "Cubic gate.";
            itemI = LootText.text;
        }

        if (D100 == 81)
        {
            totalroll = 0;
            LootText.text = "Deck of many things.";
            itemI = LootText.text;
        }
        
        if (D100 == 82)
        {
            totalroll = 0;
            LootText.text = "Efreeti chain.";
            itemI = LootText.text;
        }

        if (D100 == 83)
        {
            totalroll = 0;
            LootText.text = "Armor of resistance (half plate).";
            itemI = LootText.text;
        }

        if (D100 == 84)
        {
            totalroll = 0;
            LootText.text = "Horn of Valhalla (iron).";
            itemI = LootText.text;
        }

        if (D100 == 85)
        {
            totalroll = 0;
            LootText.text = "Instrument of the bards (Ollamh harp).";
            itemI = LootText.text;
        }

        if (D100 == 86)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (greater absorption).";
            itemI = LootText.text;
        }

        if (D100 == 87)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (mastery).";
            itemI = LootText.text;
        }

        if (D100 == 88)
        {
            totalroll = 0;
            LootText.text = "Ioun stone (regeneration).";
            itemI = LootText.text;
        }

        if (D100 == 89)
        {
            totalroll = 0;
            LootText.text = "Plate armor of etherealness.";
            itemI = LootText.text;
        }

        if (D100 == 90)
        {
            totalroll = 0;
            LootText.text = "Plate armor of resistance.";
            itemI = LootText.text;
        }

        if (D100 == 91)
        {
            totalroll = 0;
            LootText.text = "Ring of air elemental command.";
            itemI = LootText.text;
        }

        if (D100 == 92)
        {
            totalroll = 0;
            LootText.text = "Ring of earth elemental command.";
            itemI = LootText.text;
        }

        if (D100 == 93)
        {
            totalroll = 0;
            LootText.text = "Ring of fire elemental command.";
            itemI = LootText.text;
        }

        if (D100 == 94)
        {
            totalroll = 0;
            LootText.text = "Ring of three wishes.";
            itemI = LootText.text;
        }

        if (D100 == 95)
        {
            totalroll = 0;
            LootText.text = "Ring of water elemental command.";
            itemI = LootText.text;
        }

        if (D100 == 96)
        {
            totalroll = 0;
            LootText.text = "Sphere of annihilation.";
            itemI = LootText.text;
        }

        if (D100 == 97)
        {
            totalroll = 0;
            LootText.text = "Talisman of pure good.";
            itemI = LootText.text;
        }

        if (D100 == 98)
        {
            totalroll = 0;
            LootText.text = "Talisman of the sphere.";
            itemI = LootText.text;
        }

        if (D100 == 99)
        {
            totalroll = 0;
            LootText.text = "Talisman of ultimate evil.";
            itemI = LootText.text;
        }

        // Top value; Random.Range(1, 101) can return 100, so this branch is reachable.
        if (D100 == 100)
        {
            totalroll = 0;
            LootText.text = "Tome of the stilled tongue.";
            itemI = LootText.text;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}

using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class TablesTest
{
    // Rolls table X until D100 lands on the given value; the shown text must equal itemX.
    static string RollTo(string letter, int d100)
    {
        // The table script is the only MonoBehaviour on its object, the other component being the
        // RectTransform.
        Component table = Scene.Object("TabelaItensMagicos" + letter).GetComponent<MonoBehaviour>();
        Type type = table.GetType();
        MethodInfo roll = type.GetMethod("ItensMagicos" + letter);
        // RollUntil clicks up to a million times and fails the test if D100 never lands on the
        // value.
        Scene.RollUntil(() => roll.Invoke(table, null), () => (int)type.GetField("D100").GetValue(table) == d100);
        string text = Scene.Text("LootText");
        // The shown text and the itemX field must match, so the table writes the same string to
        // both.
        Assert.Equal(text, type.GetField("item" + letter).GetValue(table));
        return text;
    }

    // The first band and the last, 100.
    [Theory]
    [InlineData("A", "Potion of healing.", "Driftglobe.")]
    [InlineData("B", "Potion of greater healing.", "Wand of secrets.")]
    [InlineData("C", "Potion of superior healing.", "Sending stones.")]
    [InlineData("D", "Potion of supreme healing.", "Portable hole.")]
    [InlineData("E", "Spell scroll (8th level).", "Sovereign glue.")]
    [InlineData("F", "Weapon, +1.", "Winged boots.")]
    [InlineData("G", "Weapon, +2.", "Wings of flying.")]
    [InlineData("H", "Weapon, +3.", "Tome of understanding.")]
    [InlineData("I", "Defender.", "Tome of the stilled tongue.")]
    public void RollsTheItemOfTheBand(string letter, string first, string last)
    {
        Scene.Start();
        Assert.Equal(first, RollTo(letter, 1));
        Assert.Equal(last, RollTo(letter, 100));
    }

    // The bands that once repeated the item above them.
    [Theory]
    [InlineData("B", 97, 97, "Rope of climbing.")]
    [InlineData("F", 44, 45, "Pearl of power.")]
    [InlineData("G", 71, 71, "Ring of the ram.")]
    [InlineData("H", 17, 18, "Ring of regeneration.")]
    [InlineData("I", 60, 61, "Armor, +1 plate.")]
    public void EachBandOnceHoldsItsOwnItem(string letter, int low, int high, string item)
    {
        Scene.Start();
        // Both bounds are inclusive, so F rolls 44 and 45 and B only 97.
        for (int d100 = low; d100 <= high; d100++)
            Assert.Equal(item, RollTo(letter, d100));
    }

    [Fact]
    public void FeatherTokenKindFollowsDadosQuaal()
    {
        Scene.Start();
        TabelaItensMagicosC table = Scene.Get<TabelaItensMagicosC>();
        for (int dados = 1; dados <= 100; dados++)
        {
            // Each search needs D100 in the token band, 82 to 84, and DadosQuaal on the current
            // value; with 36, for example, the kind is Fan.
            Scene.RollUntil(table.ItensMagicosC, () => table.D100 >= 82 && table.D100 <= 84 && table.DadosQuaal == dados);
            string kind = dados <= 20 ? "Anchor" : dados <= 35 ? "Bird" : dados <= 50 ? "Fan" : dados <= 65 ? "Swan boat" : dados <= 90 ? "Tree" : "Whip";
            Assert.Equal("Quaal's feather token (" + kind + ").", Scene.Text("LootText"));
            Assert.Equal(table.itemC, Scene.Text("LootText"));
        }
    }

    [Fact]
    public void FigurineFollowsEstatua()
    {
        Scene.Start();
        TabelaItensMagicosG table = Scene.Get<TabelaItensMagicosG>();
        // Onyx dog fills two places, so Estatua 6 and 7 both give it.
        string[] figurines = { "Bronze griffon", "Ebony fly", "Golden lions", "Ivory goats", "Marble elephant", "Onyx dog", "Onyx dog", "Serpentine owl" };
        for (int estatua = 1; estatua <= 8; estatua++)
        {
            Scene.RollUntil(table.ItensMagicosG, () => table.D100 >= 12 && table.D100 <= 14 && table.Estatua == estatua);
            Assert.Equal("Figurine of wondrous power (" + figurines[estatua - 1] + ").", Scene.Text("LootText"));
            Assert.Equal(table.itemG, Scene.Text("LootText"));
        }
    }

    [Fact]
    public void MagicArmorFollowsD12()
    {
        Scene.Start();
        TabelaItensMagicosI table = Scene.Get<TabelaItensMagicosI>();
        string[] armors = { "+2 half plate", "+2 half plate", "+2 plate", "+2 plate", "+3 studded leather", "+3 studded leather",
            "+3 breastplate", "+3 breastplate", "+3 splint", "+3 splint", "+3 half plate", "+3 plate" };
        for (int d12 = 1; d12 <= 12; d12++)
        {
            Scene.RollUntil(table.ItensMagicosI, () => table.D100 == 76 && table.D12 == d12);
            // With D12 of 12, for example, the text reads "Magic armor (Armor, +3 plate.).", the
            // item's period inside the brackets.
            Assert.Equal("Magic armor (Armor, " + armors[d12 - 1] + ".).", Scene.Text("LootText"));
            Assert.Equal(table.itemI, Scene.Text("LootText"));
        }
    }
}

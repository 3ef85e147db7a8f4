/*
 * Tests the solo treasure table. Each test starts a fresh scene, picks a challenge through Solo,
 * clicks the table and checks the LootText output and the dice sum kept in
 * BotaoRoll.ResultadoTabelaS. Solo must run before TabelaSoloOneClick, because the outcome of the
 * click depends on soloChack and DesafioSelecionado.
 */
using UnityEngine;
using Xunit;

public class TreasureTest
{
    /// <summary>
    /// Sets soloChack to true before returning the table, so callers that want it false must
    /// override it afterwards.
    /// </summary>
    static TabelaSolo Solo(int desafio)
    {
        Scene.Get<BotaoRoll>().soloChack = true;
        Scene.Get<BotaoDesafio>().DesafioSelecionado = desafio;
        return Scene.Get<TabelaSolo>();
    }

    [Fact]
    public void RollsCoinsForTheChallenge()
    {
        Scene.Start();
        TabelaSolo solo = Solo(2);
        solo.TabelaSoloOneClick();
        // Challenge 2 allows one line, or a second line joined by \r\n, such as "1400 CP\r\n30
        // EP".
        Assert.Matches(@"^\d+ (CP|SP|EP|GP)(\r\n\d+ (EP|GP|PP))?$", Scene.Text("LootText"));
        // ResultadoTabelaS holds the raw dice total, not the multiplied coin amount.
        Assert.Equal(solo.totalroll.ToString(), Scene.Get<BotaoRoll>().ResultadoTabelaS);
    }

    // The first amount is dados d6 times vezes, its sum kept in ResultadoTabelaS; the second, if
    // any, dados2 d6 times vezes2.
    [Theory]
    [InlineData(1, 1, 30, 5, 1, "CP", 0, 0, null)]
    [InlineData(1, 31, 60, 4, 1, "SP", 0, 0, null)]
    [InlineData(1, 61, 70, 3, 1, "EP", 0, 0, null)]
    [InlineData(1, 71, 95, 3, 1, "GP", 0, 0, null)]
    [InlineData(1, 96, 100, 1, 1, "PP", 0, 0, null)]
    [InlineData(2, 1, 30, 4, 100, "CP", 1, 10, "EP")]
    [InlineData(2, 31, 60, 6, 10, "SP", 2, 10, "GP")]
    [InlineData(2, 61, 70, 3, 10, "EP", 2, 10, "GP")]
    [InlineData(2, 71, 95, 4, 10, "GP", 0, 0, null)]
    [InlineData(2, 96, 100, 2, 10, "GP", 3, 1, "PP")]
    [InlineData(3, 1, 20, 4, 100, "SP", 1, 100, "GP")]
    [InlineData(3, 21, 35, 1, 100, "EP", 1, 100, "GP")]
    [InlineData(3, 36, 75, 2, 100, "GP", 1, 10, "PP")]
    [InlineData(3, 76, 100, 2, 100, "GP", 2, 10, "PP")]
    [InlineData(4, 1, 15, 2, 1000, "EP", 8, 100, "GP")]
    [InlineData(4, 16, 55, 1, 1000, "GP", 1, 100, "PP")]
    [InlineData(4, 56, 100, 1, 1000, "GP", 2, 100, "PP")]
    public void EachBandShowsItsAmounts(int desafio, int low, int high, int dados, int vezes, string moeda, int dados2, int vezes2, string moeda2)
    {
        Scene.Start();
        TabelaSolo solo = Solo(desafio);
        for (int i = 0; i < 50; i++)
        {
            Scene.RollUntil(solo.TabelaSoloOneClick, () => solo.D100 >= low && solo.D100 <= high);
            string[] lines = Scene.Text("LootText").Split("\r\n");
            int soma = int.Parse(Scene.Get<BotaoRoll>().ResultadoTabelaS);
            Assert.InRange(soma, dados, 6 * dados);
            // For challenge 3, band 36–75, a 2d6 sum of 9 must read "900 GP".
            Assert.Equal(soma * vezes + " " + moeda, lines[0]);
            Assert.Equal(moeda2 == null ? 1 : 2, lines.Length);
            if (moeda2 == null)
                continue;
            string[] segunda = lines[1].Split(' ');
            Assert.Equal(moeda2, segunda[1]);
            // The second amount must divide evenly by vezes2. For 30 EP with vezes2 10, the
            // quotient 3 lies within 1..6.
            Assert.Equal(0, int.Parse(segunda[0]) % vezes2);
            Assert.InRange(int.Parse(segunda[0]) / vezes2, dados2, 6 * dados2);
        }
    }

    [Theory]
    [InlineData(false, 2)]
    [InlineData(true, 5)]
    public void NoRollLeavesLootText(bool soloChack, int desafio)
    {
        Scene.Start();
        Scene.Object("LootText").GetComponent<UnityEngine.UI.Text>().text = "before";
        Solo(desafio);
        // Replaces the true that Solo set, so the false case reaches the click unchecked.
        // Challenge 5 is outside every band the theory above covers.
        Scene.Get<BotaoRoll>().soloChack = soloChack;
        Scene.Get<TabelaSolo>().TabelaSoloOneClick();
        Assert.Equal("before", Scene.Text("LootText"));
        Assert.Null(Scene.Get<BotaoRoll>().ResultadoTabelaS);
    }

    [Theory]
    [InlineData("EN", "CP SP EP GP PP")]
    [InlineData("ES", "PC PP PE PO PPT")]
    [InlineData("PT", "PC PP PE PO PL")]
    public void CoinLabelsFollowTheLanguage(string linguagem, string labels)
    {
        // The labels depend only on the language given to Start, so no roll is needed.
        Scene.Start(linguagem);
        TabelaSolo solo = Scene.Get<TabelaSolo>();
        Assert.Equal(labels, string.Join(" ", solo.PecasCobrePC, solo.PecasPrataPP, solo.PecasElectroPE, solo.PecasOuroPO, solo.PecasPlatinaPL));
    }
}

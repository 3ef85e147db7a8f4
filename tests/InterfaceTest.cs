/*
 * Builds the example scene in a chosen language and checks what the scripts leave in it: every
 * Idioma text and the language's button and ad-button positions, TabelaGrupo closing up an empty
 * first slot, the slide panel's exit overlay following the content position, and the clipboard
 * round trip.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InterfaceTest
{
    static string[] Texts()
    {
        Idioma idioma = Scene.Get<Idioma>();
        return typeof(Idioma).GetFields().Where(f => f.FieldType == typeof(Text)).Select(f => ((Text)f.GetValue(idioma)).text).ToArray();
    }

    static float Y(string button)
    {
        return Scene.Object(button).GetComponent<RectTransform>().anchoredPosition.y;
    }

    // Every text is written at start, in that language.
    [Theory]
    [InlineData("EN", "Quit", "Horde", "Ranger", "Share", "Donate", "Remove Ads", "Version", 192)]
    [InlineData("ES", "Salir", "Tesoros", "Explorador", "Compartir", "Donar", "Quitar anuncios", "Versión", 160)]
    public void ShowsTheInterfaceInTheLanguage(string linguagem, string sair, string grupo, string patrulheiro, string compartilhar, string doar, string anuncios, string versao, float x)
    {
        Scene.Start(linguagem);
        // No element may equal "", the Text default, so every Idioma text must have been written.
        Assert.DoesNotContain("", Texts());
        Assert.Equal(sair, Scene.Text("TextButtonSair"));
        Assert.Equal(grupo, Scene.Text("AlertaGrupoText"));
        Assert.Equal(patrulheiro, Scene.Text("TextButtonPatrulheiro"));
        Assert.Equal(compartilhar, Scene.Text("CompartilharPanelTextTopMenu"));
        Assert.Equal(doar, Scene.Text("DoacaoPanelTextButtonDoar"));
        Assert.Equal(anuncios, Scene.Text("ComprarPanelCheckText"));
        Assert.Equal(versao, Scene.Text("VersaoPanelTextTopMenu"));
        Assert.Equal(new Vector3(x, 117, 0), Scene.Object("RemoverAnuncioGO").transform.localPosition);
    }

    [Fact]
    public void ClassButtonsTakeEachLanguagesOrder()
    {
        Scene.Start("EN");
        Assert.Equal(new[] { 208f, 103.3f, -1.500061f, -106.2f, -210.9f, -315.5001f, -420.3f },
            new[] { "Clerigo", "Druida", "Paladino", "Patrulheiro", "Feiticeiro", "Bruxo", "Mago" }.Select(b => Y("Button" + b + "GO")));
        Scene.Start("ES");
        // In ES the first three read 0, the Vector2 default, and Mago and Paladino take the slots
        // that Bruxo and Mago hold in EN.
        Assert.Equal(new[] { 0f, 0f, 0f, -106.2f, -210.9f, -315.5001f, -420.3f },
            new[] { "Clerigo", "Druida", "Bruxo", "Patrulheiro", "Feiticeiro", "Mago", "Paladino" }.Select(b => Y("Button" + b + "GO")));
    }

    [Fact]
    public void OtherLanguageLeavesTheScene()
    {
        // PT matches neither language, so every text stays "" and the positions keep their zero
        // defaults.
        Scene.Start("PT");
        Assert.All(Texts(), t => Assert.Equal("", t));
        Assert.Equal(0, Y("ButtonMagoGO"));
        Assert.Equal(new Vector3(0, 0, 0), Scene.Object("RemoverAnuncioGO").transform.localPosition);
    }

    [Theory]
    [InlineData("", "2 3 4 5 6 7 8 9 10 ")]
    [InlineData("1", "1 2 3 4 5 6 7 8 9 10")]
    [InlineData(null, " 2 3 4 5 6 7 8 9 10")]
    public void ClosesUpAnEmptyFirstLine(string primeiro, string depois)
    {
        Scene.Start();
        TabelaGrupo grupo = Scene.Get<TabelaGrupo>();
        FieldInfo[] itens = typeof(TabelaGrupo).GetFields().Where(f => f.Name.StartsWith("ItemMagico")).ToArray();
        // Slots two to ten get "2" to "10"; the test takes itens[0] as ItemMagicoUm, the first
        // field declared.
        for (int i = 1; i < 10; i++)
            itens[i].SetValue(grupo, (i + 1).ToString());
        grupo.ItemMagicoUm = primeiro;
        grupo.AjusteDePularLinhas();
        // With "" the nine lower values move up one and the last slot ends empty, hence the
        // trailing space; with null nothing moves and the join prints null as nothing, hence the
        // leading space.
        Assert.Equal(depois, string.Join(" ", itens.Select(f => f.GetValue(grupo))));
    }

    // Between -230 and -180 nothing changes.
    [Theory]
    [InlineData(-250, 0f, false)]
    [InlineData(-100, 0.3f, true)]
    [InlineData(50, 0.4f, true)]
    [InlineData(150, 0.5f, true)]
    public void SlideFadesTheExitOverlay(float x, float alpha, bool area)
    {
        Scene.Start();
        Scene.Object("ContentGO").GetComponent<RectTransform>().position = new Vector3(x, 0, 0);
        Scene.Frames(1);
        Assert.Equal(alpha, Scene.Object("PanelGarnomexSairSlideGO").GetComponent<Image>().color.a);
        Assert.Equal(area, Scene.Object("PanelGarnomexSairSlideButtonArea").activeSelf);
        // -200 lies in the band where nothing changes, so the alpha and area set by the first
        // frame must stay.
        Scene.Object("ContentGO").GetComponent<RectTransform>().position = new Vector3(-200, 0, 0);
        Scene.Frames(1);
        Assert.Equal(alpha, Scene.Object("PanelGarnomexSairSlideGO").GetComponent<Image>().color.a);
        Assert.Equal(area, Scene.Object("PanelGarnomexSairSlideButtonArea").activeSelf);
        Scene.Get<PanelGarnomexSlide>().ButtonSairPanelArea();
        Assert.True(Scene.Get<Home>().inHomeBool);
    }

    [Fact]
    public void ClipboardGivesTheTextBack()
    {
        UniClipboard.SetText("Wand of wonder.");
        Assert.Equal("Wand of wonder.", UniClipboard.GetText());
    }
}

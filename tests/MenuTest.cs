using UnityEngine;
using Xunit;

public class MenuTest
{
    const string Convite = "Try the auto loot system for D&D 5e:";
    const string Loja = "https://play.google.com/store/apps/details?id=com.Garnomex.LootEN";

    [Fact]
    public void OpensAndClosesThePanels()
    {
        Scene.Start();
        MenuGarnomex menu = Scene.Get<MenuGarnomex>();
        string[] panels = { "ComprarAppGO", "CompartilharAppGO", "AjudarPanelGO", "VersaoGO" };
        menu.ComprarApp();
        menu.CompartilharAppButton();
        menu.AjudarPanel();
        menu.SobreButton();
        // BuildScene starts these four inactive, so each must have been switched on by its button.
        Assert.All(panels, p => Assert.True(Scene.Object(p).activeSelf));
        menu.LimpaPanels();
        Assert.All(panels, p => Assert.False(Scene.Object(p).activeSelf));
        menu.RollPanelDiceOff();
        // RollDicePanel starts active, as every new object does here, so this shows
        // RollPanelDiceOff switched it off.
        Assert.False(Scene.Object("RollDicePanel").activeSelf);
    }

    [Fact]
    public void OpensTheLinks()
    {
        Scene.Start();
        MenuGarnomex menu = Scene.Get<MenuGarnomex>();
        Assert.Equal("OpenURL: market://details?id=com.Garnomex.LootEN", Scene.Printed(menu.ComprarAppLinkToStore).Trim());
        Assert.Equal("OpenURL: market://details?id=com.Garnomex.LootEN", Scene.Printed(menu.AvaliarButton).Trim());
        Assert.Equal("OpenURL: http://loot-app.example", Scene.Printed(menu.SobreLinkGarnomexButton).Trim());
    }

    // Each share carries the invitation with the store link as its message.
    [Theory]
    [InlineData("CompartilharWhats", "Share on WhatsApp", "whatsapp")]
    [InlineData("CompartilharFace", "Share on Facebook", "facebook.katana")]
    [InlineData("CompartilharMessenger", "Share on Messenger", "facebook.orca")]
    [InlineData("CompartilharTelegram", "Share on Telegram", "telegram")]
    [InlineData("CompartilharEmail", "Share on Email", "mail")]
    [InlineData("CompartilharSMS", "message", "")]
    [InlineData("CompartilharTwitter", "Share on Twitter", "twi")]
    public void SharesTheInvitation(string share, string caption, string filter)
    {
        Scene.Start();
        MenuGarnomex menu = Scene.Get<MenuGarnomex>();
        string intent = Scene.Printed(() => typeof(MenuGarnomex).GetMethod(share).Invoke(menu, null));
        // The prefix is what the StartShareIntent without a texture prints; the image overload
        // would print "Share intent with image". The text between "Hey Master" and "! " is not
        // checked.
        Assert.StartsWith("Share intent: caption \"" + caption + "\", message \"Hey Master", intent);
        // A newline and a space join invitation and link; the SMS share passes an empty filter.
        Assert.Contains("! " + Convite + "\n " + Loja + "\", filter \"" + filter + "\"", intent);
    }

    [Fact]
    public void SharesTheInvitationOnGooglePlus()
    {
        Scene.Start();
        // Here a single space joins invitation and link, unlike the other shares.
        Assert.Equal("Google+ share: \"Hey Master! " + Convite + " " + Loja + "\"", Scene.Printed(Scene.Get<MenuGarnomex>().CompartilharGooglePlus).Trim());
    }

    // The mail comes once, one second after the click.
    [Fact]
    public void WritesToTheMakersOneSecondLater()
    {
        Scene.Start();
        Scene.Get<MenuGarnomex>().ContatoButton();
        // Scene.Start leaves the frame counter at 2, so a call queued now with a one-second delay
        // falls due at 62/60 s: these sixty frames run counters 2 to 61, and the next single frame
        // reaches it.
        Assert.Equal("", Scene.Printed(() => Scene.Frames(60)));
        Assert.Equal("Mail intent: caption \"Contact Us\", message \"\", subject \"Contact Us about D&D Next Loot System!\", to \"contact@loot-app.example\"",
            Scene.Printed(() => Scene.Frames(1)).Trim());
        // Player drops each invoke once it has run, so nothing follows.
        Assert.Equal("", Scene.Printed(() => Scene.Frames(120)));
    }

    [Fact]
    public void OpensAndClosesTheScrollPanel()
    {
        Scene.Start();
        MenuGarnomex menu = Scene.Get<MenuGarnomex>();
        // Both bools are set true first, so that reading false afterwards shows the call cleared
        // them.
        menu.FechaAnimacaoEscolhaNivel.SetBool("PanelNivelAtiva", true);
        menu.FechaAnimacaoEscolhaClasse.SetBool("PanelClasseAtiva", true);
        menu.ScrollPanelOn();
        Assert.Equal(new[] { true, false, true, false, false }, new[] { menu.ScrollPanelGO.activeSelf, menu.ScrollButtonGO.activeSelf, menu.EspadaButtonGO.activeSelf,
            menu.FechaAnimacaoEscolhaNivel.GetBool("PanelNivelAtiva"), menu.FechaAnimacaoEscolhaClasse.GetBool("PanelClasseAtiva") });
        menu.FechaAnimacaoEscolhaNivel.SetBool("PanelNivelAtiva", true);
        menu.FechaAnimacaoEscolhaClasse.SetBool("PanelClasseAtiva", true);
        menu.ScrollPanelOff();
        Assert.Equal(new[] { false, true, false, false, false }, new[] { menu.ScrollPanelGO.activeSelf, menu.ScrollButtonGO.activeSelf, menu.EspadaButtonGO.activeSelf,
            menu.FechaAnimacaoEscolhaNivel.GetBool("PanelNivelAtiva"), menu.FechaAnimacaoEscolhaClasse.GetBool("PanelClasseAtiva") });
    }

    [Fact]
    public void QuitStopsThePlayer()
    {
        Scene.Start();
        Scene.Get<MenuGarnomex>().SairButton();
        Assert.False(Application.isPlaying);
    }
}

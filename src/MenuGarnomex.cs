/*
 * Handles the main menu's button callbacks. They open and close side panels, open store and web
 * pages, start Android share and mail intents through AndroidSocialGate, and switch between the
 * scroll panel and its toggle buttons. Each panel is opened by its own button, but LimpaPanels
 * closes four of them together. ScrollPanelOn and ScrollPanelOff mirror each other, and both reset
 * the two picker animators to closed. The two screenshot coroutines capture the screen after
 * rendering and pass the image to a share intent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MenuGarnomex : MonoBehaviour
{
    public GameObject ComprarAppGO;
    public GameObject PainelGarnomex;
    public GameObject VersaoGO;
    public GameObject AjudarPanelGO;
    public GameObject RollDicePanel;
    public GameObject CompartilharAppGO;

    public Texture2D shareTexture;

    // DnDScroll
    public GameObject ScrollPanelGO;
    public GameObject ScrollButtonGO;
    public GameObject EspadaButtonGO;

    /// <summary>
    /// These animators are driven only through the bools PanelNivelAtiva and PanelClasseAtiva.
    /// Opening and closing the scroll panel sets both to false, so neither picker is left open.
    /// </summary>
    public Animator FechaAnimacaoEscolhaNivel;
    public Animator FechaAnimacaoEscolhaClasse;

    // Abre o painel de compra.
    public void ComprarApp()
    {
        ComprarAppGO.SetActive(true);
    }

    // Chama o Link da Loja do Google Play.
    public void ComprarAppLinkToStore()
    {
        // AvaliarButton opens this same store page.
        Application.OpenURL("market://details?id=com.Garnomex.LootEN");
    }

	public void CompartilharAppButton()
	{
		CompartilharAppGO.SetActive (true);
	}

    // Compartilhar
    public void CompartilharWhats()
    {
        // In each share method the third argument names the target app by part of its Android
        // package name, and the message always carries the store link.
        AndroidSocialGate.StartShareIntent("Share on WhatsApp", "Hey Master! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "whatsapp");
    }

    public void CompartilharFace()
    {
        AndroidSocialGate.StartShareIntent("Share on Facebook", "Hey Masters! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "facebook.katana");

    }


    public void CompartilharMessenger()
    {
        AndroidSocialGate.StartShareIntent("Share on Messenger", "Hey Master! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "facebook.orca");
    }

    public void CompartilharTelegram()
    {
        AndroidSocialGate.StartShareIntent("Share on Telegram", "Hey Master! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "telegram");
    }

    public void CompartilharEmail()
    {
        AndroidSocialGate.StartShareIntent("Share on Email", "Hey Master! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "mail");
    }

    public void CompartilharSMS()
    {
        AndroidSocialGate.StartShareIntent("message", "Hey Master! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", string.Empty);
    }

    public void CompartilharGooglePlus()
    {
        AndroidSocialGate.StartGooglePlusShare("Hey Master! Try the auto loot system for D&D 5e: https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", null);
    }

    public void CompartilharTwitter()
    {
        AndroidSocialGate.StartShareIntent("Share on Twitter", "Hey Masters! Try the auto loot system for D&D 5e:\n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", "twi");
    }

    // Chama o Link da Loja do Google Play para avaliar.
    public void AvaliarButton()
    {
        Application.OpenURL("market://details?id=com.Garnomex.LootEN");
    }

    // Chama o Painel de Ajuda.
    public void AjudarPanel()
    {
        AjudarPanelGO.SetActive(true);
    }

    // Limpa Paineis
    public void LimpaPanels()
    {
        // Closes the four panels opened by SobreButton, AjudarPanel, ComprarApp and
        // CompartilharAppButton. The roll and scroll panels have their own close methods.
        VersaoGO.SetActive(false);
        AjudarPanelGO.SetActive(false);
        ComprarAppGO.SetActive(false);
		CompartilharAppGO.SetActive (false);
    }

    // Chama o Email para contato.
    public void ContatoButton()
    {
        // Waits one second before opening the mail intent. Because Invoke looks ContatoCall up by
        // name, renaming that method breaks this button without a compile error.
        Invoke("ContatoCall", 1);
    }

    public void ContatoCall()
    {
        AndroidSocialGate.SendMail("Contact Us", string.Empty, "Contact Us about D&D Next Loot System!", "contact@loot-app.example");
    }

    // Chama o Painel de Sobre.
    public void SobreButton()
    {
        VersaoGO.SetActive(true);
    }

    // Chama a aba do site.
    public void SobreLinkGarnomexButton()
    {
        Application.OpenURL("http://loot-app.example");

        GameObject Linha = GameObject.Find("LinhaGarnomexCom");
    }

    // Fecha o Roll Dice Panel
    public void RollPanelDiceOff()
    {
        RollDicePanel.SetActive(false);
    }

    // DnDScroll
    public void ScrollPanelOff()
    {
        // Hides the panel and swaps the toggles, so the scroll button is the only one visible and
        // the sword button is hidden.
        FechaAnimacaoEscolhaNivel.SetBool("PanelNivelAtiva", false);
        FechaAnimacaoEscolhaClasse.SetBool("PanelClasseAtiva", false);
        ScrollPanelGO.SetActive(false);
        ScrollButtonGO.SetActive(true);
        EspadaButtonGO.SetActive(false);
    }

    public void ScrollPanelOn()
    {
        // The exact inverse of ScrollPanelOff. Exactly one of the two toggle buttons is visible at
        // any time.
        ScrollPanelGO.SetActive(true);
        FechaAnimacaoEscolhaNivel.SetBool("PanelNivelAtiva", false);
        FechaAnimacaoEscolhaClasse.SetBool("PanelClasseAtiva", false);
        ScrollButtonGO.SetActive(false);
        EspadaButtonGO.SetActive(true);
    }

    // Sair do App
    public void SairButton()
    {
        Application.Quit();
    }

    /// <summary>
    /// Waiting for the end of the frame matters because ReadPixels copies whatever is in the
    /// current render target. Reading earlier would capture a partly drawn frame.
    /// </summary>
    IEnumerator PostFBScreenshot()
    {
        // wait for graphics to render
        yield return new WaitForEndOfFrame();


        // create the texture
        var width = Screen.width;
        var height = Screen.height;
        // The texture is 24-bit RGB with no alpha and no mipmaps, sized to the full screen in
        // pixels.
        var tex = new Texture2D(width, height, TextureFormat.RGB24, false);

        // read screen contents into the texture
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        // Apply uploads the pixels read into the texture; without it, the pixel changes would stay
        // only in CPU memory.
        tex.Apply();

        // share the screenshot
        AndroidSocialGate.StartShareIntent("Hello Share Intent", "This is my text to share", tex, "facebook.katana");

        // cleanup
        Destroy(tex);

    }

    IEnumerator PostWhatsappScreenshot()
    {
        // wait for graphics to render
        yield return new WaitForEndOfFrame();

        // create the texture
        var width = Screen.width;
        var height = Screen.height;
        // Same capture as PostFBScreenshot, but shared with the store-link message to a different
        // target app.
        var tex = new Texture2D(width, height, TextureFormat.RGB24, false);

        // read screen contents into the texture
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tex.Apply();

        // share the screenshot
        AndroidSocialGate.StartShareIntent("Share on WhatsApp", "Hey Master! Try the auto loot system for D&D 5e: \n https://play.google.com/store/apps/details?id=com.Garnomex.LootEN", tex, "whatsapp");

        // cleanup
        Destroy(tex);

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

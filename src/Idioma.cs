/*
 * Localizes the scene's user interface into English or Spanish from one language code. Each of
 * five methods reads the inspector-set Linguagem value and either sets the label texts of one
 * screen area or moves buttons whose order depends on the language. Awake schedules all five, so
 * the whole scene is translated once at start-up. Any code other than "EN" or "ES" leaves every
 * label and position as the scene defines it. Changing Linguagem later has no effect unless one of
 * the public methods is called again.
 */
using UnityEngine;

using UnityEngine.UI;

public class Idioma : MonoBehaviour
{

   // Variavel de linguagem
   public string Linguagem;

   // Menu
   public Text TextConfiguracoesMenu;

   /// <summary>
   /// Main-menu labels written by Menu. Each must be assigned in the inspector, because writing
   /// .text through an unassigned reference throws and stops the rest of that method's translation.
   /// </summary>
   public Text TextButtonComprar;
   public Text TextButtonCompartilhar;
   public Text TextButtonAvaliar;
   public Text TextButtonAjudar;
   public Text TextButtonContato;
   public Text TextButtonSobre;
   public Text TextButtonSair;

   public Text TextButtonScrollMenu;
   public Text TextButtonDesafioMenu;

   // Painel De Desafio Roll
   public Text AlertaDesafioText;
   /// <summary>
   /// The alert labels get exactly the same words as the three roll buttons below them, in both
   /// languages.
   /// </summary>
   public Text AlertaSoloText;
   public Text AlertaGrupoText;

   public Text TextButtonDesafio;
   public Text TextButtonMoedas;
   public Text TextButtonTesouros;
   public Text TextCopiarEsair;

   // Scroll Company
   public Text TextButtonClasse;
   /// <summary>
   /// One label per spell class and per spell level, from cantrip through ninth level; ScrollRoll
   /// sets all of them.
   /// </summary>
   public Text TextButtonNivel;
   public Text TextButtonClasseAleatorio;
   public Text TextButtonBardo;
   public Text TextButtonBruxo;
   public Text TextButtonClerigo;
   public Text TextButtonDruida;
   public Text TextButtonFeiteiceiro;
   public Text TextButtonMago;
   public Text TextButtonPaladino;
   public Text TextButtonPatrulheiro;

   public Text TextButtonNivelAleatorio;
   public Text TextButtonTruque;
   public Text TextButtonPrimeiroNivel;
   public Text TextButtonSegundoNivel;
   public Text TextButtonTerceiroNivel;
   public Text TextButtonQuartoNivel;
   public Text TextButtonQuintoNivel;
   public Text TextButtonSextoNivel;
   public Text TextButtonSetimoNivel;
   public Text TextButtonOitavoNivel;
   public Text TextButtonNonoNivel;

   public Text TextButtonCopiarESairScrollPanel;

   // Botões de classes
   public GameObject ButtonBruxoGO;
   /// <summary>
   /// ScrollRoll does not relabel these buttons; AjustaYDosBotoesDeClasses moves them through their
   /// RectTransform. Each one therefore needs that component, or GetComponent returns null and the
   /// move throws.
   /// </summary>
   public GameObject ButtonClerigoGO;
   public GameObject ButtonDruidaGO;
   public GameObject ButtonFeiticeiroGO;
   public GameObject ButtonMagoGO;
   public GameObject ButtonPaladinoGO;
   public GameObject ButtonPatrulheiroGO;

   // Traduções Ajudar
   public Text CompartilharPanelTextTopMenu;

   public Text DoacaoPanelTextTopMenu;
   public Text DoacaoPanelTextButtonDoar;

   /// <summary>
   /// The amount labels use the same dollar strings in both languages, so in the donation panel
   /// only the title and the Donate button actually change.
   /// </summary>
   public Text DoacaoPanelTextButtonDoarUmDolar;
   public Text DoacaoPanelTextButtonDoarCincoDolares;
   public Text DoacaoPanelTextButtonDoarDezDolares;
   public Text DoacaoPanelTextButtonDoarVinteDolares;
   public Text DoacaoPanelTextButtonDoarCinquentaDolares;
   public Text DoacaoPanelTextButtonDoarSetentaDolares;
   public Text DoacaoPanelTextButtonDoarCemDolares;

   // Traduções Comprar App
   public Text ComprarPanelTextTopMenu;
   public Text ComprarPanelCheckText;
   public Text ComprarPanelButtonComprarText;

   /// <summary>
   /// This object is moved by AjustesNosPanelsSecundarios rather than relabeled.
   /// </summary>
   public GameObject RemoverAnuncioGO;

   // Traduções versao
   public Text VersaoPanelTextTopMenu;
   public Text VersaoPanelTextDireitosAutorais;


   // Use this for initialization
   void Awake()
   {
      // Invoke finds each method by its name string, so renaming one of these methods breaks the
      // translation without any compile error. With a delay of 0 the calls are scheduled rather
      // than made directly, so they run after Awake returns.
      Invoke("DesafioRoll", 0);
      Invoke("Menu", 0);
      Invoke("ScrollRoll", 0);
      Invoke("AjustaYDosBotoesDeClasses", 0);
      Invoke("AjustesNosPanelsSecundarios", 0);

   }
	
   void Start()
   {

   }

   // Update is called once per frame
   void Update()
   {

   }

   /// <summary>
   /// Both branches test the same field, so at most one of them runs. With an unrecognized code,
   /// every menu label keeps its scene text.
   /// </summary>
   public void Menu()
   {
      if (Linguagem == "EN")
      {
         TextConfiguracoesMenu.text = "Settings";

         TextButtonComprar.text = "Buy";
         TextButtonCompartilhar.text = "Share";
         TextButtonAvaliar.text = "Rate";
         TextButtonAjudar.text = "Donate";
         TextButtonContato.text = "Contact Us";
         TextButtonSobre.text = "About";
         TextButtonSair.text = "Quit";

         TextButtonScrollMenu.text = "Scroll";
         TextButtonDesafioMenu.text = "Loot";


      }

      if (Linguagem == "ES")
      {
         TextConfiguracoesMenu.text = "Configuraciones";

         TextButtonComprar.text = "Comprar";
         TextButtonCompartilhar.text = "Compartir";
         TextButtonAvaliar.text = "Avaluar";
         TextButtonAjudar.text = "Donar";
         TextButtonContato.text = "Contáctenos";
         TextButtonSobre.text = "Sobre";
         TextButtonSair.text = "Salir";

         TextButtonScrollMenu.text = "Pergamino";
         TextButtonDesafioMenu.text = "Botín";
      }


   }

   /// <summary>
   /// Translates the roll panel's buttons and its copy-and-exit label, and keeps each alert label
   /// equal to its matching button label.
   /// </summary>
   public void DesafioRoll()
   {
      if (Linguagem == "EN")
      {
         TextButtonDesafio.text = "Challenge";
         TextButtonMoedas.text = "Solo";
         TextButtonTesouros.text = "Horde";
         TextCopiarEsair.text = "Copy and exit";

         AlertaDesafioText.text = "Challenge";
         AlertaSoloText.text = "Solo";
         AlertaGrupoText.text = "Horde";
      }
      // In Spanish the third button and its alert read "Tesoros" instead of English "Horde".
      // "Solo" is the same in both languages.
      if (Linguagem == "ES")
      {
         TextButtonDesafio.text = "Desafío";
         TextButtonMoedas.text = "Solo";
         TextButtonTesouros.text = "Tesoros";
         TextCopiarEsair.text = "Copiar y salir";

         AlertaDesafioText.text = "Desafío";
         AlertaSoloText.text = "Solo";
         AlertaGrupoText.text = "Tesoros";
      }


   }

   /// <summary>
   /// Sets the labels of the class picker and the spell-level picker, including the two "Random"
   /// entries and the scroll panel's copy-and-exit button.
   /// </summary>
   public void ScrollRoll()
   {
      if (Linguagem == "EN")
      {
         TextButtonClasse.text = "Class";
         TextButtonNivel.text = "Level";
         TextButtonClasseAleatorio.text = "Random";
         TextButtonBardo.text = "Bard";
         TextButtonBruxo.text = "Warlock";
         TextButtonClerigo.text = "Cleric";
         TextButtonDruida.text = "Druid";
         TextButtonFeiteiceiro.text = "Sorcerer";
         TextButtonMago.text = "Wizard";
         TextButtonPaladino.text = "Paladin";
         TextButtonPatrulheiro.text = "Ranger";
         TextButtonNivelAleatorio.text = "Random";
         TextButtonTruque.text = "Cantrip";
         TextButtonPrimeiroNivel.text = "1st Level";
         TextButtonSegundoNivel.text = "2nd Level";
         TextButtonTerceiroNivel.text = "3rd Level";
         TextButtonQuartoNivel.text = "4th Level";
         TextButtonQuintoNivel.text = "5th Level";
         TextButtonSextoNivel.text = "6th Level";
         TextButtonSetimoNivel.text = "7th Level";
         TextButtonOitavoNivel.text = "8th Level";
         TextButtonNonoNivel.text = "9th Level";
         TextButtonCopiarESairScrollPanel.text = "Copy and exit";
      }
      if (Linguagem == "ES")
      {
         TextButtonClasse.text = "Clase";
         TextButtonNivel.text = "Nivel";
         TextButtonClasseAleatorio.text = "Aleatorio";
         TextButtonBardo.text = "Bardo";
         TextButtonBruxo.text = "Brujo";
         TextButtonClerigo.text = "Clérigo";
         TextButtonDruida.text = "Druida";
         TextButtonFeiteiceiro.text = "Hechicero";
         TextButtonMago.text = "Mago";
         TextButtonPaladino.text = "Paladín";
         TextButtonPatrulheiro.text = "Explorador";
         TextButtonNivelAleatorio.text = "Aleatorio";
         TextButtonTruque.text = "Truco";
         // Spanish puts the number after the word ("Nivel 1"), while English uses ordinals ("1st
         // Level").
         TextButtonPrimeiroNivel.text = "Nivel 1";
         TextButtonSegundoNivel.text = "Nivel 2";
         TextButtonTerceiroNivel.text = "Nivel 3";
         TextButtonQuartoNivel.text = "Nivel 4";
         TextButtonQuintoNivel.text = "Nivel 5";
         TextButtonSextoNivel.text = "Nivel 6";
         TextButtonSetimoNivel.text = "Nivel 7";
         TextButtonOitavoNivel.text = "Nivel 8";
         TextButtonNonoNivel.text = "Nivel 9";
         TextButtonCopiarESairScrollPanel.text = "Copiar y salir";
      }


   }

   /// <summary>
   /// Reorders the class buttons vertically so they follow the alphabetical order of the labels
   /// ScrollRoll sets in each language. All buttons share one x and sit in fixed slots. Each slot
   /// is about 104.7 units below the previous one; for example, 208 − 103.3 = 104.7.
   /// </summary>
   public void AjustaYDosBotoesDeClasses()
   {
      if (Linguagem == "EN")
      {
         // English order from top to bottom: Cleric, Druid, Paladin, Ranger, Sorcerer, Warlock,
         // Wizard. Together these fill the seven slots from 208 down to -420.3.
         ButtonClerigoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, 208f);
         ButtonDruidaGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, 103.3f);
         ButtonPaladinoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -1.500061f);
         ButtonPatrulheiroGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -106.2f);
         ButtonFeiticeiroGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -210.9f);
         ButtonBruxoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -315.5001f);
         ButtonMagoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -420.3f);

      }
      // Spanish moves only four buttons into the lower four slots, in the order Explorador,
      // Hechicero, Mago, Paladín. The other class buttons keep their scene positions.
      if (Linguagem == "ES")
      {
         ButtonPatrulheiroGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -106.2f);
         ButtonFeiticeiroGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -210.9f);
         ButtonMagoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -315.5001f);
         ButtonPaladinoGO.GetComponent<RectTransform>().anchoredPosition = new Vector2(-0.7999573f, -420.3f);
      }
   }

   /// <summary>
   /// Translates the share, donation, purchase and version panels. It also shifts the remove-ads
   /// element sideways for each language.
   /// </summary>
   public void AjustesNosPanelsSecundarios()
   {
      if (Linguagem == "EN")
      {

         CompartilharPanelTextTopMenu.text = "Share";

         DoacaoPanelTextTopMenu.text = "I want to help";
         DoacaoPanelTextButtonDoar.text = "Donate";
         DoacaoPanelTextButtonDoarUmDolar.text = "$1";
         DoacaoPanelTextButtonDoarCincoDolares.text = "$5";
         DoacaoPanelTextButtonDoarDezDolares.text = "$10";
         DoacaoPanelTextButtonDoarVinteDolares.text = "$20";
         DoacaoPanelTextButtonDoarCinquentaDolares.text = "$50";
         DoacaoPanelTextButtonDoarSetentaDolares.text = "$70";
         DoacaoPanelTextButtonDoarCemDolares.text = "$100";

         ComprarPanelTextTopMenu.text = "Buy App";
         ComprarPanelCheckText.text = "Remove Ads";
         ComprarPanelButtonComprarText.text = "Buy";
         // Unlike the class buttons, this element is placed with localPosition, relative to its
         // parent. Only x differs between languages (192 here, 160 in Spanish), and y stays at
         // 117.
         RemoverAnuncioGO.transform.localPosition = new Vector3(192, 117, 0);

         VersaoPanelTextTopMenu.text = "Version";
         VersaoPanelTextDireitosAutorais.text = "All rights reserved to Jallerex 2018";

      }
      if (Linguagem == "ES")
      {
         CompartilharPanelTextTopMenu.text = "Compartir";

         DoacaoPanelTextTopMenu.text = "Quiero ayudar";
         DoacaoPanelTextButtonDoar.text = "Donar";
         DoacaoPanelTextButtonDoarUmDolar.text = "$1";
         DoacaoPanelTextButtonDoarCincoDolares.text = "$5";
         DoacaoPanelTextButtonDoarDezDolares.text = "$10";
         DoacaoPanelTextButtonDoarVinteDolares.text = "$20";
         DoacaoPanelTextButtonDoarCinquentaDolares.text = "$50";
         DoacaoPanelTextButtonDoarSetentaDolares.text = "$70";
         DoacaoPanelTextButtonDoarCemDolares.text = "$100";

         ComprarPanelTextTopMenu.text = "Compre el app";
         ComprarPanelCheckText.text = "Quitar anuncios";
         ComprarPanelButtonComprarText.text = "Comprar";
         RemoverAnuncioGO.transform.localPosition = new Vector3(160, 117, 0);

         VersaoPanelTextTopMenu.text = "Versión";
         VersaoPanelTextDireitosAutorais.text = "Todos los derechos reservados a Jallerex 2018";
      }
   }
}

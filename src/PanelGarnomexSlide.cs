/*
 * Polls, every frame, how far the slide content has been dragged, and from that sets the
 * transparency of a backdrop image and shows or hides its tap area. The thresholds are tested in
 * order on world-space x, so a later match overrides an earlier one. Tapping the area flags the
 * Home component on the object named "Canvas".
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelGarnomexSlide : MonoBehaviour
{
   public GameObject ContentGO;
   public GameObject PanelGarnomexSlideGO;
   public GameObject PanelGarnomexSairSlideGO;
   public GameObject PanelGarnomexSairSlideButtonArea;
   Image imagePannelZennovikSair;


   // Use this for initialization
   void Start()
   {
   }
	
   // Update is called once per frame
   void Update()
   {
      VerificaPosicaoAtual();
   }

   public void VerificaPosicaoAtual()
   {
      imagePannelZennovikSair = PanelGarnomexSairSlideGO.GetComponent<Image>();
      Color spriteAlpha = imagePannelZennovikSair.color;

      // Below -230 the backdrop is invisible and the tap area is off. Between -230 and -180
      // nothing changes, so the previous state holds. Above -180 alpha is 0.3, above 0 it is 0.4,
      // and above 100 it is 0.5; for example, at x = 150, alpha becomes 0.3, then 0.4, then 0.5.
      if (ContentGO.GetComponent<RectTransform>().position.x < -230)
      {
         spriteAlpha.a = 0.0f;
         imagePannelZennovikSair.color = spriteAlpha;
         PanelGarnomexSairSlideButtonArea.SetActive(false);
      }
      if (ContentGO.GetComponent<RectTransform>().position.x > -180)
      {
         spriteAlpha.a = 0.3f;
         imagePannelZennovikSair.color = spriteAlpha;
         PanelGarnomexSairSlideButtonArea.SetActive(true);
      }
      if (ContentGO.GetComponent<RectTransform>().position.x > 0)
      {
         spriteAlpha.a = 0.4f;
         imagePannelZennovikSair.color = spriteAlpha;
      }
      if (ContentGO.GetComponent<RectTransform>().position.x > 100)
      {
         spriteAlpha.a = 0.5f;
         imagePannelZennovikSair.color = spriteAlpha;
      }
   }

   public void ButtonSairPanelArea()
   {
      // This requires an object named exactly "Canvas" that carries a Home component; otherwise
      // the lookup or GetComponent returns null and this line throws.
      GameObject Canvas = GameObject.Find("Canvas");
      Canvas.GetComponent<Home>().inHomeBool = true;
   }
}

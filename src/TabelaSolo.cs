/*
 * Rolls coin loot and shows it as text. A percentile die picks a row inside the table chosen by
 * BotaoDesafio's DesafioSelecionado, groups of six-sided dice are summed and scaled by 10, 100 or
 * 1000, and the amounts are written to LootText with coin abbreviations. Start fetches the
 * BotaoRoll and BotaoDesafio components from the same GameObject and fills the abbreviations from
 * the current language, so TabelaSoloOneClick depends on Start having run first. BotaoRoll's
 * soloChack gates the whole roll, and the unscaled first sum is handed back to BotaoRoll through
 * its ResultadoTabelaS field.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabelaSolo : MonoBehaviour
{
    /// <summary>
    /// Sibling components looked up in Start; both stay null until Start runs, and
    /// TabelaSoloOneClick dereferences them directly.
    /// </summary>
    private BotaoRoll ScriptBotaoRollTS;
    private BotaoDesafio ScriptDesafioTS;

    /// <summary>
    /// Output label; receives one or two lines of coin amounts joined with \r\n.
    /// </summary>
    public UnityEngine.UI.Text LootText;

    /// <summary>
    /// Scratch die value, overwritten by every Random.Range(1, 7) call, including the extra lone
    /// dice some rows read directly.
    /// </summary>
    private int D6;

    /// <summary>
    /// Percentile result, 1 to 100, rolled on every click even when soloChack is false.
    /// </summary>
    public int D100;

    public int DesafioSelecionadoBR;

    //valor dos rolls ex: 1d3.
    private int roll;
    /// <summary>
    /// Sum of the first dice group before any multiplier; this unscaled value is what goes into
    /// ResultadoTabelaSolo.
    /// </summary>
    public int totalroll;
    /// <summary>
    /// Sum of the second dice group for rows that show two coin types; rows that use only one group
    /// do not reset it, so it keeps the previous value there.
    /// </summary>
    public int totalrollDois;
    /// <summary>
    /// String form of totalroll, copied into ScriptBotaoRollTS.ResultadoTabelaS on every row.
    /// </summary>
    public string ResultadoTabelaSolo;

    /// <summary>
    /// Coin suffixes appended to LootText amounts; filled by AjusteLinguagemRollsDeGold, so that
    /// must run before a roll is shown.
    /// </summary>
    public string PecasCobrePC;
    public string PecasPrataPP;
    public string PecasElectroPE;
    public string PecasOuroPO;
    public string PecasPlatinaPL;
    /// <summary>
    /// Language source; must be assigned in the Inspector, because Start reads its Linguagem
    /// straight away.
    /// </summary>
    public Idioma IdiomaScriptAtTabelaSolo;
    // Use this for initialization
    void Start () {

        // Both components must be on the same GameObject as this script, since GetComponent
        // searches only that object.
        ScriptBotaoRollTS = GetComponent<BotaoRoll>();
        ScriptDesafioTS = GetComponent<BotaoDesafio>();

        // Runs once at startup; if Linguagem changes later, this method has to be called again for
        // the suffixes to follow.
        AjusteLinguagemRollsDeGold();
    }

    // Update is called once per frame
    void Update () {
	
	}
    /// <summary>
    /// Switches on the language code: "EN" gives CP/SP/EP/GP/PP, "ES" gives PC/PP/PE/PO/PPT, and
    /// any other value, null included, falls to default with PC/PP/PE/PO/PL.
    /// </summary>
    public void AjusteLinguagemRollsDeGold()
    {
        switch (IdiomaScriptAtTabelaSolo.Linguagem)
        {
            case "EN":
                PecasCobrePC = "CP";
                PecasPrataPP = "SP";
                PecasElectroPE = "EP";
                PecasOuroPO = "GP";
                PecasPlatinaPL = "PP";
                break;

            // The Spanish and default sets differ only in the platinum suffix, PPT versus PL.
            case "ES":
                PecasCobrePC = "PC";
                PecasPrataPP = "PP";
                PecasElectroPE = "PE";
                PecasOuroPO = "PO";
                PecasPlatinaPL = "PPT";
                break;


            default:
                PecasCobrePC = "PC";
                PecasPrataPP = "PP";
                PecasElectroPE = "PE";
                PecasOuroPO = "PO";
                PecasPlatinaPL = "PL";
                break;


        }
    }

    /// <summary>
    /// Shows nothing new unless soloChack is true and DesafioSelecionado is 1 to 4; any other value
    /// leaves LootText and ResultadoTabelaS unchanged. Within each case the if tests are disjoint
    /// and together cover 1 to 100, so exactly one row runs.
    /// </summary>
    public void TabelaSoloOneClick()
        {
       
            // Random.Range excludes the upper int bound, giving 1 to 100; this roll happens before
            // the soloChack test.
            D100 = Random.Range(1,101);

            if(ScriptBotaoRollTS.soloChack == true)
            {
                Debug.Log ("TabelaSolo Teste da Tabela Solo");

                switch(ScriptDesafioTS.DesafioSelecionado)
            {

                //facil
                case 1:

                    // Case 1 rows, all unscaled: 1–30 gives 5d6 CP, 31–60 4d6 SP, 61–70 3d6 EP,
                    // 71–95 3d6 GP, 96–100 1d6 PP.
                    if(D100 <=  30)
                    {
                        totalroll = 0;
    
                        // Sums five d6, so totalroll ends between 5 and 30; each die is also
                        // logged.
                        for(int i = 1; i <= 5; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);

                        }
                        // In case 1 the shown amount is unscaled, so ResultadoTabelaS matches the
                        // number on the label.
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll + " " + PecasCobrePC;
                    }

                    if(D100 >=  31 && D100 <=  60)
                    {
                        totalroll = 0;
    
                        for(int i = 1; i <= 4; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll + " " + PecasPrataPP;
                    }

                    if(D100 >= 61 && D100 <=  70)
                    {
                        totalroll = 0;
    
                        for(int i = 1; i <= 3; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll + " " + PecasElectroPE;
                    }

                    if(D100 >=  71 && D100 <=  95)
                    {
                        totalroll = 0;
    
                        for(int i = 1; i <= 3; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll + " " + PecasOuroPO;
                    }



                    // Assigns one d6 directly instead of resetting and summing, which gives the
                    // same 1 to 6 range.
                    if(D100 >= 96 && D100 <=  100)
                        {
                            D6 = Random.Range(1,7);
                            totalroll = D6;
                                Debug.Log (D6);
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll + " "+ PecasPlatinaPL;
                        }

                break;

                //media

                    case 2:

                    // Case 2 rows scale sums by 10 or 100, so from here ResultadoTabelaS carries
                    // the unscaled first sum, not the number shown.
                    if(D100 <=  30)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 4; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        // A fresh d6 rolled after the loop makes the second line: 4d6×100 CP plus
                        // 1d6×10 EP. Example: sum 14 and die 3 show "1400 CP" and "30 EP" in
                        // English, while ResultadoTabelaS is "14".
                        D6 = Random.Range(1,7);
                        LootText.text = totalroll * 100 + " " + PecasCobrePC + "\r\n" + D6 * 10 + " " + PecasElectroPE;
                    }

                        // 31–60 gives 6d6×10 SP and 2d6×10 GP. Example: sums 20 and 7 show "200
                        // SP" then "70 GP".
                        if(D100 >=  31 && D100 <=  60)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 6; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll * 10 + " " + PecasPrataPP + "\r\n" + totalrollDois*10 + " " + PecasOuroPO;
                    }

                    // 61–70 gives 3d6×10 EP and 2d6×10 GP.
                    if(D100 >= 61 && D100 <=  70)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 3; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        totalrollDois = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll * 10 + " " + PecasElectroPE +  "\r\n" + totalrollDois*10 + " " + PecasOuroPO;
                    }

                    // 71–95 uses one group only, 4d6×10 GP; totalrollDois keeps its value from an
                    // earlier click.
                    if(D100 >=  71 && D100 <=  95)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 4; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*10 + " " + PecasOuroPO;
                    }

                    // 96–100 gives 2d6×10 GP and 3d6 PP; the platinum sum is shown with no
                    // multiplier.
                    if(D100 >= 96 && D100 <=  100)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 3; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*10 + " " + PecasOuroPO + "\r\n" + totalrollDois + " " + PecasPlatinaPL;
                    }

                    break;

                // Case 3 rows: 1–20 gives 4d6×100 SP and 1d6×100 GP, 21–35 1d6×100 EP and 1d6×100
                // GP, 36–75 2d6×100 GP and 1d6×10 PP, 76–100 2d6×100 GP and 2d6×10 PP.
                case 3://dificil

                    if(D100 <=  20)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 4; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        // The second amount comes from a lone d6 rolled after the sum, scaled by
                        // 100, so it runs 100 to 600.
                        D6 = Random.Range(1,7);
                        LootText.text = totalroll*100 + " " + PecasPrataPP + "\r\n" + D6 * 100  + " " + PecasOuroPO;
                    }

                    if(D100 >=  21 && D100 <=  35)
                    {
                        totalroll = 0;
                        // This loop runs once, so totalroll is a single d6 from 1 to 6.
                        for(int i = 1; i <= 1; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 1; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*100 + " " + PecasElectroPE + "\r\n" + totalrollDois*100 + " " + PecasOuroPO;
                    }

                    if(D100 >= 36 && D100 <=  75)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 1; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*100 + " " + PecasOuroPO + "\r\n" + totalrollDois*10 + " " + PecasPlatinaPL;
                    }

                    if(D100 >= 76 && D100 <=  100)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*100 + " " + PecasOuroPO + "\r\n" + totalrollDois*10 + " " + PecasPlatinaPL;
                    }

                    break;

                // Case 4 rows: 1–15 gives 2d6×1000 EP and 8d6×100 GP, 16–55 1d6×1000 GP and
                // 1d6×100 PP, 56–100 1d6×1000 GP and 2d6×100 PP.
                case 4: //conjurador


                    if(D100 <=  15)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 8; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        // Largest amounts in the tables: 2d6×1000 runs 2000 to 12000, and 8d6×100
                        // runs 800 to 4800.
                        LootText.text = totalroll*1000 + " " + PecasElectroPE + "\r\n" + totalrollDois*100 + " " + PecasOuroPO;
                    }

                    if(D100 >=  16 && D100 <=  55)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 1; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 1; i++)
                        {

                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*1000 + " " + PecasOuroPO + "\r\n" + totalrollDois*100 + " " + PecasPlatinaPL;
                    }

                    // The last row ends at 100, so every percentile value in this case lands in a
                    // row.
                    if(D100 >=  56 && D100 <=  100)
                    {
                        totalroll = 0;
                        for(int i = 1; i <= 1; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalroll+=roll;
                                Debug.Log (roll);
                        }

                        totalrollDois = 0;
                        for(int i = 1; i <= 2; i++)
                        {
                            D6 = Random.Range(1,7);
                            roll = D6;
                            totalrollDois+=roll;
                                Debug.Log (roll);
                        }
                        ResultadoTabelaSolo = totalroll.ToString();
                        ScriptBotaoRollTS.ResultadoTabelaS = ResultadoTabelaSolo;
                        LootText.text = totalroll*1000 + " " + PecasOuroPO + "\r\n" + totalrollDois*100 + " " + PecasPlatinaPL;
                    }

                    break;

                }// fim do switch


        }// fim do solochack
        }// fim do tabela solo oneclick
}

using UnityEngine;

/// <summary>
/// The roll button's state: TabelaSolo rolls only while soloChack is set, and leaves its first sum in
/// ResultadoTabelaS.
/// </summary>
public class BotaoRoll : MonoBehaviour
{
    public bool soloChack;
    public string ResultadoTabelaS;
}

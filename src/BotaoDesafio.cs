using UnityEngine;

/// <summary>
/// The challenge chosen for TabelaSolo's coin treasure, from 1 to 4.
/// </summary>
public class BotaoDesafio : MonoBehaviour
{
    public int DesafioSelecionado;
}

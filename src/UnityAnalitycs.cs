using UnityEngine;

/// <summary>
/// An empty MonoBehaviour; attaching it adds no runtime behaviour.
/// </summary>
public class UnityAnalitycs : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

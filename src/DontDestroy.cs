using UnityEngine;

/// <summary>
/// Keeps its GameObject alive across scene loads instead of being destroyed with the scene.
/// </summary>
public class DontDestroy : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }
}

using UnityEngine;

/// <summary>
/// Separate from Movement despite the similar name; it has no behaviour.
/// </summary>
public class movement : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;

public class HauRandom : MonoBehaviour
{
    public GameObject[] sounds;

    // Start is called before the first frame update
    void Start()
    {
        // Runs once, so dogs spawned after Start are not included in the array.
        sounds = GameObject.FindGameObjectsWithTag("dog");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

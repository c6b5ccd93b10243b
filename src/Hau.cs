using UnityEngine;

/// <summary>
/// Plays this object's own AudioSource on each left click; the assigned hau field is never played.
/// </summary>
public class Hau : MonoBehaviour
{
    public AudioSource hau;

    private AudioSource sound;

    // Start is called before the first frame update
    void Start()
    {
        sound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0)) {
            Debug.Log("hau hau");
            sound.Play();
        }
        
        
    }
}

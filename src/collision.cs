using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collision : MonoBehaviour
{
    public Animator pupu;
    public GameObject pupuobjekti;
    public AudioSource viha;

    private AudioSource sound;
    private bool inside;

    // Start is called before the first frame update
    void Start()
    {
        sound = GetComponent<AudioSource>();
    }

    // Physics steps note the contact; Update reads the click once a frame.
    void FixedUpdate() => inside = false;

    void OnTriggerStay(Collider other) 
    {
        inside = true;
    }
    
    IEnumerator RemoveBunny()
    {
        Debug.Log("Before Waiting 2 seconds");
        // The animation gets two seconds to play before the object is removed.
        yield return new WaitForSeconds(2);
        Destroy(pupuobjekti);
        // Plays this object's own AudioSource, not viha, after the removal.
        sound.Play();
        Debug.Log("After Waiting 2 Seconds");
    }

    // Update is called once per frame
    void Update()
    {
        if (inside && Input.GetMouseButtonDown(0)) 
        {
            Debug.Log("bum toisto");
            pupu.SetTrigger("test2");

            StartCoroutine(RemoveBunny());
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collision : MonoBehaviour
{
    public Animator pupu;
    public GameObject pupuobjekti;
    public AudioSource viha;

    private AudioSource temp;

    // Start is called before the first frame update
    void Start()
    {
        temp = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Fires only on frames where a click and trigger contact coincide; each such click starts
    /// another coroutine.
    /// </summary>
    void OnTriggerStay(Collider other) 
    {
        if (Input.GetMouseButtonDown(0)) 
        {
            Debug.Log("bum toisto");
            pupu.SetTrigger("test2");

            StartCoroutine(MyMethod());
        }
    }
    
    IEnumerator MyMethod()
    {
        Debug.Log("Before Waiting 2 seconds");
        // The animation gets two seconds to play before the object is removed.
        yield return new WaitForSeconds(2);
        Destroy(pupuobjekti);
        // Plays this object's own AudioSource, not viha, after the removal.
        temp.Play();
        Debug.Log("After Waiting 2 Seconds");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0)) 
        {
            // Requires an Animator on this object with a "test" trigger parameter.
            GetComponent<Animator>().SetTrigger("test");
            Debug.Log("klik-klik");
        }
    }
}

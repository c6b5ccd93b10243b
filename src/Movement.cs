using UnityEngine;

public class Movement : MonoBehaviour
{
    public GameObject Kasi;
    public float horizontalSpeed = 0.1f;
    public float verticalSpeed = 0.1f;
    public float minKorkeus = -2.0f;
    public float maxKorkeus = 5.0f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Mouse X moves along local z and Mouse Y along local y, so direction follows the object's
        // rotation.
        transform.Translate(0, verticalSpeed * Input.GetAxis("Mouse Y"), horizontalSpeed * Input.GetAxis("Mouse X"));

        // Clamping after the move keeps world height within minKorkeus..maxKorkeus, e.g. y 5.3
        // becomes 5.0.
        transform.position = new Vector3(transform.position.x, Mathf.Clamp(transform.position.y, minKorkeus, maxKorkeus), transform.position.z);
    }
}

using UnityEngine;

public class Movimiento : MonoBehaviour
{
    public float speed;
    public float rotationSpeed;
    // Start is called before the first frame update
    void Start()
    {
        // Start overwrites any inspector values, so both speeds always begin at 5.
        speed = 5.0f;
        rotationSpeed = 5.0f;
    }

    // Update is called once per frame
    void Update()
    {
        // Vertical input moves along local Y, scaled by rotationSpeed rather than speed.
        transform.Translate(Input.GetAxis("Horizontal") * speed * Time.deltaTime, Input.GetAxis("Vertical") * rotationSpeed * Time.deltaTime, 0);
    }
}

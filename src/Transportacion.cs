using UnityEngine;

public class Transportacion : MonoBehaviour
{

    public GameObject Pelota;
    public GameObject Portal;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Any colliding object is destroyed and a new Pelota copy appears at the portal.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {

        Destroy(collision.gameObject);
        Instantiate(Pelota, Portal.transform.position, Portal.transform.rotation);
    }
}

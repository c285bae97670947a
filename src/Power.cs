/*
 * Gives a ball a three-second shield. Touching a "power"-tagged object turns power on, and Update
 * adds frame time to tiempo only while it is on, clearing both once tiempo reaches 3. A "Laser"
 * that hits while shielded is destroyed; otherwise this object is destroyed and a copy of Pelota
 * spawns at inicio.
 */
using UnityEngine;

public class Power : MonoBehaviour
{
    public bool power;
    public float tiempo;
    public GameObject Pelota;
    public GameObject inicio;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(power){
                tiempo += Time.deltaTime;

        }
        if(tiempo >= 3f){
             power = false;
             tiempo = 0;
        }
    }
     void OnCollisionEnter(Collision collision)
    {
        if(collision.transform.tag=="power"){
            power = true;
            Debug.Log("PowerOn");
        }
        else if(power == true && collision.transform.tag == "Laser"){
            Destroy(collision.gameObject);
            Debug.Log("Con Poder");
        }
        else if (power == false && collision.transform.tag == "Laser")
        {
             Destroy(this.gameObject);
             Debug.Log("Sin Poder");
             // Enabled before Instantiate so the spawned copy starts with both scripts active.
             Pelota.GetComponent<Movimiento>().enabled = true;
             Pelota.GetComponent<Power>().enabled = true;
             Instantiate(Pelota, inicio.transform.position, inicio.transform.rotation);
        }
    }
}

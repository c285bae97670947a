using UnityEngine;

/// <summary>
/// Destroys the assigned object, not itself, whenever anything collides with this object.
/// </summary>
public class Desaparecer : MonoBehaviour
{
    public GameObject Objeto;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnCollisionEnter(Collision collision)
    {
      Destroy(Objeto);
    }
}

using UnityEngine;

/// <summary>
/// The three fields are never read or written.
/// </summary>
public class Rayos : MonoBehaviour
{

    float Rayo1;
    float Rayo2;
    float Rayo3;
    // Start is called before the first frame update
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
    
    }
}

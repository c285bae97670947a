using UnityEngine;

public class Pausa : MonoBehaviour
{
    public GameObject PPausa;
    public bool on;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
       // P toggles the flag; a field set true in the inspector starts the game paused.
       if(Input.GetKeyDown(KeyCode.P))
        on = !on;

        // Applied every frame, so the panel and time scale always follow the flag.
        if(on){
        Pausar();
        }

        if(!on){
        Continuar();
        }
    }

   void Pausar(){
        PPausa.SetActive(true);
        // A time scale of zero freezes deltaTime, so Power's timer also stops while paused.
        Time.timeScale= 0f;
    }
   void Continuar(){
        PPausa.SetActive(false);
        Time.timeScale=1f;
    }
}

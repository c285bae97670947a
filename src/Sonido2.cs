/*
 * Plays the assigned AudioSource whenever FuincionMusica is called.
 */
using UnityEngine;

public class Sonido2 : MonoBehaviour
{
    public AudioSource audiomusica;

    public void FuincionMusica()
    {
        audiomusica.Play();
    }
}

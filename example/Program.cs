/*
 * Builds a scene of named objects and scripts, then turns each console line into input for one
 * engine frame. Build must run before Play: it clears the shared scene list and input axes, resets
 * the time scale, and keeps the play and music buttons in the static fields that Play calls. Main
 * feeds each trimmed line until input ends and prints the ball's position and the names of the
 * active objects after each one.
 */
using System;
using System.Linq;
using UnityEngine;

// The host's part: builds the scene, then plays a frame a typed line.
public static class Program
{
    static Jugar jugar;
    static Sonido2 sonido2;

    public static void Build()
    {
        GameObject.scene.Clear();
        Input.axes.Clear();
        Time.timeScale = 1f;
        var pelota = new GameObject("Pelota");
        pelota.AddComponent<Movimiento>();
        var power = pelota.AddComponent<Power>();
        power.Pelota = pelota;
        power.inicio = new GameObject("Inicio");
        new GameObject("Juego").AddComponent<Pausa>().PPausa = new GameObject("PanelPausa");
        new GameObject("Poder").transform.tag = "power";
        new GameObject("Laser").transform.tag = "Laser";
        var entrada = new GameObject("Entrada").AddComponent<Transportacion>();
        entrada.Pelota = pelota;
        entrada.Portal = new GameObject("Salida");
        entrada.Portal.transform.position = new Vector3(10, 0, 0);
        new GameObject("Interruptor").AddComponent<Desaparecer>().Objeto = new GameObject("Pared");
        jugar = new GameObject("BotonJugar").AddComponent<Jugar>();
        sonido2 = new GameObject("BotonMusica").AddComponent<Sonido2>();
        sonido2.audiomusica = sonido2.gameObject.AddComponent<AudioSource>();
    }

    public static void Play(string line)
    {
        var words = line.Split(' ');
        var other = GameObject.Find(line);
        // Branches are tried in order, so a line that matches an earlier case never reaches the
        // object lookup. For example, "jugar 2" splits into two words, but "jugar" fails to parse
        // as a float, so the line falls to the level case with 2.
        if (words.Length == 2 && float.TryParse(words[0], out var horizontal) && float.TryParse(words[1], out var vertical))
            (Input.axes["Horizontal"], Input.axes["Vertical"]) = (horizontal, vertical);
        else if (words[0] == "jugar" && int.TryParse(words[^1], out var level))
            jugar.Cargar(level);
        else if (line == "p")
            Input.keyDown = KeyCode.P;
        else if (line == "musica")
            sonido2.FuincionMusica();
        else if (other != null)
            Engine.Collide(GameObject.Find("Pelota"), other);
        else if (line != "")
            Console.WriteLine($"No object named {line}");
        // Every line advances one frame of 0.5 seconds, including an empty or unknown one.
        // Engine.Frame scales that by Time.timeScale.
        Engine.Frame(0.5f);
    }

    public static void Main()
    {
        Build();
        for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
        {
            Play(line.Trim());
            Console.WriteLine($"Pelota {GameObject.Find("Pelota")?.transform.position}: {string.Join(" ", GameObject.scene.Where(o => o.activeSelf).Select(o => o.name))}");
        }
    }
}

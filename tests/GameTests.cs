/*
 * Drives the game through Program.Play one typed line at a time and checks the scene state
 * afterwards. xUnit runs the constructor before each test, so each test starts from a rebuilt
 * scene with cleared axes and a time scale of 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests() => Program.Build();

    static GameObject Ball => GameObject.Find("Pelota");

    static void Play(params string[] lines)
    {
        foreach (var line in lines)
            Program.Play(line);
    }

    [Fact]
    public void AxesMoveTheBall()
    {
        Play("1 -1");
        Assert.Equal(new Vector3(2.5f, -2.5f, 0), Ball.transform.position);
    }

    [Fact]
    public void PTogglesThePause()
    {
        Play("p");
        Assert.True(GameObject.Find("PanelPausa") != null && Time.timeScale == 0);
        Play("p");
        Assert.True(GameObject.Find("PanelPausa") == null && Time.timeScale == 1);
    }

    [Fact]
    public void PowerForThreeSecondsAgainstLasers()
    {
        Play("1 0", "1 0", "Laser");
        Assert.Equal(2.5f, Ball.transform.position.x);
        Play("Poder", "Laser");
        Assert.Null(GameObject.Find("Laser"));
        var power = Ball.GetComponent<Power>();
        // Engine.Frame multiplies the frame length by Time.timeScale. The pause test shows that
        // value is 0 while paused, so frames played between the two "p" lines get a deltaTime of
        // 0.
        Play("p", "", "", "p", "", "");
        Assert.True(power.power);
        Play("");
        Assert.False(power.power);
    }

    [Fact]
    public void SwitchRemovesTheWall()
    {
        Play("Interruptor");
        Assert.Null(GameObject.Find("Pared"));
    }

    [Fact]
    public void PortalMovesTheBallToTheExit()
    {
        Play("Entrada");
        Assert.Equal(10f, Ball.transform.position.x);
    }

    [Fact]
    public void PlayButtonLoadsTheBuildIndex()
    {
        // The play button's Cargar receives 2, the last word of the line, and the assertion reads
        // the index that the SceneManager stub records.
        Play("jugar 2");
        Assert.Equal(2, SceneManager.loadedBuildIndex);
    }

    [Fact]
    public void MusicButtonPlaysTheSource()
    {
        Play("musica");
        Assert.True(GameObject.Find("BotonMusica").GetComponent<AudioSource>().isPlaying);
    }
}

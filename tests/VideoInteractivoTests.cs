/*
 * Checks VideoInteractivo against the same scene the example builds, advancing time in whole
 * seconds of 30 Update calls and asserting on play state, the names of active GameObject fields,
 * nivel1 and the two texts. xUnit creates a new instance for each test, so every test starts from
 * a freshly built scene right after Start.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Video;
using Xunit;
public class VideoInteractivoTests
{
    // La escena como la arma el ejemplo
    readonly VideoInteractivo v = new VideoInteractivo { videoPlayer = new VideoPlayer(), Text = new TextMeshProUGUI(), Text1 = new TextMeshProUGUI() };
    readonly System.Reflection.FieldInfo[] objetos = typeof(VideoInteractivo).GetFields().Where(f => f.FieldType == typeof(GameObject)).ToArray();
    public VideoInteractivoTests()
    {
        foreach (var f in objetos)
        {
            f.SetValue(v, new GameObject());
        }
        Time.deltaTime = 1f / 30;
        v.SendMessage("Start");
    }
    void Correr(int segundos)
    {
        for (int i = 0; i < segundos * 30; i++)
        {
            v.SendMessage("Update");
        }
    }
    string Vistos()
    {
        // Names come out in the order GetFields returns them, so expected strings such as "video
        // btnplay" depend on that order.
        return string.Join(" ", objetos.Where(f => ((GameObject)f.GetValue(v)).activeSelf).Select(f => f.Name));
    }
    [Fact]
    public void InicioMuestraSoloPlaySobreElVideo()
    {
        Assert.Equal("video btnplay", Vistos());
    }
    [Fact]
    public void ComenzarPausaEnLaPregunta1()
    {
        v.SendMessage("Comenzarvideo");
        Correr(67);
        Assert.True(v.videoPlayer.isPlaying);
        Assert.Equal("video", Vistos());
        Correr(1);
        Assert.False(v.videoPlayer.isPlaying);
        Assert.Equal("video panel", Vistos());
    }
    [Theory]
    [InlineData("Correct1", "imacorrect", 50)]
    [InlineData("Incorrect1", "imaincorrect", 10)]
    public void Respuesta1SigueHastaLaPregunta2(string boton, string marca, int nivel)
    {
        v.SendMessage("Comenzarvideo");
        Correr(68);
        v.SendMessage(boton);
        Assert.Equal("video panel " + marca, Vistos());
        Assert.Equal(nivel, v.nivel1);
        // At 104 seconds in total the video still plays, and by 107 it has paused with panel2
        // shown while the answer mark stays visible.
        Correr(36);
        Assert.True(v.videoPlayer.isPlaying);
        Assert.Equal("video " + marca, Vistos());
        Correr(3);
        Assert.False(v.videoPlayer.isPlaying);
        Assert.Equal("video panel2 " + marca, Vistos());
    }
    [Theory]
    [InlineData("Correct2", "imacorrect2", "paso", "100%", "")]
    [InlineData("Incorrect2", "imaincorrect2", "nopaso", "", "60%")]
    public void ResultadoSegunElTotal(string boton, string marca, string pantalla, string texto, string texto1)
    {
        v.SendMessage("Comenzarvideo");
        Correr(68);
        v.SendMessage("Correct1");
        // Reaching 108 seconds puts the player on the second question, so the Correct2 or
        // Incorrect2 press lands while panel2 is open.
        Correr(40);
        v.SendMessage(boton);
        Assert.Equal("video panel2 imacorrect " + marca, Vistos());
        Correr(3);
        // After Correct1, Correct2 shows paso with 100% in Text, while Incorrect2 shows nopaso
        // with 60% in Text1 and leaves Text empty.
        Assert.Equal("video btnplay " + pantalla, Vistos());
        Assert.Equal(texto, v.Text.text);
        Assert.Equal(texto1, v.Text1.text);
    }
}

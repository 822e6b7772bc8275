// Hace la parte del motor: arma la escena, corre los cuadros y pulsa los botones.
using TMPro;
using UnityEngine;
using UnityEngine.Video;
// Drives a VideoInteractivo from standard input: it gives each public GameObject field a new
// active object and calls Start once. Each later line either runs whole seconds of 30 Update calls
// or invokes the trimmed line as a method name, then prints the resulting state.
var v = new VideoInteractivo { videoPlayer = new VideoPlayer(), Text = new TextMeshProUGUI(), Text1 = new TextMeshProUGUI() };
var objetos = typeof(VideoInteractivo).GetFields().Where(f => f.FieldType == typeof(GameObject)).ToList();
foreach (var f in objetos)
{
    f.SetValue(v, new GameObject());
}
Time.deltaTime = 1f / 30;
v.SendMessage("Start");
int cuadros = 0;
string linea;
while ((linea = Console.ReadLine()) != null)
{
    if (int.TryParse(linea, out int segundos))
    {
        // A line of 2 runs 60 frames, while zero or a negative number runs none.
        for (int i = 0; i < segundos * 30; i++, cuadros++)
        {
            v.SendMessage("Update");
        }
    }
    else
    {
        v.SendMessage(linea.Trim());
    }
    var vistos = objetos.Where(f => ((GameObject)f.GetValue(v)).activeSelf).Select(f => f.Name);
    Console.WriteLine($"{cuadros / 30.0:0.0}s {(v.videoPlayer.isPlaying ? "reproduciendo" : "pausado")} [{string.Join(" ", vistos)}] Text=\"{v.Text.text}\" Text1=\"{v.Text1.text}\"");
}

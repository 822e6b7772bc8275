/*
 * Runs a two-question interactive video. The play button starts playback, and Update advances a
 * string state, each state with its own timer that adds frame time (Time.deltaTime) rather than
 * reading the video's clock. After a set number of seconds the video pauses and a question panel
 * appears. The answer buttons record a score and move the state on, and the last state adds both
 * scores and shows a pass or fail display.
 */
using UnityEngine;
using UnityEngine.Video;
using TMPro;
using UnityEngine.UI;
public class VideoInteractivo : MonoBehaviour
{

    public VideoPlayer videoPlayer; // Referencia al VideoPlayer
    public GameObject video;//Referencio al video
    public GameObject panel;//Llama a ese panel
    public GameObject panel2;//Llama a ese panel
    public GameObject btnplay;
    public GameObject imacorrect;
    public GameObject imaincorrect;
    public GameObject imacorrect2;
    public GameObject imaincorrect2;
    public GameObject paso;
    public GameObject nopaso;
    /// <summary>
    /// Update does nothing while this is empty, so nothing happens until Comenzarvideo sets it.
    /// </summary>
    public string estado = "";
    /// <summary>
    /// x, y, z and a are the timers for the four states in order, and nothing here resets them.
    /// </summary>
    public float x;
    public float y;
    public float z;
    public float a;
    public int nivel1;
    public int nivel2;
    public int niveltotal;
    public TextMeshProUGUI Text;
    public TextMeshProUGUI Text1;

    void Start()
    {
        btnplay.SetActive(true);
        video.SetActive(true);
        panel.SetActive(false);
        panel2.SetActive(false);
        imacorrect.SetActive(false);
        imaincorrect.SetActive(false);
        imacorrect2.SetActive(false);
        imaincorrect2.SetActive(false);
        paso.SetActive(false);
        nopaso.SetActive(false);
    }
    void Update()
    {
        if (estado == "comenzarvideo")
        {
            x += 1 * Time.deltaTime;
            // Once 67.5 seconds have passed, this pauses the video and shows the first panel again
            // on every frame until an answer changes the state.
            if (x > 67.5) 
            {
                videoPlayer.Pause();
                panel.SetActive(true);
            }
        }
        if (estado == "seguirvideo") 
        {
            y += 1 * Time.deltaTime;
            // The 2-second wait keeps the answer image visible before the panel hides and playback
            // resumes.
            if (y > 2) 
            {
                btnplay.SetActive(false);
                panel.SetActive(false);
                videoPlayer.Play();
                estado = "terminarvideo";
            }
        }
        if (estado == "terminarvideo")
        {
            z += 1 * Time.deltaTime;
            if (z > 36)
            {
                videoPlayer.Pause();
                panel2.SetActive(true);
            }
        }
        if (estado == "nivelemp")
        {
            a += 1 * Time.deltaTime;
            if (a > 2)
            {
                btnplay.SetActive(true);
                panel.SetActive(false);
                panel2.SetActive(false);
                imacorrect.SetActive(false);
                imaincorrect.SetActive(false);
                imacorrect2.SetActive(false);
                imaincorrect2.SetActive(false);
                // Two correct answers give 50+50=100, one wrong gives 60, and two wrong give 20.
                niveltotal = nivel1 + nivel2;
               // Only exactly 100 counts as a pass.
               if(niveltotal == 100)
                {
                   Text.text = niveltotal + "%";
                   paso.SetActive(true);
                }
                else 
                {
                   Text1.text = niveltotal + "%";
                   nopaso.SetActive(true);
                }
            }
        }
    }

    public void Comenzarvideo()
    {
        btnplay.SetActive(false);
        videoPlayer.Play();
        estado = "comenzarvideo";
    }
    public void Correct1()
    {
        imacorrect.SetActive(true);
        imaincorrect.SetActive(false);
        nivel1 = 50;
        estado = "seguirvideo";
    }
    public void Incorrect1() 
    {
        imacorrect.SetActive(false);
        imaincorrect.SetActive(true);
        nivel1 = 10;
        estado = "seguirvideo";
    }
    public void Correct2()
    {
        imacorrect2.SetActive(true);
        imaincorrect2.SetActive(false);
        nivel2 = 50;
        estado = "nivelemp";
    }
    public void Incorrect2()
    {
        imacorrect2.SetActive(false);
        imaincorrect2.SetActive(true);
        nivel2 = 10;
        estado = "nivelemp";
    }
    
}

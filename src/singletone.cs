/*
 * Keeps one background-music object alive across scene loads and ties a scene slider to its
 * volume. Awake binds the slider, hides the sound panel, then keeps the first copy and destroys
 * any later ones. The first Update starts playback, and the static isPlaying flag is what makes
 * later copies destroy themselves.
 */
using UnityEngine;
using UnityEngine.UI;

public class singletone : MonoBehaviour
{
    public static float volume;
    public static AudioSource Music;
    public Slider volumeSlider;
    public static bool isPlaying = false;
    private static singletone instance;

    public static singletone Instance
    { get { return instance; } }

    void Awake()
    {
        if (Music == null)
        {
            Music = gameObject.GetComponent<AudioSource>();
        }

        // GameObject.Find skips inactive objects, so these lookups must run while both objects are
        // still active.
        GameObject canvasVol = GameObject.Find("VolumeSlider");
        volumeSlider = canvasVol.gameObject.GetComponent<Slider>();

        // The slider shows the volume times 5: a volume of 0.4 appears as 2, and ValueChangeCheck
        // divides by 5 to convert back.
        volumeSlider.value = Music.volume * 5;
        volumeSlider.onValueChanged.AddListener(delegate { ValueChangeCheck(); });

        GameObject canvasPanel = GameObject.Find("Panel Suara");
        canvasPanel.SetActive(false);

        // This check comes after the slider setup, so a copy that is about to be destroyed still
        // connects the current scene's slider to the shared Music.
        if (!isPlaying)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject, 0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (isPlaying == false)
        {
            isPlaying = true;
            Music.Play();
        }
    }

    public void ValueChangeCheck()
    {
        Music.volume = volumeSlider.value / 5;
    }
}

using UnityEngine;
using UnityEngine.UI;

public class SliderMobilityScript : MonoBehaviour {
    public Slider slide;

    public void slideFixe(){
        // Assigning value fires onValueChanged when it changes. Fixed maps to 1, mobile to 2, kept under "grille".
        slide.value = 1;
        PlayerPrefs.SetInt("grille", 1);
    }

    public void slideMobile(){
        slide.value = 2;
        PlayerPrefs.SetInt("grille", 2);
    }
}

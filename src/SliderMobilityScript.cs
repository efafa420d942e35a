using UnityEngine;
using UnityEngine.UI;

public class SliderMobilityScript : MonoBehaviour {
    public Slider slide;

    public void slideFixe(){
        // Assigning value fires onValueChanged when it changes. Fixed maps to 1, mobile to 2.
        slide.value = 1;
    }

    public void slideMobile(){
        slide.value = 2;
    }
}

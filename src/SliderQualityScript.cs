/*
 * Steps a slider by one within its min and max, so presses at a bound do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliderQualityScript : MonoBehaviour {

    public Slider slide;

    public void slideUp(){
        if(slide.value<slide.maxValue){
            slide.value++;
        }
    }

    public void slideDown(){
        if(slide.value > slide.minValue){
            slide.value--;
        }
    }
}

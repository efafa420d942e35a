/*
 * Spawns a visual copy of a prefab at this object's x,y on z 0, sizes it to this renderer's bounds
 * minus a grid-dependent margin, and makes it trail this object each physics step.
 */
using UnityEngine;

public class RatAppScript : MonoBehaviour {

    public GameObject ratApp;
    private GameObject clone;
    public float diminution=0.05f;

    void Awake (){
            clone = Instantiate(ratApp, new Vector3(transform.position.x, transform.position.y, 0), Quaternion.identity);
            clone.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
    }

    void Start (){
        if(GameObject.FindGameObjectWithTag("background")!=null){
            switch(GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>().level.getTabSize()[0]){
                case 3: diminution=-0.26f; break;
                case 4: diminution=0.025f; break;
                case 5: diminution=0.25f; break;
                case 6: diminution=0.23f; break;
                case 7: diminution=0.2f; break;
                case 8: diminution=0.2f; break;
            }
        }
        // Grid width 4 with bounds 1.2 gives 1.175; width 3 enlarges by 0.26; unlisted widths keep
        // 0.05.
        clone.transform.localScale=GetComponent<Renderer>().bounds.size;
        float tmpX = clone.transform.localScale.x;
        float tmpY = clone.transform.localScale.y;
        clone.transform.localScale = new Vector3(tmpX - diminution, tmpY - diminution, 1);
    }

    void FixedUpdate(){
        // Moves 12 × deltaTime of the gap per step, about 24% at a 0.02 s step.
        clone.transform.position = Vector3.Lerp(clone.transform.position, transform.position, 12 * Time.deltaTime);
    }
}

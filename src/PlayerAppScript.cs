/*
 * Makes a clone object trail this object: at start it sizes the clone's first child to the
 * rendered bounds of this object's first child and shrinks the clone by an amount chosen from the
 * grid size, then each physics step eases that child toward this object's position.
 */
using Assets.Assets.Scripts;
using UnityEngine;

public class PlayerAppScript : MonoBehaviour
{

    public GameObject clone;
    public float diminution = 0.05f;

    private void Awake()
    {

    }

    //Start is called before the first frame update
    void Start()
    {
        if (GameObject.FindGameObjectWithTag("background") != null)
        {
            int sizeGrid = GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>().level.getTabSize()[0];
            // Sizes outside 3 to 8 keep the current diminution; size 3 gives a negative value, so
            // the clone grows by 0.26.
            switch (sizeGrid)
            {
                case 3:
                    diminution = -0.26f;
                    break;
                case 4:
                    diminution = 0.025f;
                    break;
                case 5:
                    diminution = 0.17f;
                    break;
                case 6:
                    diminution = 0.29f;
                    break;
                case 7:
                    diminution = 0.42f;
                    break;
                case 8:
                    diminution = 0.54f;
                    break;


            }

        }

            // Runs even without a background, using the default diminution.
            clone.transform.GetChild(0).localScale = transform.GetChild(0).GetComponent<Renderer>().bounds.size;

            float x = clone.transform.localScale.x;
            float y = clone.transform.localScale.y;
            float z = clone.transform.localScale.z;
            clone.transform.localScale = new Vector3(x - diminution, y - diminution, z);
    }

    // FixedUpdate is called at a fixed physics rate
    void FixedUpdate()
    {
        // If deltaTime is 0.02, the factor is 0.24, so the child closes about a quarter of the
        // remaining gap each step.
        clone.transform.GetChild(0).position = Vector3.Lerp(clone.transform.GetChild(0).position, transform.position, 12 * Time.deltaTime);

    }

}

/*
 * Holds an integer index for an object, set with setIndex and read with getIndex.
 */
using UnityEngine;
using UnityEngine.UI;

public class Index : MonoBehaviour {
    private Button bouton;

    public int mIndex;

    public void setIndex(int index)
    {
        mIndex = index;
    }

    public int getIndex()
    {
        return mIndex;
    }
	

}

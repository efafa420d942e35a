/*
 * Keeps the scene dark at start and lights it three seconds later. Start turns off the spotlight,
 * if one is assigned, and tints every player sprite black. The allumer coroutine then turns the
 * spotlight back on and restores a white tint.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Assets.Assets.Scripts;

public class lightScript : MonoBehaviour
{
    public GameObject spotLight;
    public SpriteRenderer[] player;
    public GameObject playerApp;

    void Awake()
    {
       
    }

    void Start()
    {
        if (spotLight != null)
        {
            spotLight.SetActive(false);
           
        }
        eteindreSprites();
        StartCoroutine("allumer");
    }

    void Update()
    {
      
    }

    protected IEnumerator allumer()
    {
        yield return new WaitForSeconds(3);
        if (spotLight != null)
        {
            spotLight.SetActive(true);
        }
        allumerSprites();
    }

    void eteindreSprites()
    {
        if (player.Length > 0)
        {
            for(int i=0; i<player.Length; i++)
            {
                // A black tint multiplies the sprite colours to zero, which hides the sprite
                // without disabling it.
                player[i].color= new Color(0,0,0);
            }
        }
    }

    void allumerSprites()
    {
        if (player.Length > 0)
        {
            for (int i = 0; i < player.Length; i++)
            {
                // White is the neutral tint, so the sprite shows its own colours.
                player[i].color= new Color(1, 1, 1);
            }
        }
    }

}

/*
 * Turns a tile into a one-time power pickup. On each physics step it raycasts at the four
 * orthogonal neighbour cells. The first time it finds the player there, it hides the question mark
 * and grants one random power out of four to the player data, with matching sound and particles.
 * It then reports the catch for the current level.
 */
using UnityEngine;
using System;

public class MagicTileController : TileController
{
    public ParticleSystem eclair;
    public ParticleSystem bigBang;
    public ParticleSystem moveOne;
    public ParticleSystem teleport;
    public ParticleSystem etincellesMagic;
    public AudioSource sound;
    private int level;

    //variable pour empêcher de déclencher plusieurs fois les particules
    private bool enable = true;

    // Use this for initialization
    protected override void Start()
    {
        // appel du start de TileController récupérer la sizeCase
        base.Start();
        interroSetActive(true);
        // The level number is cached here and later passed to magicIsCaught.
        level = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel().getNiveau();
    }
    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        if (isTileTouchPlayer() && enable)
        {
            giveMagicPower();
            enable = false;
        }

    }

    public void interroSetActive(bool cond)
    {
        GetComponent<TileAppScript>().interroSetActive(cond);
    }

    private void giveMagicPower()
    {
        PlayerData data = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer;
        interroSetActive(false);
        switch (randomPower())
        {
            case 0:
                sound.Play();
                etincellesMagic.Play();
                data.setPowerBigBang(1);
                bigBang.Play();
                break;
            case 1:
                sound.Play();
                etincellesMagic.Play();
                data.setPowerEclair(1);
                eclair.Play();
                break;
            case 2:
                sound.Play();
                etincellesMagic.Play();
                data.setPowerMoveOne(1);
                moveOne.Play();
                break;
            case 3:
                sound.Play();
                etincellesMagic.Play();
                data.setPowerTeleport(1);
                teleport.Play();
                break;
        }
        data.magicIsCaught(level);
    }

    private bool isTileTouchPlayer()
    {

        // With sizeCase 1 and the tile at (2,3,0), the probes start at (2,4,0), (3,3,0), (2,2,0)
        // and (1,3,0); diagonal cells are never checked.
        if (isTileHere(new Vector3(0, sizeCase, 0)) || isTileHere(new Vector3(sizeCase, 0, 0)) || isTileHere(new Vector3(0, -sizeCase, 0)) || isTileHere(new Vector3(-sizeCase, 0, 0)))
        {
            return true;
        }
        return false;
    }

    private bool isTileHere(Vector3 ecart)
    {
        Debug.DrawRay(transform.position + ecart, new Vector3(0, 0, -5), Color.black, 50f);
        RaycastHit hit;
        // The physics call normalizes the direction, so the -5 only sets the length of the debug
        // line. The ray itself has no distance limit and reports only the nearest collider, so any
        // collider in front of the player hides it.
        Physics.Raycast(transform.position + ecart, new Vector3(0, 0, -5), out hit);

        if (hit.transform != null && hit.transform.tag == "Player")
        {
            return true;
        }
        return false;
    }

    private int randomPower()
    {
        // The integer overload excludes the upper bound, giving 0 to 3 with equal odds, one value
        // for each switch case.
        return UnityEngine.Random.Range(0, 4);
    }

}

using UnityEngine;



/// <summary>
/// Holds the particle effects and sound used by bonus tiles.
/// </summary>
public class bonusScript : MonoBehaviour 

{
	//Particle system Sparc
	public ParticleSystem eclair;

	//Particle system BigBang
	public ParticleSystem bigbang;
	
	//Porter teleportation
	public ParticleSystem teleport;
	
	//Movement
	public ParticleSystem move;
	
	//Etincelle
	public ParticleSystem etincelles;
	
	public AudioSource son;
}

using UnityEngine;

// Place this script on a gameObject to allow for the emission of bullets.
// A prefab must be supplied to act as the impact flash, and a child gameObject
// must be supplied to act as the particle emiter for the sounds and effects to play
// off the gun. The weapon fires on the "Fire1" input.

[System.Serializable]
public class Helicopter_Weapon_Script : MonoBehaviour
{
	public GameObject  gun_Emitter_Object;
	public float weapon_Fire_Delay;
	public GameObject  bullet_Impact_Prefab;

	/// <summary>
	/// Starts at zero, so the first shot waits one full delay.
	/// </summary>
	private float weapon_Fire_Timer;

	/// <summary>
	/// The timer grows after the fire check, so a delay of 0.1 at 60 fps (about 0.0167 s a frame)
	/// fires every sixth frame.
	/// </summary>
	public void Update() 
	{
		// Make sure the emitter is off
		gun_Emitter_Object.particleEmitter.emit = false;
		
		// If the gun is supposed to fire and it is ready, fire
		if( Input.GetButton( "Fire1" ) && !( weapon_Fire_Timer < weapon_Fire_Delay ) )
		{
			// Reset the fire timer
			weapon_Fire_Timer = 0;
			
			// Play the gun sound
			gun_Emitter_Object.audio.Play();
			
			// Turn on the muzzle flash
			gun_Emitter_Object.particleEmitter.emit = true;
			
			// The ray has no length limit, so the first collider hit gets the impact, and
			// LookRotation turns the prefab's forward out of the surface.
			RaycastHit hit;
			// If there is a hit, create an impact object of the supplied prefab and orient it to the hit normal.
			if( Physics.Raycast( gun_Emitter_Object.transform.position, gun_Emitter_Object.transform.forward, out hit ) )
				Instantiate(bullet_Impact_Prefab, hit.point, Quaternion.LookRotation(hit.normal));
		}
		
		// Increment weapon timer
		weapon_Fire_Timer += Time.deltaTime;
	}
}

/*
 * Stores the game object of the collider that most recently entered this trigger, overwriting
 * earlier ones.
 */
using UnityEngine;

[System.Serializable]

public partial class silah : MonoBehaviour
{
	
	// Constructor
	public silah() {}
	
	public GameObject alp;
	
	public virtual void OnTriggerEnter( Collider other )
	{
		alp = other.gameObject;
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual void Main()
	{
		
	}
}

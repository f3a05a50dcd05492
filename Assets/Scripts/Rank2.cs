/*
 * Stores ranking data only; myrank holds ranks 1 to 5, cars five slots.
 */
using UnityEngine;

public class Rank2 : MonoBehaviour 
{	
	
	public int[]cars=new int[5];
	public int[]car=new int[6];
	public int[]myrank= new int[]{1,2,3,4,5};
	public int ranking;
	 void Start()
	{
	}
	
	 void Update () 
	{
	}
}

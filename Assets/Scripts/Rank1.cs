/*
 * Stores ranking data only; myrank holds ranks 1 to 4, cars four slots.
 */
using UnityEngine;

public class Rank1 : MonoBehaviour 
{	
	
	public int[]cars=new int[4];
	public int []car=new int[5];
	public int[]myrank= new int[]{1,2,3,4};
	public int ranking;
	void Start()
	{
	
	}
	
	void Update () 
	{
	}
	
}

/*
 * Each frame sets score1 from r1.ranking (1000, 800 or 500) plus r1.cars[0].
 */
using UnityEngine;

public class GetScore : MonoBehaviour 
{
	
	public int score1;
	public Rank r1;

	void Start () 
	{
	}
	
	void Update () 
	{
	if(r1.ranking==1)
	{
		score1=1000+r1.cars[0];
	}
	else if(r1.ranking==2)
	{
		score1=800+r1.cars[0];
	}
	else{
		score1=500+r1.cars[0];
	}
	}
}

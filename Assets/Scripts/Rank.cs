using UnityEngine;

public class Rank : MonoBehaviour
{
	/// <summary>
	/// LapSystem shows this as ranking over 3, one place per car.
	/// </summary>
	public int ranking;
	public int[] cars = new int[3];
	
	public int[] car = new int[4];
	public int[] myrank = new int[3] {1, 2, 3};

	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

	
	}

}

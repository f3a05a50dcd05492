using UnityEngine;

public class VehicleGUI : MonoBehaviour
{
	//The Texture for the Tachometer
	public Texture2D arrow;
	public Texture2D tachoMeter;
	
	//this is a GUISkin that we have create specific for this example. Easy to Edit Fonts
	public GUISkin TachometerSkin;
	
	//Current Gear Value
	private int gearst;
	
	//Current Tacho Angle Posision from wich te arrow will turn in to certain angle
	private float thisAngle;

	public Texture2D shiftGUI;
	public Texture2D barShiftGUI;
	void OnGUI()
	{
		// Looked up on each OnGUI call; VehicleControl must be on this object.
		VehicleControl curCar = transform.GetComponent<VehicleControl>();
		
		gearst=curCar.currentGear;
		
		// One needle degree per 20 rpm, offset by -175: 3000 rpm gives -25 and 0 rpm gives -175;
		// the clamp caps it at 90 from 5300 rpm.
		thisAngle=(curCar.motorRPM / 20f)-175;
		
		//Clamp the Valeus witch second number is the Max. Angle and the first one is Min. Angle
		thisAngle=Mathf.Clamp(thisAngle,-180,90);
		
		//GUI Printing
		GUI.color=Color.white;
		if(SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))  //for Speedo Meter in LQ Android device 
		{
			GUI.BeginGroup(new Rect(Screen.width*0.4f,Screen.height-270,800,600));
			GUI.Label(new Rect(16, 16, 250,250), tachoMeter);
			
			// Rotating changes GUI.matrix; it is restored after the arrow so the labels stay
			// upright.
			Matrix4x4 matrixBackup=GUI.matrix;
			// Centre of the 250 square drawn at 16: 16 + 125.
			Vector2 pivot=new Vector2(141,141);
			GUIUtility.RotateAroundPivot(thisAngle,pivot);
			Rect other = new Rect( 16, 16, 250, 250);
			GUI.DrawTexture(other,arrow);
			GUI.matrix = matrixBackup;
			GUI.skin=TachometerSkin;
			// Above speed 1, a gear of 0 or below shows R; at speed 1 or less, N shows.
			if (gearst > 0 && curCar.speed > 1)
			{
				GUI.color=Color.green;
				GUI.Label(new Rect(175, 185, 250,250), "" +gearst);
			}
			else if(curCar.speed > 1)
			{
				GUI.color=Color.red;
				GUI.Label(new Rect(175, 185, 250,250), "R");
			}
			else
			{
				GUI.Label(new Rect(175, 185, 250,250), "N");
			}
			// This edits the label font of the shared TachometerSkin, so it carries into later
			// calls.
			GUI.skin.label.fontSize = 25;
			GUI.color=new Color(0f,0f,0f,0.5f);
			// A translucent black 000 sits under the yellow speed drawn in the same rect.
			GUI.Label(new Rect( 110, 120, 100, 30), "000");
			GUI.color=Color.yellow;
			// The cast truncates: 57.9 shows as 57.
			GUI.Label(new Rect( 110, 120, 100, 30), (((int)curCar.speed).ToString()));
			GUI.skin.label.fontSize = 15;
			GUI.Label(new Rect( 120, 150, 100, 30), "KM/H");
			GUI.EndGroup();
		}
		else // for speedo Meter in other Android
		{
			GUI.BeginGroup(new Rect(Screen.width*0.4f,Screen.height-270,800,600));
			GUI.Label(new Rect(60, 70,200,200), tachoMeter);
			//Variable matrixBackup is csaving Current GUI.matrix state
			Matrix4x4 matrixBackup=GUI.matrix;
			//Set the Angle Pivot in the middle of the arrow Texture.
			//If the Arrow is not in the middle of the Background Texture move the pivot in the middle of the Background texture
			Vector2 pivot=new Vector2(160,169);
			GUIUtility.RotateAroundPivot(thisAngle,pivot);
			//Drawing the Arrow
			Rect other = new Rect( 60, 60, 200, 200);
			GUI.DrawTexture(other,arrow);
			//Returning Back saved Matrix
			GUI.matrix = matrixBackup;
			GUI.skin=TachometerSkin;
			//Printing Gear State of the Car
			//Print "R" when Reverse.
			
			if (gearst > 0 && curCar.speed > 1)
			{
				GUI.color=Color.green;
				GUI.Label(new Rect(187, 205,200,200), "" +gearst);
			}
			else if(curCar.speed > 1)
			{
				GUI.color=Color.red;
				GUI.Label(new Rect(187, 205,200,200), "R");
			}
			else
			{
				GUI.Label(new Rect(187, 205,200,200), "N");
			}
			GUI.skin.label.fontSize = 15;
			GUI.color=new Color(0f,0f,0f,0.5f);
			GUI.Label(new Rect( 140, 160, 100, 30), "000");
			GUI.color=Color.yellow;
			GUI.Label(new Rect( 140, 160, 100, 30), (((int)curCar.speed).ToString()));
			GUI.skin.label.fontSize = 10;
			GUI.Label(new Rect( 150, 180, 100, 30), "KM/H");
			GUI.EndGroup();
			
		}
	}
}

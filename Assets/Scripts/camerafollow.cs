using UnityEngine;

/// <summary>
/// Camera rig that shows one of 25 car objects and trails whichever of them is active. Awake picks
/// the car once from the stored "car1" value. Update then follows every target that is active in
/// the hierarchy, so the choice made in Awake decides which car is followed.
/// </summary>
[AddComponentMenu("Camera-Control/camera follow")]
public class camerafollow : MonoBehaviour {

	/// <summary>
	/// Slots 1 to 25 match the stored values 1 to 25 read in Awake. Every Awake branch and every
	/// Update frame touches all 25 slots, so each one must be assigned in the inspector, even when
	/// fewer cars are in use.
	/// </summary>
	public GameObject target1;
	public GameObject target2;
	public GameObject target3;
	public GameObject target4;
	public GameObject target5;
	public GameObject target6;
	public GameObject target7;
	public GameObject target8;
	public GameObject target9;
	public GameObject target10;
	public GameObject target11;
	public GameObject target12;
	public GameObject target13;
	public GameObject target14;
	public GameObject target15;
	public GameObject target16;
	public GameObject target17;
	public GameObject target18;
	public GameObject target19;
	public GameObject target20;
	public GameObject target21;
	public GameObject target22;
	public GameObject target23;
	public GameObject target24;
	public GameObject target25;
	/// <summary>
	/// Horizontal gap between the camera and the target, in whole units because the field is an
	/// int. The camera stays exactly this far behind along the eased heading, and this gap is not
	/// damped. Keep it above zero: each frame the heading is read back from the camera's own yaw,
	/// which only matches when there is a horizontal offset to look across.
	/// </summary>
	public int distance = 10;
	/// <summary>
	/// Added to the target's y to give the height the camera eases toward. For example, a car at y
	/// 2 with height 5 gives a wanted height of 7.
	/// </summary>
	public int height = 5;
	/// <summary>
	/// Multiplied by Time.deltaTime to give the per-frame blend toward the wanted height. At 60
	/// fps, 2.0 × 0.0167 ≈ 0.033, so each frame closes about 3% of the remaining gap. Mathf.Lerp
	/// clamps the blend at 1, so any frame longer than 1 / 2.0 = 0.5 s snaps the height straight to
	/// the wanted value.
	/// </summary>
	public float heightDamping = 2.0f;
	/// <summary>
	/// Same scheme for the heading. At 60 fps, 3.0 × 0.0167 ≈ 0.05, so each frame closes about 5%
	/// of the angle gap. Mathf.LerpAngle also clamps at 1, so a frame longer than 1/3 s snaps the
	/// heading fully. Larger values make the camera swing round with the car faster.
	/// </summary>
	public float rotationDamping = 3.0f;
	
	void  Awake () 
	{
		// Awake runs once before the first Update, so the visible car is settled before the camera
		// starts following. Values 1 to 25 activate the matching target and deactivate the other
		// 24. Any other value, including 0, matches no branch and leaves every target in whatever
		// active state the scene gave it. The key is read again for each else-if test until one
		// matches, so a value of 25 reads it 25 times.
		if(PlayerPrefs.GetInt("car1") == 1){
			Debug.Log("FIRST");
				// SetActiveRecursively switches the object together with its children, so the
				// whole car hierarchy is shown or hidden as one.
				target1.SetActiveRecursively(true);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 2){
			// Value 2 keeps only target2 active, so only its block in Update moves the camera.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(true);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 3){
			// Value 3 keeps only target3 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(true);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 4){
			// Value 4 keeps only target4 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(true);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 5){
			// Value 5 keeps only target5 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(true);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 6){
			// Value 6 keeps only target6 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(true);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 7){
			// Value 7 keeps only target7 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(true);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 8){
			// Value 8 keeps only target8 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(true);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 9){
			// Value 9 keeps only target9 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(true);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 10){
			// Value 10 keeps only target10 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(true);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 11){
			// Value 11 keeps only target11 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(true);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 12){
			// Value 12 keeps only target12 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(true);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 13){
			// Value 13 keeps only target13 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(true);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 14){
			// Value 14 keeps only target14 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(true);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 15){
			// Value 15 keeps only target15 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(true);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 16){
			// Value 16 keeps only target16 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(true);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 17){
			// Value 17 keeps only target17 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(true);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 18){
			// Value 18 keeps only target18 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(true);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 19){
			// Value 19 keeps only target19 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(true);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 20){
			// Value 20 keeps only target20 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(true);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 21){
			// Value 21 keeps only target21 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(true);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 22){
			// Value 22 keeps only target22 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(true);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 23){
			// Value 23 keeps only target23 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(true);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 24){
			// Value 24 keeps only target24 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(true);
				target25.SetActiveRecursively(false);
		}
		
		else if(PlayerPrefs.GetInt("car1") == 25){
			// Value 25, the highest handled, keeps only target25 active.
			target1.SetActiveRecursively(false);
				target2.SetActiveRecursively(false);
				target3.SetActiveRecursively(false);
				target4.SetActiveRecursively(false);
				target5.SetActiveRecursively(false);
				target6.SetActiveRecursively(false);
				target7.SetActiveRecursively(false);
				target8.SetActiveRecursively(false);
				target9.SetActiveRecursively(false);
				target10.SetActiveRecursively(false);
				target11.SetActiveRecursively(false);
				target12.SetActiveRecursively(false);
				target13.SetActiveRecursively(false);
				target14.SetActiveRecursively(false);
				target15.SetActiveRecursively(false);
				target16.SetActiveRecursively(false);
				target17.SetActiveRecursively(false);
				target18.SetActiveRecursively(false);
				target19.SetActiveRecursively(false);
				target20.SetActiveRecursively(false);
				target21.SetActiveRecursively(false);
				target22.SetActiveRecursively(false);
				target23.SetActiveRecursively(false);
				target24.SetActiveRecursively(false);
				target25.SetActiveRecursively(true);
		}
		

	}
	



	/// <summary>
	/// Runs every frame and checks the 25 targets in order. Each block that finds its target active
	/// works out the camera pose again. With one active car, the camera follows that car alone. If
	/// several are active, each later block starts from the pose the earlier one left, and the
	/// highest-numbered active target decides the final pose. With none active, the camera stays
	/// where it is.
	/// </summary>
	void  Update () 
	{
		// activeInHierarchy is false when the object or any of its parents is inactive, so a car
		// hidden by Awake is skipped.
		if(target1.activeInHierarchy){
		
		if (!target1)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle = target1.transform.eulerAngles.y;
		// Wanted height is taken from the car, not the ground. For example, a car at y 3 with
		// height 5 gives 8, so the camera rises and falls with the car, only more slowly.
		var wantedHeight = target1.transform.position.y + height;
		
		// The current heading is read back from the camera itself. After LookAt at the end of the
		// previous frame, the camera's yaw equals the eased heading, because the horizontal offset
		// to the target lies exactly along it. This yaw and the camera's y are the only state the
		// follow carries between frames. The LerpAngle below turns the short way round, so easing
		// from 350 to 10 passes through 0 rather than back through 180.
		var currentRotationAngle = transform.eulerAngles.y;
		// Last frame's eased height. When Time.deltaTime is 0, as with a time scale of 0, the
		// blend is 0 and both height and heading hold still.
		var currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target1.transform.position;
		// Rotating Vector3.forward by a yaw-only rotation gives a flat unit vector, so this step
		// moves the camera back by exactly distance in x-z. For example, with heading 90 and
		// distance 10, forward becomes (1, 0, 0) and the camera sits 10 units toward -x from the
		// car. The y is replaced on the next line, so only the horizontal part of this step
		// counts. Horizontal position is never eased: it locks to the car every frame, even while
		// heading and height lag behind.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target1.transform);
		}
		
		// Same follow as the target1 block, for target2. It runs after the target1 block, so if
		// both were active it would start from the pose that block left.
		if(target2.activeInHierarchy){
		
		if (!target2)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle2 = target2.transform.eulerAngles.y;
		// For example, target2 at y 0 with height 5 gives a wanted height of 5.
		var wantedHeight2 = target2.transform.position.y + height;
		
		var currentRotationAngle2 = transform.eulerAngles.y;
		var currentHeight2 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle2 = Mathf.LerpAngle (currentRotationAngle2, wantedRotationAngle2, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight2 = Mathf.Lerp (currentHeight2, wantedHeight2, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation2 = Quaternion.Euler (0, currentRotationAngle2, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target2.transform.position;
		transform.position -= currentRotation2 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight2,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target2.transform);
		}
		
		// Same follow for target3. It runs after blocks 1 and 2 in the same frame.
		if(target3.activeInHierarchy){
		
		if (!target3)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle3 = target3.transform.eulerAngles.y;
		var wantedHeight3 = target3.transform.position.y + height;
		
		var currentRotationAngle3 = transform.eulerAngles.y;
		var currentHeight3 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle3 = Mathf.LerpAngle (currentRotationAngle3, wantedRotationAngle3, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight3 = Mathf.Lerp (currentHeight3, wantedHeight3, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation3 = Quaternion.Euler (0, currentRotationAngle3, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target3.transform.position;
		transform.position -= currentRotation3 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight3,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target3.transform);
		}
		
		// Same follow for target4.
		if(target4.activeInHierarchy){
		if (!target4)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle4 = target4.transform.eulerAngles.y;
		var wantedHeight4 = target4.transform.position.y + height;
		
		var currentRotationAngle4 = transform.eulerAngles.y;
		var currentHeight4 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle4 = Mathf.LerpAngle (currentRotationAngle4, wantedRotationAngle4, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight4 = Mathf.Lerp (currentHeight4, wantedHeight4, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation4 = Quaternion.Euler (0, currentRotationAngle4, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target4.transform.position;
		transform.position -= currentRotation4 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight4,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target4.transform);
		}
		
		// Same follow for target5.
		if(target5.activeInHierarchy){
		if (!target5)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle5 = target5.transform.eulerAngles.y;
		var wantedHeight5 = target5.transform.position.y + height;
		
		var currentRotationAngle5 = transform.eulerAngles.y;
		var currentHeight5 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle5 = Mathf.LerpAngle (currentRotationAngle5, wantedRotationAngle5, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight5 = Mathf.Lerp (currentHeight5, wantedHeight5, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation5 = Quaternion.Euler (0, currentRotationAngle5, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target5.transform.position;
		transform.position -= currentRotation5 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight5,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target5.transform);
		}
		
		// Same follow for target6.
		if(target6.activeInHierarchy){
		if (!target6)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle6 = target6.transform.eulerAngles.y;
		var wantedHeight6 = target6.transform.position.y + height;
		
		var currentRotationAngle6 = transform.eulerAngles.y;
		var currentHeight6 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle6 = Mathf.LerpAngle (currentRotationAngle6, wantedRotationAngle6, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight6 = Mathf.Lerp (currentHeight6, wantedHeight6, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation6 = Quaternion.Euler (0, currentRotationAngle6, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target6.transform.position;
		transform.position -= currentRotation6 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight6,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target6.transform);
		}
		
		// Same follow for target7.
		if(target7.activeInHierarchy){
		if (!target7)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle7 = target7.transform.eulerAngles.y;
		var wantedHeight7 = target7.transform.position.y + height;
		
		var currentRotationAngle7 = transform.eulerAngles.y;
		var currentHeight7 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle7 = Mathf.LerpAngle (currentRotationAngle7, wantedRotationAngle7, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight7 = Mathf.Lerp (currentHeight7, wantedHeight7, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation7 = Quaternion.Euler (0, currentRotationAngle7, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target7.transform.position;
		transform.position -= currentRotation7 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight7,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target7.transform);
		}
		
		// Same follow for target8.
		if(target8.activeInHierarchy){
		if (!target8)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle8 = target8.transform.eulerAngles.y;
		var wantedHeight8 = target8.transform.position.y + height;
		
		var currentRotationAngle8 = transform.eulerAngles.y;
		var currentHeight8 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle8 = Mathf.LerpAngle (currentRotationAngle8, wantedRotationAngle8, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight8 = Mathf.Lerp (currentHeight8, wantedHeight8, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation8 = Quaternion.Euler (0, currentRotationAngle8, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target8.transform.position;
		transform.position -= currentRotation8 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight8,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target8.transform);
		}
		
		// Same follow for target9.
		if(target9.activeInHierarchy){
		if (!target9)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle9 = target9.transform.eulerAngles.y;
		var wantedHeight9 = target9.transform.position.y + height;
		
		var currentRotationAngle9 = transform.eulerAngles.y;
		var currentHeight9 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle9 = Mathf.LerpAngle (currentRotationAngle9, wantedRotationAngle9, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight9 = Mathf.Lerp (currentHeight9, wantedHeight9, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation9 = Quaternion.Euler (0, currentRotationAngle9, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target9.transform.position;
		transform.position -= currentRotation9 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight9,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target9.transform);
		}
		
		// Same follow for target10.
		if(target10.activeInHierarchy){
		if (!target10)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle10 = target10.transform.eulerAngles.y;
		var wantedHeight10 = target10.transform.position.y + height;
		
		var currentRotationAngle10 = transform.eulerAngles.y;
		var currentHeight10 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle10 = Mathf.LerpAngle (currentRotationAngle10, wantedRotationAngle10, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight10 = Mathf.Lerp (currentHeight10, wantedHeight10, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation10 = Quaternion.Euler (0, currentRotationAngle10, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target10.transform.position;
		transform.position -= currentRotation10 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight10,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target10.transform);
		}
		
		// Same follow for target11.
		if(target11.activeInHierarchy){
		if (!target11)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle11 = target11.transform.eulerAngles.y;
		var wantedHeight11 = target11.transform.position.y + height;
		
		var currentRotationAngle11 = transform.eulerAngles.y;
		var currentHeight11 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle11 = Mathf.LerpAngle (currentRotationAngle11, wantedRotationAngle11, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight11 = Mathf.Lerp (currentHeight11, wantedHeight11, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation11 = Quaternion.Euler (0, currentRotationAngle11, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target11.transform.position;
		transform.position -= currentRotation11 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight11,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target11.transform);
		}
		
		// Same follow for target12.
		if(target12.activeInHierarchy){
		if (!target12)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle12 = target12.transform.eulerAngles.y;
		var wantedHeight12 = target12.transform.position.y + height;
		
		var currentRotationAngle12 = transform.eulerAngles.y;
		var currentHeight12 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle12 = Mathf.LerpAngle (currentRotationAngle12, wantedRotationAngle12, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight12 = Mathf.Lerp (currentHeight12, wantedHeight12, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation12 = Quaternion.Euler (0, currentRotationAngle12, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target12.transform.position;
		transform.position -= currentRotation12 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight12,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target12.transform);
		}
		
		// Same follow for target13.
		if(target13.activeInHierarchy){
		if (!target13)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle13 = target13.transform.eulerAngles.y;
		var wantedHeight13 = target13.transform.position.y + height;
		
		var currentRotationAngle13 = transform.eulerAngles.y;
		var currentHeight13 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle13 = Mathf.LerpAngle (currentRotationAngle13, wantedRotationAngle13, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight13 = Mathf.Lerp (currentHeight13, wantedHeight13, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation13 = Quaternion.Euler (0, currentRotationAngle13, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target13.transform.position;
		transform.position -= currentRotation13 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight13,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target13.transform);
		}
		
		// Same follow for target14.
		if(target14.activeInHierarchy){
		if (!target14)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle14 = target14.transform.eulerAngles.y;
		var wantedHeight14 = target14.transform.position.y + height;
		
		var currentRotationAngle14 = transform.eulerAngles.y;
		var currentHeight14 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle14 = Mathf.LerpAngle (currentRotationAngle14, wantedRotationAngle14, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight14 = Mathf.Lerp (currentHeight14, wantedHeight14, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation14 = Quaternion.Euler (0, currentRotationAngle14, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target14.transform.position;
		transform.position -= currentRotation14 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight14,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target14.transform);
		}
		
		// Same follow for target15.
		if(target15.activeInHierarchy){
		if (!target15)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle15 = target15.transform.eulerAngles.y;
		var wantedHeight15 = target15.transform.position.y + height;
		
		var currentRotationAngle15 = transform.eulerAngles.y;
		var currentHeight15 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle15 = Mathf.LerpAngle (currentRotationAngle15, wantedRotationAngle15, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight15 = Mathf.Lerp (currentHeight15, wantedHeight15, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation15 = Quaternion.Euler (0, currentRotationAngle15, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target15.transform.position;
		transform.position -= currentRotation15 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight15,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target15.transform);
		}
		
		// Same follow for target16.
		if(target16.activeInHierarchy){
		if (!target16)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle16 = target16.transform.eulerAngles.y;
		var wantedHeight16 = target16.transform.position.y + height;
		
		var currentRotationAngle16 = transform.eulerAngles.y;
		var currentHeight16 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle16 = Mathf.LerpAngle (currentRotationAngle16, wantedRotationAngle16, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight16 = Mathf.Lerp (currentHeight16, wantedHeight16, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation16 = Quaternion.Euler (0, currentRotationAngle16, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target16.transform.position;
		transform.position -= currentRotation16 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight16,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target16.transform);
		}
		
		// Same follow for target17.
		if(target17.activeInHierarchy){
		if (!target17)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle17 = target17.transform.eulerAngles.y;
		var wantedHeight17 = target17.transform.position.y + height;
		
		var currentRotationAngle17 = transform.eulerAngles.y;
		var currentHeight17 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle17 = Mathf.LerpAngle (currentRotationAngle17, wantedRotationAngle17, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight17 = Mathf.Lerp (currentHeight17, wantedHeight17, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation17 = Quaternion.Euler (0, currentRotationAngle17, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target17.transform.position;
		transform.position -= currentRotation17 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight17,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target17.transform);
		}
		
		// Same follow for target18.
		if(target18.activeInHierarchy){
		if (!target18)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle18 = target18.transform.eulerAngles.y;
		var wantedHeight18 = target18.transform.position.y + height;
		
		var currentRotationAngle18 = transform.eulerAngles.y;
		var currentHeight18 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle18 = Mathf.LerpAngle (currentRotationAngle18, wantedRotationAngle18, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight18 = Mathf.Lerp (currentHeight18, wantedHeight18, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation18 = Quaternion.Euler (0, currentRotationAngle18, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target18.transform.position;
		transform.position -= currentRotation18 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight18,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target18.transform);
		}
		
		// Same follow for target19.
		if(target19.activeInHierarchy){
		if (!target19)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle19 = target19.transform.eulerAngles.y;
		var wantedHeight19 = target19.transform.position.y + height;
		
		var currentRotationAngle19 = transform.eulerAngles.y;
		var currentHeight19 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle19 = Mathf.LerpAngle (currentRotationAngle19, wantedRotationAngle19, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight19 = Mathf.Lerp (currentHeight19, wantedHeight19, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation19 = Quaternion.Euler (0, currentRotationAngle19, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target19.transform.position;
		transform.position -= currentRotation19 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight19,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target19.transform);
		}
		
		// Same follow for target20.
		if(target20.activeInHierarchy){
		if (!target20)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle20 = target20.transform.eulerAngles.y;
		var wantedHeight20 = target20.transform.position.y + height;
		
		var currentRotationAngle20 = transform.eulerAngles.y;
		var currentHeight20 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle20 = Mathf.LerpAngle (currentRotationAngle20, wantedRotationAngle20, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight20 = Mathf.Lerp (currentHeight20, wantedHeight20, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation20 = Quaternion.Euler (0, currentRotationAngle20, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target20.transform.position;
		transform.position -= currentRotation20 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight20,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target20.transform);
		}
		
		// Same follow for target21.
		if(target21.activeInHierarchy){
		if (!target21)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle21 = target21.transform.eulerAngles.y;
		var wantedHeight21 = target21.transform.position.y + height;
		
		var currentRotationAngle21 = transform.eulerAngles.y;
		var currentHeight21 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle21 = Mathf.LerpAngle (currentRotationAngle21, wantedRotationAngle21, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight21 = Mathf.Lerp (currentHeight21, wantedHeight21, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation21 = Quaternion.Euler (0, currentRotationAngle21, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target21.transform.position;
		transform.position -= currentRotation21 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight21,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target21.transform);
		}
		
		// Same follow for target22.
		if(target22.activeInHierarchy){
		if (!target22)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle22 = target22.transform.eulerAngles.y;
		var wantedHeight22 = target22.transform.position.y + height;
		
		var currentRotationAngle22 = transform.eulerAngles.y;
		var currentHeight22 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle22 = Mathf.LerpAngle (currentRotationAngle22, wantedRotationAngle22, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight22 = Mathf.Lerp (currentHeight22, wantedHeight22, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation22 = Quaternion.Euler (0, currentRotationAngle22, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target22.transform.position;
		transform.position -= currentRotation22 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight22,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target22.transform);
		}
		
		// Same follow for target23.
		if(target23.activeInHierarchy){
		if (!target23)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle23 = target23.transform.eulerAngles.y;
		var wantedHeight23 = target23.transform.position.y + height;
		
		var currentRotationAngle23 = transform.eulerAngles.y;
		var currentHeight23 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle23 = Mathf.LerpAngle (currentRotationAngle23, wantedRotationAngle23, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight23 = Mathf.Lerp (currentHeight23, wantedHeight23, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation23 = Quaternion.Euler (0, currentRotationAngle23, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target23.transform.position;
		transform.position -= currentRotation23 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight23,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target23.transform);
		}
		
		// Same follow for target24.
		if(target24.activeInHierarchy){
		if (!target24)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle24 = target24.transform.eulerAngles.y;
		var wantedHeight24 = target24.transform.position.y + height;
		
		var currentRotationAngle24 = transform.eulerAngles.y;
		var currentHeight24 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle24 = Mathf.LerpAngle (currentRotationAngle24, wantedRotationAngle24, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight24 = Mathf.Lerp (currentHeight24, wantedHeight24, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation24 = Quaternion.Euler (0, currentRotationAngle24, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target24.transform.position;
		transform.position -= currentRotation24 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight24,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target24.transform);
		}
		
		// Last block in the frame. When target25 is active, its pose is the one Update leaves,
		// whatever other targets are active.
		if(target25.activeInHierarchy){
		if (!target25)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle25 = target25.transform.eulerAngles.y;
		var wantedHeight25 = target25.transform.position.y + height;
		
		var currentRotationAngle25 = transform.eulerAngles.y;
		var currentHeight25 = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle25 = Mathf.LerpAngle (currentRotationAngle25, wantedRotationAngle25, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight25 = Mathf.Lerp (currentHeight25, wantedHeight25, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation25 = Quaternion.Euler (0, currentRotationAngle25, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target25.transform.position;
		// Same horizontal lock as for target1. With distance 10 and heading 0, the camera sits 10
		// units toward -z from target25.
		transform.position -= currentRotation25 * Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight25,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target25.transform);
		}
		

		
	}
}

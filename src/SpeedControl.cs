/*
 * Sets the static game speed from this button's speed value, then has the boosts recompute mating
 * speed.
 */
using UnityEngine;

public class SpeedControl : MonoBehaviour {

	public int speed;
	public static float gameSpeed;
	public static float matingRatePermBoost;
	public Boosts boosts;

	void Start () {
		gameSpeed = 1;
	}

	public void SpeedControlButton(){
		// Any speed other than 2, 4, 8 or 16 resets the game speed to 1.
		if(speed == 2)
			gameSpeed = 2;
		else if(speed == 4)
			gameSpeed = 4;
		else if(speed == 8)
			gameSpeed = 8;
		else if(speed == 16)
			gameSpeed = 16;
		else gameSpeed = 1;
		boosts.MatingSpeedCalc();
	}
}

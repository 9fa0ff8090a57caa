using UnityEngine;

/// <summary>
/// Spins its object around z when started, slowing each frame until it stops.
/// </summary>
public class SpinnerScript : MonoBehaviour {
	public static bool spinning;

	public float startSpeed = 20f;
	public float slowdown = 1f;
	float speed;

	public void StartSpinning(){
		speed = startSpeed;
		spinning = true;
	}
	void Update () {
		if (!spinning)
			return;
		transform.Rotate(0, 0, speed);
		speed -= slowdown;
		if (speed <= 0)
			spinning = false;
	}
}

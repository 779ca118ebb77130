/*
 * Moves the enemy toward random points in a fixed area each frame, while fixed-step ticks play a
 * sound periodically and destroy it after enough ticks.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {
	
	public Transform Myself;
	public AudioClip[] footstepSound;
	
	
	public Vector3 targetPosition;
	public int timethink;
	
	private float elapsedTime;
	public float timeStep;
	
	public int t;
	public int t1;
	public AudioClip sound;

	public float Speed = 3.0f;
	
	void Awake () {
		timeStep = 666.66666666666666666666666666667f;
		
		t = 0;
		t1 = (int)Random.Range(0f,5f);
	}
	
	void Start () {
	}
	
	void Update () {
		elapsedTime += Time.deltaTime * 1000;
		
		// At about 666.67 ms per step, ticks run 1.5 times a second, and a long frame can run
		// several.
		while(elapsedTime >= timeStep) {
			elapsedTime -= timeStep;
			UpdateLogic();
		}
		
		if(timethink <= 0){
			targetPosition = new Vector3(Random.Range(-100,-35),0,Random.Range(-385,-335));
			// Counted down once per frame, so the wait depends on frame rate.
			timethink = Random.Range(100,500);
		}else{
			timethink--;
			
			float distance = Vector3.Distance(targetPosition, transform.position);
			if(distance <= 1.0f){
				timethink = 0;
			}
		}
		targetPosition.y = transform.position.y;
		transform.LookAt(targetPosition);
		
		transform.position = Vector3.MoveTowards(transform.position, targetPosition, Time.deltaTime * Speed);
	}
	
	public void UpdateLogic(){
		t++;
		// 150 ticks is about 100 seconds.
		if(t == 150){
			t = 0;
			Destroy(gameObject);
		}
		
		t1++;
		if(t1 > 5){
			audio.PlayOneShot(sound);
			t1 = 0;
		}
	}
}

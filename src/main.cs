using UnityEngine;

public class main : MonoBehaviour {
	public int startTime;
	public bool doTouch;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if(doTouch)
		{
			if(Time.time - startTime > 1f)
			{
				start();
			}
		}
	}
	public virtual void OnMouseDown () {
		// Further taps are ignored while a load is pending.
		if(doTouch)
			return;
		// The time is cut to whole seconds, so a tap at 3.7 s fires after 4 s, a 0–1 s wait.
		startTime = (int)Time.time;
		doTouch = true;
	}
	public virtual void start () {
		doTouch = false;
		Application.LoadLevel("main2");
	}
}

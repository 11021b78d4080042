using UnityEngine;

public class main_s2 : MonoBehaviour {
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
		// The time is cut to whole seconds, so the wait runs 0–1 s, not a full second.
		startTime = (int)Time.time;
		doTouch = true;
	}
	public virtual void start () {
		doTouch = false;
		Application.LoadLevel("s_2");
	}
}

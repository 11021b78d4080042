/*
 * Counts frames and, once per interval of real time, shows milliseconds per frame and frames per
 * second in a text object it creates on first use and destroys on disable.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class ShowFps : MonoBehaviour {
	private GUIText gui;
	private float updateInterval = 1.0f;
	private double lastInterval;
	private int frames = 0;
	
	public virtual void Start(){
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
	}
	
	public virtual void OnDisable(){
		if(gui) DestroyImmediate(gui.gameObject);
	}
	
	public virtual void Update(){
		++frames;
		float timeNow = Time.realtimeSinceStartup;
		if(timeNow > lastInterval + updateInterval)
		{
			if(!gui)
			{
				GameObject go = new GameObject("FPS Display",typeof(GUIText));
				// HideAndDontSave keeps the display out of the hierarchy and scene saves, so
				// OnDisable must destroy it.
				go.hideFlags = HideFlags.HideAndDontSave;
				go.transform.position = new Vector3(0,0,0);
				gui = go.GetComponent<GUIText>();
				gui.pixelOffset = new Vector2(5,55);
			}
			// For example, 60 frames over 1.02 s gives about 58.82 FPS and 17.0 ms.
			float fps = (float)(frames/(timeNow-lastInterval));
			float ms = 1000.0f / Mathf.Max(fps, 0.00001f);
			gui.text = ms.ToString("f1") + "ms " + fps.ToString("f2") + "FPS";
			frames = 0;
			lastInterval = timeNow;
		}
	}
}

using UnityEngine;

public class Button3 : MonoBehaviour
{
	private GUIQuadObj thisObj;
	private bool DepthDir;
	
	//MOBILE CONFIGURATIONS
	void Awake()
	{
		Application.targetFrameRate 		= 30;
	}
	
	//INITIALIZE
	void Start () 
	{
		//create generic GUI object
		thisObj			= GUITextureMgr.Instance().createQuad("QuadRed", null); //using texture manager instance, create GUI element
		thisObj.SetColor(new Color(1,0,0,0.5f)); //render tinted slightly transparent
		thisObj.SetSize(600, 200);
		thisObj.setPos(0,325);
		thisObj.setAlign( new Vector2(0,0) );
		thisObj.SetDepth(10);
		
		//test for things
		if(Application.isEditor==true)
			Debug.Log("This is running in the Editor, not on the device!");
	}
	
	void  FixedUpdate ()
	{
		//change depth (3d position)
		if(DepthDir){
			// With steps of 0.01 per fixed update, depth sweeps between -10 and 10; the bounds use
			// >= and <= because float sums rarely hit them exactly.
			thisObj.SetDepth( thisObj.GetDepth()+0.01f ); 
			if(thisObj.GetDepth()>=10.0f)
				DepthDir= false;
		}else{
			thisObj.SetDepth( thisObj.GetDepth()-0.01f ); 
			if(thisObj.GetDepth()<=-10.0f)
				DepthDir= true;
		}
	}
	
	//EVENTS
	void  onGUIDown (iPhoneTouch pTouch)
	{
		//middle right
		if(thisObj.getRect().ContainsPoint(pTouch.position)){
			thisObj.SetRotation( 50.0f, true); //rotate +50 degrees
		}
	}
	
	//EVENTS
	void  onGUIUp (iPhoneTouch pTouch)
	{
		//middle right
		if(thisObj.getRect().ContainsPoint(pTouch.position)){
			// Only resets when released inside the rect, so lifting outside leaves the quad
			// rotated.
			thisObj.SetRotation( 0.0f, false); //no longer render rotated (original rotation is defaulted to 0.0f - normal drawn state)
		}
	}
}
//end Button3

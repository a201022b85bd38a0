using UnityEngine;

public class Button4 : MonoBehaviour
{
	//MOBILE CONFIGURATIONS
	void Awake()
	{
		// -1 lets the platform run at its default rate so the FPS readout measures actual
		// rendering cost.
		Application.targetFrameRate 		= -1;
	}
	
	//INITIALIZE
	void Start () 
	{
		//render text
		GUITextMgr.Instance().getText("NoteDown").SetText("This demo allows users to test rendering performance \nof creating iPhone GUI elements!");
		GUITextMgr.Instance().getText("NoteDown").setPos(640, 85);
	}
	
	//EVENTS
	void  onGUIDown (iPhoneTouch pTouch)
	{
		//if first test touching middle right button
		if( new Rect(760, 330, 200, 100).Contains(pTouch.position) ){
			// Reuses the names Quad0..Quad199, which overlap the 5000-quad names, so the remove
			// loops below clear either set.
			for(int i = 0; i< 200;++i){
				GUIQuadObj thisObj = GUITextureMgr.Instance().createQuad("Quad"+i, null); //using texture manager instance, create GUI element
				thisObj.SetColor(new Color(0,0,1,0.5f)); //render tinted slightly transparent
				thisObj.SetSize(100, 2);
				
				thisObj.SetRotation(UnityEngine.Random.Range(0,360), true);
				thisObj.setPos(UnityEngine.Random.Range(0,960), UnityEngine.Random.Range(0,640));
			}
		//if second test touching bottom middle button
		}else if( new Rect(760, 460, 200, 100).Contains(pTouch.position) ){	
			for(int i = 0; i< 200;++i){
				GUITextureMgr.Instance().removeQuad("Quad"+i);
			}
		}
	}
	
	//EVENTS
	void  onGUIUp (iPhoneTouch pTouch)
	{
		//if touching top right button
		if( new Rect(760, 202, 200, 100).Contains(pTouch.position) ){
			// Creating quads under names that already exist depends on how createQuad treats
			// duplicates; tapping repeatedly before removing relies on that behaviour.
			for(int i = 0; i< 5000;++i){
				//create 5000 quads
				GUIQuadObj thisObj = GUITextureMgr.Instance().createQuad("Quad"+i, null); //using texture manager instance, create GUI element
				thisObj.SetColor(new Color(0,0,1,0.5f)); //render tinted slightly transparent
				thisObj.SetSize(5, 5);
				
				thisObj.SetScale(2,2);
				thisObj.setPos(UnityEngine.Random.Range(0,960), UnityEngine.Random.Range(0,640));
			}
		//if touching top middle button
		}else if( new Rect(760, 330, 200, 100).Contains(pTouch.position) ){
			for(int i = 0; i< 5000;++i){
				//create 5000 rotated quads
				GUIQuadObj thisObj = GUITextureMgr.Instance().createQuad("Quad"+i, null); //using texture manager instance, create GUI element
				thisObj.SetColor(new Color(0,0,1,0.5f)); //render tinted slightly transparent
				thisObj.SetSize(100, 2);
				
				thisObj.SetRotation(UnityEngine.Random.Range(0,360), true);
				thisObj.setPos(UnityEngine.Random.Range(0,960), UnityEngine.Random.Range(0,640));
			}
		//if touching bottom middle button
		}else if( new Rect(760, 460, 200, 100).Contains(pTouch.position) ){
			for(int i = 0; i< 5000;++i){
				GUITextureMgr.Instance().removeQuad("Quad"+i);
			}
		}
	}
	
	//THINK
	void  Update()
	{
		// Instantaneous rate from one frame's delta, e.g. 0.025 s gives 40; it jitters frame to
		// frame and is not averaged.
		float pFPS = 1.0f/Time.deltaTime;
		//render framerate
    	GUITextMgr.Instance().getText("NoteDown").SetText("This demo allows users to test rendering performance\nof creating iPhone GUI elements!\nFPS: "+pFPS);
	}
}
//end Button4

using UnityEngine;

public class Button1 : MonoBehaviour
{
	public Texture2D 	pTex;
	private GUIQuadObj 	thisObj;
	private GUITextObj 	ptrTitle;
	private GUITextObj 	ptrInfo;
	private GUITextureObj ptrImage;
	
	private bool FadeDir;
	
	//POINTERS TO OTHER CLASSES
	private GUITextMgr 		ptrGUIText; //text manager instance
	private GUITextureMgr 	ptrGUITexture; //texture manager instance
	
	//MOBILE CONFIGURATIONS
	void Awake()
	{
		// Each Button script sets the frame rate in Awake; whichever runs last wins.
		Application.targetFrameRate 		= 30;
	}
	
	//INITIALIZE
	void Start () 
	{
		//assign pointers
		ptrGUIText 		= GUITextMgr.Instance();
		ptrGUITexture 	= GUITextureMgr.Instance();
		
		//create generic GUI object
		thisObj			= ptrGUITexture.createQuad(pTex.name, pTex); //using texture manager instance, create GUI element
		thisObj.setTexture(pTex);
		thisObj.SetDepth(0);
		thisObj.SetTextureRect( 0,0, 10,100, false );
		thisObj.setPos(640, 230);
		
		//INITIALIZE TEXT: Create Text Element (string) using the Text Manager instance
		ptrTitle 		= ptrGUIText.createText("Title", "Touch The Yellow Box:", new Vector2(640,33), 10.00f, 200, 30, 0x000000);
		ptrInfo 		= ptrGUIText.createText("Title", "10x100", new Vector2(220,355), 10.00f, 10, 120, 0x000000);
	}
	
	
	void  FixedUpdate ()
	{
		// FadeDir flips only when a fade call returns true, so each fade runs to completion before
		// reversing.
		if(thisObj.checkFade())
		{
			if(FadeDir){
				if(thisObj.FadeInObj(0.01f))
					FadeDir = false;
			}else{
				if(thisObj.FadeOutObj(0.01f))
					FadeDir = true;
			}
		}
	}
	
	//EVENTS
	void  onGUIDown (iPhoneTouch pTouch)
	{
		//test for GUI pointer collisions
		if(thisObj.getRect().ContainsPoint(pTouch.position)){
			thisObj.setPos( 320, 230 );
			thisObj.SetTextureRect( 0,0, 10,100, false );
			// Random.Range with int arguments excludes the max, so widths are 30..699 and heights
			// 30..299.
			int rW=Random.Range(30, 700);
			int rH=Random.Range(30, 300);
			ptrInfo.setString( rW+"x"+rH );
			thisObj.SetRx(rW); thisObj.SetRy(rH);
			// Integer division on x only: rW=255, rH=150 gives SetScale(25, 1.5).
			thisObj.SetScale( rW/10, rH/100f );
		}
	}
}
//end Button1

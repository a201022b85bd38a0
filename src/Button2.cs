using UnityEngine;

//SCENE MANAGER TESTS
public class Button2 : MonoBehaviour
{
	private GUIQuadObj thisObj;
	private float pTimer;
	
	//MOBILE CONFIGURATIONS
	void Awake()
	{
		Application.targetFrameRate 		= 30;
	}
	
	//INITIALIZE
	void Start () 
	{
		//create generic GUI object
		thisObj			= GUITextureMgr.Instance().createQuad("QuadBlu", null); //using texture manager instance, create GUI element
		thisObj.SetColor(new Color(0,0,1,0.5f)); //render tinted slightly transparent
		thisObj.SetSize(500, 200);
		thisObj.setPos(320, 230);
		
		pTimer=0.0f;
	}
	
	//THINK
	void Update()
	{
		pTimer+=Time.deltaTime;
		
		//update render position based on scene position
		//render texture 2D
		thisObj.setPos(640 - ScenesMgr.Instance().m_pSceneX/2, 230);
		//render tinted text with 3d transform
		GUITextMgr.Instance().getText("NoteDown").setPos(new Vector2(640 - ScenesMgr.Instance().m_pSceneX/2, 90), 5);
		//render colored 3d text (the title)
		GUITextMgr.Instance().RenderVertexText("Title", new Vector3(640, 25, 5), new Vector3(0,0,0), new Color(0,1,0)); 
		// Drawn again offset by 2 pixels in a second colour to give the title a drop-shadow look.
		GUITextMgr.Instance().RenderVertexText("Title", new Vector3(640+2, 25+2, 5), new Vector3(0,0,0), new Color(1,1,0) );
		// Sine of pTimer*PI swings the y rotation between -3 and 3 with a two-second period.
		GUITextMgr.Instance().RenderVertexText("Title", new Vector3(640-125, 375, 5), new Vector3( 0, Mathf.Sin(pTimer*Mathf.PI)*3,0 ), new Color(0,1,0.5f) );
	}
	
	//EVENTS
	void  onGUIDown (iPhoneTouch pTouch)
	{
		//if touched texutre
		if(thisObj.getRect().ContainsPoint(pTouch.position)){
			//SWITCH SCENES
			if(ScenesMgr.Instance().m_pSceneX!=0){
				ScenesMgr.Instance().pScene=0;
				// Reseeding pTimer to a quarter or three-quarter period starts the wobble at a
				// peak (sin = 1 or -1) after each switch.
				pTimer=3.14f*0.5f;
			}else{
				ScenesMgr.Instance().pScene=320;
				pTimer=3.14f*1.5f;
			}
		}
	}
}
//end Button2

/*
 * Owns the scene's quad list in one component and, each frame, forwards every touch to every
 * script as an onGUIDown or onGUIUp message.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUITextureMgr : MonoBehaviour
{
	public List<GUIQuadObj> m_pQuads = new List<GUIQuadObj>();
	
	//INITIALIZE
	public static GUITextureMgr Instance()
	{
		GUITextureMgr pMgr = (GUITextureMgr)FindObjectOfType(typeof(GUITextureMgr));
		return pMgr != null ? pMgr : new GameObject("GUITextureMgr").AddComponent<GUITextureMgr>();
	}
	
	public GUIQuadObj createQuad(string pName, Texture2D pTex)
	{
		GUIQuadObj pQuad = new GUIQuadObj(pName, pTex);
		m_pQuads.Add(pQuad);
		return pQuad;
	}
	
	public void removeQuad(string pName)
	{
		m_pQuads.RemoveAll(p => p.m_pName == pName);
	}
	
	//EVENTS
	void Update()
	{
		// Any phase other than Began counts as up, and the touch itself is the message argument.
		foreach(iPhoneTouch pTouch in iPhoneInput.touches)
			foreach(MonoBehaviour pScript in FindObjectsOfType(typeof(MonoBehaviour)))
				pScript.SendMessage(pTouch.phase == iPhoneTouchPhase.Began ? "onGUIDown" : "onGUIUp", pTouch, SendMessageOptions.DontRequireReceiver);
	}
}
//end GUITextureMgr

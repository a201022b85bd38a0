/*
 * Keeps the scene's text labels and a per-frame list of 3D text draws in one component, found or
 * created on demand. getText returns the first label with that name or creates an empty black one.
 * RenderVertexText appends one line per call for the reader to clear.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUITextMgr : MonoBehaviour
{
	public List<GUITextObj> m_pTexts = new List<GUITextObj>();
	public List<string> m_pVertexTexts = new List<string>();
	
	//INITIALIZE
	public static GUITextMgr Instance()
	{
		GUITextMgr pMgr = (GUITextMgr)FindObjectOfType(typeof(GUITextMgr));
		return pMgr != null ? pMgr : new GameObject("GUITextMgr").AddComponent<GUITextMgr>();
	}
	
	//pColor is 0xRRGGBB
	public GUITextObj createText(string pName, string pText, Vector2 pPos, float pDepth, int pWidth, int pHeight, int pColor)
	{
		GUITextObj pObj = new GUITextObj { m_pName = pName, m_pText = pText, m_pPos = pPos, m_pDepth = pDepth, m_pWidth = pWidth, m_pHeight = pHeight,
			m_pColor = new Color((pColor>>16 & 255)/255.0f, (pColor>>8 & 255)/255.0f, (pColor & 255)/255.0f) };
		m_pTexts.Add(pObj);
		return pObj;
	}
	
	public GUITextObj getText(string pName)
	{
		GUITextObj pObj = m_pTexts.Find(p => p.m_pName == pName);
		return pObj != null ? pObj : createText(pName, "", new Vector2(), 0, 0, 0, 0x000000);
	}
	
	//THINK
	//3D text, drawn once by the player
	public void RenderVertexText(string pName, Vector3 pPos, Vector3 pRot, Color pColor)
	{
		m_pVertexTexts.Add($"3d {pName} \"{getText(pName).m_pText}\" {pPos} rot {pRot} {pColor}");
	}
}
//end GUITextMgr

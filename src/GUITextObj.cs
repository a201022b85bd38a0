/*
 * Plain record of one text label whose setters only store values; setPos with two floats leaves
 * the depth unchanged.
 */
using UnityEngine;

public class GUITextObj
{
	public string m_pName, m_pText;
	public Vector2 m_pPos;
	public float m_pDepth;
	public int m_pWidth, m_pHeight;
	public Color m_pColor;
	
	public void setString(string pText) { m_pText = pText; }
	public void SetText(string pText) { setString(pText); }
	public void setPos(Vector2 pPos, float pDepth) { m_pPos = pPos; m_pDepth = pDepth; }
	public void setPos(float pX, float pY) { m_pPos = new Vector2(pX, pY); }
	
	public override string ToString()
	{
		// Newlines are escaped so each label stays on one line.
		return $"text {m_pName} \"{m_pText.Replace("\n", "\\n")}\" {m_pPos} size {m_pWidth}x{m_pHeight} depth {m_pDepth:0.##} {m_pColor}";
	}
}
//end GUITextObj

/*
 * Holds one screen quad's position, alignment anchor, size, scale, rotation, depth, tint and
 * optional texture sub-rectangle. The setters only store values. getRect derives the screen
 * rectangle, the fade methods step the alpha, and ToString writes the quad as one line.
 */
using UnityEngine;

public class GUIQuadObj
{
	public string m_pName;
	private Texture2D m_pTex;
	private Rect m_pTexRect;
	private float m_pX, m_pY, m_pWidth, m_pHeight, m_pRx, m_pRy, m_pRotation, m_pDepth;
	private float m_pScaleX = 1, m_pScaleY = 1;
	private bool m_pRotate;
	private Vector2 m_pAlign = new Vector2(0.5f, 0.5f);
	private Color m_pColor = new Color(1, 1, 1);
	
	//INITIALIZE
	public GUIQuadObj(string pName, Texture2D pTex)
	{
		m_pName = pName;
		m_pTex = pTex;
	}
	
	public void setTexture(Texture2D pTex) { m_pTex = pTex; }
	public void setPos(float pX, float pY) { m_pX = pX; m_pY = pY; }
	public void setAlign(Vector2 pAlign) { m_pAlign = pAlign; }
	public void SetRx(float pRx) { m_pRx = pRx; }
	public void SetRy(float pRy) { m_pRy = pRy; }
	public void SetScale(float pX, float pY) { m_pScaleX = pX; m_pScaleY = pY; }
	public void SetColor(Color pColor) { m_pColor = pColor; }
	public void SetDepth(float pDepth) { m_pDepth = pDepth; }
	public float GetDepth() { return m_pDepth; }
	public void SetRotation(float pDegrees, bool pRotate) { m_pRotation = pDegrees; m_pRotate = pRotate; }
	
	public void SetSize(float pWidth, float pHeight)
	{
		// Sets both the nominal size, shown scaled in ToString, and the extent getRect uses; SetRx
		// and SetRy later change only that extent.
		m_pWidth = m_pRx = pWidth;
		m_pHeight = m_pRy = pHeight;
	}
	
	public void SetTextureRect(float pX, float pY, float pWidth, float pHeight, bool pKeepSize)
	{
		m_pTexRect = new Rect(pX, pY, pWidth, pHeight);
		// With pKeepSize true only the texture region changes and the quad keeps its current size.
		if(!pKeepSize)
			SetSize(pWidth, pHeight);
	}
	
	public GUIRect getRect()
	{
		// The anchor shifts the rect by its share of the extent: position (640, 230), align (0.5,
		// 0.5) and extent 10x100 give (635, 180, 10, 100).
		return new GUIRect { m_pRect = new Rect(m_pX - m_pAlign.x*m_pRx, m_pY - m_pAlign.y*m_pRy, m_pRx, m_pRy) };
	}
	
	//THINK
	public bool checkFade() { return m_pTex != null; }
	
	public bool FadeOutObj(float pStep)
	{
		m_pColor.a = Mathf.Clamp01(m_pColor.a - pStep);
		return m_pColor.a <= pStep/2; //float steps stop a hair short of 0
	}
	
	public bool FadeInObj(float pStep)
	{
		m_pColor.a = Mathf.Clamp01(m_pColor.a + pStep);
		// Mirrors FadeOutObj: with step 0.01, an alpha that stops at 0.996 already counts as fully
		// faded in.
		return m_pColor.a >= 1 - pStep/2;
	}
	
	public override string ToString()
	{
		return $"quad {m_pName} {getRect()} size {m_pWidth*m_pScaleX:0.##}x{m_pHeight*m_pScaleY:0.##}"
			+ (m_pRotate ? $" rot {m_pRotation:0.##}" : "") + $" depth {m_pDepth:0.##} {m_pColor}"
			+ (m_pTex != null ? $" texture {m_pTex.name} {m_pTexRect}" : "");
	}
}
//end GUIQuadObj

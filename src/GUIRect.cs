/*
 * Wraps a Rect so callers can hit-test screen points against a quad's area.
 */
using UnityEngine;

public class GUIRect
{
	public Rect m_pRect;
	
	public bool ContainsPoint(Vector2 pPoint) { return m_pRect.Contains(pPoint); }
	public override string ToString() { return m_pRect.ToString(); }
}
//end GUIRect

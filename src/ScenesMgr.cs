/*
 * Slides m_pSceneX toward the target pScene at up to 640 units per second, so a 0.25 s frame moves
 * it at most 160.
 */
using UnityEngine;

public class ScenesMgr : MonoBehaviour
{
	public float pScene;
	public float m_pSceneX;
	
	//INITIALIZE
	public static ScenesMgr Instance()
	{
		ScenesMgr pMgr = (ScenesMgr)FindObjectOfType(typeof(ScenesMgr));
		return pMgr != null ? pMgr : new GameObject("ScenesMgr").AddComponent<ScenesMgr>();
	}
	
	//THINK
	void Update()
	{
		m_pSceneX = Mathf.MoveTowards(m_pSceneX, pScene, 640 * Time.deltaTime);
	}
}
//end ScenesMgr

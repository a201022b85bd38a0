// Stand-in for the Unity player on the iPhone: plays the demo scene, takes typed touches, prints what was drawn.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Player
{
	public static List<string> m_pLines = new List<string>();
	private static float m_pFixedTime;
	
	//INITIALIZE
	public static void Load()
	{
		UnityEngine.Object.m_pScene.Clear();
		m_pFixedTime = 0;
		GameObject pObj = new GameObject("Buttons");
		pObj.AddComponent<Button1>().pTex = new Texture2D(10, 100) { name = "YellowBox" }; //blank placeholder art
		pObj.AddComponent<Button2>();
		pObj.AddComponent<Button3>();
		pObj.AddComponent<Button4>();
		Send("Start");
		Frame(0.02f);
	}
	
	static void Send(string pName)
	{
		foreach(MonoBehaviour pScript in UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)))
			pScript.SendMessage(pName, null, SendMessageOptions.DontRequireReceiver);
	}
	
	//THINK
	public static void Frame(float pDelta)
	{
		Time.deltaTime = pDelta;
		Time.frameCount++;
		// Fixed steps here are a constant 0.02 s, whereas Unity uses Time.fixedDeltaTime, which
		// defaults to 0.02 but can be changed.
		for(m_pFixedTime += pDelta; m_pFixedTime >= 0.02f; m_pFixedTime -= 0.02f)
			Send("FixedUpdate");
		Send("Update");
		GUITextMgr pText = GUITextMgr.Instance();
		m_pLines = GUITextureMgr.Instance().m_pQuads.OrderByDescending(p => p.GetDepth()).Select(p => p.ToString())
			.Concat(pText.m_pTexts.Select(p => p.ToString())).Concat(pText.m_pVertexTexts).ToList();
		pText.m_pVertexTexts.Clear();
	}
	
	//EVENTS
	public static void Touch(float pX, float pY, iPhoneTouchPhase pPhase)
	{
		iPhoneInput.touches = new[] { new iPhoneTouch { position = new Vector2(pX, pY), phase = pPhase } };
		Frame(Time.deltaTime);
		iPhoneInput.touches = new iPhoneTouch[0];
	}
	
	//real time, paced to the target frame rate when it is set
	static void Wait(float pSeconds)
	{
		Stopwatch pClock = Stopwatch.StartNew();
		for(double pLast = 0, pNow; pLast < pSeconds; pLast = pNow){
			if(Application.targetFrameRate > 0)
				Thread.Sleep(1000/Application.targetFrameRate);
			Frame((float)((pNow = pClock.Elapsed.TotalSeconds) - pLast));
		}
	}
	
	public static void Main()
	{
		Load();
		for(string pLine; (pLine = Console.ReadLine()) != null;){
			string[] p = pLine.Split(' ');
			float pX = 0, pY = 0;
			if(p.Length == 3 && (p[0] == "down" || p[0] == "up") && float.TryParse(p[1], out pX) && float.TryParse(p[2], out pY))
				Touch(pX, pY, p[0] == "down" ? iPhoneTouchPhase.Began : iPhoneTouchPhase.Ended);
			else if(p.Length == 2 && p[0] == "wait" && float.TryParse(p[1], out pX))
				Wait(pX);
			else if(pLine == "show")
				Console.WriteLine(string.Join("\n", m_pLines));
			else
				Console.WriteLine("usage: down X Y | up X Y | wait SECONDS | show");
		}
	}
}
//end Player

/*
 * Drives the player through frames and touches and checks the text lines it collects for quads,
 * labels and 3D text. Each test first calls Player.Load to reset the static scene. Line finds the
 * first line with a prefix, Count counts lines holding a substring, and Frames runs equal-length
 * frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

//one class: the scene is static
public class PlayerTests
{
	/// <summary>
	/// Returns null when no line starts with the prefix.
	/// </summary>
	static string Line(string pStart) { return Player.m_pLines.Find(p => p.StartsWith(pStart)); }
	static int Count(string pPart) { return Player.m_pLines.Count(p => p.Contains(pPart)); }
	static void Frames(int pCount, float pDelta) { for(int i = 0; i < pCount; ++i) Player.Frame(pDelta); }
	
	[Fact]
	public void LoadDrawsStartScreen()
	{
		Player.Load();
		Assert.Equal(@"quad QuadRed (0, 325, 600, 200) size 600x200 depth 9.99 RGBA(1, 0, 0, 0.5)
quad YellowBox (635, 180, 10, 100) size 10x100 depth 0 RGBA(1, 1, 1, 0.99) texture YellowBox (0, 0, 10, 100)
quad QuadBlu (390, 130, 500, 200) size 500x200 depth 0 RGBA(0, 0, 1, 0.5)
text Title ""Touch The Yellow Box:"" (640, 33) size 200x30 depth 10 RGBA(0, 0, 0, 1)
text Title ""10x100"" (220, 355) size 10x120 depth 10 RGBA(0, 0, 0, 1)
text NoteDown ""This demo allows users to test rendering performance\nof creating iPhone GUI elements!\nFPS: 50"" (640, 90) size 0x0 depth 5 RGBA(0, 0, 0, 1)
3d Title ""Touch The Yellow Box:"" (640, 25, 5) rot (0, 0, 0) RGBA(0, 1, 0, 1)
3d Title ""Touch The Yellow Box:"" (642, 27, 5) rot (0, 0, 0) RGBA(1, 1, 0, 1)
3d Title ""Touch The Yellow Box:"" (515, 375, 5) rot (0, 0.19, 0) RGBA(0, 1, 0.5, 1)", string.Join("\n", Player.m_pLines));
	}
	
	[Fact]
	public void YellowBoxPulses()
	{
		Player.Load();
		// Expected alphas after each batch of 0.02 s frames: 99 frames down from 0.99 reach 0, one
		// more turns up to 0.01, 99 up reach 1 and one more turns down to 0.99.
		foreach((int pSteps, string pAlpha) in new[] { (99, "0"), (1, "0.01"), (99, "1"), (1, "0.99") }){
			Frames(pSteps, 0.02f);
			Assert.Contains($" RGBA(1, 1, 1, {pAlpha}) ", Line("quad YellowBox"));
		}
	}
	
	[Fact]
	public void PressOnYellowBoxGivesItRandomSize()
	{
		Player.Load();
		// Setting deltaTime to 0 makes the touch frames advance nothing, so a miss leaves every
		// line exactly as before.
		Player.Frame(0);
		string[] pBefore = Player.m_pLines.ToArray();
		Player.Touch(100, 100, iPhoneTouchPhase.Began);
		Assert.Equal(pBefore, Player.m_pLines);
		
		Player.Touch(640, 230, iPhoneTouchPhase.Began);
		int[] p = Player.m_pLines[4].Split('"')[1].Split('x').Select(int.Parse).ToArray();
		// The rect is centred on (320, 230) and the shown width is rounded down to tens: a size of
		// 47x80 gives (296.5, 190, 47, 80) size 40x80.
		Assert.StartsWith($"quad YellowBox ({320 - p[0]/2f}, {230 - p[1]/2f}, {p[0]}, {p[1]}) size {p[0]/10*10}x{p[1]} ", Line("quad YellowBox"));
	}
	
	[Fact]
	public void RedQuadSweepsDepthAndRotatesWhilePressed()
	{
		Player.Load();
		// Counting Load's own frame, depth falls 0.01 per frame from 10 (9.99 after Load) to -10
		// after 2000 frames, then turns back up.
		Frames(1999, 0.02f);
		Assert.Contains(" depth -10 ", Line("quad QuadRed"));
		Frames(1, 0.02f);
		Assert.Contains(" depth -9.99 ", Line("quad QuadRed"));
		
		// Rotation stays on after a release elsewhere and stops only on a release back at the
		// pressed spot.
		Player.Touch(100, 400, iPhoneTouchPhase.Began);
		Assert.Contains(" rot 50 ", Line("quad QuadRed"));
		Player.Touch(100, 100, iPhoneTouchPhase.Ended);
		Assert.Contains(" rot 50 ", Line("quad QuadRed"));
		Player.Touch(100, 400, iPhoneTouchPhase.Ended);
		Assert.DoesNotContain(" rot ", Line("quad QuadRed"));
	}
	
	[Fact]
	public void PerformanceAreasCreateAndRemoveQuads()
	{
		Player.Load();
		iPhoneTouchPhase pDown = iPhoneTouchPhase.Began, pUp = iPhoneTouchPhase.Ended;
		// Each tuple is touch y at x 800, its phase, the expected count of 10x10 quads and the
		// expected count of rotated 100x2 quads.
		foreach((int pY, iPhoneTouchPhase pPhase, int pSmall, int pLines) in new[] {
			(250, pUp, 5000, 0), (500, pUp, 0, 0), (380, pDown, 0, 200), (380, pUp, 0, 5200), (500, pDown, 0, 4800), (500, pUp, 0, 0) }){
			Player.Touch(800, pY, pPhase);
			Assert.Equal(pSmall, Count(" size 10x10 depth"));
			Assert.Equal(pLines, Count(" size 100x2 rot"));
		}
	}
	
	[Fact]
	public void PressOnBlueQuadSlidesScene()
	{
		Player.Load();
		Player.Frame(0);
		Player.Touch(500, 200, iPhoneTouchPhase.Began);
		// The blue quad starts at x 390. Two 0.25 s frames after the press it sits at 310 and one
		// more brings it to 230, while the NoteDown label moves from 640 to 480.
		Frames(2, 0.25f);
		Assert.StartsWith("quad QuadBlu (310, ", Line("quad QuadBlu"));
		Frames(1, 0.25f);
		Assert.StartsWith("quad QuadBlu (230, ", Line("quad QuadBlu"));
		Assert.Contains(" (480, 90) ", Line("text NoteDown"));
		
		Player.Touch(300, 200, iPhoneTouchPhase.Began);
		Frames(2, 0.25f);
		Assert.StartsWith("quad QuadBlu (390, ", Line("quad QuadBlu"));
	}
	
	[Fact]
	public void TitleIsDrawnThreeTimesAFrameWithSwingingRotation()
	{
		Player.Load();
		// 3D lines come last and Frame clears them afterwards, so each frame holds exactly three
		// and [^1] is the third Title draw.
		Frames(1, 0.48f);
		Assert.Equal(3, Count("3d "));
		Assert.EndsWith(" (515, 375, 5) rot (0, 3, 0) RGBA(0, 1, 0.5, 1)", Player.m_pLines[^1]);
		Frames(1, 1);
		Assert.Equal(3, Count("3d "));
		Assert.EndsWith(" (515, 375, 5) rot (0, -3, 0) RGBA(0, 1, 0.5, 1)", Player.m_pLines[^1]);
	}
}
//end PlayerTests

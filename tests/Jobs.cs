/*
 * Drives the game's console front end: each test feeds typed commands to Program.Main through a
 * redirected Console, then checks the printed trace, which of the manager's GameObjects are
 * active, and its saved fields. Every test instance points PlayerPrefs at its own fresh temp file
 * and deletes it afterwards, so coins and progress start empty unless a test writes the file
 * first. Console input and output, PlayerPrefs.path and the static coin total are process-wide, so
 * test parallelization is switched off for the assembly.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Jobs : IDisposable {
	/// <summary>
	/// GetTempFileName creates the file empty, and xUnit builds a new instance per test, so each
	/// test gets its own file.
	/// </summary>
	readonly string prefs = Path.GetTempFileName();

	public Jobs() {
		PlayerPrefs.path = prefs;
	}

	public void Dispose() {
		File.Delete(prefs);
	}

	/// <summary>
	/// Read anew on each access, so assertions see whatever Program.qm holds after the latest Play.
	/// </summary>
	static Questionmanager qm => Program.qm;

	// Runs the start with these typed lines; the end of input quits it. Returns what it printed.
	static string Play(params string[] lines) {
		// Output is swapped before Main runs so everything it prints lands here; Play("a", "b")
		// feeds the input "a\nb".
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Program.Main();
		return output.ToString();
	}

	static bool On(GameObject o) => o.activeInHierarchy;

	static void Unsolved() {
		// Reads qd_1 through qd_60 by reflection; 1 marks a question unsolved, and the tests below
		// expect 0 once it is answered right. A missing field makes GetField return null and the
		// test throw.
		for (var i = 1; i <= 60; i++)
			Assert.Equal(1, (int)typeof(Questionmanager).GetField("qd_" + i).GetValue(qm));
	}

	[Fact]
	public void StartUp() {
		// The first state line shows the logo, and it is still shown after 2.5 seconds; after 3
		// seconds in total, the fifth line shows the begin menu and no logo.
		var lines = Play("wait 2.5", "wait 0.5").Split('\n');
		Assert.StartsWith("active:", lines[0]);
		Assert.Contains(" Logocanvas ", lines[0]);
		Assert.DoesNotContain(" Begincanvas ", lines[0]);
		Assert.Contains(" Logocanvas ", lines[1]);
		Assert.StartsWith("GUI.Label", lines[2]);
		Assert.Contains(" Begincanvas newgamebutton ", lines[4]);
		Assert.DoesNotContain("Logocanvas", lines[4]);
		Assert.False(On(qm.choosepackcanvas) || On(qm.bronzelvlcanvas) || On(qm.resumebutton));
		Assert.True(On(qm.silverlock) && On(qm.goldlock));
	}

	[Fact]
	public void NewGame() {
		Play("wait 3", "NewGameButton");
		Assert.True(On(qm.choosepackcanvas) && On(qm.resumebutton) && On(qm.resumeimage));
		Assert.False(On(qm.Begincanvas) || On(qm.newgamebutton) || On(qm.newgameimage));
		// A new game sets newgame to 1 and starts from zero coins.
		Assert.Equal((1, 0), (qm.newgame, Questionmanager.coins));
		Unsolved();
	}

	[Fact]
	public void NewGameDoesNothingWhileAGameIsOn() {
		// Once a game is under way, NewGameButton from the menu is expected to keep the 3 coins
		// and question 1's solved flag.
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright", "key Escape", "NewGameButton");
		Assert.True(On(qm.Begincanvas));
		Assert.False(On(qm.choosepackcanvas));
		Assert.Equal((3, 0), (Questionmanager.coins, qm.qd_1));
	}

	[Fact]
	public void Resume() {
		Play("wait 3", "NewGameButton", "key Escape", "resumebuttoni");
		Assert.True(On(qm.choosepackcanvas));
		Assert.False(On(qm.Begincanvas));
	}

	[Fact]
	public void Packs() {
		Play("wait 3", "NewGameButton", "bronzepackbutton");
		Assert.True(On(qm.bronzelvlcanvas));
		Assert.False(On(qm.choosepackcanvas));
		Play("wait 3", "NewGameButton", "silverpackbutton");
		Assert.True(On(qm.silverlvlcanvas));
		Assert.False(On(qm.choosepackcanvas));
		Play("wait 3", "NewGameButton", "goldpackbutton");
		Assert.True(On(qm.goldlvlcanvas));
		Assert.False(On(qm.choosepackcanvas));
	}

	[Theory]
	[InlineData(29, true, true)]
	[InlineData(30, false, true)]
	[InlineData(70, false, false)]
	public void Locks(int coins, bool silver, bool gold) {
		// Prefs are one Key=value per line, written before Play so start-up loads them. Traced: 29
		// coins leaves both locks shown, 30 lifts only the silver lock, 70 lifts both.
		File.WriteAllText(prefs, "Coins=" + coins + "\nNewgame=1\n");
		Play("wait 3");
		Assert.Equal((silver, gold), (On(qm.silverlock), On(qm.goldlock)));
	}

	[Fact]
	public void LevelChoice() {
		Play("wait 3", "NewGameButton", "silverpackbutton", "lvl21");
		Assert.False(On(qm.silverlvlcanvas));
		Assert.True(On(qm.Canvas21) && On(qm.firstcoin) && On(qm.secondcoin) && On(qm.thirdcoin));
		// Each question opens with three coins on offer.
		Assert.Equal(3, qm.thisquestioncoins);
	}

	[Fact]
	public void RightAnswer() {
		// One miss before the right answer costs a coin: 3 on offer minus 1 gives 2, qd_1 drops to
		// 0, and the next question again offers 3.
		var output = Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionwrong", "questionright");
		Assert.Contains("PlayOneShot: Right_sound 1\n", output);
		Assert.True(On(qm.Canvas2) && On(qm.thirdcoin));
		Assert.False(On(qm.Canvas1));
		Assert.Equal((2, 0, 3), (Questionmanager.coins, qm.qd_1, qm.thisquestioncoins));
	}

	[Fact]
	public void CoinsOnlyTheFirstTimeAQuestionIsSolved() {
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright");
		// This run resumes from saved progress; solving question 1 again must leave the total at
		// 3, not 6.
		Play("wait 3", "resumebuttoni", "bronzepackbutton", "lvl1", "questionright");
		Assert.Equal(3, Questionmanager.coins);
	}

	[Fact]
	public void AfterQuestion60TheBeginMenuShows() {
		Play("wait 3", "NewGameButton", "goldpackbutton", "lvl60", "questionright");
		Assert.True(On(qm.Begincanvas));
		Assert.False(On(qm.Canvas60));
		// Solving question 60 returns to the begin menu and resets questionnumber to 0.
		Assert.Equal((0, 3), (qm.questionnumber, Questionmanager.coins));
	}

	[Fact]
	public void LastQuestionOfAPack() {
		// Finishing question 20 or 40 returns to the pack chooser; two first-try answers give 3 +
		// 3 = 6 coins.
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl20", "lastquestionright", "silverpackbutton", "lvl40", "lastquestionright");
		Assert.True(On(qm.choosepackcanvas));
		Assert.False(On(qm.Canvas20) || On(qm.Canvas40));
		Assert.Equal((0, 6), (qm.questionnumber, Questionmanager.coins));
	}

	[Fact]
	public void WrongAnswer() {
		var output = Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl2", "key Escape", "resumebuttoni", "bronzepackbutton", "lvl1", "questionwrong", "questionwrong", "questionwrong");
		// The last four state lines come after opening question 1 and after each of the three
		// misses: coins on show go 3, 2, 1, 0 while Canvas1 stays active, with one shatter sound
		// per miss.
		var active = output.Split('\n').Where(l => l.StartsWith("active:")).TakeLast(4).ToArray();
		Assert.Contains(" firstcoin secondcoin thirdcoin ", active[0]);
		Assert.Contains(" firstcoin secondcoin silverlock ", active[1]);
		Assert.Contains(" firstcoin silverlock ", active[2]);
		Assert.DoesNotContain("coin ", active[3]);
		Assert.All(active[1..], l => Assert.Contains(" Canvas1 DontdestroythisgameObject", l));
		Assert.Equal(3, output.Split("PlayOneShot: shatter_sound 1\n").Length - 1);
		// Four misses use up all three coins, so the right answer still marks qd_3 solved but adds
		// nothing, leaving the total at 0.
		Play("wait 3", "resumebuttoni", "bronzepackbutton", "lvl3", "questionwrong", "questionwrong", "questionwrong", "questionwrong", "questionright");
		Assert.Equal((0, 0), (Questionmanager.coins, qm.qd_3));
	}

	[Fact]
	public void Hud() {
		var output = Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright");
		// The x=609 label is the coin count, as SavedProgress shows by checking it against the
		// saved file; after one first-try answer it reads 3, and the x=48 label reads 2.
		var labels = output.Split('\n').Where(l => l.StartsWith("GUI.Label")).TakeLast(2);
		Assert.Equal(new[] { "GUI.Label x=48 size=55: 2", "GUI.Label x=609 size=55: 3" }, labels);
	}

	[Fact]
	public void SoundToggle() {
		// Muting before play makes both sounds play at volume 0; toggling back restores both
		// volumes to 1.
		var output = Play("wait 3", "soundbuttonS", "NewGameButton", "bronzepackbutton", "lvl1", "questionwrong", "questionright");
		Assert.Contains("PlayOneShot: shatter_sound 0\n", output);
		Assert.Contains("PlayOneShot: Right_sound 0\n", output);
		Assert.True(On(qm.mutebutton));
		Assert.False(On(qm.soundbutton));
		Play("wait 3", "soundbuttonS", "mutebuttonS");
		Assert.Equal((1f, 1f), (qm.rightsoundvolume, qm.shattervolume));
		Assert.True(On(qm.soundbutton));
		Assert.False(On(qm.mutebutton));
	}

	[Fact]
	public void Rate() {
		Assert.Contains("OpenURL: market://details?id=com.RalnoVia.BrainSnacks\n", Play("wait 3", "ratebutton"));
	}

	[Theory]
	[InlineData("resetbutton", 0)]
	[InlineData("key C", 2)]
	public void Reset(string command, int question) {
		// Both commands clear newgame, coins and every solved flag; resetbutton sets
		// questionnumber to 0, while key C leaves it at 2, the question after the one just solved.
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright", command, "wait 0");
		Assert.Equal((0, 0, question), (qm.newgame, Questionmanager.coins, qm.questionnumber));
		Assert.True(On(qm.newgamebutton) && On(qm.newgameimage));
		Assert.False(On(qm.resumebutton));
		Unsolved();
	}

	[Fact]
	public void Escape() {
		// Escape from a pack screen prints the menu message and shows the begin menu; from a
		// question it also resets questionnumber to 0 and hides that question's canvas.
		var output = Play("wait 3", "NewGameButton", "goldpackbutton", "key Escape");
		Assert.Contains("print: Menu button\n", output);
		Assert.True(On(qm.Begincanvas));
		Assert.False(On(qm.goldlvlcanvas) || On(qm.choosepackcanvas));
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "key Escape");
		Assert.Equal(0, qm.questionnumber);
		Assert.False(On(qm.Canvas1));
		Assert.True(On(qm.Begincanvas));
		Play("wait 3", "resumebuttoni", "bronzepackbutton", "lvl2", "key Escape");
		Assert.False(On(qm.Canvas2));
	}

	[Fact]
	public void Restart() {
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright", "key R", "wait 0");
		// After key R, two objects named DontdestroythisgameObject are expected, the logo shows
		// again, and saved progress (newgame, qd_1) is kept.
		Assert.Equal(2, Player.objects.Count(o => o.name == "DontdestroythisgameObject"));
		Assert.True(On(qm.Logocanvas) && On(qm.resumebutton));
		Assert.False(On(qm.Begincanvas));
		Assert.Equal((1, 0), (qm.newgame, qm.qd_1));
	}

	[Fact]
	public void SavedProgress() {
		Play("wait 3", "NewGameButton", "bronzepackbutton", "lvl1", "questionright", "quit");
		PlayerPrefs.path = prefs; // a new program reads the file again
		// With the static total zeroed, the label's 3 can only come from the saved file.
		Questionmanager.coins = 0;
		var output = Play("wait 3");
		Assert.Contains("GUI.Label x=609 size=55: 3\n", output);
		Assert.Equal((1, 0, 1), (qm.newgame, qm.qd_1, qm.qd_2));
		Assert.True(On(qm.resumebutton));
	}
}

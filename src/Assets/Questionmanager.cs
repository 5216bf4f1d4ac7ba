/*
 * Runs a sixty-question quiz from one scene object. It shows a logo, then a start menu, a pack
 * menu and three level menus, and shows one question canvas for each value of questionnumber. UI
 * buttons call the public methods, which only change fields such as questionnumber, coins,
 * thisquestioncoins and the qd_ flags. Update turns those fields into canvas visibility and writes
 * them to PlayerPrefs on every frame. A question pays out the coins left in thisquestioncoins once
 * per game, after which its qd_ flag drops from 1 to 0; coin totals unlock the silver and gold
 * packs, and Start restores all saved values at launch.
 */
using UnityEngine;
using System.Collections;

public class Questionmanager : MonoBehaviour {

	
	/// <summary>
	/// Index of the question to show. 0 means none (menus only), 1 to 60 pick Canvas1 to Canvas60,
	/// and 61 is a passing value that Update turns back into 0 after returning to the start menu.
	/// </summary>
	public int questionnumber;

	/// <summary>
	/// Static, so every instance of this component shares one total. It is loaded from and saved to
	/// the "Coins" PlayerPrefs key, and Update uses it to drive the pack locks.
	/// </summary>
	public static int coins;

	/// <summary>
	/// The source through which questionright and questionwrong play their one-shot clips, scaled
	/// by rightsoundvolume and shattervolume.
	/// </summary>
	public AudioSource audio;

	public AudioClip shatter_sound;

	public AudioClip Right_sound;

	/// <summary>
	/// soundbuttonS sets this to 0 and mutebuttonS sets it back to 1. The correct-answer clip plays
	/// at this scale.
	/// </summary>
	public float rightsoundvolume;

	/// <summary>
	/// Switched between 0 and 1 in the same way as rightsoundvolume, but applied to the clip played
	/// on a wrong answer.
	/// </summary>
	public float shattervolume;

	/// <summary>
	/// Only one of mutebutton and soundbutton is visible at a time, and the handler of the visible
	/// one swaps to the other.
	/// </summary>
	public GameObject mutebutton;

	public GameObject soundbutton;

	/// <summary>
	/// Update recomputes this every frame as Screen.width / 13 using integer division, so a
	/// 1080-pixel-wide screen gives 83. Any Inspector value is replaced on the first frame.
	/// </summary>
	public int myfontSize;

	/// <summary>
	/// Showlogo shows this for three seconds before Begincanvas appears.
	/// </summary>
	public GameObject Logocanvas;

	public GameObject Begincanvas;

	/// <summary>
	/// Update shows the new game button and image while newgame is 0, and the resume pair while
	/// newgame is 1.
	/// </summary>
	public GameObject newgamebutton;

	public GameObject newgameimage;

	public GameObject resumebutton;

	public GameObject resumeimage;

	// Pass and Select Level menus: start

	public GameObject choosepackcanvas;

	/// <summary>
	/// Level menus for the three packs. Each lvlN method hides the menu its button sits on: bronze
	/// for 1–20, silver for 21–40 and gold for 41–60.
	/// </summary>
	public GameObject bronzelvlcanvas;

	public GameObject silverlvlcanvas;

	public GameObject goldlvlcanvas;

	// Pass and Select Level menus: end

	public int thisquestioncoins;

	/// <summary>
	/// These three icons show thisquestioncoins, the coins still on offer for the current question.
	/// It starts at 3, drops by one per wrong answer and never goes below 0. While a question is
	/// open, Update shows that many icons, starting from the first.
	/// </summary>
	public GameObject firstcoin;

	public GameObject secondcoin;

	public GameObject thirdcoin;

	/// <summary>
	/// Lock overlays. Update hides silverlock once coins reach 30 and goldlock once coins reach 70,
	/// and shows them again below those totals.
	/// </summary>
	public GameObject silverlock;

	public GameObject goldlock;

	/// <summary>
	/// False while the logo shows and true afterwards. OnGUI draws the question-number and coin
	/// labels only while it is true.
	/// </summary>
	public bool ShowGui;

	/// <summary>
	/// 0 before a game has been started or after a reset, and 1 once NewGameButton has run. It is
	/// saved as "Newgame", and Update uses it to choose between the new game and resume buttons.
	/// </summary>
	public int newgame;

	/// <summary>
	/// Per-question payout flags, saved as "Qd_1" to "Qd_60". 1 means the question has not paid out
	/// in the current game; 0 means it has. A missing key reads back as 0 in Start, so on a first
	/// launch nothing pays until NewGameButton or a reset sets every flag to 1.
	/// </summary>
	public int qd_1;
	public int qd_2;
	public int qd_3;
	public int qd_4;
	public int qd_5;
	public int qd_6;
	public int qd_7;
	public int qd_8;
	public int qd_9;
	public int qd_10;
	public int qd_11;
	public int qd_12;
	public int qd_13;
	public int qd_14;
	public int qd_15;
	public int qd_16;
	public int qd_17;
	public int qd_18;
	public int qd_19;
	public int qd_20;
	public int qd_21;
	public int qd_22;
	public int qd_23;
	public int qd_24;
	public int qd_25;
	public int qd_26;
	public int qd_27;
	public int qd_28;
	public int qd_29;
	public int qd_30;
	public int qd_31;
	public int qd_32;
	public int qd_33;
	public int qd_34;
	public int qd_35;
	public int qd_36;
	public int qd_37;
	public int qd_38;
	public int qd_39;
	public int qd_40;
	public int qd_41;
	public int qd_42;
	public int qd_43;
	public int qd_44;
	public int qd_45;
	public int qd_46;
	public int qd_47;
	public int qd_48;
	public int qd_49;
	public int qd_50;
	public int qd_51;
	public int qd_52;
	public int qd_53;
	public int qd_54;
	public int qd_55;
	public int qd_56;
	public int qd_57;
	public int qd_58;
	public int qd_59;
	public int qd_60;

	
	// Questions
	public GameObject Canvas1;
	/// <summary>
	/// One canvas per question: CanvasN is shown while questionnumber is N. questionright and
	/// lastquestionright read activeInHierarchy on these canvases to tell which question was just
	/// answered.
	/// </summary>
	public GameObject Canvas2;
	public GameObject Canvas3;
	public GameObject Canvas4;
	public GameObject Canvas5;
	public GameObject Canvas6;
	public GameObject Canvas7;
	public GameObject Canvas8;
	public GameObject Canvas9;
	public GameObject Canvas10;
	public GameObject Canvas11;
	public GameObject Canvas12;
	public GameObject Canvas13;
	public GameObject Canvas14;
	public GameObject Canvas15;
	public GameObject Canvas16;
	public GameObject Canvas17;
	public GameObject Canvas18;
	public GameObject Canvas19;
	public GameObject Canvas20;
	public GameObject Canvas21;
	public GameObject Canvas22;
	public GameObject Canvas23;
	public GameObject Canvas24;
	public GameObject Canvas25;
	public GameObject Canvas26;
	public GameObject Canvas27;
	public GameObject Canvas28;
	public GameObject Canvas29;
	public GameObject Canvas30;
	public GameObject Canvas31;
	public GameObject Canvas32;
	public GameObject Canvas33;
	public GameObject Canvas34;
	public GameObject Canvas35;
	public GameObject Canvas36;
	public GameObject Canvas37;
	public GameObject Canvas38;
	public GameObject Canvas39;
	public GameObject Canvas40;
	public GameObject Canvas41;
	public GameObject Canvas42;
	public GameObject Canvas43;
	public GameObject Canvas44;
	public GameObject Canvas45;
	public GameObject Canvas46;
	public GameObject Canvas47;
	public GameObject Canvas48;
	public GameObject Canvas49;
	public GameObject Canvas50;
	public GameObject Canvas51;
	public GameObject Canvas52;
	public GameObject Canvas53;
	public GameObject Canvas54;
	public GameObject Canvas55;
	public GameObject Canvas56;
	public GameObject Canvas57;
	public GameObject Canvas58;
	public GameObject Canvas59;
	public GameObject Canvas60;

	/// <summary>
	/// Puts the scene into its launch state before the logo runs: every menu hidden, both locks
	/// shown, resume hidden and a full three coins on offer. It then starts Showlogo and restores
	/// coins, newgame and the sixty qd_ flags from PlayerPrefs, where GetInt returns 0 for any key
	/// never written.
	/// </summary>
	void Start () {

		bronzelvlcanvas.SetActive(false);

		silverlvlcanvas.SetActive(false);

		goldlvlcanvas.SetActive(false);

		choosepackcanvas.SetActive(false);

		Begincanvas.SetActive(false);

		thisquestioncoins = 3;
		silverlock.SetActive (true);
		goldlock.SetActive (true);

		resumeimage.SetActive(false);
		resumebutton.SetActive(false);

		// Showlogo runs as a coroutine, so Start carries on at once and loads the prefs below in
		// the same frame while the logo is still up.
		StartCoroutine(Showlogo());
		
		
		// Update writes these same keys every frame, so the values read here are the ones the last
		// Update held before the quit or scene reload.
		coins = PlayerPrefs.GetInt("Coins");
		newgame = PlayerPrefs.GetInt("Newgame");

		// Each key name here must match the one used in Update exactly. Renaming one side alone
		// makes that flag read back as 0, which means already paid.
		qd_1 = PlayerPrefs.GetInt("Qd_1");
		qd_2 = PlayerPrefs.GetInt("Qd_2");
		qd_3 = PlayerPrefs.GetInt("Qd_3");
		qd_4 = PlayerPrefs.GetInt("Qd_4");
		qd_5 = PlayerPrefs.GetInt("Qd_5");
		qd_6 = PlayerPrefs.GetInt("Qd_6");
		qd_7 = PlayerPrefs.GetInt("Qd_7");
		qd_8 = PlayerPrefs.GetInt("Qd_8");
		qd_9 = PlayerPrefs.GetInt("Qd_9");
		qd_10 = PlayerPrefs.GetInt("Qd_10");
		qd_11 = PlayerPrefs.GetInt("Qd_11");
		qd_12 = PlayerPrefs.GetInt("Qd_12");
		qd_13 = PlayerPrefs.GetInt("Qd_13");
		qd_14 = PlayerPrefs.GetInt("Qd_14");
		qd_15 = PlayerPrefs.GetInt("Qd_15");
		qd_16 = PlayerPrefs.GetInt("Qd_16");
		qd_17 = PlayerPrefs.GetInt("Qd_17");
		qd_18 = PlayerPrefs.GetInt("Qd_18");
		qd_19 = PlayerPrefs.GetInt("Qd_19");
		qd_20 = PlayerPrefs.GetInt("Qd_20");
		qd_21 = PlayerPrefs.GetInt("Qd_21");
		qd_22 = PlayerPrefs.GetInt("Qd_22");
		qd_23 = PlayerPrefs.GetInt("Qd_23");
		qd_24 = PlayerPrefs.GetInt("Qd_24");
		qd_25 = PlayerPrefs.GetInt("Qd_25");
		qd_26 = PlayerPrefs.GetInt("Qd_26");
		qd_27 = PlayerPrefs.GetInt("Qd_27");
		qd_28 = PlayerPrefs.GetInt("Qd_28");
		qd_29 = PlayerPrefs.GetInt("Qd_29");
		qd_30 = PlayerPrefs.GetInt("Qd_30");
		qd_31 = PlayerPrefs.GetInt("Qd_31");
		qd_32 = PlayerPrefs.GetInt("Qd_32");
		qd_33 = PlayerPrefs.GetInt("Qd_33");
		qd_34 = PlayerPrefs.GetInt("Qd_34");
		qd_35 = PlayerPrefs.GetInt("Qd_35");
		qd_36 = PlayerPrefs.GetInt("Qd_36");
		qd_37 = PlayerPrefs.GetInt("Qd_37");
		qd_38 = PlayerPrefs.GetInt("Qd_38");
		qd_39 = PlayerPrefs.GetInt("Qd_39");
		qd_40 = PlayerPrefs.GetInt("Qd_40");
		qd_41 = PlayerPrefs.GetInt("Qd_41");
		qd_42 = PlayerPrefs.GetInt("Qd_42");
		qd_43 = PlayerPrefs.GetInt("Qd_43");
		qd_44 = PlayerPrefs.GetInt("Qd_44");
		qd_45 = PlayerPrefs.GetInt("Qd_45");
		qd_46 = PlayerPrefs.GetInt("Qd_46");
		qd_47 = PlayerPrefs.GetInt("Qd_47");
		qd_48 = PlayerPrefs.GetInt("Qd_48");
		qd_49 = PlayerPrefs.GetInt("Qd_49");
		qd_50 = PlayerPrefs.GetInt("Qd_50");
		qd_51 = PlayerPrefs.GetInt("Qd_51");
		qd_52 = PlayerPrefs.GetInt("Qd_52");
		qd_53 = PlayerPrefs.GetInt("Qd_53");
		qd_54 = PlayerPrefs.GetInt("Qd_54");
		qd_55 = PlayerPrefs.GetInt("Qd_55");
		qd_56 = PlayerPrefs.GetInt("Qd_56");
		qd_57 = PlayerPrefs.GetInt("Qd_57");
		qd_58 = PlayerPrefs.GetInt("Qd_58");
		qd_59 = PlayerPrefs.GetInt("Qd_59");
		qd_60 = PlayerPrefs.GetInt("Qd_60");

	}

	/// <summary>
	/// Hides the on-screen labels and shows the logo canvas, then swaps in the start menu and turns
	/// the labels back on.
	/// </summary>
	IEnumerator Showlogo(){
		ShowGui = false;
		Logocanvas.SetActive(true);
		// WaitForSeconds counts scaled time, so a Time.timeScale of 0 would hold the logo
		// indefinitely.
		yield return new WaitForSeconds(3);
		Logocanvas.SetActive(false);
		Begincanvas.SetActive(true);
		ShowGui = true;

		
	}
	/// <summary>
	/// Passes a market: URI to Application.OpenURL. The operating system decides what opens it, and
	/// nothing here waits for or checks the result.
	/// </summary>
	public void ratebutton(){
		
		Application.OpenURL("market://details?id=com.RalnoVia.BrainSnacks"); 
		
	}
	/// <summary>
	/// Handler for the last question of the bronze and silver packs, which questionright does not
	/// test. If Canvas20 or Canvas40 is on screen, it pays out as questionright would, returns to
	/// the pack menu, and sets questionnumber to 0 so Update hides every question. It neither plays
	/// the right sound nor advances questionnumber.
	/// </summary>
	public void lastquestionright(){
		// The payout test has to come before the block that hides Canvas20; once Canvas20 is
		// hidden, activeInHierarchy is false and this test would fail.
		if(Canvas20.activeInHierarchy && qd_20 == 1){
			qd_20 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		// This block runs even when qd_20 is already 0, so a question that has already paid out
		// still returns the player to the pack menu.
		if(Canvas20.activeInHierarchy){
			choosepackcanvas.SetActive(true);
			Canvas20.SetActive(false);
			questionnumber = 0;
		}
		// Canvas40 uses the same two-step pattern: pay out while the canvas is active, then hide
		// it and go back to the pack menu.
		if(Canvas40.activeInHierarchy && qd_40 == 1){
			qd_40 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas40.activeInHierarchy){
			choosepackcanvas.SetActive(true);
			Canvas40.SetActive(false);
			questionnumber = 0;
		}
	}
	
	/// <summary>
	/// Handler for a correct answer. It raises questionnumber first, but the canvas switch happens
	/// later in Update, not here, so the activeInHierarchy tests below still see the canvas of the
	/// question just answered. Example: on Canvas5 with thisquestioncoins at 2 (one wrong try) and
	/// qd_5 at 1, coins rises by 2, qd_5 becomes 0 and thisquestioncoins returns to 3. Answering
	/// Canvas5 again later adds nothing.
	/// </summary>
	public void questionright(){
		print("right button");
		questionnumber += 1;
		// Once soundbuttonS has set the volume to 0, PlayOneShot still plays the clip, but
		// silently.
		audio.PlayOneShot(Right_sound, rightsoundvolume);
		// Each block tests a single canvas. Normally only one question canvas is active, so at
		// most one block pays; if two were active, each would pay, the second one at a fresh 3.
		if(Canvas1.activeInHierarchy && qd_1 == 1){
			qd_1 = 0;
			coins = coins + thisquestioncoins;
			// thisquestioncoins goes back to 3 only inside a paying block. If the question had
			// already paid out, the current value carries over to the next question.
			thisquestioncoins = 3;
		}
		if(Canvas2.activeInHierarchy && qd_2 == 1){
			qd_2 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas3.activeInHierarchy && qd_3 == 1){
			qd_3 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas4.activeInHierarchy && qd_4 == 1){
			qd_4 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas5.activeInHierarchy && qd_5 == 1){
			qd_5 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas6.activeInHierarchy && qd_6 == 1){
			qd_6 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas7.activeInHierarchy && qd_7 == 1){
			qd_7 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas8.activeInHierarchy && qd_8 == 1){
			qd_8 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas9.activeInHierarchy && qd_9 == 1){
			qd_9 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas10.activeInHierarchy && qd_10 == 1){
			qd_10 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas11.activeInHierarchy && qd_11 == 1){
			qd_11 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas12.activeInHierarchy && qd_12 == 1){
			qd_12 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas13.activeInHierarchy && qd_13 == 1){
			qd_13 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas14.activeInHierarchy && qd_14 == 1){
			qd_14 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas15.activeInHierarchy && qd_15 == 1){
			qd_15 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas16.activeInHierarchy && qd_16 == 1){
			qd_16 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas17.activeInHierarchy && qd_17 == 1){
			qd_17 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas18.activeInHierarchy && qd_18 == 1){
			qd_18 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas19.activeInHierarchy && qd_19 == 1){
			qd_19 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		// Canvas20 has no test here, because its payout is handled in lastquestionright.
		if(Canvas21.activeInHierarchy && qd_21 == 1){
			qd_21 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas22.activeInHierarchy && qd_22 == 1){
			qd_22 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas23.activeInHierarchy && qd_23 == 1){
			qd_23 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas24.activeInHierarchy && qd_24 == 1){
			qd_24 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas25.activeInHierarchy && qd_25 == 1){
			qd_25 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas26.activeInHierarchy && qd_26 == 1){
			qd_26 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas27.activeInHierarchy && qd_27 == 1){
			qd_27 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas28.activeInHierarchy && qd_28 == 1){
			qd_28 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas29.activeInHierarchy && qd_29 == 1){
			qd_29 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas30.activeInHierarchy && qd_30 == 1){
			qd_30 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas31.activeInHierarchy && qd_31 == 1){
			qd_31 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas32.activeInHierarchy && qd_32 == 1){
			qd_32 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas33.activeInHierarchy && qd_33 == 1){
			qd_33 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas34.activeInHierarchy && qd_34 == 1){
			qd_34 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas35.activeInHierarchy && qd_35 == 1){
			qd_35 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas36.activeInHierarchy && qd_36 == 1){
			qd_36 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas37.activeInHierarchy && qd_37 == 1){
			qd_37 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas38.activeInHierarchy && qd_38 == 1){
			qd_38 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas39.activeInHierarchy && qd_39 == 1){
			qd_39 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		// Canvas40 is likewise skipped between 39 and 41, because lastquestionright pays for it.
		if(Canvas41.activeInHierarchy && qd_41 == 1){
			qd_41 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas42.activeInHierarchy && qd_42 == 1){
			qd_42 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas43.activeInHierarchy && qd_43 == 1){
			qd_43 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas44.activeInHierarchy && qd_44 == 1){
			qd_44 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas45.activeInHierarchy && qd_45 == 1){
			qd_45 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas46.activeInHierarchy && qd_46 == 1){
			qd_46 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas47.activeInHierarchy && qd_47 == 1){
			qd_47 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas48.activeInHierarchy && qd_48 == 1){
			qd_48 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas49.activeInHierarchy && qd_49 == 1){
			qd_49 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas50.activeInHierarchy && qd_50 == 1){
			qd_50 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas51.activeInHierarchy && qd_51 == 1){
			qd_51 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas52.activeInHierarchy && qd_52 == 1){
			qd_52 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas53.activeInHierarchy && qd_53 == 1){
			qd_53 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas54.activeInHierarchy && qd_54 == 1){
			qd_54 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas55.activeInHierarchy && qd_55 == 1){
			qd_55 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas56.activeInHierarchy && qd_56 == 1){
			qd_56 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas57.activeInHierarchy && qd_57 == 1){
			qd_57 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas58.activeInHierarchy && qd_58 == 1){
			qd_58 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		if(Canvas59.activeInHierarchy && qd_59 == 1){
			qd_59 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
		// After Canvas60 is answered, questionnumber becomes 61, and Update uses that value to
		// return to the start menu.
		if(Canvas60.activeInHierarchy && qd_60 == 1){
			qd_60 = 0;
			coins = coins + thisquestioncoins;
			thisquestioncoins = 3;
		}
	}
	/// <summary>
	/// Immediate-mode GUI, which Unity may call more than once per frame, so both styles are
	/// rebuilt on every call. Both take their size from myfontSize, which Update sets; only
	/// myStyleB sets a text colour.
	/// </summary>
	void OnGUI () {
		
		
		GUIStyle myStyle = new GUIStyle();
		
		myStyle.fontSize = myfontSize;
		
		GUIStyle myStyleB = new GUIStyle();

		myStyleB.fontSize = myfontSize;
		myStyleB.normal.textColor = Color.white;

		if (ShowGui)
		{
			// The question number sits one fifteenth of the screen width from the left and one
			// thirtieth of the height from the top. On a 1080×1920 screen, integer division places
			// it at x 72, y 64.
			GUI.Label (new Rect (Screen.width / 15, Screen.height / 30, Screen.width / 150, Screen.height / 200),"" + questionnumber, myStyle);
			// The coin total sits at x = width − width/6.5, computed in float. A 1080-pixel width
			// gives about 913.8, roughly 15% in from the right edge, and the label is drawn in
			// white.
			GUI.Label (new Rect (Screen.width - Screen.width / 6.5f, Screen.height / 30, Screen.width / 150, Screen.height / 200),"" + coins, myStyleB);
		}
		
		
	}

	/// <summary>
	/// Mutes both clips by setting their volumes to zero while leaving the AudioSource itself
	/// untouched, then shows the mute button in place of the sound button.
	/// </summary>
	public void soundbuttonS(){
		shattervolume = 0;
		rightsoundvolume = 0;
		soundbutton.SetActive(false);
		mutebutton.SetActive(true);
	}
	/// <summary>
	/// Sets both volumes to 1 whatever their Inspector values were, and swaps the buttons back.
	/// </summary>
	public void mutebuttonS(){
		shattervolume = 1;
		rightsoundvolume = 1;
		soundbutton.SetActive(true);
		mutebutton.SetActive(false);
	}
	// Pass and Select Level Stuff: start

	public void bronzepackbutton(){
		// Each pack button opens its level menu and closes the pack menu. None of them checks
		// coins; within this class, coins only toggle the lock overlays in Update.
		bronzelvlcanvas.SetActive(true);
		choosepackcanvas.SetActive(false);
	}
	public void silverpackbutton(){
		silverlvlcanvas.SetActive(true);
		choosepackcanvas.SetActive(false);
	}
	public void goldpackbutton(){
		goldlvlcanvas.SetActive(true);
		choosepackcanvas.SetActive(false);
	}
	/// <summary>
	/// Full reset: clears newgame, coins and questionnumber and sets every qd_ flag back to 1, so
	/// each question can pay out again. Canvases are not touched here; the next Update hides the
	/// questions, shows the new game buttons, relocks both packs and saves the cleared values.
	/// </summary>
	public void resetbutton(){
		newgame = 0;

		coins = 0;
		
		questionnumber = 0;

		qd_1 = 1;
		qd_2 = 1;
		qd_3 = 1;
		qd_4 = 1;
		qd_5 = 1;
		qd_6 = 1;
		qd_7 = 1;
		qd_8 = 1;
		qd_9 = 1;
		qd_10 = 1;
		qd_11 = 1;
		qd_12 = 1;
		qd_13 = 1;
		qd_14 = 1;
		qd_15 = 1;
		qd_16 = 1;
		qd_17 = 1;
		qd_18 = 1;
		qd_19 = 1;
		qd_20 = 1;
		qd_21 = 1;
		qd_22 = 1;
		qd_23 = 1;
		qd_24 = 1;
		qd_25 = 1;
		qd_26 = 1;
		qd_27 = 1;
		qd_28 = 1;
		qd_29 = 1;
		qd_30 = 1;
		qd_31 = 1;
		qd_32 = 1;
		qd_33 = 1;
		qd_34 = 1;
		qd_35 = 1;
		qd_36 = 1;
		qd_37 = 1;
		qd_38 = 1;
		qd_39 = 1;
		qd_40 = 1;
		qd_41 = 1;
		qd_42 = 1;
		qd_43 = 1;
		qd_44 = 1;
		qd_45 = 1;
		qd_46 = 1;
		qd_47 = 1;
		qd_48 = 1;
		qd_49 = 1;
		qd_50 = 1;
		qd_51 = 1;
		qd_52 = 1;
		qd_53 = 1;
		qd_54 = 1;
		qd_55 = 1;
		qd_56 = 1;
		qd_57 = 1;
		qd_58 = 1;
		qd_59 = 1;
		qd_60 = 1;

	}
	/// <summary>
	/// Starts a game only while newgame is 0; when newgame is 1 the call does nothing, and Update
	/// keeps the button hidden in that state anyway. It opens the pack menu, marks the game as
	/// started, sets coins to 0 and sets all sixty flags to 1. questionnumber is left as it is.
	/// </summary>
	public void NewGameButton(){
		if(newgame == 0){
			choosepackcanvas.SetActive(true);
			Begincanvas.SetActive(false);
			newgame = 1;


			coins = 0;
			qd_1 = 1;
			qd_2 = 1;
			qd_3 = 1;
			qd_4 = 1;
			qd_5 = 1;
			qd_6 = 1;
			qd_7 = 1;
			qd_8 = 1;
			qd_9 = 1;
			qd_10 = 1;
			qd_11 = 1;
			qd_12 = 1;
			qd_13 = 1;
			qd_14 = 1;
			qd_15 = 1;
			qd_16 = 1;
			qd_17 = 1;
			qd_18 = 1;
			qd_19 = 1;
			qd_20 = 1;
			qd_21 = 1;
			qd_22 = 1;
			qd_23 = 1;
			qd_24 = 1;
			qd_25 = 1;
			qd_26 = 1;
			qd_27 = 1;
			qd_28 = 1;
			qd_29 = 1;
			qd_30 = 1;
			qd_31 = 1;
			qd_32 = 1;
			qd_33 = 1;
			qd_34 = 1;
			qd_35 = 1;
			qd_36 = 1;
			qd_37 = 1;
			qd_38 = 1;
			qd_39 = 1;
			qd_40 = 1;
			qd_41 = 1;
			qd_42 = 1;
			qd_43 = 1;
			qd_44 = 1;
			qd_45 = 1;
			qd_46 = 1;
			qd_47 = 1;
			qd_48 = 1;
			qd_49 = 1;
			qd_50 = 1;
			qd_51 = 1;
			qd_52 = 1;
			qd_53 = 1;
			qd_54 = 1;
			qd_55 = 1;
			qd_56 = 1;
			qd_57 = 1;
			qd_58 = 1;
			qd_59 = 1;
			qd_60 = 1;
		}
	}
	/// <summary>
	/// Resumes with the saved coins and flags by simply swapping the start menu for the pack menu.
	/// </summary>
	public void resumebuttoni(){
		choosepackcanvas.SetActive(true);
		Begincanvas.SetActive(false);
	}
	// Pass and Select Level Stuff: end

	// Update is called once per frame
	void Update () {

		// State is saved to PlayerPrefs on every frame, before any branch below runs, so an R-key
		// reload later in this same pass starts from the values held now. No PlayerPrefs.Save call
		// is made here.
		PlayerPrefs.SetInt("Coins", coins);
		PlayerPrefs.SetInt("Newgame", newgame);

		// Each key name must match the one read in Start, otherwise the value is lost on the next
		// launch.
		PlayerPrefs.SetInt("Qd_1", qd_1);
		PlayerPrefs.SetInt("Qd_2", qd_2);
		PlayerPrefs.SetInt("Qd_3", qd_3);
		PlayerPrefs.SetInt("Qd_4", qd_4);
		PlayerPrefs.SetInt("Qd_5", qd_5);
		PlayerPrefs.SetInt("Qd_6", qd_6);
		PlayerPrefs.SetInt("Qd_7", qd_7);
		PlayerPrefs.SetInt("Qd_8", qd_8);
		PlayerPrefs.SetInt("Qd_9", qd_9);
		PlayerPrefs.SetInt("Qd_10", qd_10);
		PlayerPrefs.SetInt("Qd_11", qd_11);
		PlayerPrefs.SetInt("Qd_12", qd_12);
		PlayerPrefs.SetInt("Qd_13", qd_13);
		PlayerPrefs.SetInt("Qd_14", qd_14);
		PlayerPrefs.SetInt("Qd_15", qd_15);
		PlayerPrefs.SetInt("Qd_16", qd_16);
		PlayerPrefs.SetInt("Qd_17", qd_17);
		PlayerPrefs.SetInt("Qd_18", qd_18);
		PlayerPrefs.SetInt("Qd_19", qd_19);
		PlayerPrefs.SetInt("Qd_20", qd_20);
		PlayerPrefs.SetInt("Qd_21", qd_21);
		PlayerPrefs.SetInt("Qd_22", qd_22);
		PlayerPrefs.SetInt("Qd_23", qd_23);
		PlayerPrefs.SetInt("Qd_24", qd_24);
		PlayerPrefs.SetInt("Qd_25", qd_25);
		PlayerPrefs.SetInt("Qd_26", qd_26);
		PlayerPrefs.SetInt("Qd_27", qd_27);
		PlayerPrefs.SetInt("Qd_28", qd_28);
		PlayerPrefs.SetInt("Qd_29", qd_29);
		PlayerPrefs.SetInt("Qd_30", qd_30);
		PlayerPrefs.SetInt("Qd_31", qd_31);
		PlayerPrefs.SetInt("Qd_32", qd_32);
		PlayerPrefs.SetInt("Qd_33", qd_33);
		PlayerPrefs.SetInt("Qd_34", qd_34);
		PlayerPrefs.SetInt("Qd_35", qd_35);
		PlayerPrefs.SetInt("Qd_36", qd_36);
		PlayerPrefs.SetInt("Qd_37", qd_37);
		PlayerPrefs.SetInt("Qd_38", qd_38);
		PlayerPrefs.SetInt("Qd_39", qd_39);
		PlayerPrefs.SetInt("Qd_40", qd_40);
		PlayerPrefs.SetInt("Qd_41", qd_41);
		PlayerPrefs.SetInt("Qd_42", qd_42);
		PlayerPrefs.SetInt("Qd_43", qd_43);
		PlayerPrefs.SetInt("Qd_44", qd_44);
		PlayerPrefs.SetInt("Qd_45", qd_45);
		PlayerPrefs.SetInt("Qd_46", qd_46);
		PlayerPrefs.SetInt("Qd_47", qd_47);
		PlayerPrefs.SetInt("Qd_48", qd_48);
		PlayerPrefs.SetInt("Qd_49", qd_49);
		PlayerPrefs.SetInt("Qd_50", qd_50);
		PlayerPrefs.SetInt("Qd_51", qd_51);
		PlayerPrefs.SetInt("Qd_52", qd_52);
		PlayerPrefs.SetInt("Qd_53", qd_53);
		PlayerPrefs.SetInt("Qd_54", qd_54);
		PlayerPrefs.SetInt("Qd_55", qd_55);
		PlayerPrefs.SetInt("Qd_56", qd_56);
		PlayerPrefs.SetInt("Qd_57", qd_57);
		PlayerPrefs.SetInt("Qd_58", qd_58);
		PlayerPrefs.SetInt("Qd_59", qd_59);
		PlayerPrefs.SetInt("Qd_60", qd_60);




		// A value of newgame other than 0 or 1 matches neither branch and leaves all four objects
		// as they were.
		if(newgame == 1){
			newgamebutton.SetActive(false);
			newgameimage.SetActive(false);
			resumebutton.SetActive(true);
			resumeimage.SetActive(true);
		}
		if(newgame == 0){
			newgamebutton.SetActive(true);
			newgameimage.SetActive(true);
			resumebutton.SetActive(false);
			resumeimage.SetActive(false);
		}


		// GetKey is true on every frame the key is held, so the reload can be requested again and
		// again. LoadLevel(0) loads the first scene in the build settings, which runs Start again
		// and restores the prefs written above.
		if(Input.GetKey(KeyCode.R)){

			Application.LoadLevel(0);


		}
		// Same reset as resetbutton, except that questionnumber is kept, so a question already on
		// screen stays there. It repeats on every frame the C key is held.
		if (Input.GetKey(KeyCode.C)) {
			newgame = 0;
			
			coins = 0;

			qd_1 = 1;
			qd_2 = 1;
			qd_3 = 1;
			qd_4 = 1;
			qd_5 = 1;
			qd_6 = 1;
			qd_7 = 1;
			qd_8 = 1;
			qd_9 = 1;
			qd_10 = 1;
			qd_11 = 1;
			qd_12 = 1;
			qd_13 = 1;
			qd_14 = 1;
			qd_15 = 1;
			qd_16 = 1;
			qd_17 = 1;
			qd_18 = 1;
			qd_19 = 1;
			qd_20 = 1;
			qd_21 = 1;
			qd_22 = 1;
			qd_23 = 1;
			qd_24 = 1;
			qd_25 = 1;
			qd_26 = 1;
			qd_27 = 1;
			qd_28 = 1;
			qd_29 = 1;
			qd_30 = 1;
			qd_31 = 1;
			qd_32 = 1;
			qd_33 = 1;
			qd_34 = 1;
			qd_35 = 1;
			qd_36 = 1;
			qd_37 = 1;
			qd_38 = 1;
			qd_39 = 1;
			qd_40 = 1;
			qd_41 = 1;
			qd_42 = 1;
			qd_43 = 1;
			qd_44 = 1;
			qd_45 = 1;
			qd_46 = 1;
			qd_47 = 1;
			qd_48 = 1;
			qd_49 = 1;
			qd_50 = 1;
			qd_51 = 1;
			qd_52 = 1;
			qd_53 = 1;
			qd_54 = 1;
			qd_55 = 1;
			qd_56 = 1;
			qd_57 = 1;
			qd_58 = 1;
			qd_59 = 1;
			qd_60 = 1;
			
		}

		//Locks
		if(coins > 29){
			// Silver unlocks at 30 coins and gold at 70. With 45 coins, this hides silverlock
			// while the test for fewer than 70 keeps goldlock shown; at 70 both locks hide. The
			// twenty bronze questions can pay at most 60 coins in total.
			silverlock.SetActive (false);
		}
		// Relocks both packs whenever coins fall below 30, for example after resetbutton or the C
		// key.
		if(coins < 30){
			silverlock.SetActive (true);
			goldlock.SetActive(true);
		}
		if(coins < 70){
			goldlock.SetActive(true);
		}
		if(coins > 69){
			goldlock.SetActive(false);
		}

		// The coin icons are hidden while any level menu is open. That only holds while
		// questionnumber is 0, because the block below overwrites the icons otherwise.
		if(bronzelvlcanvas.activeInHierarchy){
				firstcoin.SetActive(false);
				secondcoin.SetActive(false);
				thirdcoin.SetActive(false);
			}
			if(silverlvlcanvas.activeInHierarchy){
				firstcoin.SetActive(false);
				secondcoin.SetActive(false);
				thirdcoin.SetActive(false);
			}
			if(goldlvlcanvas.activeInHierarchy){
				firstcoin.SetActive(false);
				secondcoin.SetActive(false);
				thirdcoin.SetActive(false);
			}
		
		// Shows thisquestioncoins as icons: 3 shows all three, 2 hides the third, 1 leaves only
		// the first and 0 hides all. Any other value leaves the icons unchanged.
		if(questionnumber > 0){
			if(thisquestioncoins == 3){
				firstcoin.SetActive(true);
				secondcoin.SetActive(true);
				thirdcoin.SetActive(true);
			}
			if(thisquestioncoins == 2){
				firstcoin.SetActive(true);
				secondcoin.SetActive(true);
				thirdcoin.SetActive(false);
			}
			if(thisquestioncoins == 1){
				firstcoin.SetActive(true);
				secondcoin.SetActive(false);
				thirdcoin.SetActive(false);
			}
			if(thisquestioncoins == 0){
				firstcoin.SetActive(false);
				secondcoin.SetActive(false);
				thirdcoin.SetActive(false);
			}
		}

		// Integer division, so the font size changes in whole steps as the screen width changes.
		myfontSize = Screen.width / 13;

		// Returns to the start menu from any screen, and on Android the back button also reports
		// as Escape. Held down, it repeats every frame.
		if(Input.GetKey(KeyCode.Escape)){
			print("Menu button");

			// Setting questionnumber to 0 lets the check just below hide every question in this
			// same Update.
			questionnumber = 0;
			bronzelvlcanvas.SetActive(false);
			silverlvlcanvas.SetActive(false);
			goldlvlcanvas.SetActive(false);
			choosepackcanvas.SetActive(false);
			Begincanvas.SetActive(true);
		}

		// Every question is hidden on each frame while none is chosen. This also clears a canvas
		// left on by lastquestionright or by the 61 wrap.
		if(questionnumber == 0){
			hidequestions();

		}
		// Each step turns off only the previous canvas and turns on its own, which is enough when
		// questions advance one at a time through questionright. A jump from an lvlN method relies
		// on the other canvases having been cleared while questionnumber was 0.
		if(questionnumber == 1){
			Canvas1.SetActive(true);
		}
		if(questionnumber == 2){
			Canvas1.SetActive(false);
			Canvas2.SetActive(true);

			
		}
		if(questionnumber == 3){
			Canvas2.SetActive(false);
			Canvas3.SetActive(true);

			
		}
		if(questionnumber == 4){
			Canvas3.SetActive(false);
			Canvas4.SetActive(true);

			
		}
		if(questionnumber == 5){
			Canvas4.SetActive(false);
			Canvas5.SetActive(true);

			
		}
		if(questionnumber == 6){
			Canvas5.SetActive(false);
			Canvas6.SetActive(true);

			
		}
		if(questionnumber == 7){
			Canvas6.SetActive(false);
			Canvas7.SetActive(true);

			
		}
		if(questionnumber == 8){
			Canvas7.SetActive(false);
			Canvas8.SetActive(true);

			
		}
		if(questionnumber == 9){
			Canvas8.SetActive(false);
			Canvas9.SetActive(true);

			
		}
		if(questionnumber == 10){
			Canvas9.SetActive(false);
			Canvas10.SetActive(true);

			
		}
		if(questionnumber == 11){
			Canvas10.SetActive(false);
			Canvas11.SetActive(true);

			
		}
		if(questionnumber == 12){
			Canvas11.SetActive(false);
			Canvas12.SetActive(true);

			
		}
		if(questionnumber == 13){
			Canvas12.SetActive(false);
			Canvas13.SetActive(true);

			
		}
		if(questionnumber == 14){
			Canvas13.SetActive(false);
			Canvas14.SetActive(true);

			
		}
		if(questionnumber == 15){
			Canvas14.SetActive(false);
			Canvas15.SetActive(true);

			
		}
		if(questionnumber == 16){
			Canvas15.SetActive(false);
			Canvas16.SetActive(true);

			
		}
		if(questionnumber == 17){
			Canvas16.SetActive(false);
			Canvas17.SetActive(true);

			
		}
		if(questionnumber == 18){
			Canvas17.SetActive(false);
			Canvas18.SetActive(true);

			
		}
		if(questionnumber == 19){
			Canvas18.SetActive(false);
			Canvas19.SetActive(true);

			
		}
		// Reaching 20 from 19 shows Canvas20, whose payout and exit go through lastquestionright.
		if(questionnumber == 20){
			Canvas19.SetActive(false);
			Canvas20.SetActive(true);


			
		}
		// Reached from lvl21, or from Canvas20 if questionright is called there instead of
		// lastquestionright.
		if(questionnumber == 21){
			Canvas20.SetActive(false);
			Canvas21.SetActive(true);

			
		}
		if(questionnumber == 22){
			Canvas21.SetActive(false);
			Canvas22.SetActive(true);

			
		}
		if(questionnumber == 23){
			Canvas22.SetActive(false);
			Canvas23.SetActive(true);

			
		}
		if(questionnumber == 24){
			Canvas23.SetActive(false);
			Canvas24.SetActive(true);

			
		}
		if(questionnumber == 25){
			Canvas24.SetActive(false);
			Canvas25.SetActive(true);

			
		}
		if(questionnumber == 26){
			Canvas25.SetActive(false);
			Canvas26.SetActive(true);

			
		}
		if(questionnumber == 27){
			Canvas26.SetActive(false);
			Canvas27.SetActive(true);

			
		}
		if(questionnumber == 28){
			Canvas27.SetActive(false);
			Canvas28.SetActive(true);

			
		}
		if(questionnumber == 29){
			Canvas28.SetActive(false);
			Canvas29.SetActive(true);

			
		}
		if(questionnumber == 30){
			Canvas29.SetActive(false);
			Canvas30.SetActive(true);

			
		}
		if(questionnumber == 31){
			Canvas30.SetActive(false);
			Canvas31.SetActive(true);

			
		}
		if(questionnumber == 32){
			Canvas31.SetActive(false);
			Canvas32.SetActive(true);

			
		}
		if(questionnumber == 33){
			Canvas32.SetActive(false);
			Canvas33.SetActive(true);

			
		}
		if(questionnumber == 34){
			Canvas33.SetActive(false);
			Canvas34.SetActive(true);

			
		}
		if(questionnumber == 35){
			Canvas34.SetActive(false);
			Canvas35.SetActive(true);

			
		}
		if(questionnumber == 36){
			Canvas35.SetActive(false);
			Canvas36.SetActive(true);

			
		}
		if(questionnumber == 37){
			Canvas36.SetActive(false);
			Canvas37.SetActive(true);

			
		}
		if(questionnumber == 38){
			Canvas37.SetActive(false);
			Canvas38.SetActive(true);

			
		}
		if(questionnumber == 39){
			Canvas38.SetActive(false);
			Canvas39.SetActive(true);

			
		}
		// As with Canvas20, question 40's payout and return to the pack menu are handled by
		// lastquestionright.
		if(questionnumber == 40){
			Canvas39.SetActive(false);
			Canvas40.SetActive(true);

			
		}
		if(questionnumber == 41){
			Canvas40.SetActive(false);
			Canvas41.SetActive(true);

			
		}
		if(questionnumber == 42){
			Canvas41.SetActive(false);
			Canvas42.SetActive(true);

			
		}
		if(questionnumber == 43){
			Canvas42.SetActive(false);
			Canvas43.SetActive(true);

			
		}
		if(questionnumber == 44){
			Canvas43.SetActive(false);
			Canvas44.SetActive(true);

			
		}
		if(questionnumber == 45){
			Canvas44.SetActive(false);
			Canvas45.SetActive(true);

			
		}
		if(questionnumber == 46){
			Canvas45.SetActive(false);
			Canvas46.SetActive(true);

			
		}
		if(questionnumber == 47){
			Canvas46.SetActive(false);
			Canvas47.SetActive(true);

			
		}
		if(questionnumber == 48){
			Canvas47.SetActive(false);
			Canvas48.SetActive(true);

			
		}
		if(questionnumber == 49){
			Canvas48.SetActive(false);
			Canvas49.SetActive(true);

			
		}
		// The gold pack continues the same pattern of hiding the previous canvas and showing the
		// next, up to 60.
		if(questionnumber == 50){
			Canvas49.SetActive(false);
			Canvas50.SetActive(true);

			
		}
		if(questionnumber == 51){
			Canvas50.SetActive(false);
			Canvas51.SetActive(true);

			
		}
		if(questionnumber == 52){
			Canvas51.SetActive(false);
			Canvas52.SetActive(true);

			
		}
		if(questionnumber == 53){
			Canvas52.SetActive(false);
			Canvas53.SetActive(true);

			
		}
		if(questionnumber == 54){
			Canvas53.SetActive(false);
			Canvas54.SetActive(true);

			
		}
		if(questionnumber == 55){
			Canvas54.SetActive(false);
			Canvas55.SetActive(true);

			
		}
		if(questionnumber == 56){
			Canvas55.SetActive(false);
			Canvas56.SetActive(true);

			
		}
		if(questionnumber == 57){
			Canvas56.SetActive(false);
			Canvas57.SetActive(true);

			
		}
		if(questionnumber == 58){
			Canvas57.SetActive(false);
			Canvas58.SetActive(true);

			
		}
		if(questionnumber == 59){
			Canvas58.SetActive(false);
			Canvas59.SetActive(true);

			
		}
		if(questionnumber == 60){
			Canvas59.SetActive(false);
			Canvas60.SetActive(true);

			
		}
		// Reached when questionright moves past question 60. Canvas60 is hidden, the start menu is
		// shown, and questionnumber is set to 0 so the next Update hides all question canvases.
		if(questionnumber == 61){
			Canvas60.SetActive(false);
			Begincanvas.SetActive(true);



			// Without this reset, the next questionright would set questionnumber to 62, a value
			// no branch handles.
			questionnumber = 0;

			
		}
		
		

	}

	/// <summary>
	/// Each level button sets questionnumber to its question, closes its pack's level menu and puts
	/// 3 coins back on offer; Update then shows the canvas. The payout flag is left alone, so
	/// replaying a finished question shows all three icons but pays nothing.
	/// </summary>
	public void lvl1(){
		questionnumber = 1;
		bronzelvlcanvas.SetActive(false);
		// Resetting the offer here also clears any coins lost on an earlier try at another
		// question.
		thisquestioncoins = 3;
	}
	public void lvl2(){
		questionnumber = 2;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl3(){
		questionnumber = 3;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl4(){
		questionnumber = 4;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl5(){
		questionnumber = 5;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl6(){
		questionnumber = 6;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl7(){
		questionnumber = 7;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl8(){
		questionnumber = 8;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl9(){
		questionnumber = 9;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl10(){
		questionnumber = 10;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl11(){
		questionnumber = 11;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl12(){
		questionnumber = 12;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl13(){
		questionnumber = 13;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl14(){
		questionnumber = 14;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl15(){
		questionnumber = 15;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl16(){
		questionnumber = 16;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl17(){
		questionnumber = 17;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl18(){
		questionnumber = 18;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl19(){
		questionnumber = 19;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl20(){
		questionnumber = 20;
		bronzelvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}

	/// <summary>
	/// lvl21 to lvl40 belong to the silver pack and close silverlvlcanvas instead.
	/// </summary>
	public void lvl21(){
		questionnumber = 21;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl22(){
		questionnumber = 22;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl23(){
		questionnumber = 23;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl24(){
		questionnumber = 24;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl25(){
		questionnumber = 25;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl26(){
		questionnumber = 26;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl27(){
		questionnumber = 27;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl28(){
		questionnumber = 28;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl29(){
		questionnumber = 29;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl30(){
		questionnumber = 30;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl31(){
		questionnumber = 31;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl32(){
		questionnumber = 32;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl33(){
		questionnumber = 33;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl34(){
		questionnumber = 34;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl35(){
		questionnumber = 35;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl36(){
		questionnumber = 36;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl37(){
		questionnumber = 37;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl38(){
		questionnumber = 38;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl39(){
		questionnumber = 39;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl40(){
		questionnumber = 40;
		silverlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}

	/// <summary>
	/// lvl41 to lvl60 belong to the gold pack and close goldlvlcanvas.
	/// </summary>
	public void lvl41(){
		questionnumber = 41;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl42(){
		questionnumber = 42;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl43(){
		questionnumber = 43;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl44(){
		questionnumber = 44;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl45(){
		questionnumber = 45;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl46(){
		questionnumber = 46;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl47(){
		questionnumber = 47;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl48(){
		questionnumber = 48;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl49(){
		questionnumber = 49;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl50(){
		questionnumber = 50;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl51(){
		questionnumber = 51;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl52(){
		questionnumber = 52;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl53(){
		questionnumber = 53;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl54(){
		questionnumber = 54;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl55(){
		questionnumber = 55;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl56(){
		questionnumber = 56;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl57(){
		questionnumber = 57;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl58(){
		questionnumber = 58;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	public void lvl59(){
		questionnumber = 59;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}
	/// <summary>
	/// Question 60 has no lastquestionright branch. Answering it correctly leads to the 61 wrap in
	/// Update, which returns to the start menu rather than the pack menu.
	/// </summary>
	public void lvl60(){
		questionnumber = 60;
		goldlvlcanvas.SetActive(false);
		thisquestioncoins = 3;
	}

	/// <summary>
	/// Wrong-answer handler: takes one coin off the offer and plays the shatter clip. Three wrong
	/// answers leave 0, and further ones keep it at 0.
	/// </summary>
	public void questionwrong(){
		if(thisquestioncoins > 0){
			thisquestioncoins = thisquestioncoins - 1;
		}
		audio.PlayOneShot(shatter_sound, shattervolume);
		// Every question canvas is hidden, but questionnumber is unchanged, so the next Update
		// turns the same question's canvas back on.
		hidequestions();
	}

	/// <summary>
	/// Turns off all sixty question canvases. Update calls this on every frame while questionnumber
	/// is 0, and questionwrong calls it after each miss. Menus and coin icons are not touched.
	/// </summary>
	void hidequestions(){
		Canvas1.SetActive(false);
		Canvas2.SetActive(false);
		Canvas3.SetActive(false);
		Canvas4.SetActive(false);
		Canvas5.SetActive(false);
		Canvas6.SetActive(false);
		Canvas7.SetActive(false);
		Canvas8.SetActive(false);
		Canvas9.SetActive(false);
		Canvas10.SetActive(false);
		Canvas11.SetActive(false);
		Canvas12.SetActive(false);
		Canvas13.SetActive(false);
		Canvas14.SetActive(false);
		Canvas15.SetActive(false);
		Canvas16.SetActive(false);
		Canvas17.SetActive(false);
		Canvas18.SetActive(false);
		Canvas19.SetActive(false);
		Canvas20.SetActive(false);
		Canvas21.SetActive(false);
		Canvas22.SetActive(false);
		Canvas23.SetActive(false);
		Canvas24.SetActive(false);
		Canvas25.SetActive(false);
		Canvas26.SetActive(false);
		Canvas27.SetActive(false);
		Canvas28.SetActive(false);
		Canvas29.SetActive(false);
		Canvas30.SetActive(false);
		Canvas31.SetActive(false);
		Canvas32.SetActive(false);
		Canvas33.SetActive(false);
		Canvas34.SetActive(false);
		Canvas35.SetActive(false);
		Canvas36.SetActive(false);
		Canvas37.SetActive(false);
		Canvas38.SetActive(false);
		Canvas39.SetActive(false);
		Canvas40.SetActive(false);
		Canvas41.SetActive(false);
		Canvas42.SetActive(false);
		Canvas43.SetActive(false);
		Canvas44.SetActive(false);
		Canvas45.SetActive(false);
		Canvas46.SetActive(false);
		Canvas47.SetActive(false);
		Canvas48.SetActive(false);
		Canvas49.SetActive(false);
		Canvas50.SetActive(false);
		Canvas51.SetActive(false);
		Canvas52.SetActive(false);
		Canvas53.SetActive(false);
		Canvas54.SetActive(false);
		Canvas55.SetActive(false);
		Canvas56.SetActive(false);
		Canvas57.SetActive(false);
		Canvas58.SetActive(false);
		Canvas59.SetActive(false);
		Canvas60.SetActive(false);
	}
}

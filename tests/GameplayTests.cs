/*
 * Plays the run scene, index 1, through typed commands and checks growth, the next level, coins,
 * reviving, magnet and shield timers and the doubled reward. Each test starts from cleared saved
 * values plus the ones it names.
 */
using UnityEngine;
using Xunit;

public class GameplayTests : Play
{
	[Fact]
	public void FullLevelBarGrowsTheSharkAndCompletesTheLevel()
	{
		// Starting with 2 saved diamonds, 7 coins and a full bar take the shark from stage 0 to 1.
		Load(1, "Key_Diamonds 2");
		Do("frames 2", "call UIManager.addcoins 7", "call UIManager.AddToEnergyBar 10");
		var ui = UIManager.instance;
		Assert.Equal(1, sharkblue.instance.SharkLevel);
		Assert.Equal(StringKeys.Sandshark[1], sharkblue.instance.transform.localScale);
		Assert.Equal((0, 20, 1), (ui.levelbar.valueCurrent, ui.levelbar.valueMax, ui.SharkProgess.valueCurrent));
		Assert.Contains("+Level Up", Texts());
		// Completing the level saves the run's 7 coins, brings diamonds from 2 to 7 and stops the
		// spawner.
		Assert.Equal((true, true, 7, 7), (ui.levelcompletepanel.activeSelf, Spaner.instance.stop, Pref(StringKeys.Key_Coins), Pref(StringKeys.Key_Diamonds)));
		// 251 frames of 0.02 s are 5.02 s, past the floating text's 5-second removal.
		Do("frames 251");
		Assert.DoesNotContain("+Level Up", Texts());
		Do("call UIManager.NexLevelButton");
		Assert.Equal((false, false, 1), (ui.levelcompletepanel.activeSelf, Spaner.instance.stop, Application.loadedLevel));
		// Energy after the next level does not save the coins again.
		Do("call UIManager.AddToEnergyBar 20");
		Assert.Equal(7, Pref(StringKeys.Key_Coins));
	}

	[Theory]
	[InlineData(0, 1, 1)]
	[InlineData(0, 0, 0)]
	[InlineData(6, 1, 7)]
	[InlineData(8, 1, 9)]
	public void NextLevelAtTheLastStageReloadsWithTheNextUnlockedShark(int shark, int unlocked, int next)
	{
		// The second value unlocks the following shark or not: (0, 0, 0) reloads the sand shark,
		// while (6, 1, 7) moves on to shark 7.
		Load(1, "Key_Players " + shark, $"Key_Sharks[{shark + 1}] {unlocked}");
		Do("frames 2");
		var ui = UIManager.instance;
		// Set after Start has applied stage 0, so 100 energy reaches the last stage.
		sharkblue.instance.SharkLevel = 6;
		Do("call UIManager.AddToEnergyBar 100", "call UIManager.NexLevelButton", "frames 2");
		Assert.NotSame(ui, UIManager.instance);
		Assert.Equal(next, sharkblue.instance.SharkNumber);
	}

	[Fact]
	public void CoinsAddUpAndReachTheAllTimeTotalWhenTheSceneEnds()
	{
		Load(1);
		Do("call UIManager.addcoins 10", "call UIManager.addcoins 5");
		Assert.Equal("15", UIManager.instance.CoinsText.text);
		Assert.Contains("+10", Texts());
		Game.Load(0);
		Assert.Equal(15, Pref(StringKeys.Key_CashtOTAL));
	}

	[Fact]
	public void AtZeroLifeTheSharkWaitsAndTheFreeReviveBringsItBackWithFullLife()
	{
		Load(1);
		// 25 frames are 0.5 s, enough to drop the life bar from 100 to 99.
		Do("frames 25");
		var ui = UIManager.instance;
		Assert.Equal(99, ui.Life.valueCurrent);
		Do("call UIManager.LifeZero 0", "frames 76");
		var shark = sharkblue.instance.gameObject;
		Assert.Equal((false, true, 8), (shark.activeSelf, ui.SaveMePanel.activeSelf, ui.SaveMeEnergy.valueCurrent));
		Do("call UIManager.SaveMeButtonFree");
		Assert.Equal((true, false, false, 100f), (shark.activeSelf, ui.SaveMePanel.activeSelf, ui.SaveMeFreeButton.activeSelf, ui.LifeTime));
	}

	[Fact]
	public void DiamondRevivePriceDoublesAndTooFewDiamondsDoNothing()
	{
		// With 3 diamonds the revive costs 1 and then 2, leaving 0 and showing the next price 4,
		// so the third attempt leaves the shark off.
		Load(1, "Key_Diamonds 3");
		Do("frames 2", "call UIManager.LifeZero 0", "frames 1", "call UIManager.SaveMeButtonDiamond");
		var ui = UIManager.instance;
		var shark = sharkblue.instance.gameObject;
		Assert.Equal((true, 2, "2"), (shark.activeSelf, Pref(StringKeys.Key_Diamonds), ui.diamondtext.text));
		Do("call UIManager.LifeZero 0", "frames 1", "call UIManager.SaveMeButtonDiamond");
		Assert.Equal((true, 0, "4"), (shark.activeSelf, Pref(StringKeys.Key_Diamonds), ui.diamondtext.text));
		Do("call UIManager.LifeZero 0", "frames 1", "call UIManager.SaveMeButtonDiamond");
		Assert.Equal((false, true), (shark.activeSelf, ui.SaveMePanel.activeSelf));
	}

	[Fact]
	public void SaveMeCountdownEndFailsTheLevelAndSavesTheCoins()
	{
		Load(1, "Key_Coins 5");
		// 505 frames are about 10.1 s; the 5 saved coins plus the run's 10 give 15.
		Do("frames 2", "call UIManager.addcoins 10", "call UIManager.LifeZero 0", "frames 505");
		var ui = UIManager.instance;
		Assert.Equal((true, false, "10", 15), (ui.levelfaildplane.activeSelf, ui.SaveMePanel.activeSelf, ui.CoinsLevelFaildText.text, Pref(StringKeys.Key_Coins)));
	}

	[Fact]
	public void MagnetAndShieldCountDownThenTurnOffAndRefill()
	{
		Load(1);
		// After 1.2 s the magnet bar reads 8 of 10 and the shield 6 of 8; 8 s later the shield is
		// off and refilled.
		Do("frames 2", "call UIManager.Megnettrue", "call UIManager.SharkShield", "frames 60");
		var ui = UIManager.instance;
		Assert.Equal((true, true, true, true), (ui.MegnetPabel.activeSelf, ui.MegnetColider.activeSelf, ui.ShildPanel.activeSelf, sharkblue.instance.Shield.activeSelf));
		Assert.Equal((8, 6), (ui.Megnet.valueCurrent, ui.Shield.valueCurrent));
		Do("frames 400");
		Assert.Equal((true, false, false, 8f), (ui.MegnetPabel.activeSelf, ui.ShildPanel.activeSelf, sharkblue.instance.Shield.activeSelf, ui.Shieldtime));
		Do("call UIManager.SharkShield", "frames 60");
		Assert.Equal((false, false, 10f, true), (ui.MegnetPabel.activeSelf, ui.MegnetColider.activeSelf, ui.megnettime, ui.ShildPanel.activeSelf));
	}

	[Fact]
	public void DoubleRewardShowsTwiceTheRunsCoinsAndSavesThem()
	{
		Load(1, "Key_Coins 5");
		// 40 coins show doubled as 80, yet only 5 plus 40 are saved.
		Do("call UIManager.addcoins 40", "call UIManager.DoubleRewad");
		var ui = UIManager.instance;
		Assert.Equal(("80", "10", false), (ui.LevelCompleteText.text, ui.GemsText.text, ui.maipanel.activeSelf));
		Assert.Equal((45, 5), (Pref(StringKeys.Key_Coins), Pref(StringKeys.Key_Diamonds)));
	}
}

/*
 * Plays the run scene for decorations, spawned player and enemy sharks, the timer and the white
 * button, comparing scales against StringKeys tables.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RunTests : Play
{
	[Fact]
	public void DecorationIsReplacedWhenChangeIsSet()
	{
		Load(1);
		Do("frames 1");
		var place = Find("Decurationpos").transform;
		var first = place.GetChild(0);
		Find("Decurations").GetComponent<Decurations>().change = true;
		Do("frames 1");
		Assert.Equal(1, place.childCount);
		Assert.NotSame(first, place.GetChild(0));
	}

	[Fact]
	public void SpawnerSpawnsTheSavedPlayersShark()
	{
		// Key_Players 3 selects LavaShark, index 3 in the shark list.
		Load(1, "Key_Players 3");
		Do("frames 2");
		var shark = Find("LavaShark(Clone)");
		Assert.True(shark.activeInHierarchy);
		Assert.Equal(StringKeys.Lavashark[0], shark.transform.localScale);
		Assert.Equal(StringKeys.LavaSharkLevel[0], UIManager.instance.levelbar.valueMax);
	}

	[Fact]
	public void EnemiesSpawnWithTheirTableScaleUntilStopped()
	{
		Load(1);
		// 200 frames are 4 s, enough for one spawn at a 3-second delay; 400 more stopped frames
		// add none.
		Do("frames 200");
		var spawner = Find("Spaner").transform;
		var enemy = Assert.Single(Enumerable.Range(0, spawner.childCount).Select(i => spawner.GetChild(i).GetComponent<EnemyShark>()));
		// The test's own table indexed by SharkNumber gives the expected scale for the enemy's
		// level.
		var table = new[] { StringKeys.Sandshark, StringKeys.Rockshark, StringKeys.Aquashark, StringKeys.Lavashark, StringKeys.GreatWhiteshark, StringKeys.Goldenshark }[enemy.SharkNumber];
		Assert.Equal(table[enemy.SharkLevel], enemy.transform.localScale);
		Spaner.instance.stop = true;
		Do("frames 400");
		Assert.Equal(1, spawner.childCount);
	}

	[Fact]
	public void TimerCountsDownTurnsRedAndEndsTheDive()
	{
		// Set before loading; after 49 frames the label still reads 16, at 50 frames (1 s) it
		// reads 15 in red, and 750 more reach 0 with death set.
		Timer.timeorignal = 16;
		Diver1.death = false;
		Load(1);
		Do("frames 49");
		var timer = Find("Timer");
		var label = Find("timertxt").GetComponent<Text>();
		Assert.Equal(("Time:16", false), (label.text, timer.GetComponent<GUIText>().color.Equals(Color.red)));
		Do("frames 1");
		Assert.Equal(("Time:15", true, false), (label.text, timer.GetComponent<GUIText>().color.Equals(Color.red), Diver1.death));
		Do("frames 750");
		Assert.Equal(("Time:0", true), (label.text, Diver1.death));
	}

	[Fact]
	public void WhiteButtonHidesAtStartAndOnceShownLoadsTheMenu()
	{
		Load(1);
		Do("frames 1");
		Assert.False(Find("whitebutton").activeSelf);
		// The hidden object is turned on first so the click can find it active, and its click
		// loads scene 0.
		Do("call whitebutton.SetActive true", "click whitebutton");
		Assert.Equal(0, Application.loadedLevel);
	}
}
